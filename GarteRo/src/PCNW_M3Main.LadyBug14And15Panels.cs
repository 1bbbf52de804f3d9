/*
 * Draws and handles the controls for remote slots 14 and 15 on the main form, reading and writing
 * the shared static state in PCNW_M3.PCNW_S3Parameter (Remote[n], Data[n], Rect[n],
 * MainDisplay[n]). A sensor button click stores the chosen sensor in Remote[n].DispSensor,
 * recolours the button row, refreshes the limit labels, calls Set_Rect and then redraws, so every
 * later draw maps values with scale factors that match that sensor. Each drawing routine uses
 * DispSensor to pick the sensor's limits, its CalculatedData array and its pen colour. Slot 14's
 * panel is the full-run graph, and slot 15's select button cycles that panel through four display
 * modes. The communication test buttons blink a remote repeatedly while stepping the status bar
 * progress bar.
 */
using System;
using System.Threading;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Draws the two horizontal limit lines for slot 14's selected sensor on the supplied
        /// Graphics and does not clear it first. Each limit is made relative to the sensor's
        /// AbsoluteMin, scaled by Rect[14].Coef_SY and subtracted from 260, so 260 is the baseline
        /// and larger values sit higher on screen.
        /// </summary>
        private void Draw_LimitLineMainLadyBug14(Graphics g)
        {
            // Both offsets start at 0, so a DispSensor other than 0, 1 or 2 leaves them unset and
            // both lines land on the y = 260 baseline.
            double r = 0;
            double p = 0;

            switch (PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor)
            {
                case 0:         //センサー1
                    // r is the upper limit's height above the absolute minimum. For example,
                    // PermittedMax 80 with AbsoluteMin 0 and Coef_SY 2 gives iy = 260 - 160 = 100.
                    r = PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.PermittedMax - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.AbsoluteMin;
                    p = PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.PermittedMin - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.AbsoluteMin;

                    break;
                case 1:         //センサー2
                    r = PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.PermittedMax - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.AbsoluteMin;
                    p = PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.PermittedMin - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.AbsoluteMin;

                    break;
                case 2:         //センサー3
                    r = PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.PermittedMax - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.AbsoluteMin;
                    p = PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.PermittedMin - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.AbsoluteMin;
                    break;

            }

            //================ リミットライン横線の描画 ================
            //上の線
            int iy = 260 - (int)((r) * (PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SY));
            // The upper limit is drawn in red and the lower limit in yellow, from x = 0 to x = 460
            // at the same y.
            System.Drawing.Pen myPen = new System.Drawing.Pen(Color.FromName("Red"));
            g.DrawLine(myPen, 0, iy, 460, iy);

            //下の線
            iy = 260 - (int)((p) * (PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SY));
            myPen = new System.Drawing.Pen(Color.FromName("Yellow"));
            g.DrawLine(myPen, 0, iy, 460, iy);

        }

        /// <summary>
        /// Opens its own Graphics on GraphBoxLadyBug14, so the drawing happens at once and is not
        /// repeated when the box repaints. The Graphics is disposed before returning, and passing
        /// true fills the box with gray before the lines are drawn.
        /// </summary>
        private void Show_LimitLineMainLadyBug14(bool Clear)
        {
            Graphics g = GraphBoxLadyBug14.CreateGraphics();
			
            if (Clear) g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug14(g);
			
            g.Dispose();
        }


        /// <summary>
        /// Repaints the whole main graph box. It clears to gray, draws the limit lines and then
        /// draws the curve, so the curve sits on top of the lines. Start and Stop are passed
        /// straight to Draw_GraphMainLadyBug14, which draws nothing if they fail its range check.
        /// </summary>
        private void Show_GraphMainLadyBug14(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug14.CreateGraphics();
			
            g.Clear(Color.FromName("Gray"));

            Draw_LimitLineMainLadyBug14(g);

            Draw_GraphMainLadyBug14(g, Start, Stop);
            g.Dispose();
        }

        /// <summary>
        /// Highlights the button for sensor index OnNumber (0, 1 or 2) in cyan and sets the other
        /// two to white. Any other value leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel14(Int32 OnNumber)
        {
            if (OnNumber == 0)
                buttonR14S1.BackColor = Color.FromName("Cyan");
            else
                buttonR14S1.BackColor = Color.FromName("White");

            if (OnNumber == 1)
                buttonR14S2.BackColor = Color.FromName("Cyan");
            else
                buttonR14S2.BackColor = Color.FromName("White");

            if (OnNumber == 2)
                buttonR14S3.BackColor = Color.FromName("Cyan");
            else
                buttonR14S3.BackColor = Color.FromName("White");
        }

        #region 通信テスト
        #region 通信テスト14番
        /// <summary>
        /// Shows the tooltip only when PCNW_S3Parameter.CommentShow is set.
        /// </summary>
        private void buttonTest14_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_M3.PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest14);
            }
        }

        /// <summary>
        /// Blinks remote 14 PosYLimit times, waiting PosYSensor3 milliseconds after each blink, and
        /// advances the status bar progress bar by one step per blink. The loop runs inside the
        /// click handler, so the handler returns only after every blink and wait is done.
        /// </summary>
        private void buttonTest14_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;

            // The button stays disabled for the whole loop and is enabled again only after the
            // last blink.
            buttonTest14.Enabled = false;

            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(14);

                Thread.Sleep(PosYSensor3);

                // Value runs from 1 up to PosYLimit, which matches the Maximum set above, so the
                // last step fills the bar exactly.
                toolStripProgressBarMain.Value = i + 1;
            }

            buttonTest14.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }
        #endregion
        #endregion

        #region センサー1〜3ボタン-14番
        #region センサー1
        //センサー1
        private void buttonR14S1_MouseHover(object sender, System.EventArgs e)
        {
            String buffer;
            // The limit tooltip is built only while PCNW_S3Parameter.Go_Measure is false, so
            // hovering during a measurement shows nothing.
            if (!PCNW_M3.PCNW_S3Parameter.Go_Measure)
            {
                buffer = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.Kind);
                buffer += "\n";
                // The format string from EnumFormat_Data for the sensor kind is appended to the
                // label and then applied to PermittedMin. The kind's unit name is added after the
                // value, and the upper limit is built the same way.
                buffer += String.Format("下限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.Kind), PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.PermittedMin);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.Kind);
                buffer += "\n";
                buffer += String.Format("上限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.Kind), PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.PermittedMax);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.Kind);
                toolTipPCNWM3Main.Show(buffer, buttonR14S1);
            }
        }

        /// <summary>
        /// Makes sensor 1 the displayed sensor for slot 14 and marks slot 14 as the selected
        /// remote. DispSensor is written first because the button colours, the four labels and both
        /// redraws all read it back.
        /// </summary>
        private void buttonR14S1_Click(object sender, System.EventArgs e)
        {
            PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor = 0;
            PCNW_M3.PCNW_S3Parameter.Selected_Remote = 14;
            TurnOn_SensorButtonPanel14(PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor);

            // The PermitMax and PermitMin labels use EnumFormat_SensorPermitted, while the Y-axis
            // labels below use EnumValue_SensorPermitted. The boolean picks the upper limit when
            // true and the lower limit when false.
            labelPermitMax14.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);
            labelPermitMin14.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);

            labelYDispMax14.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);
            labelYDispMin14.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);

            // Set_Rect(14) runs before any drawing so that the Rect[14] scale factors used by the
            // limit lines and the curve match the sensor just chosen.
            PCNW_M3.PCNW_S3Parameter.Set_Rect(14);
            // The limit lines are drawn with a clear, then Show_GraphMainLadyBug14 clears and
            // redraws them along with the curve from sample 0 to LastDisplayed - 1.
            Show_LimitLineMainLadyBug14(true);
            Show_GraphMainLadyBug14(0, PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed - 1);
        }
        #endregion

        #region センサー2
        //センサー2
        private void buttonR14S2_MouseHover(object sender, System.EventArgs e)
        {
            // Same tooltip as sensor 1, built from Sensor2's kind, limits and unit, and shown only
            // while no measurement is running.
            String buffer;
            if (!PCNW_M3.PCNW_S3Parameter.Go_Measure)
            {
                buffer = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.Kind);
                buffer += "\n";
                buffer += String.Format("下限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.Kind), PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.PermittedMin);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.Kind);
                buffer += "\n";
                buffer += String.Format("上限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.Kind), PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.PermittedMax);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.Kind);
                toolTipPCNWM3Main.Show(buffer, buttonR14S2);
            }
        }

        /// <summary>
        /// Same sequence as the sensor 1 handler with DispSensor set to 1, so the curve is drawn
        /// from CalculatedData2 in orange.
        /// </summary>
        private void buttonR14S2_Click(object sender, System.EventArgs e)
        {
            PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor = 1;
            PCNW_M3.PCNW_S3Parameter.Selected_Remote = 14;
            TurnOn_SensorButtonPanel14(PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor);

            labelPermitMax14.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);
            labelPermitMin14.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);

            labelYDispMax14.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);
            labelYDispMin14.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);

            PCNW_M3.PCNW_S3Parameter.Set_Rect(14);
            Show_LimitLineMainLadyBug14(true);
            Show_GraphMainLadyBug14(0, PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed - 1);
        }
        #endregion

        #region センサー3
        //センサー3
        private void buttonR14S3_MouseHover(object sender, System.EventArgs e)
        {
            // Same tooltip as sensor 1, built from Sensor3's values.
            String buffer;
            if (!PCNW_M3.PCNW_S3Parameter.Go_Measure)
            {
                buffer = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.Kind);
                buffer += "\n";
                buffer += String.Format("下限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.Kind), PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.PermittedMin);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.Kind);
                buffer += "\n";
                buffer += String.Format("上限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.Kind), PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.PermittedMax);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.Kind);
                toolTipPCNWM3Main.Show(buffer, buttonR14S3);
            }
        }

        /// <summary>
        /// Same sequence as the sensor 1 handler with DispSensor set to 2, so the curve is drawn
        /// from CalculatedData3 in magenta.
        /// </summary>
        private void buttonR14S3_Click(object sender, System.EventArgs e)
        {
            PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor = 2;
            PCNW_M3.PCNW_S3Parameter.Selected_Remote = 14;
            TurnOn_SensorButtonPanel14(PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor);
            labelPermitMax14.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);
            labelPermitMin14.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);

            labelYDispMax14.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);
            labelYDispMin14.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);

            PCNW_M3.PCNW_S3Parameter.Set_Rect(14);
            Show_LimitLineMainLadyBug14(true);
            Show_GraphMainLadyBug14(0, PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed - 1);
        }
        #endregion
        #endregion

        #region 通信異常ボタン
        private void buttonWarning14_MouseHover(object sender, EventArgs e)
        {

            // The tooltip text comes from Set_AbnormalString called with argument 2, and it is
            // shown without checking CommentShow.
            toolTipPCNWM3Main.Show(Set_AbnormalString(2), buttonWarning14);
        }

        /// <summary>
        /// Clicking the warning replaces slot 14's DataStatus with a fresh value from
        /// Init_DataStatus and hides the button.
        /// </summary>
        private void buttonWarning14_Click(object sender, EventArgs e)
        {
            PCNW_M3.PCNW_S3Parameter.Remote[14].DataStatus = PCNW_M3.PCNW_S3Parameter.Init_DataStatus();
            buttonWarning14.Visible = false;
        }
        #endregion

        #region グラフボックスクリック時の動作
        //Main画面のグラフ
        private void GraphBoxLadyBug14_Click(object sender, EventArgs e)
        {
            // Redraws through CreateGraphics on click, using the range 0 to LastDisplayed - 1,
            // which starts one sample before the range used by Paint.
            Show_LimitLineMainLadyBug14(true);
            Show_GraphMainLadyBug14(0, PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed - 1);
        }

        private void GraphBoxLadyBug14_Paint(object sender, PaintEventArgs e)
        {
            // Draws on the Graphics passed in by the Paint event, which belongs to the event, so
            // unlike the Show_ helpers this handler does not dispose it.
            Graphics g = e.Graphics;
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug14(g);
            Draw_GraphMainLadyBug14(g, 1, PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed - 1);
        }

        /// <summary>
        /// Plots samples Start through Stop, inclusive, of the selected sensor's CalculatedData
        /// array as one polyline. X is the sample index times Rect[14].Coef_SX. Y is 260 minus the
        /// reading above AbsoluteMin times Coef_SY.
        /// </summary>
        private void Draw_GraphMainLadyBug14(Graphics g, Int32 Start, Int32 Stop)
        {
            double w;
            System.Drawing.Pen myPen;
            Point[] po;

            // Start must be a valid index and strictly less than Stop, which guarantees at least
            // two points for DrawLines. Any range that fails this draws nothing.
            if (Start >= 0 && Start < PCNW_M3.PCNW_S3Constant.Max_Measurement && Start < Stop)
            {
                // Start is already known to be below Max_Measurement, so only Stop can change
                // here. It wraps when it is at least Max_Measurement.
                Start = Start % PCNW_M3.PCNW_S3Constant.Max_Measurement;
                Stop = Stop % PCNW_M3.PCNW_S3Constant.Max_Measurement;

                switch (PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor)
                {
                    case 0:
                        myPen = new System.Drawing.Pen(Color.FromName("Black"));
                        // The array holds one point per sample in the range, and sample i goes
                        // into slot i - Start. For example, Start 0 and Stop 9 give 10 points.
                        po = new Point[Stop - Start + 1];

                        for (Int32 i = Start; i <= Stop; i++)
                        {
                            w = PCNW_M3.PCNW_S3Parameter.Data[14].CalculatedData1[i] - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.AbsoluteMin;
                            // The X position comes from the absolute sample index, not from i -
                            // Start. A range that starts late therefore begins further right, so
                            // it stays aligned with a plot that starts at 0.
                            int X = (int)(i * PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SX);
                            po[i - Start].X = X;
                            // For example, a reading of 30 above AbsoluteMin with Coef_SY 2 gives
                            // Y = 60, so the point is plotted at 260 - 60 = 200.
                            int Y = (int)((PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SY) * w);
                            po[i - Start].Y = 260 - Y;
                        }
                        g.DrawLines(myPen, po);
                        break;
                    case 1:
                        myPen = new System.Drawing.Pen(Color.FromName("Orange"));
                        po = new Point[Stop - Start + 1];

                        for (Int32 i = Start; i <= Stop; i++)
                        {
                            w = PCNW_M3.PCNW_S3Parameter.Data[14].CalculatedData2[i] - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.AbsoluteMin;
                            int X = (int)(i * PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SX);
                            po[i - Start].X = X;
                            int Y = (int)((PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SY) * w);
                            po[i - Start].Y = 260 - Y;
                        }
                        g.DrawLines(myPen, po);
                        break;
                    case 2:
                        myPen = new System.Drawing.Pen(Color.FromName("Magenta"));
                        po = new Point[Stop - Start + 1];

                        for (Int32 i = Start; i <= Stop; i++)
                        {
                            w = PCNW_M3.PCNW_S3Parameter.Data[14].CalculatedData3[i] - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.AbsoluteMin;
                            int X = (int)(i * PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SX);
                            po[i - Start].X = X;
                            int Y = (int)((PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_SY) * w);
                            po[i - Start].Y = 260 - Y;
                        }
                        g.DrawLines(myPen, po);
                        break;
                }
            }
        }
        #endregion

        #region panelLadyBug14
        /// <summary>
        /// Draws the full-run graph straight onto panelLadyBug14 through its own Graphics and
        /// disposes it afterwards. No clear is needed because the drawing routine fills the panel
        /// first.
        /// </summary>
        private void Show_GraphAllLadyBug14()
        {
            Graphics g = panelLadyBug14.CreateGraphics();

            Draw_GraphAllLadyBug14(g);
            g.Dispose();
        }

        /// <summary>
        /// Paints the whole of panelLadyBug14: a gray background, the remote's name and both
        /// permitted limits as text along the top, and then the curve for the selected sensor. The
        /// curve uses the Coef_LX and Coef_LY scale factors instead of the main box's Coef_SX and
        /// Coef_SY.
        /// </summary>
        private void Draw_GraphAllLadyBug14(Graphics g)
        {
            double p;

            // si is the number of plotted samples. For example, LastDisplayed 5 gives si = 4, so
            // samples 0 to 3 are drawn.
            Int32 si = PCNW_M3.PCNW_S3Parameter.Remote[14].LastDisplayed - 1;

            // The fill covers the panel's current Width and Height, so it wipes any earlier curve
            // before the text and the new curve are drawn.
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug14.Width, panelLadyBug14.Height);

            //リモートの名前
            g.DrawString(PCNW_M3.PCNW_S3Parameter.Remote[14].RemoteName, new Font(panelLadyBug14.Font.Name, 10.5F), new SolidBrush(Color.Black), 130, 8);
            //PCNW-S3共通部分

            String Bu = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, true);

            // The upper limit text is drawn at x = 310 and the lower limit text at x = 460, both
            // on the same line as the name at y = 8.
            g.DrawString(Bu, new Font(panelLadyBug14.Font.Name, 10.5F), new SolidBrush(Color.Black), 310, 8);

            Bu = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(14, PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor, false);
            g.DrawString(Bu, new Font(panelLadyBug14.Font.Name, 10.5F), new SolidBrush(Color.Black), 460, 8);

            // With si below 2 only the background and the header text are drawn. This also keeps
            // DrawLines from being called with fewer than two points.
            if (si < 2) return;

            System.Drawing.Pen myPen;
            Point[] po;
            switch (PCNW_M3.PCNW_S3Parameter.Remote[14].DispSensor)
            {
                case 0:
                    myPen = new System.Drawing.Pen(Color.FromName("Black"));
                    // Unlike the main graph, this always starts at sample 0 and has si points, so
                    // point i holds sample i.
                    po = new Point[si];

                    for (Int32 i = 0; i < si; i++)
                    {
                        p = PCNW_M3.PCNW_S3Parameter.Data[14].CalculatedData1[i] - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor1.AbsoluteMin;
                        int X = (int)(i * PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_LX);
                        po[i].X = X;
                        int Y = (int)((PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_LY) * p);
                        po[i].Y = 260 - Y;
                    }
                    g.DrawLines(myPen, po);
                    break;
                case 1:
                    myPen = new System.Drawing.Pen(Color.FromName("Orange"));
                    po = new Point[si];

                    for (Int32 i = 0; i < si; i++)
                    {
                        p = PCNW_M3.PCNW_S3Parameter.Data[14].CalculatedData2[i] - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor2.AbsoluteMin;
                        int X = (int)(i * PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_LX);
                        po[i].X = X;
                        int Y = (int)((PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_LY) * p);
                        po[i].Y = 260 - Y;
                    }
                    g.DrawLines(myPen, po);
                    break;
                case 2:
                    myPen = new System.Drawing.Pen(Color.FromName("Magenta"));
                    po = new Point[si];

                    for (Int32 i = 0; i < si; i++)
                    {
                        p = PCNW_M3.PCNW_S3Parameter.Data[14].CalculatedData3[i] - PCNW_M3.PCNW_S3Parameter.Remote[14].Sensor3.AbsoluteMin;
                        int X = (int)(i * PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_LX);
                        po[i].X = X;
                        int Y = (int)((PCNW_M3.PCNW_S3Parameter.Rect[14].Coef_LY) * p);
                        po[i].Y = 260 - Y;
                    }
                    g.DrawLines(myPen, po);
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Lists the four display modes in the tooltip, shown only when CommentShow is set.
        /// </summary>
        private void buttonSelect15_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_M3.PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", buttonSelect15);
            }
        }

        /// <summary>
        /// Moves slot 15's panel to the next display mode, in the fixed cycle Main, Graph, Data,
        /// Param and back to Main. Each step stores the new mode in MainDisplay[15], relabels and
        /// recolours buttonSelect15 for that mode, and refreshes the panel.
        /// </summary>
        private void Select_panelLadyBug15()
        {

            // The mode is read once before the switch. Writing the next mode inside a case
            // therefore cannot trigger a second case in the same click.
            PCNW_M3.PCNW_S3Constant.MainDisplay_Type a = PCNW_M3.PCNW_S3Parameter.MainDisplay[15];

            switch (a)
            {
                case PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Main:

                    // Calcul_Rect is called with 1 before entering Graph mode and with 0 before
                    // returning to Main mode, so the scale factors are set before the graph is
                    // drawn.
                    Calcul_Rect(15, PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor, 1);

                    PCNW_M3.PCNW_S3Parameter.MainDisplay[15] = PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect15.Text = "グラフ";
                    buttonSelect15.BackColor = Color.FromName("Yellow");

                    panelLadyBug15.BackColor = Color.FromName("Gray");

                    // The gray background is set and the full-run graph drawn before
                    // Show_LadyBug15 is called, and the select button is made visible again
                    // afterwards.
                    Show_GraphAllLadyBug15();
                    Show_LadyBug15(false, false);
                    buttonSelect15.Visible = true;
                    break;

                case PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_M3.PCNW_S3Parameter.MainDisplay[15] = PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect15.Text = "測定値";
                    buttonSelect15.BackColor = Color.FromName("LightGray");

                    // Data mode fills the rich text box from String_Data(2) and gives the panel
                    // back its configured back colour from Remote[15].PanelBackColor.
                    richTextBoxLadyBug15.Text = String_Data(2);
                    panelLadyBug15.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[15].PanelBackColor);

                    Show_LadyBug15(true, true);
                    break;

                case PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Data:
                    // Param mode keeps the panel colour set by Data mode and only swaps the text
                    // for String_Parameter(2).
                    PCNW_M3.PCNW_S3Parameter.MainDisplay[15] = PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect15.Text = "統計値";
                    buttonSelect15.BackColor = Color.FromName("LightCoral");

                    richTextBoxLadyBug15.Text = String_Parameter(2);
                    Show_LadyBug15(true, true);
                    break;

                case PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Param:
                    // Returning to Main mode sets the button to "主画面" in light green.
                    // Show_LadyBug15 is called before the panel colour is restored here, the
                    // reverse of the order used in Data mode.
                    Calcul_Rect(15, PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor, 0);

                    PCNW_M3.PCNW_S3Parameter.MainDisplay[15] = PCNW_M3.PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect15.Text = "主画面";
                    buttonSelect15.BackColor = Color.FromName("LightGreen");

                    Show_LadyBug15(true, false);
                    panelLadyBug15.BackColor = Color.FromName(PCNW_M3.PCNW_S3Parameter.Remote[15].PanelBackColor);
                    break;
            }
        }

        private void buttonSelect15_Click(object sender, EventArgs e)
        {
            // Every click moves the panel exactly one step through the mode cycle.
            Select_panelLadyBug15();
        }

        /// <summary>
        /// Limit lines for slot 15. The rules are the same as for slot 14: each limit is measured
        /// from AbsoluteMin, scaled by Rect[15].Coef_SY, drawn at 260 minus that amount, and an
        /// unknown DispSensor puts both lines on the baseline.
        /// </summary>
        private void Draw_LimitLineMainLadyBug15(Graphics g)
        {
            double r = 0;
            double p = 0;

            switch (PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor)
            {
                case 0:         //センサー1
                    r = PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.PermittedMax - PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.AbsoluteMin;
                    p = PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.PermittedMin - PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.AbsoluteMin;

                    break;
                case 1:         //センサー2
                    r = PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor2.PermittedMax - PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor2.AbsoluteMin;
                    p = PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor2.PermittedMin - PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor2.AbsoluteMin;

                    break;
                case 2:         //センサー3
                    r = PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor3.PermittedMax - PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor3.AbsoluteMin;
                    p = PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor3.PermittedMin - PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor3.AbsoluteMin;
                    break;

            }

            //================ リミットライン横線の描画 ================
            //上の線
            int iy = 260 - (int)((r) * (PCNW_M3.PCNW_S3Parameter.Rect[15].Coef_SY));
            System.Drawing.Pen myPen = new System.Drawing.Pen(Color.FromName("Red"));
            g.DrawLine(myPen, 0, iy, 460, iy);

            //下の線
            iy = 260 - (int)((p) * (PCNW_M3.PCNW_S3Parameter.Rect[15].Coef_SY));
            myPen = new System.Drawing.Pen(Color.FromName("Yellow"));
            g.DrawLine(myPen, 0, iy, 460, iy);

        }

        /// <summary>
        /// Draws slot 15's limit lines directly on GraphBoxLadyBug15, first filling it with gray
        /// when Clear is true, and disposes the Graphics it opened.
        /// </summary>
        private void Show_LimitLineMainLadyBug15(bool Clear)
        {
            Graphics g = GraphBoxLadyBug15.CreateGraphics();
			
            if (Clear) g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug15(g);
			
            g.Dispose();
        }

        /// <summary>
        /// Clears GraphBoxLadyBug15, draws the limit lines and then the samples Start to Stop, in
        /// that order, so the curve is drawn over the lines.
        /// </summary>
        private void Show_GraphMainLadyBug15(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug15.CreateGraphics();
			
            g.Clear(Color.FromName("Gray"));

            Draw_LimitLineMainLadyBug15(g);

            Draw_GraphMainLadyBug15(g, Start, Stop);
            g.Dispose();
        }

        /// <summary>
        /// Cyan marks the button for index OnNumber and the other two turn white. An index outside
        /// 0 to 2 leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel15(Int32 OnNumber)
        {
            if (OnNumber == 0)
                buttonR15S1.BackColor = Color.FromName("Cyan");
            else
                buttonR15S1.BackColor = Color.FromName("White");

            if (OnNumber == 1)
                buttonR15S2.BackColor = Color.FromName("Cyan");
            else
                buttonR15S2.BackColor = Color.FromName("White");

            if (OnNumber == 2)
                buttonR15S3.BackColor = Color.FromName("Cyan");
            else
                buttonR15S3.BackColor = Color.FromName("White");
        }

        #region 通信テスト
        #region 通信テスト15番
        private void buttonTest15_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_M3.PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest15);
            }
        }

        /// <summary>
        /// Same blink test as slot 14 but for remote 15. Each of the PosYLimit passes blinks the
        /// remote, waits PosYSensor3 milliseconds and moves the progress bar on by one, with the
        /// button disabled until the loop ends.
        /// </summary>
        private void buttonTest15_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;

            buttonTest15.Enabled = false;

            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(15);

                Thread.Sleep(PosYSensor3);

                toolStripProgressBarMain.Value = i + 1;
            }

            buttonTest15.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }
        #endregion
        #endregion

        #region センサー1〜3ボタン-15番
        #region センサー1
        //センサー1
        private void buttonR15S1_MouseHover(object sender, System.EventArgs e)
        {
            String buffer;
            // As for slot 14, the tooltip is shown only while Go_Measure is false and uses
            // Sensor1's kind to choose the number format and the unit.
            if (!PCNW_M3.PCNW_S3Parameter.Go_Measure)
            {
                buffer = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.Kind);
                buffer += "\n";
                buffer += String.Format("下限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.Kind), PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.PermittedMin);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.Kind);
                buffer += "\n";
                buffer += String.Format("上限:" + PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.Kind), PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.PermittedMax);
                buffer += PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[15].Sensor1.Kind);
                toolTipPCNWM3Main.Show(buffer, buttonR15S1);
            }
        }

        /// <summary>
        /// Makes sensor 1 the displayed sensor for slot 15 and slot 15 the selected remote. It then
        /// refreshes the button colours and labels, rescales through Set_Rect(15) and redraws, in
        /// the same order as the slot 14 handlers.
        /// </summary>
        private void buttonR15S1_Click(object sender, System.EventArgs e)
        {
            PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor = 0;
            PCNW_M3.PCNW_S3Parameter.Selected_Remote = 15;
            TurnOn_SensorButtonPanel15(PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor);

            labelPermitMax15.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor, true);
            labelPermitMin15.Text = PCNW_M3.PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor, false);

            labelYDispMax15.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(15, PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor, true);
            labelYDispMin15.Text = PCNW_M3.PCNW_S3Parameter.EnumValue_SensorPermitted(15, PCNW_M3.PCNW_S3Parameter.Remote[15].DispSensor, false);

            // Set_Rect must come before the redraw so the limit lines and the curve use Rect[15]
            // values that fit the newly chosen sensor.
            PCNW_M3.PCNW_S3Parameter.Set_Rect(15);
            Show_LimitLineMainLadyBug15(true);
            Show_GraphMainLadyBug15(0, PCNW_M3.PCNW_S3Parameter.Remote[15].LastDisplayed - 1);
        }
        #endregion
        #endregion
    }
}

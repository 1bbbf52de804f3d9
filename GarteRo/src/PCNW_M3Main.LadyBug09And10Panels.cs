/*
 * Draws and drives two remote-unit panels on the main form: the first is tied to slot 9 of the
 * shared PCNW_S3Parameter arrays, and the second is indexed by PosYLimit. Each sensor button
 * writes Remote[n].DispSensor, highlights itself, fills the limit labels, calls Set_Rect and
 * redraws. Every draw method reads DispSensor to pick which of the three sensors, data series and
 * pen colour to use. A value is plotted by subtracting the sensor's AbsoluteMin, scaling by a Rect
 * coefficient, and subtracting the result from a baseline of 260 pixels. The second panel's select
 * button cycles its MainDisplay entry through four display modes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PCNW_M3;

namespace GarteRo
{
	public partial class PCNW_M3Main : System.Windows.Forms.Form
	{
        #region LadyBug09 Event Control
        /// <summary>
        /// Draws two horizontal lines on the detail graph, red for PermittedMax and yellow for
        /// PermittedMin. Each limit is offset by AbsoluteMin so that it shares the same zero as the
        /// plotted data.
        /// </summary>
        void Draw_LimitLineMainLadyBug09(Graphics g)
        {
            // If DispSensor is outside 0 to 2, no case matches and both limits stay 0. Both lines
            // then fall on the baseline y = 260, with yellow drawn over red.
            double LimitMax = 0, LimitMin = 0;

            switch (PCNW_S3Parameter.Remote[9].DispSensor)
            {
                case 0:
                    LimitMax = PCNW_S3Parameter.Remote[9].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[9].Sensor1.AbsoluteMin;
                    LimitMin = PCNW_S3Parameter.Remote[9].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[9].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    LimitMax = PCNW_S3Parameter.Remote[9].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[9].Sensor2.AbsoluteMin;
                    LimitMin = PCNW_S3Parameter.Remote[9].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[9].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    LimitMax = PCNW_S3Parameter.Remote[9].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[9].Sensor3.AbsoluteMin;
                    LimitMin = PCNW_S3Parameter.Remote[9].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[9].Sensor3.AbsoluteMin;
                    break;
            }
            int posY;
            // Y grows downward in GDI+, so larger values sit higher. Example: PermittedMax 80,
            // AbsoluteMin 20 and Coef_SY 2.0 give LimitMax 60 and posY = 260 - 120 = 140.
            posY = 260 - (int)(LimitMax * PCNW_S3Parameter.Rect[9].Coef_SY);
            Pen p = new Pen((Color)Color.FromName("Red"));
            // The line spans x 0 to 460 whatever the box width is.
            g.DrawLine(p, 0, posY, 460, posY);

            posY = 260 - (int)(LimitMin * PCNW_S3Parameter.Rect[9].Coef_SY);
            p = new Pen((Color)Color.FromName("Yellow"));
            g.DrawLine(p, 0, posY, 460, posY);
        }
        /// <summary>
        /// Draws only the limit lines on an on-screen Graphics, optionally clearing to gray first.
        /// The Graphics comes from CreateGraphics and is disposed here, so the drawing lasts only
        /// until the next Paint.
        /// </summary>
        void Show_LimitLineMainLadyBug09(bool Clear)
        {
            Graphics g = GraphBoxLadyBug09.CreateGraphics();
            if (Clear)
            {
                g.Clear((Color)Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug09(g);
            g.Dispose();
        }
        /// <summary>
        /// Redraws the whole detail graph: clears it, draws the limit lines and then traces samples
        /// Start to Stop. The lines go first so the data trace is painted over them.
        /// </summary>
        void Show_GraphMainLadyBug09(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug09.CreateGraphics();
            g.Clear((Color)Color.FromName("Gray"));

            Draw_LimitLineMainLadyBug09(g);
            Draw_GraphMainLadyBug09(g, Start, Stop);
            g.Dispose();
        }
        /// <summary>
        /// Turns exactly the button whose index equals OnNumber cyan and the others white. A value
        /// outside 0 to 2 leaves all three white.
        /// </summary>
        void TurnOn_SensorButtonPanel09(int OnNumber)
        {
            if (OnNumber == 0)
                buttonR09S1.BackColor = (Color)Color.FromName("Cyan");
            else
                buttonR09S1.BackColor = (Color)Color.FromName("White");
            if (OnNumber == 1)
                buttonR09S2.BackColor = (Color)Color.FromName("Cyan");
            else
                buttonR09S2.BackColor = (Color)Color.FromName("White");
            if (OnNumber == 2)
                buttonR09S3.BackColor = (Color)Color.FromName("Cyan");
            else
                buttonR09S3.BackColor = (Color)Color.FromName("White");
        }

        void buttonTest09_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow) toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest09);
        }
        /// <summary>
        /// Blinks the remote PosYLimit times on the UI thread, pausing PosYSensor3 milliseconds
        /// after each blink. The button is disabled and the status-bar progress bar is shown for
        /// the length of the loop.
        /// </summary>
        void buttonTest09_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            // Maximum equals the loop count, so the last Value set (i + 1 on the final pass)
            // reaches Maximum exactly and never goes past it.
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;

            buttonTest09.Enabled = false;
            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(9);
                // Thread.Sleep blocks the UI thread, so the form does not repaint or take input
                // until the whole loop ends.
                System.Threading.Thread.Sleep(PosYSensor3);
                this.toolStripProgressBarMain.Value = i + 1;
            }
            buttonTest09.Enabled = true;

            toolStripProgressBarMain.Visible = false;
        }
        /// <summary>
        /// Builds a three-line tooltip only while Go_Measure is false: the sensor-kind name, then
        /// PermittedMin, then PermittedMax, each with its unit.
        /// </summary>
        void buttonR09S1_MouseHover(object sender, EventArgs e)
        {
            string msg = "";
            if ((!PCNW_S3Parameter.Go_Measure))
            {
                msg = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[9].Sensor1.Kind);
                msg += "\n";
                // EnumFormat_Data returns a format string for the sensor kind. It is appended to
                // the label to make one composite format, and the limit value fills its
                // placeholder.
                msg += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[9].Sensor1.Kind), PCNW_S3Parameter.Remote[9].Sensor1.PermittedMin);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor1.Kind);
                msg += "\n";
                msg += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[9].Sensor1.Kind), PCNW_S3Parameter.Remote[9].Sensor1.PermittedMax);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor1.Kind);

                toolTipPCNWM3Main.Show(msg, buttonR09S1);
            }
        }
        /// <summary>
        /// Makes sensor 1 (DispSensor 0) the displayed sensor for slot 9 and marks slot 9 as the
        /// selected remote. It then refreshes the button colours, the permitted and Y-axis labels,
        /// and both graph layers.
        /// </summary>
        void buttonR09S1_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[9].DispSensor = 0;
            PCNW_S3Parameter.Selected_Remote = 9;

            TurnOn_SensorButtonPanel09(PCNW_S3Parameter.Remote[9].DispSensor);

            // The bool picks the bound: true gives the max, false the min. EnumFormat gives the
            // formatted permitted text, and EnumValue on the next pair gives the Y-axis label
            // values.
            labelPermitMax09.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            labelPermitMin09.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);

            labelYDispMax09.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            labelYDispMin09.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);

            // Set_Rect(9) runs before both redraws, which read Rect[9]'s Coef_SX and Coef_SY for
            // scaling.
            PCNW_S3Parameter.Set_Rect(9);
            Show_LimitLineMainLadyBug09(true);
            // The graph redraws from sample 0 up to LastDisplayed - 1.
            Show_GraphMainLadyBug09(0, PCNW_S3Parameter.Remote[9].LastDisplayed - 1);
        }
        void buttonR09S2_MouseHover(object sender, EventArgs e)
        {
            string msg = "";
            if ((!PCNW_S3Parameter.Go_Measure))
            {
                msg = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[9].Sensor2.Kind);
                msg += "\n";
                msg += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[9].Sensor2.Kind), PCNW_S3Parameter.Remote[9].Sensor2.PermittedMin);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor2.Kind);
                msg += "\n";
                msg += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[9].Sensor2.Kind), PCNW_S3Parameter.Remote[9].Sensor2.PermittedMax);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor2.Kind);
                toolTipPCNWM3Main.Show(msg, buttonR09S2);
            }
        }
        /// <summary>
        /// Same sequence as the sensor 1 handler, with DispSensor 1, so the orange Sensor2 series
        /// is shown.
        /// </summary>
        void buttonR09S2_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[9].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 9;

            TurnOn_SensorButtonPanel09(PCNW_S3Parameter.Remote[9].DispSensor);

            labelPermitMax09.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            labelPermitMin09.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);

            labelYDispMax09.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            labelYDispMin09.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);

            PCNW_S3Parameter.Set_Rect(9);
            Show_LimitLineMainLadyBug09(true);
            Show_GraphMainLadyBug09(0, PCNW_S3Parameter.Remote[9].LastDisplayed - 1);
        }
        void buttonR09S3_MouseHover(object sender, EventArgs e)
        {
            string msg = "";
            if ((!PCNW_S3Parameter.Go_Measure))
            {
                msg = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[9].Sensor3.Kind);
                msg += "\n";
                msg += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[9].Sensor3.Kind), PCNW_S3Parameter.Remote[9].Sensor3.PermittedMin);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor3.Kind);
                msg += "\n";
                msg += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[9].Sensor3.Kind), PCNW_S3Parameter.Remote[9].Sensor3.PermittedMax);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor3.Kind);
                toolTipPCNWM3Main.Show(msg, buttonR09S3);
            }
        }
        /// <summary>
        /// Same sequence with DispSensor 2, so the magenta Sensor3 series is shown.
        /// </summary>
        void buttonR09S3_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[9].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = 9;

            TurnOn_SensorButtonPanel09(PCNW_S3Parameter.Remote[9].DispSensor);

            labelPermitMax09.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            labelPermitMin09.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);

            labelYDispMax09.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            labelYDispMin09.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);

            PCNW_S3Parameter.Set_Rect(9);
            Show_LimitLineMainLadyBug09(true);
            Show_GraphMainLadyBug09(0, PCNW_S3Parameter.Remote[9].LastDisplayed - 1);
        }
        void buttonWarning09_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text comes from Set_AbnormalString(2) and is shown on every hover,
            // without the CommentShow check.
            toolTipPCNWM3Main.Show(Set_AbnormalString(2), buttonWarning09);
        }
        /// <summary>
        /// Acknowledges a warning by replacing the slot's DataStatus with a fresh value from
        /// Init_DataStatus, then hides the button until something shows it again.
        /// </summary>
        void buttonWarning09_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[9].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning09.Visible = false;
        }

        #region GraphBox
        /// <summary>
        /// Clicking the graph forces a full redraw of the limit lines and the trace from sample 0.
        /// The second call clears the box again, so the first call's drawing is overwritten.
        /// </summary>
        void GraphBoxLadyBug09_Click(object sender, EventArgs e)
        {
            Show_LimitLineMainLadyBug09(true);
            Show_GraphMainLadyBug09(0, PCNW_S3Parameter.Remote[9].LastDisplayed - 1);
        }
        /// <summary>
        /// Paint handler: it uses the Graphics supplied by the event and does not dispose it,
        /// because the event owns it. Its trace starts at sample 1, while the click and button
        /// handlers start at sample 0.
        /// </summary>
        void GraphBoxLadyBug09_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear((Color)Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug09(g);
            Draw_GraphMainLadyBug09(g, 1, PCNW_S3Parameter.Remote[9].LastDisplayed - 1);
        }
        /// <summary>
        /// Plots samples Start to Stop of the displayed sensor's series as one polyline. X is the
        /// sample index times Coef_SX, and Y is 260 minus Coef_SY times (value − AbsoluteMin).
        /// </summary>
        void Draw_GraphMainLadyBug09(Graphics g, int Start, int Stop)
        {
            double post = 0;
            // Returns without drawing when Start is negative, when it is at or past
            // Max_Measurement, or when it is not below Stop. When LastDisplayed is 1 or less, Stop
            // is 0 or negative, so nothing is drawn.
            if (Start < 0 || Start >= PCNW_S3Constant.Max_Measurement || Start >= Stop) return;
            // Start is already below Max_Measurement after the guard, so its modulo leaves it
            // unchanged. Only Stop can be reduced.
            Start %= PCNW_S3Constant.Max_Measurement;
            Stop %= PCNW_S3Constant.Max_Measurement;
            switch (PCNW_S3Parameter.Remote[9].DispSensor)
            {
                case 0:
                    Pen p1 = new Pen((Color)Color.FromName("Black"));
                    // The array holds Stop − Start + 1 points, indexed from 0 by i − Start.
                    // Example: Start 0 and Stop 4 give 5 points. When Stop is below
                    // Max_Measurement, Start < Stop ensures the two points DrawLines needs.
                    Point[] RawData1 = new Point[Stop - Start + 1];
                    for (int i = Start; i <= Stop; i++)
                    {
                        post = PCNW_S3Parameter.Data[9].CalculatedData1[i] - PCNW_S3Parameter.Remote[9].Sensor1.AbsoluteMin;
                        RawData1[i - Start].X = (int)(i * PCNW_S3Parameter.Rect[9].Coef_SX);
                        // Example: a value of 35 with AbsoluteMin 20 and Coef_SY 2.0 gives post 15
                        // and Y = 260 − 30 = 230.
                        RawData1[i - Start].Y = 260 - (int)(PCNW_S3Parameter.Rect[9].Coef_SY * post);
                    }
                    g.DrawLines(p1, RawData1);
                    break;
                case 1:
                    Pen p2 = new Pen((Color)Color.FromName("Orange"));
                    Point[] RawData2 = new Point[Stop - Start + 1];
                    for (int i = Start; i <= Stop; i++)
                    {
                        post = PCNW_S3Parameter.Data[9].CalculatedData2[i] - PCNW_S3Parameter.Remote[9].Sensor2.AbsoluteMin;
                        RawData2[i - Start].X = (int)(i * PCNW_S3Parameter.Rect[9].Coef_SX);
                        RawData2[i - Start].Y = 260 - (int)(PCNW_S3Parameter.Rect[9].Coef_SY * post);
                    }
                    g.DrawLines(p2, RawData2);
                    break;
                case 2:
                    Pen p3 = new Pen((Color)Color.FromName("Magenta"));
                    Point[] RawData3 = new Point[Stop - Start + 1];
                    for (int i = Start; i <= Stop; i++)
                    {
                        post = PCNW_S3Parameter.Data[9].CalculatedData3[i] - PCNW_S3Parameter.Remote[9].Sensor3.AbsoluteMin;
                        RawData3[i - Start].X = (int)(i * PCNW_S3Parameter.Rect[9].Coef_SX);
                        RawData3[i - Start].Y = 260 - (int)(PCNW_S3Parameter.Rect[9].Coef_SY * post);
                    }
                    g.DrawLines(p3, RawData3);
                    break;
            }
        }
        /// <summary>
        /// Draws the overview graph straight onto the panel itself through CreateGraphics, not onto
        /// GraphBox. The Graphics is disposed right after drawing.
        /// </summary>
        void Show_GraphAllLadyBug09()
        {
            Graphics g = this.panelLadyBug09.CreateGraphics();
            Draw_GraphAllLadyBug09(g);
            g.Dispose();
        }
        /// <summary>
        /// Fills the whole panel gray and writes the remote name and the permitted max and min text
        /// along y = 8, at x 130, 310 and 460. It then plots the series using the Coef_LX and
        /// Coef_LY coefficients, not the S ones used for the detail graph.
        /// </summary>
        void Draw_GraphAllLadyBug09(Graphics g)
        {
            double post = 0; ;
            // end is LastDisplayed − 1, and the loops below draw samples 0 to end − 1. Example:
            // LastDisplayed 5 gives end 4, which plots samples 0 to 3.
            int end = PCNW_S3Parameter.Remote[9].LastDisplayed - 1;
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, this.panelLadyBug09.Width, this.panelLadyBug09.Height);
            g.DrawString(PCNW_S3Parameter.Remote[9].RemoteName, new Font(panelLadyBug09.Font.Name, 10.5f), new SolidBrush(Color.FromName("Black")), 130, 8);

            string format = "";
            format = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, true);
            g.DrawString(format, new Font(panelLadyBug09.Font.Name, 10.5f), new SolidBrush(Color.FromName("Black")), 310, 8);

            format = PCNW_S3Parameter.EnumFormat_SensorPermitted(9, PCNW_S3Parameter.Remote[9].DispSensor, false);
            g.DrawString(format, new Font(panelLadyBug09.Font.Name, 10.5f), new SolidBrush(Color.FromName("Black")), 460, 8);

            // With fewer than two points DrawLines would throw, so the trace is skipped unless end
            // is at least 2. The header text is drawn either way.
            if (end >= 2)
            {
                switch (PCNW_S3Parameter.Remote[9].DispSensor)
                {
                    case 0:
                        Pen p1 = new Pen((Color)Color.FromName("Black"));
                        // The array holds exactly end points, so index i maps straight to sample i
                        // with no offset, unlike the detail graph.
                        Point[] MainData1 = new Point[end];
                        for (int i = 0; i < end; i++)
                        {
                            post = PCNW_S3Parameter.Data[9].CalculatedData1[i] - PCNW_S3Parameter.Remote[9].Sensor1.AbsoluteMin;
                            MainData1[i].X = (int)(i * PCNW_S3Parameter.Rect[9].Coef_LX);
                            MainData1[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[9].Coef_LY * post);
                        }
                        g.DrawLines(p1, MainData1);
                        break;
                    case 1:
                        Pen p2 = new Pen((Color)Color.FromName("Orange"));
                        Point[] MainData2 = new Point[end];
                        for (int i = 0; i < end; i++)
                        {
                            post = PCNW_S3Parameter.Data[9].CalculatedData2[i] - PCNW_S3Parameter.Remote[9].Sensor2.AbsoluteMin;
                            MainData2[i].X = (int)(i * PCNW_S3Parameter.Rect[9].Coef_LX);
                            MainData2[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[9].Coef_LY * post);
                        }
                        g.DrawLines(p2, MainData2);
                        break;
                    case 2:
                        Pen p3 = new Pen((Color)Color.FromName("Magenta"));
                        Point[] MainData3 = new Point[end];
                        for (int i = 0; i < end; i++)
                        {
                            post = PCNW_S3Parameter.Data[9].CalculatedData3[i] - PCNW_S3Parameter.Remote[9].Sensor3.AbsoluteMin;
                            MainData3[i].X = (int)(i * PCNW_S3Parameter.Rect[9].Coef_LX);
                            MainData3[i].Y = 260 - (int)(PCNW_S3Parameter.Rect[9].Coef_LY * post);
                        }
                        g.DrawLines(p3, MainData3);
                        break;
                }
            }
        }
        #endregion
        #endregion end

        /******************************************************************************************************/

        #region LadyBug10 Event Control
        void buttonSelect10_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow) toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", buttonSelect10);
        }
        /// <summary>
        /// Moves the panel one step through Main → Graph → Data → Param → Main. For each mode it
        /// stores the new MainDisplay value and sets the button's text and colour. It also sets the
        /// panel colour or the rich-text content, and calls Show_LadyBug10 with that mode's flags.
        /// </summary>
        private void Select_panelLadyBug10()
        {
            switch (PCNW_S3Parameter.MainDisplay[PosYLimit])
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    // Calcul_Rect is called with 1 when entering graph mode and with 0 when
                    // returning to Main, so the coefficients match the view about to be drawn.
                    Calcul_Rect(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, 1);

                    PCNW_S3Parameter.MainDisplay[PosYLimit] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    this.buttonSelect10.Text = "グラフ";
                    this.buttonSelect10.BackColor = (Color)Color.FromName("Yellow");

                    this.panelLadyBug10.BackColor = (Color)Color.FromName("Gray");
                    // The overview is drawn before Show_LadyBug10(false, false) runs, so the panel
                    // is already gray with the graph when the mode's flags are applied.
                    Show_GraphAllLadyBug10();
                    Show_LadyBug10(false, false);

                    this.buttonSelect10.Visible = true;
                    break;

                // Graph → Data: loads the measurement text from String_Data(2) into the rich text
                // box and restores the remote's own panel colour.
                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[PosYLimit] = PCNW_S3Constant.MainDisplay_Type.Data;
                    this.buttonSelect10.Text = "測定値";
                    this.buttonSelect10.BackColor = (Color)Color.FromName("LightGray");
                    this.richTextBoxLadyBug10.Text = String_Data(2);
                    this.panelLadyBug10.BackColor = (Color)Color.FromName(PCNW_S3Parameter.Remote[PosYLimit].PanelBackColor);

                    Show_LadyBug10(true, true);
                    break;

                // Data → Param: swaps the rich text box content for String_Parameter(2). The panel
                // colour set in the previous step is kept.
                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[PosYLimit] = PCNW_S3Constant.MainDisplay_Type.Param;
                    this.buttonSelect10.Text = "統計値";
                    this.buttonSelect10.BackColor = (Color)Color.FromName("LightCoral");
                    this.richTextBoxLadyBug10.Text = String_Parameter(2);
                    Show_LadyBug10(true, true);
                    break;

                // Param → Main: recomputes the rectangle with 0 before Show_LadyBug10(true,
                // false), then restores the panel colour.
                case PCNW_S3Constant.MainDisplay_Type.Param:
                    Calcul_Rect(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, 0);

                    PCNW_S3Parameter.MainDisplay[PosYLimit] = PCNW_S3Constant.MainDisplay_Type.Main;
                    this.buttonSelect10.Text = "主画面";
                    this.buttonSelect10.BackColor = (Color)Color.FromName("LightGreen");
                    Show_LadyBug10(true, false);
                    this.panelLadyBug10.BackColor = (Color)Color.FromName(PCNW_S3Parameter.Remote[PosYLimit].PanelBackColor);
                    break;
            }
        }
        void buttonSelect10_Click(object sender, EventArgs e)
        {
            Select_panelLadyBug10();
        }

        /// <summary>
        /// Same limit-line drawing as the slot 9 version, but the remote and Rect index is
        /// PosYLimit, not a literal.
        /// </summary>
        void Draw_LimitLineMainLadyBug10(Graphics g)
        {
            double LimitMax = 0, LimitMin = 0;

            switch (PCNW_S3Parameter.Remote[PosYLimit].DispSensor)
            {
                case 0:
                    LimitMax = PCNW_S3Parameter.Remote[PosYLimit].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[PosYLimit].Sensor1.AbsoluteMin;
                    LimitMin = PCNW_S3Parameter.Remote[PosYLimit].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[PosYLimit].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    LimitMax = PCNW_S3Parameter.Remote[PosYLimit].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[PosYLimit].Sensor2.AbsoluteMin;
                    LimitMin = PCNW_S3Parameter.Remote[PosYLimit].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[PosYLimit].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    LimitMax = PCNW_S3Parameter.Remote[PosYLimit].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[PosYLimit].Sensor3.AbsoluteMin;
                    LimitMin = PCNW_S3Parameter.Remote[PosYLimit].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[PosYLimit].Sensor3.AbsoluteMin;
                    break;
            }
            int posY;
            posY = 260 - (int)(LimitMax * PCNW_S3Parameter.Rect[PosYLimit].Coef_SY);
            Pen p = new Pen((Color)Color.FromName("Red"));
            g.DrawLine(p, 0, posY, 460, posY);

            posY = 260 - (int)(LimitMin * PCNW_S3Parameter.Rect[PosYLimit].Coef_SY);
            p = new Pen((Color)Color.FromName("Yellow"));
            g.DrawLine(p, 0, posY, 460, posY);
        }
        /// <summary>
        /// Draws the limit lines for the PosYLimit slot, optionally clearing to gray first, on a
        /// Graphics it creates and disposes itself.
        /// </summary>
        void Show_LimitLineMainLadyBug10(bool Clear)
        {
            Graphics g = GraphBoxLadyBug10.CreateGraphics();
            if (Clear)
            {
                g.Clear((Color)Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug10(g);
            g.Dispose();
        }
        /// <summary>
        /// Clears the detail box and draws the limit lines first, then the trace, so the data is
        /// painted over the lines.
        /// </summary>
        void Show_GraphMainLadyBug10(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug10.CreateGraphics();
            g.Clear((Color)Color.FromName("Gray"));

            Draw_LimitLineMainLadyBug10(g);
            Draw_GraphMainLadyBug10(g, Start, Stop);
            g.Dispose();
        }

        /// <summary>
        /// Highlights the button matching OnNumber in cyan and turns the rest white. Any other
        /// value leaves all three white.
        /// </summary>
        void TurnOn_SensorButtonPanel10(int OnNumber)
        {
            if (OnNumber == 0)
                buttonR10S1.BackColor = (Color)Color.FromName("Cyan");
            else
                buttonR10S1.BackColor = (Color)Color.FromName("White");
            if (OnNumber == 1)
                buttonR10S2.BackColor = (Color)Color.FromName("Cyan");
            else
                buttonR10S2.BackColor = (Color)Color.FromName("White");
            if (OnNumber == 2)
                buttonR10S3.BackColor = (Color)Color.FromName("Cyan");
            else
                buttonR10S3.BackColor = (Color)Color.FromName("White");
        }

        void buttonTest10_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow) toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest10);
        }
        /// <summary>
        /// Same blocking loop as the slot 9 test, except that Blink_Remote gets PosYLimit as its
        /// remote index, which is also the loop count.
        /// </summary>
        void buttonTest10_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;

            buttonTest10.Enabled = false;
            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(PosYLimit);
                System.Threading.Thread.Sleep(PosYSensor3);
                this.toolStripProgressBarMain.Value = i + 1;
            }
            buttonTest10.Enabled = true;

            toolStripProgressBarMain.Visible = false;
        }
        /// <summary>
        /// Builds the same three-line tooltip as the slot 9 handlers, from the PosYLimit remote's
        /// Sensor1, and shows it only while Go_Measure is false.
        /// </summary>
        void buttonR10S1_MouseHover(object sender, EventArgs e)
        {
            string msg = "";
            if ((!PCNW_S3Parameter.Go_Measure))
            {
                msg = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Kind);
                msg += "\n";
                msg += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Kind), PCNW_S3Parameter.Remote[PosYLimit].Sensor1.PermittedMin);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Kind);
                msg += "\n";
                msg += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Kind), PCNW_S3Parameter.Remote[PosYLimit].Sensor1.PermittedMax);
                msg += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Kind);

                toolTipPCNWM3Main.Show(msg, buttonR10S1);
            }
        }
        #endregion end
	}
}

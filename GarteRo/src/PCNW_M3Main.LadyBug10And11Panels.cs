/*
 * Handles the clicks, hovers and drawing for two sensor panels on the main form: the remote
 * indexed by PosYLimit (the "10" controls) and remote 11. The sensor buttons write DispSensor on
 * the shared PCNW_S3Parameter.Remote entry and highlight the chosen button. They then refresh the
 * permitted-limit labels, call Set_Rect, and redraw the limit lines and trace in that order. The
 * drawing code reads CalculatedData1/2/3 from PCNW_S3Parameter.Data, subtracts the sensor's
 * AbsoluteMin, scales by the Rect coefficients, and flips Y against a baseline of 260. Sensor
 * tooltips are not shown while Go_Measure is set, and the panel 11 select button cycles that panel
 * through four display modes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Selects sensor 1 (DispSensor 0) of remote PosYLimit. DispSensor is written first because
        /// every label call and the redraw below read it. Set_Rect runs before the redraw, which
        /// reads the Rect[PosYLimit] coefficients.
        /// </summary>
        private void buttonR10S1_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[PosYLimit].DispSensor = 0;
            PCNW_S3Parameter.Selected_Remote = PosYLimit;
            TurnOn_SensorButtonPanel10(
                PCNW_S3Parameter.Remote[PosYLimit].DispSensor);
            // The PermitMax/PermitMin labels take the formatted permitted text (true gives the
            // maximum, false the minimum). The YDisp labels take the value variant for the same
            // sensor.
            labelPermitMax10.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            labelPermitMin10.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            labelYDispMax10.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            labelYDispMin10.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(PosYLimit);
            Show_LimitLineMainLadyBug10(true);
            // Draws indices 0 to LastDisplayed - 1; for example, LastDisplayed 50 plots samples
            // 0..49. Draw_GraphMainLadyBug10 requires Start < Stop, so with LastDisplayed of 1 or
            // less only the limit lines appear.
            Show_GraphMainLadyBug10(0, PCNW_S3Parameter.Remote[PosYLimit].LastDisplayed - 1);
        }

        /// <summary>
        /// Builds a three-line tooltip for sensor 2: the kind name, then 下限 (lower) and 上限 (upper)
        /// permitted values, each followed by the unit for that kind. Nothing is shown while a
        /// measurement is running (Go_Measure true).
        /// </summary>
        private void buttonR10S2_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(
                PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Kind);
                str += "\n";
                // The pattern from EnumFormat_Data is concatenated into the composite format
                // string. It must therefore carry a placeholder for argument 0, or PermittedMin
                // does not appear in the text.
                str += string.Format("下限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Kind),
                    PCNW_S3Parameter.Remote[PosYLimit].Sensor2.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Kind);
                str += "\n";
                str += string.Format("上限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Kind),
                    PCNW_S3Parameter.Remote[PosYLimit].Sensor2.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Kind);
                toolTipPCNWM3Main.Show(str, buttonR10S2);
            }
        }

        /// <summary>
        /// Same sequence as the sensor 1 handler, with DispSensor 1 so labels and graph switch to
        /// Sensor2 and CalculatedData2.
        /// </summary>
        private void buttonR10S2_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[PosYLimit].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = PosYLimit;
            TurnOn_SensorButtonPanel10(
                PCNW_S3Parameter.Remote[PosYLimit].DispSensor);
            labelPermitMax10.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            labelPermitMin10.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            labelYDispMax10.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            labelYDispMin10.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(PosYLimit);
            Show_LimitLineMainLadyBug10(true);
            Show_GraphMainLadyBug10(0, PCNW_S3Parameter.Remote[PosYLimit].LastDisplayed - 1);
        }

        /// <summary>
        /// Tooltip for sensor 3, built the same way from Sensor3's kind, limits and unit.
        /// </summary>
        private void buttonR10S3_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(
                PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Kind);
                str += "\n";
                str += string.Format("下限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Kind),
                    PCNW_S3Parameter.Remote[PosYLimit].Sensor3.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Kind);
                str += "\n";
                str += string.Format("上限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Kind),
                    PCNW_S3Parameter.Remote[PosYLimit].Sensor3.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Kind);
                toolTipPCNWM3Main.Show(str, buttonR10S3);
            }
        }

        /// <summary>
        /// Same sequence as the sensor 1 handler, with DispSensor 2, which selects Sensor3 and
        /// CalculatedData3.
        /// </summary>
        private void buttonR10S3_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[PosYLimit].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = PosYLimit;
            TurnOn_SensorButtonPanel10(
                PCNW_S3Parameter.Remote[PosYLimit].DispSensor);
            labelPermitMax10.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            labelPermitMin10.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            labelYDispMax10.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            labelYDispMin10.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(PosYLimit, PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(PosYLimit);
            Show_LimitLineMainLadyBug10(true);
            Show_GraphMainLadyBug10(0, PCNW_S3Parameter.Remote[PosYLimit].LastDisplayed - 1);
        }

        /// <summary>
        /// Shows the abnormal-status text that Set_AbnormalString builds for argument 2.
        /// </summary>
        private void buttonWarning10_MouseHover(object sender, EventArgs e)
        {
            toolTipPCNWM3Main.Show(Set_AbnormalString(2), buttonWarning10);
        }

        /// <summary>
        /// Acknowledging the warning replaces the remote's DataStatus with a fresh value from
        /// Init_DataStatus and hides the button.
        /// </summary>
        private void buttonWarning10_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[PosYLimit].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning10.Visible = false;
        }

        // グラフ図
        private void GraphBoxLadyBug10_Click(object sender, EventArgs e)
        {
            // Clears the graph box to gray, draws the limit lines, then repaints the whole trace
            // from index 0.
            Show_LimitLineMainLadyBug10(true);
            Show_GraphMainLadyBug10(0, PCNW_S3Parameter.Remote[PosYLimit].LastDisplayed - 1);
        }

        /// <summary>
        /// Paint handler that draws through e.Graphics, so the plot is rebuilt whenever the control
        /// repaints. Unlike the click handlers, it starts the trace at index 1.
        /// </summary>
        private void GraphBoxLadyBug10_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug10(g);
            Draw_GraphMainLadyBug10(g, 1,
                PCNW_S3Parameter.Remote[PosYLimit].LastDisplayed - 1);
        }

        /// <summary>
        /// Plots samples Start..Stop inclusive of the selected sensor on the main graph. It returns
        /// without drawing unless Start is in 0..Max_Measurement-1 and below Stop, and both indices
        /// are then reduced modulo Max_Measurement. Each point is X = i*Coef_SX and Y = 260 -
        /// Coef_SY*(value - AbsoluteMin), both truncated to int. Example: Coef_SX 2, Coef_SY 10,
        /// value 12.5, AbsoluteMin 10 at i = 3 gives (6, 235), so larger values sit higher.
        /// </summary>
        private void Draw_GraphMainLadyBug10(Graphics g, int Start, int Stop)
        {
            if (Start >= 0 && Start < PCNW_S3Constant.Max_Measurement &&
                Start < Stop)
            {
                double dbl = 0;
                Start %= PCNW_S3Constant.Max_Measurement;
                Stop %= PCNW_S3Constant.Max_Measurement;
                Pen pen;
                Point[] points;
                // DispSensor picks the data array, the sensor's AbsoluteMin and the pen: 0 is
                // black with Data1, 1 is orange with Data2, 2 is magenta with Data3. Any other
                // value draws nothing.
                switch (PCNW_S3Parameter.Remote[PosYLimit].DispSensor)
                {
                    default:
                        break;
                    case 0:
                        pen = new Pen(Color.FromName("Black"));
                        // The array holds Stop - Start + 1 points to match the inclusive loop, and
                        // is indexed by i - Start. X still uses the absolute index i, so a later
                        // Start shifts the line to the right instead of starting it at x = 0.
                        points = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            dbl = PCNW_S3Parameter.Data[PosYLimit].CalculatedData1[i] -
                                PCNW_S3Parameter.Remote[PosYLimit].Sensor1.AbsoluteMin;
                            double x = i * PCNW_S3Parameter.Rect[PosYLimit].Coef_SX;
                            points[i - Start].X = (int)x;
                            x = PCNW_S3Parameter.Rect[PosYLimit].Coef_SY * dbl;
                            points[i - Start].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, points);
                        break;
                    case 1:
                        pen = new Pen(Color.FromName("Orange"));
                        points = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            dbl = PCNW_S3Parameter.Data[PosYLimit].CalculatedData2[i] -
                                PCNW_S3Parameter.Remote[PosYLimit].Sensor2.AbsoluteMin;
                            double x = i * PCNW_S3Parameter.Rect[PosYLimit].Coef_SX;
                            points[i - Start].X = (int)x;
                            x = PCNW_S3Parameter.Rect[PosYLimit].Coef_SY * dbl;
                            points[i - Start].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, points);
                        break;
                    case 2:
                        pen = new Pen(Color.FromName("Magenta"));
                        points = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            dbl = PCNW_S3Parameter.Data[PosYLimit].CalculatedData3[i] -
                                PCNW_S3Parameter.Remote[PosYLimit].Sensor3.AbsoluteMin;
                            double x = i * PCNW_S3Parameter.Rect[PosYLimit].Coef_SX;
                            points[i - Start].X = (int)x;
                            x = PCNW_S3Parameter.Rect[PosYLimit].Coef_SY * dbl;
                            points[i - Start].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, points);
                        break;
                }
            }
        }

        /// <summary>
        /// Draws the full-history view straight onto panelLadyBug10 through CreateGraphics and
        /// disposes the surface afterwards. The image is not kept when the panel later repaints.
        /// </summary>
        private void Show_GraphAllLadyBug10()
        {
            Graphics g = panelLadyBug10.CreateGraphics();
            Draw_GraphAllLadyBug10(g);
            g.Dispose();

        }

        // 主画面グラフ全表示
        private void Draw_GraphAllLadyBug10(Graphics g)
        {
            // lngMax is LastDisplayed - 1 and is used as the point count, so LastDisplayed 100
            // plots indices 0..98. The header text is placed at fixed positions on y 8: the remote
            // name at x 130, permitted max at 310 and permitted min at 460.
            double dbl = 0.0;
            int lngMax = PCNW_S3Parameter.Remote[PosYLimit].LastDisplayed - 1;
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug10.Width, panelLadyBug10.Height);
            g.DrawString(PCNW_S3Parameter.Remote[PosYLimit].RemoteName, new Font(panelLadyBug10.Font.Name, 10.5f),
                new SolidBrush(Color.Black), 130, 8);
            string str = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit,
                PCNW_S3Parameter.Remote[PosYLimit].DispSensor, true);
            g.DrawString(str, new Font(panelLadyBug10.Font.Name, 10.5f), new SolidBrush(Color.Black), 310, 8);
            str = PCNW_S3Parameter.EnumFormat_SensorPermitted(PosYLimit,
                PCNW_S3Parameter.Remote[PosYLimit].DispSensor, false);
            g.DrawString(str, new Font(panelLadyBug10.Font.Name, 10.5f), new SolidBrush(Color.Black), 460, 8);

            // DrawLines needs at least two points, and lngMax >= 2 guarantees the array has that
            // many. With less data, only the background and header text are drawn.
            if (lngMax >= 2)
            {
                Pen pen;
                Point[] points;
                switch (PCNW_S3Parameter.Remote[PosYLimit].DispSensor)
                {
                    default:
                        break;
                    case 0:
                        pen = new Pen(Color.FromName("Black"));
                        points = new Point[lngMax];
                        for (int i = 0; i < lngMax; i++)
                        {
                            dbl = PCNW_S3Parameter.Data[PosYLimit].CalculatedData1[i] -
                                PCNW_S3Parameter.Remote[PosYLimit].Sensor1.AbsoluteMin;
                            // Uses the Coef_LX/Coef_LY coefficients instead of the Coef_SX/Coef_SY
                            // pair used by the main graph. The baseline of 260 and the subtraction
                            // of AbsoluteMin stay the same.
                            double x = i * PCNW_S3Parameter.Rect[PosYLimit].Coef_LX;
                            points[i].X = (int)x;
                            x = PCNW_S3Parameter.Rect[PosYLimit].Coef_LY * dbl;
                            points[i].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, points);
                        break;
                    case 1:
                        pen = new Pen(Color.FromName("Orange"));
                        points = new Point[lngMax];
                        for (int i = 0; i < lngMax; i++)
                        {
                            dbl = PCNW_S3Parameter.Data[PosYLimit].CalculatedData2[i] -
                                PCNW_S3Parameter.Remote[PosYLimit].Sensor2.AbsoluteMin;
                            double x = i * PCNW_S3Parameter.Rect[PosYLimit].Coef_LX;
                            points[i].X = (int)x;
                            x = PCNW_S3Parameter.Rect[PosYLimit].Coef_LY * dbl;
                            points[i].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, points);
                        break;
                    case 2:
                        pen = new Pen(Color.FromName("Magenta"));
                        points = new Point[lngMax];
                        for (int i = 0; i < lngMax; i++)
                        {
                            dbl = PCNW_S3Parameter.Data[PosYLimit].CalculatedData3[i] -
                                PCNW_S3Parameter.Remote[PosYLimit].Sensor3.AbsoluteMin;
                            double x = i * PCNW_S3Parameter.Rect[PosYLimit].Coef_LX;
                            points[i].X = (int)x;
                            x = PCNW_S3Parameter.Rect[PosYLimit].Coef_LY * dbl;
                            points[i].Y = 260 - (int)x;
                        }
                        g.DrawLines(pen, points);
                        break;
                }
            }
        }

        // ladybug11
        private void buttonSelect11_MouseHover(object sender, EventArgs e)
        {
            // Lists the four modes the select button cycles through. The tooltip appears only when
            // CommentShow is set.
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え" + "\n" +
                    "①通常(測定)モード" + "\n" + "②条件表示モード" + "\n" + "③測定値表示モード" +
                    "\n" + "④全体グラフモード", buttonSelect11);
            }
        }

        /// <summary>
        /// Advances remote 11's display mode one step in the cycle Main → Graph → Data → Param →
        /// Main. Each case writes the next state into MainDisplay[11] and sets the button caption
        /// and colour to match. A value outside these four cases leaves everything unchanged.
        /// Calcul_Rect is called with 1 on entering the graph mode and with 0 on returning to the
        /// main mode, each time before anything is drawn.
        /// </summary>
        private void Select_panelLadyBug11()
        {
            PCNW_S3Constant.MainDisplay_Type Value = PCNW_S3Parameter.MainDisplay[11];
            switch (Value)
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    Calcul_Rect(11,
                        PCNW_S3Parameter.Remote[11].DispSensor, 1);
                    PCNW_S3Parameter.MainDisplay[11] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect11.Text = "グラフ";
                    buttonSelect11.BackColor = Color.FromName("Yellow");
                    panelLadyBug11.BackColor = Color.FromName("Gray");
                    // The full graph is drawn right after the mode switch, onto the panel just set
                    // to gray.
                    Show_GraphAllLadyBug11();
                    // The two Show_LadyBug11 flags differ by mode: (false, false) here, (true,
                    // true) for the data and parameter modes, and (true, false) for the main mode.
                    Show_LadyBug11(false, false);
                    buttonSelect11.Visible = true;
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[11] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect11.Text = "測定値";
                    buttonSelect11.BackColor = Color.FromName("LightGray");
                    // Fills the text box with String_Data(2). The panel background goes back to
                    // the remote's PanelBackColor, replacing the gray used in graph mode.
                    richTextBoxLadyBug11.Text = String_Data(2);
                    panelLadyBug11.BackColor = Color.FromName(
                        PCNW_S3Parameter.Remote[11].PanelBackColor);
                    Show_LadyBug11(true, true);
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[11] = PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect11.Text = "統計値";
                    buttonSelect11.BackColor = Color.FromName("LightCoral");
                    // The background is not touched in this case, because the previous Data step
                    // already restored PanelBackColor.
                    richTextBoxLadyBug11.Text = String_Parameter(2);
                    Show_LadyBug11(true, true);
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Param:
                    Calcul_Rect(11,
                        PCNW_S3Parameter.Remote[11].DispSensor, 0);
                    // Returns to the main display. This is the only case that sets the caption to
                    // 主画面 with a light green button.
                    PCNW_S3Parameter.MainDisplay[11] = PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect11.Text = "主画面";
                    buttonSelect11.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug11(true, false);
                    panelLadyBug11.BackColor = Color.FromName(
                        PCNW_S3Parameter.Remote[11].PanelBackColor);
                    break;
            }
        }

        private void buttonSelect11_Click(object sender, EventArgs e)
        {
            Select_panelLadyBug11();
        }

        /// <summary>
        /// Draws the permitted maximum as a red line and the permitted minimum as a yellow line
        /// across x 0..460. Both use the same AbsoluteMin offset and Coef_SY scale as the trace, so
        /// they line up with the plotted data. Example: PermittedMax 30, AbsoluteMin 10, Coef_SY 5
        /// gives y = 260 - 100 = 160. If DispSensor is outside 0..2, both values stay 0 and both
        /// lines fall at y 260.
        /// </summary>
        private void Draw_LimitLineMainLadyBug11(Graphics g)
        {
            double dblMax = 0;
            double dblMin = 0;
            switch (PCNW_S3Parameter.Remote[11].DispSensor)
            {
                case 0:
                    dblMax = PCNW_S3Parameter.Remote[11].Sensor1.PermittedMax -
                        PCNW_S3Parameter.Remote[11].Sensor1.AbsoluteMin;
                    dblMin = PCNW_S3Parameter.Remote[11].Sensor1.PermittedMin -
                        PCNW_S3Parameter.Remote[11].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    dblMax = PCNW_S3Parameter.Remote[11].Sensor2.PermittedMax -
                        PCNW_S3Parameter.Remote[11].Sensor2.AbsoluteMin;
                    dblMin = PCNW_S3Parameter.Remote[11].Sensor2.PermittedMin -
                        PCNW_S3Parameter.Remote[11].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    dblMax = PCNW_S3Parameter.Remote[11].Sensor3.PermittedMax -
                        PCNW_S3Parameter.Remote[11].Sensor3.AbsoluteMin;
                    dblMin = PCNW_S3Parameter.Remote[11].Sensor3.PermittedMin -
                        PCNW_S3Parameter.Remote[11].Sensor3.AbsoluteMin;
                    break;
            }
            int pos_Y = 260 - (int)(dblMax * PCNW_S3Parameter.Rect[11].Coef_SY);
            Pen pen = new Pen(Color.FromName("Red"));
            g.DrawLine(pen, 0, pos_Y, 460, pos_Y);
            pos_Y = 260 - (int)(dblMin * PCNW_S3Parameter.Rect[11].Coef_SY);
            pen = new Pen(Color.FromName("Yellow"));
            g.DrawLine(pen, 0, pos_Y, 460, pos_Y);
        }

        /// <summary>
        /// Clear true wipes the box to gray before drawing the lines; false draws them over
        /// whatever is already there.
        /// </summary>
        private void Show_LimitLineMainLadyBug11(bool Clear)
        {
            Graphics g = GraphBoxLadyBug11.CreateGraphics();
            if (Clear)
            {
                g.Clear(Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug11(g);
            g.Dispose();
        }

        /// <summary>
        /// Always clears first, then draws the limit lines, then the trace, so the trace is painted
        /// over the lines.
        /// </summary>
        private void Show_GraphMainLadyBug11(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug11.CreateGraphics();
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug11(g);
            Draw_GraphMainLadyBug11(g, Start, Stop);
            g.Dispose();
        }

        /// <summary>
        /// Colours the button matching OnNumber cyan and the other two white. A value outside 0..2
        /// leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel11(int OnNumber)
        {
            if (OnNumber == 0)
            {
                buttonR11S1.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR11S1.BackColor = Color.FromName("White");
            }
            if (OnNumber == 1)
            {
                buttonR11S2.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR11S2.BackColor = Color.FromName("White");
            }
            if (OnNumber == 2)
            {
                buttonR11S3.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR11S3.BackColor = Color.FromName("White");
            }
        }

        private void buttonTest11_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                // Shown only when CommentShow is set.
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest11);
            }
        }

        /// <summary>
        /// Runs PosYLimit rounds, each calling Acquisition.Blink_Remote(11) and then sleeping
        /// PosYSensor3 milliseconds. Everything runs inside the click handler, so it returns only
        /// after every round finishes. The button stays disabled for that time so a second click
        /// cannot start another run.
        /// </summary>
        private void buttonTest11_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;
            buttonTest11.Enabled = false;
            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(11);
                System.Threading.Thread.Sleep(PosYSensor3);
                // Progress runs from 1 to PosYLimit, ending exactly at the Maximum set above.
                toolStripProgressBarMain.Value = (i + 1);
            }
            buttonTest11.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }

        /// <summary>
        /// Tooltip for remote 11's sensor 1: kind name, lower and upper permitted values with
        /// units, suppressed while Go_Measure is set.
        /// </summary>
        private void buttonR11S1_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(
                PCNW_S3Parameter.Remote[11].Sensor1.Kind);
                str += "\n";
                str += string.Format("下限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[11].Sensor1.Kind),
                    PCNW_S3Parameter.Remote[11].Sensor1.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor1.Kind);
                str += "\n";
                str += string.Format("上限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[11].Sensor1.Kind),
                    PCNW_S3Parameter.Remote[11].Sensor1.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor1.Kind);
                toolTipPCNWM3Main.Show(str, buttonR11S1);
            }
        }

        /// <summary>
        /// Selects sensor 1 of remote 11 with the same order as the PosYLimit panel: DispSensor and
        /// Selected_Remote first, then the button highlight and labels, then Set_Rect, limit lines
        /// and trace.
        /// </summary>
        private void buttonR11S1_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[11].DispSensor = 0;
            PCNW_S3Parameter.Selected_Remote = 11;
            TurnOn_SensorButtonPanel11(
                PCNW_S3Parameter.Remote[11].DispSensor);
            labelPermitMax11.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, true);
            labelPermitMin11.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, false);
            labelYDispMax11.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, true);
            labelYDispMin11.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(11);
            Show_LimitLineMainLadyBug11(true);
            // Plots indices 0 to LastDisplayed - 1 of remote 11 after clearing the box.
            Show_GraphMainLadyBug11(0, PCNW_S3Parameter.Remote[11].LastDisplayed - 1);
        }

        /// <summary>
        /// Tooltip for remote 11's sensor 2, built from Sensor2's kind, limits and unit.
        /// </summary>
        private void buttonR11S2_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(
                PCNW_S3Parameter.Remote[11].Sensor2.Kind);
                str += "\n";
                str += string.Format("下限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[11].Sensor2.Kind),
                    PCNW_S3Parameter.Remote[11].Sensor2.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor2.Kind);
                str += "\n";
                str += string.Format("上限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[11].Sensor2.Kind),
                    PCNW_S3Parameter.Remote[11].Sensor2.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor2.Kind);
                toolTipPCNWM3Main.Show(str, buttonR11S2);
            }
        }

        /// <summary>
        /// Same as the sensor 1 handler for remote 11, with DispSensor 1.
        /// </summary>
        private void buttonR11S2_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[11].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 11;
            TurnOn_SensorButtonPanel11(
                PCNW_S3Parameter.Remote[11].DispSensor);
            labelPermitMax11.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, true);
            labelPermitMin11.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, false);
            labelYDispMax11.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, true);
            labelYDispMin11.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(11, PCNW_S3Parameter.Remote[11].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(11);
            Show_LimitLineMainLadyBug11(true);
            Show_GraphMainLadyBug11(0, PCNW_S3Parameter.Remote[11].LastDisplayed - 1);
        }

        /// <summary>
        /// Tooltip for remote 11's sensor 3, built from Sensor3's kind, limits and unit.
        /// </summary>
        private void buttonR11S3_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(
                PCNW_S3Parameter.Remote[11].Sensor3.Kind);
                str += "\n";
                str += string.Format("下限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[11].Sensor3.Kind),
                    PCNW_S3Parameter.Remote[11].Sensor3.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor3.Kind);
                str += "\n";
                str += string.Format("上限:" +
                    PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[11].Sensor3.Kind),
                    PCNW_S3Parameter.Remote[11].Sensor3.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor3.Kind);
                toolTipPCNWM3Main.Show(str, buttonR11S3);
            }
        }
    }
}

/*
 * Draws and handles input for the measuring-unit panel stored at index 2 of the shared
 * PCNW_S3Parameter arrays, plus a whole-history graph drawer that reads index 1. Every method
 * reads static state: Remote holds sensor settings and DispSensor (0, 1 or 2, choosing one of
 * three data series), Data holds the measured series and times, Rect holds the scale coefficients,
 * and MainDisplay holds the panel's current mode. Select_panelLadyBug02 steps that mode through a
 * fixed cycle, and the Paint handlers then redraw according to it. The sensor buttons store the
 * chosen sensor, rescale through Set_Rect, and only then redraw the graph box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Fills the panel gray, writes the remote name and the two permitted-limit strings across
        /// the top, then draws remote 1's chosen series across the panel. X is the sample index
        /// times Coef_LX; Y counts up from pixel 260 by Coef_LY per unit above the sensor's
        /// AbsoluteMin.
        /// </summary>
        private void Draw_GraphAllLadyBug01(Graphics g)
        {
            double y1 = 0;
            // wL is the number of points plotted: samples 0 through LastDisplayed-2. For example,
            // LastDisplayed 12 gives wL 11, covering indices 0 to 10.
            int wL = PCNW_S3Parameter.Remote[1].LastDisplayed - 1;
            // The gray fill covers the whole panel, so the previous drawing is erased before the
            // text and trace are drawn.
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug01.Width, panelLadyBug01.Height);
            g.DrawString(PCNW_S3Parameter.Remote[1].RemoteName, new Font(panelLadyBug01.Font.Name, 10.5f), new SolidBrush(Color.FromName("Black")), 130, 8);
            String str;
            // The true and false calls return the upper-limit and lower-limit text. They are
            // placed at x 310 and 460 on the same baseline as the name.
            str = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            g.DrawString(str, new Font(panelLadyBug01.Font.Name, 10.5f), new SolidBrush(Color.FromName("Black")), 310, 8);
            str = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            g.DrawString(str, new Font(panelLadyBug01.Font.Name, 10.5f), new SolidBrush(Color.FromName("Black")), 460, 8);
            // Graphics.DrawLines needs at least two points, so the trace is skipped unless wL is 2
            // or more. Any DispSensor value other than 0 to 2 also draws nothing.
            if (wL >= 2)
            {
                switch (PCNW_S3Parameter.Remote[1].DispSensor)
                {
                    case 0:
                        Pen linepen1 = new Pen(Color.FromName("Black"));
                        Point[] point1 = new Point[wL];
                        for (int i = 0; i < wL; i++)
                        {
                            // Subtracting AbsoluteMin makes the sensor's lowest value sit on the
                            // baseline. With a value of 25, AbsoluteMin 20 and Coef_LY 10, the
                            // point lands at Y = 260 - 50 = 210.
                            y1 = PCNW_S3Parameter.Data[1].CalculatedData1[i] - PCNW_S3Parameter.Remote[1].Sensor1.AbsoluteMin;
                            double dLine = i * PCNW_S3Parameter.Rect[1].Coef_LX;
                            // Casting to int truncates, so fractional positions round toward zero.
                            // Neighbouring samples can share a pixel column when Coef_LX is below
                            // 1.
                            point1[i].X = (int)dLine;
                            dLine = PCNW_S3Parameter.Rect[1].Coef_LY * y1;
                            point1[i].Y = 260 - (int)dLine;
                        }
                        g.DrawLines(linepen1, point1);
                        break;
                    case 1:
                        Pen linepen2 = new Pen(Color.FromName("Orange"));
                        Point[] point2 = new Point[wL];
                        for (int i = 0; i < wL; i++)
                        {
                            y1 = PCNW_S3Parameter.Data[1].CalculatedData2[i] - PCNW_S3Parameter.Remote[1].Sensor2.AbsoluteMin;
                            double dLine = i * PCNW_S3Parameter.Rect[1].Coef_LX;
                            point2[i].X = (int)dLine;
                            dLine = PCNW_S3Parameter.Rect[1].Coef_LY * y1;
                            point2[i].Y = 260 - (int)dLine;
                        }
                        g.DrawLines(linepen2, point2);
                        break;
                    case 2:
                        Pen linepen3 = new Pen(Color.FromName("Magenta"));
                        Point[] point3 = new Point[wL];
                        for (int i = 0; i < wL; i++)
                        {
                            y1 = PCNW_S3Parameter.Data[1].CalculatedData3[i] - PCNW_S3Parameter.Remote[1].Sensor3.AbsoluteMin;
                            double dLine = i * PCNW_S3Parameter.Rect[1].Coef_LX;
                            point3[i].X = (int)dLine;
                            dLine = PCNW_S3Parameter.Rect[1].Coef_LY * y1;
                            point3[i].Y = 260 - (int)dLine;
                        }
                        g.DrawLines(linepen3, point3);
                        break;
                }
            }
        }

        /// <summary>
        /// Repaints only while remote 2 is active. In Graph mode it clears the panel to gray and
        /// draws the whole-history graph. In any other mode it only restores the remote's
        /// configured panel color.
        /// </summary>
        void panelLadyBug02_Paint(object sender, PaintEventArgs e)
        {
            if (PCNW_S3Parameter.Remote[2].Active)
            {
                if (PCNW_S3Parameter.MainDisplay[2] == PCNW_S3Constant.MainDisplay_Type.Graph)
                {
                    // Sets the graph box's background, not the panel's, to gray.
                    GraphBoxLadyBug02.BackColor = Color.FromName("Gray");
                    Graphics g2 = e.Graphics;
                    g2.Clear(Color.FromName("Gray"));
                    Draw_GraphAllLadyBug02(g2);
                }
                else
                {
                    panelLadyBug02.BackColor = Color.FromName(PCNW_S3Parameter.Remote[2].PanelBackColor);
                }
            }
        }
        /// <summary>
        /// The selection hint appears only outside Graph mode, because in Graph mode a click
        /// reports a data point instead. Hiding first keeps an old tooltip from staying on screen
        /// when comments are turned off.
        /// </summary>
        void panelLadyBug02_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[2] != PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                toolTipPCNWM3Main.Hide(panelLadyBug02);
                if (PCNW_S3Parameter.CommentShow)
                {
                    toolTipPCNWM3Main.Show("左クリックするとこのビートルが選択され、表示対象となります", panelLadyBug02);
                }
            }
        }
        /// <summary>
        /// In Graph mode, turns the click's X position back into a sample index and shows that
        /// sample's time and value in a tooltip. In any other mode, the click makes remote 2 the
        /// selected remote.
        /// </summary>
        void panelLadyBug02_MouseClick(object sender, MouseEventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[2] == PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                // This inverts the X scaling used by the whole-history drawing; integer conversion
                // truncates toward zero. For example, Coef_LX 4 and a click at X 37 give 37 / 4 =
                // 9.25, so index 9.
                int cntwho = (int)(e.X / PCNW_S3Parameter.Rect[2].Coef_LX);
                String str = String.Format("測定回:最新より{0}回目前\n", cntwho);
                // Indices below zero or at or past LastDisplayed have no shown sample, so the
                // message is replaced by an out-of-range text. The time and value lookups are
                // skipped.
                if (cntwho < 0 || cntwho >= PCNW_S3Parameter.Remote[2].LastDisplayed)
                {
                    str = "測定値外です";
                }
                else
                {
                    // The time is shown as hour, minute and second of MeasuredTime at the same
                    // index as the value.
                    str += String.Format("{0}時{1}分{2}秒\n", PCNW_S3Parameter.Data[2].MeasuredTime[cntwho].Hour, PCNW_S3Parameter.Data[2].MeasuredTime[cntwho].Minute, PCNW_S3Parameter.Data[2].MeasuredTime[cntwho].Second);
                    switch (PCNW_S3Parameter.Remote[2].DispSensor)
                    {
                        case 0:
                            // The value always uses two decimals and the unit name for that
                            // sensor's Kind. DispSensor decides which of the three series is read.
                            str += String.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[2].CalculatedData1[cntwho], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor1.Kind));
                            break;
                        case 1:
                            str += String.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[2].CalculatedData2[cntwho], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor2.Kind));
                            break;
                        case 2:
                            str += String.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[2].CalculatedData3[cntwho], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor3.Kind));
                            break;
                    }
                }
                toolTipPCNWM3Main.Show(str, panelLadyBug02);
            }
            else
            {
                PCNW_S3Parameter.Selected_Remote = 2;
                // The status text numbers remotes from one, so Selected_Remote 2 is shown as the
                // third unit.
                toolStripStatusLabelComment.Text = String.Format("第{0}子機（測定子機）が選択されました", PCNW_S3Parameter.Selected_Remote + 1);
            }
        }
        /// <summary>
        /// Opening the condition tab is ignored while measuring is running. Otherwise remote 2 is
        /// selected before Set_Dummys and Init_tabPageCondition run, so both act on it, and tab
        /// index 4 is then brought to the front.
        /// </summary>
        void panelLadyBug02_DoubleClick(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                PCNW_S3Parameter.Selected_Remote = 2;
                Set_Dummys();
                Init_tabPageCondition();
                tabControlMain.SelectTab(4);
            }
        }
        void buttonSelect02_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", buttonSelect02);
            }
        }
        /// <summary>
        /// Advances the panel one step through the cycle Main, Graph, Data, Param and back to Main.
        /// Each step updates the button caption and color, the panel's background, and what is
        /// shown. Any other stored mode leaves everything unchanged.
        /// </summary>
        void Select_panelLadyBug02()
        {
            PCNW_S3Constant.MainDisplay_Type md = PCNW_S3Parameter.MainDisplay[2];
            switch (md)
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    // Calcul_Rect is called with 1 before switching into Graph mode, so the scale
                    // is set before Show_GraphAllLadyBug02 draws. Calcul_Rect is called with 0
                    // when returning to Main.
                    Calcul_Rect(2, PCNW_S3Parameter.Remote[2].DispSensor, 1);
                    PCNW_S3Parameter.MainDisplay[2] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect02.Text = "グラフ";
                    buttonSelect02.BackColor = Color.FromName("Yellow");
                    panelLadyBug02.BackColor = Color.FromName("Gray");
                    Show_GraphAllLadyBug02();
                    Show_LadyBug02(false, false);
                    buttonSelect02.Visible = true;
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[2] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect02.Text = "測定値";
                    buttonSelect02.BackColor = Color.FromName("LightGray");
                    // The rich text box is refilled on each entry into Data or Param mode. It
                    // therefore shows values as of the moment of the switch, not live updates.
                    richTextBoxLadyBug02.Text = String_Data(2);
                    panelLadyBug02.BackColor = Color.FromName(PCNW_S3Parameter.Remote[2].PanelBackColor);
                    Show_LadyBug02(true, true);
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[2] = PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect02.Text = "統計値";
                    buttonSelect02.BackColor = Color.FromName("LightCoral");
                    richTextBoxLadyBug02.Text = String_Parameter(2);
                    Show_LadyBug02(true, true);
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Param:
                    Calcul_Rect(2, PCNW_S3Parameter.Remote[2].DispSensor, 0);
                    PCNW_S3Parameter.MainDisplay[2] = PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect02.Text = "主画面";
                    buttonSelect02.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug02(true, false);
                    panelLadyBug02.BackColor = Color.FromName(PCNW_S3Parameter.Remote[2].PanelBackColor);
                    break;
            }
        }
        void buttonSelect02_Click(object sender, EventArgs e)
        {
            Select_panelLadyBug02();
        }
        /// <summary>
        /// Draws two horizontal lines across the graph box, 460 pixels wide: red at the permitted
        /// maximum and yellow at the permitted minimum. Both are measured from the sensor's
        /// AbsoluteMin and scaled by Coef_SY from baseline 260.
        /// </summary>
        private void Draw_LimitLineMainLadyBug02(Graphics g)
        {
            double Y_Max = 0;
            double Y_Min = 0;
            // If DispSensor is outside 0 to 2, both values stay 0 and both lines fall on the
            // baseline at Y 260.
            switch (PCNW_S3Parameter.Remote[2].DispSensor)
            {
                case 0:
                    Y_Max = PCNW_S3Parameter.Remote[2].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[2].Sensor1.AbsoluteMin;
                    Y_Min = PCNW_S3Parameter.Remote[2].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[2].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    Y_Max = PCNW_S3Parameter.Remote[2].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[2].Sensor2.AbsoluteMin;
                    Y_Min = PCNW_S3Parameter.Remote[2].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[2].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    Y_Max = PCNW_S3Parameter.Remote[2].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[2].Sensor3.AbsoluteMin;
                    Y_Min = PCNW_S3Parameter.Remote[2].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[2].Sensor3.AbsoluteMin;
                    break;
            }
            // Example: PermittedMax 30, AbsoluteMin 20 and Coef_SY 5 put the red line at 260 - 50
            // = 210.
            int posy = 260 - (int)(Y_Max * PCNW_S3Parameter.Rect[2].Coef_SY);
            Pen mypen = new Pen(Color.FromName("Red"));
            g.DrawLine(mypen, 0, posy, 460, posy);
            posy = 260 - (int)(Y_Min * PCNW_S3Parameter.Rect[2].Coef_SY);
            mypen = new Pen(Color.FromName("Yellow"));
            g.DrawLine(mypen, 0, posy, 460, posy);
        }
        /// <summary>
        /// Draws on the graph box outside a Paint event. The result lasts only until the next
        /// Paint, which redraws through GraphBoxLadyBug02_Paint. The Graphics object is disposed
        /// here because CreateGraphics hands it to the caller.
        /// </summary>
        private void Show_LimitLineMainLadyBug02(bool Clear)
        {
            Graphics g = GraphBoxLadyBug02.CreateGraphics();
            if (Clear)
            {
                g.Clear(Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug02(g);
            g.Dispose();
        }
        /// <summary>
        /// Always clears first and draws the limit lines before the trace, so the data line is
        /// painted over them.
        /// </summary>
        private void Show_GraphMainLadyBug02(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug02.CreateGraphics();
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug02(g);
            Draw_GraphMainLadyBug02(g, Start, Stop);
            g.Dispose();
        }
        /// <summary>
        /// Highlights the button of the chosen sensor in cyan and resets the other two to white. A
        /// value outside 0 to 2 leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel02(int OnNumber)
        {
            if (OnNumber == 0)
            {
                buttonR02S1.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR02S1.BackColor = Color.FromName("White");
            }
            if (OnNumber == 1)
            {
                buttonR02S2.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR02S2.BackColor = Color.FromName("White");
            }
            if (OnNumber == 2)
            {
                buttonR02S3.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR02S3.BackColor = Color.FromName("White");
            }
        }
        void buttonTest02_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest02);

            }
        }
        /// <summary>
        /// Blinks remote 2 PosYLimit times, pausing PosYSensor3 milliseconds after each blink and
        /// advancing the status-bar progress each time. The button is disabled for the duration.
        /// This runs on the UI thread, so the form does not respond until the loop ends.
        /// </summary>
        void buttonTest02_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            // Maximum equals the loop count, so the final Value of i + 1 fills the bar exactly.
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;
            buttonTest02.Enabled = false;
            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(2);
                System.Threading.Thread.Sleep(PosYSensor3);
                toolStripProgressBarMain.Value = i + 1;
            }
            buttonTest02.Enabled = true;
            toolStripProgressBarMain.Visible = false;

        }
        /// <summary>
        /// Shows sensor 1's kind and its upper and lower limits, each followed by its unit. Nothing
        /// is shown while measuring.
        /// </summary>
        void buttonR02S1_MouseHover(object sender, EventArgs e)
        {
            string str = "";
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[2].Sensor1.Kind);
                str += "\n";
                // The format string from EnumFormat_Data is appended to the label text and used as
                // the composite format. The limit is therefore printed in that sensor kind's
                // number format.
                str += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[2].Sensor1.Kind), PCNW_S3Parameter.Remote[2].Sensor1.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor1.Kind);
                str += "\n";
                str += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[2].Sensor1.Kind), PCNW_S3Parameter.Remote[2].Sensor1.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor1.Kind);
                toolTipPCNWM3Main.Show(str, buttonR02S1);

            }
        }
        /// <summary>
        /// Switches the displayed sensor to 0. Set_Rect(2) runs before either drawing call, so the
        /// limit lines and trace use the coefficients set for the newly chosen sensor. The second
        /// call clears again and redraws the lines together with samples 0 through LastDisplayed-1.
        /// </summary>
        void buttonR02S1_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[2].DispSensor = 0;
            PCNW_S3Parameter.Selected_Remote = 2;
            TurnOn_SensorButtonPanel02(PCNW_S3Parameter.Remote[2].DispSensor);
            // The Permit labels get the formatted limit text and the YDisp labels get the value
            // text. Both are taken from the sensor just stored in DispSensor.
            labelPermitMax02.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, true);
            labelPermitMin02.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, false);
            labelYDispMax02.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, true);
            labelYDispMin02.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(2);
            Show_LimitLineMainLadyBug02(true);
            Show_GraphMainLadyBug02(0, PCNW_S3Parameter.Remote[2].LastDisplayed - 1);
        }
        /// <summary>
        /// Same tooltip as for sensor 1, built from sensor 2's kind, limits and unit.
        /// </summary>
        void buttonR02S2_MouseHover(object sender, EventArgs e)
        {
            String str = "";
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[2].Sensor2.Kind);
                str += "\n";
                str += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[2].Sensor2.Kind), PCNW_S3Parameter.Remote[2].Sensor2.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor2.Kind);
                str += "\n";
                str += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[2].Sensor2.Kind), PCNW_S3Parameter.Remote[2].Sensor2.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor2.Kind);
                toolTipPCNWM3Main.Show(str, buttonR02S2);

            }
        }
        /// <summary>
        /// Same sequence as the sensor 1 button with DispSensor 1, so the order of storing,
        /// rescaling and redrawing is the same.
        /// </summary>
        void buttonR02S2_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[2].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 2;
            TurnOn_SensorButtonPanel02(PCNW_S3Parameter.Remote[2].DispSensor);
            labelPermitMax02.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, true);
            labelPermitMin02.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, false);
            labelYDispMax02.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, true);
            labelYDispMin02.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(2);
            Show_LimitLineMainLadyBug02(true);
            Show_GraphMainLadyBug02(0, PCNW_S3Parameter.Remote[2].LastDisplayed - 1);
        }
        /// <summary>
        /// Same tooltip as for sensor 1, built from sensor 3's kind, limits and unit.
        /// </summary>
        void buttonR02S3_MouseHover(object sender, EventArgs e)
        {
            String str = "";
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                str = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[2].Sensor3.Kind);
                str += "\n";
                str += String.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[2].Sensor3.Kind), PCNW_S3Parameter.Remote[2].Sensor3.PermittedMax);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor3.Kind);
                str += "\n";
                str += String.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[2].Sensor3.Kind), PCNW_S3Parameter.Remote[2].Sensor3.PermittedMin);
                str += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor3.Kind);
                toolTipPCNWM3Main.Show(str, buttonR02S3);

            }
        }
        /// <summary>
        /// Same sequence as the sensor 1 button with DispSensor 2.
        /// </summary>
        void buttonR02S3_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[2].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = 2;
            TurnOn_SensorButtonPanel02(PCNW_S3Parameter.Remote[2].DispSensor);
            labelPermitMax02.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, true);
            labelPermitMin02.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, false);
            labelYDispMax02.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, true);
            labelYDispMin02.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(2, PCNW_S3Parameter.Remote[2].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(2);
            Show_LimitLineMainLadyBug02(true);
            Show_GraphMainLadyBug02(0, PCNW_S3Parameter.Remote[2].LastDisplayed - 1);
        }
        /// <summary>
        /// The tooltip text comes from Set_AbnormalString for remote 2 on every hover.
        /// </summary>
        void buttonWarning02_MouseHover(object sender, EventArgs e)
        {
            toolTipPCNWM3Main.Show(Set_AbnormalString(2), buttonWarning02);
        }
        /// <summary>
        /// Replaces remote 2's DataStatus with a fresh value from Init_DataStatus and hides the
        /// warning button.
        /// </summary>
        void buttonWarning02_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[2].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning02.Visible = false;
        }
        /// <summary>
        /// Clicking the graph box forces the same full redraw the sensor buttons use, from sample
        /// 0.
        /// </summary>
        void GraphBoxLadyBug02_Click(object sender, EventArgs e)
        {
            Show_LimitLineMainLadyBug02(true);
            Show_GraphMainLadyBug02(0, PCNW_S3Parameter.Remote[2].LastDisplayed - 1);
        }
        /// <summary>
        /// The Paint handler starts at sample 1, while the click and button redraws start at 0. So
        /// after a repaint the trace begins one sample later.
        /// </summary>
        void GraphBoxLadyBug02_Paint(object sender, PaintEventArgs e)
        {
            Graphics g2 = e.Graphics;
            g2.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug02(g2);
            Draw_GraphMainLadyBug02(g2, 1, PCNW_S3Parameter.Remote[2].LastDisplayed - 1);
        }
        /// <summary>
        /// Plots samples Start through Stop inclusive of the chosen series. X is the sample index
        /// times Coef_SX, not the offset from Start, so a range starting later also begins further
        /// right.
        /// </summary>
        private void Draw_GraphMainLadyBug02(Graphics g, int Start, int Stop)
        {
            // Requires Start to be a valid index and strictly less than Stop. An equal or reversed
            // range, such as when LastDisplayed is 1 or less, draws nothing and avoids a DrawLines
            // call with fewer than two points.
            if ((Start >= 0) && (Start < PCNW_S3Constant.Max_Measurement) && (Start < Stop))
            {
                double y1 = 0;
                // Start is already inside 0 to Max_Measurement-1 after the check, so only Stop can
                // change here: it wraps when it is Max_Measurement or more.
                Start %= PCNW_S3Constant.Max_Measurement;
                Stop %= PCNW_S3Constant.Max_Measurement;
                switch (PCNW_S3Parameter.Remote[2].DispSensor)
                {
                    case 0:
                        Pen linepen1 = new Pen(Color.FromName("Black"));
                        // Holds Stop - Start + 1 points. For example, Start 0 and Stop 9 give 10
                        // points, and each index i is written at position i - Start.
                        Point[] point1 = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            y1 = PCNW_S3Parameter.Data[2].CalculatedData1[i] - PCNW_S3Parameter.Remote[2].Sensor1.AbsoluteMin;
                            double dLine = i * PCNW_S3Parameter.Rect[2].Coef_SX;
                            point1[i - Start].X = (int)dLine;
                            dLine = PCNW_S3Parameter.Rect[2].Coef_SY * y1;
                            // Example: a value 3 units above AbsoluteMin with Coef_SY 20 is drawn
                            // at Y = 260 - 60 = 200.
                            point1[i - Start].Y = 260 - (int)dLine;
                        }
                        g.DrawLines(linepen1, point1);
                        break;
                    case 1:
                        Pen linepen2 = new Pen(Color.FromName("Orange"));
                        Point[] point2 = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            y1 = PCNW_S3Parameter.Data[2].CalculatedData2[i] - PCNW_S3Parameter.Remote[2].Sensor2.AbsoluteMin;
                            double dLine = i * PCNW_S3Parameter.Rect[2].Coef_SX;
                            point2[i - Start].X = (int)dLine;
                            dLine = PCNW_S3Parameter.Rect[2].Coef_SY * y1;
                            point2[i - Start].Y = 260 - (int)dLine;
                        }
                        g.DrawLines(linepen2, point2);
                        break;
                    case 2:
                        Pen linepen3 = new Pen(Color.FromName("Magenta"));
                        Point[] point3 = new Point[Stop - Start + 1];
                        for (int i = Start; i <= Stop; i++)
                        {
                            y1 = PCNW_S3Parameter.Data[2].CalculatedData3[i] - PCNW_S3Parameter.Remote[2].Sensor3.AbsoluteMin;
                            double dLine = i * PCNW_S3Parameter.Rect[2].Coef_SX;
                            point3[i - Start].X = (int)dLine;
                            dLine = PCNW_S3Parameter.Rect[2].Coef_SY * y1;
                            point3[i - Start].Y = 260 - (int)dLine;
                        }
                        g.DrawLines(linepen3, point3);
                        break;
                }
            }
        }
        /// <summary>
        /// Draws the whole-history graph onto the panel outside a Paint event and disposes the
        /// Graphics it created. The drawing lasts until the panel's next Paint, which redraws it
        /// through panelLadyBug02_Paint while in Graph mode.
        /// </summary>
        private void Show_GraphAllLadyBug02()
        {
            Graphics g = panelLadyBug02.CreateGraphics();
            Draw_GraphAllLadyBug02(g);
            g.Dispose();
        }
    }
}

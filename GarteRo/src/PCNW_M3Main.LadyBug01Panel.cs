/*
 * Draws and handles the main-window panel for remote index 1 in the shared PCNW_S3Parameter
 * arrays, plus a full-graph routine that plots remote index 0. Each remote's display mode is kept
 * in PCNW_S3Parameter.MainDisplay. buttonSelect01 cycles that mode through Main, Graph, Data,
 * Param and back to Main, and the Paint, hover and click handlers branch on it. The sensor buttons
 * set Remote[1].DispSensor, which selects the CalculatedData array, the sensor limits and the pen
 * colour that the graph and limit-line routines use. Every plot maps a sample index times an X
 * coefficient from Rect to a pixel column, and maps (value − AbsoluteMin) times a Y coefficient
 * upward from row 260.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PCNW_M3;
using System.Threading;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        #region グラフ展開・リセット・縮尺関係
        //================================================================
        //設定された子機用のグラフ展開
        //================================================================
        private void Draw_GraphAllLadyBug00(Graphics g)
        {
            // Holds the current sample as an offset from the chosen sensor's AbsoluteMin, so a
            // value equal to AbsoluteMin lands exactly on row 260.
            double Value = 0;

            int Height = panelLadyBug00.Height;
            // Plots indices 0 to LastDisplayed−2. For example, LastDisplayed 10 gives LastDisplay
            // 9, and the loops below build 9 points from indices 0 to 8.
            int LastDisplay = PCNW_S3Parameter.Remote[0].LastDisplayed - 1;

            //ダミーグラフの消去
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug00.Width, panelLadyBug00.Height);
            //センサー名称
            g.DrawString(PCNW_S3Parameter.Remote[0].RemoteName
                           , new Font(panelLadyBug00.Font.Name, 10.5F), new SolidBrush(Color.Black), 130, 8);
            //上下限
            string String = PCNW_S3Parameter.EnumFormat_SensorPermitted(0, PCNW_S3Parameter.Remote[0].DispSensor, true);
            // The text from the call with true (the same call that fills labelPermitMax01 below)
            // is drawn at x 310, and the text from the call with false at x 460, both on the
            // header row y 8.
            g.DrawString(String, new Font(panelLadyBug00.Font.Name, 10.5f), new SolidBrush(Color.Black), 310, 8);
            String = PCNW_S3Parameter.EnumFormat_SensorPermitted(0, PCNW_S3Parameter.Remote[0].DispSensor, false);
            g.DrawString(String, new Font(panelLadyBug00.Font.Name, 10.5f), new SolidBrush(Color.Black), 460, 8);
            //実データグラフの展開
            if (LastDisplay >= 2)
            {
                // Reached only when LastDisplay is at least 2, so DrawLines always receives two or
                // more points; Graphics.DrawLines throws with fewer.
                switch (PCNW_S3Parameter.Remote[0].DispSensor)
                {
                    // DispSensor 0, 1 and 2 select Sensor1/CalculatedData1 in black,
                    // Sensor2/CalculatedData2 in orange and Sensor3/CalculatedData3 in magenta.
                    // Any other value leaves only the gray background and the header text.
                    case 0:
                        Pen PenBlack = new Pen(Color.FromName("Black"));
                        Point[] StaticLineBuffer = new Point[LastDisplay];
                        for (int i = 0; i < LastDisplay; i++)
                        {
                            // Uses the Rect[0] coefficients Coef_LX and Coef_LY. The Main graph
                            // for remote 1 uses Coef_SX and Coef_SY instead.
                            Value = PCNW_S3Parameter.Data[0].CalculatedData1[i] - PCNW_S3Parameter.Remote[0].Sensor1.AbsoluteMin;
                            double Temporary = (double)i * PCNW_S3Parameter.Rect[0].Coef_LX;
                            StaticLineBuffer[i].X = (int)Temporary;
                            // Worked example: Coef_LX 2.5 and i 3 give X 7 (the cast truncates
                            // 7.5). Coef_LY 4 with data 20.5 and AbsoluteMin 10 gives 42, so Y is
                            // 218. Larger values plot higher because screen Y grows downward.
                            Temporary = PCNW_S3Parameter.Rect[0].Coef_LY * Value;
                            StaticLineBuffer[i].Y = 260 - (int)Temporary;
                        }
                        g.DrawLines(PenBlack, StaticLineBuffer);
                        break;
                    case 1:
                        Pen Penorange = new Pen(Color.FromName("Orange"));
                        StaticLineBuffer = new Point[LastDisplay];
                        for (int i = 0; i < LastDisplay; i++)
                        {
                            Value = PCNW_S3Parameter.Data[0].CalculatedData2[i] - PCNW_S3Parameter.Remote[0].Sensor2.AbsoluteMin;
                            double Temporary = (double)i * PCNW_S3Parameter.Rect[0].Coef_LX;
                            StaticLineBuffer[i].X = (int)Temporary;
                            Temporary = PCNW_S3Parameter.Rect[0].Coef_LY * Value;
                            StaticLineBuffer[i].Y = 260 - (int)Temporary;
                        }
                        g.DrawLines(Penorange, StaticLineBuffer);
                        break;
                    case 2:
                        Pen PenMagenta = new Pen(Color.FromName("Magenta"));
                        StaticLineBuffer = new Point[LastDisplay];
                        for (int i = 0; i < LastDisplay; i++)
                        {
                            Value = PCNW_S3Parameter.Data[0].CalculatedData3[i] - PCNW_S3Parameter.Remote[0].Sensor3.AbsoluteMin;
                            double Temporary = (double)i * PCNW_S3Parameter.Rect[0].Coef_LX;
                            StaticLineBuffer[i].X = (int)Temporary;
                            Temporary = PCNW_S3Parameter.Rect[0].Coef_LY * Value;
                            StaticLineBuffer[i].Y = 260 - (int)Temporary;
                        }
                        g.DrawLines(PenMagenta, StaticLineBuffer);
                        break;
                    default:
                        break;
                }
            }
        }
        #endregion

        #region 子機1（Beetle01）初期展開

        //================================================================
        //画面childでのグラフエリアで描かれたグラフ用の座標を取得し
        //マウスで指定した位置に対応するデータを表示する
        //クリック位置が測定値の物でない場合は表示しない。
        //================================================================

        private void panelLadyBug01_Paint(object sender, PaintEventArgs e)
        {
            // Nothing is painted while Remote[1] is inactive.
            if (PCNW_S3Parameter.Remote[1].Active)
            {
                // In graph mode the full graph is redrawn into the event's Graphics, so it
                // survives every repaint. Other modes only restore the panel colour from
                // PanelBackColor.
                if (PCNW_S3Parameter.MainDisplay[1] == PCNW_S3Constant.MainDisplay_Type.Graph)
                {
                    GraphBoxLadyBug01.BackColor = Color.FromName("Gray");
                    Graphics g = e.Graphics;
                    g.Clear(Color.FromName("Gray"));
                    Draw_GraphAllLadyBug01(g);
                }
                else
                {
                    panelLadyBug01.BackColor = Color.FromName(PCNW_S3Parameter.Remote[1].PanelBackColor);
                }
            }
        }
        /// <summary>
        /// The selection hint appears only outside graph mode, because in graph mode a click shows
        /// a measured-value tip instead. Any tip already on the panel is hidden first.
        /// </summary>
        private void panelLadyBug01_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[1] != PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                toolTipPCNWM3Main.Hide(panelLadyBug01);
                // Shown only when CommentShow is set.
                if (PCNW_S3Parameter.CommentShow) { toolTipPCNWM3Main.Show("左クリックするとこのビートルが選択され、表示対象となります", panelLadyBug01); }
            }
        }
        /// <summary>
        /// In graph mode a click reports the sample under the cursor. In any other mode it selects
        /// remote 1.
        /// </summary>
        private void panelLadyBug01_MouseClick(object sender, MouseEventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[1] == PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                // Inverts the X mapping used when plotting with Coef_LX. For example, Coef_LX 2.5
                // and e.X 8 give 3.2, which truncates to H 3. The tooltip text presents H as a
                // count back from the latest measurement.
                int H = (int)((double)e.X / PCNW_S3Parameter.Rect[1].Coef_LX);
                String SB = String.Format("測定回:最新より{0}回目前\n", H);
                // Keeps H within the filled range before MeasuredTime and CalculatedData are
                // indexed. A click outside that range replaces the whole text, including the count
                // line, with the out-of-range message.
                if (H >= 0 && H < PCNW_S3Parameter.Remote[1].LastDisplayed)
                {
                    // Shows the sample time as hour, minute and second.
                    SB += String.Format("{0}時{1}分{2}秒\n", PCNW_S3Parameter.Data[1].MeasuredTime[H].Hour, PCNW_S3Parameter.Data[1].MeasuredTime[H].Minute, PCNW_S3Parameter.Data[1].MeasuredTime[H].Second);
                    switch (PCNW_S3Parameter.Remote[1].DispSensor)
                    {
                        case 0:
                            // Shows the value with two decimals, followed by the unit name for the
                            // sensor's Kind. A DispSensor outside 0–2 adds only the count and time
                            // lines.
                            SB += string.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[1].CalculatedData1[H], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor1.Kind));
                            break;
                        case 1:
                            SB += string.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[1].CalculatedData2[H], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor2.Kind));
                            break;
                        case 2:
                            SB += string.Format("{0:0.00} {1}", PCNW_S3Parameter.Data[1].CalculatedData3[H], PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor3.Kind));
                            break;
                        default:
                            break;
                    }
                }
                else
                {
                    SB = "測定値外です";
                }
                toolTipPCNWM3Main.Show(SB, panelLadyBug01);
            }
            else
            {
                PCNW_S3Parameter.Selected_Remote = 1;
                // The status text shows Selected_Remote + 1, so remote index 1 is reported as
                // number 2.
                toolStripStatusLabelComment.Text = string.Format("第{0}子機（測定子機）が選択されました", PCNW_S3Parameter.Selected_Remote + 1);
            }
        }
        private void panelLadyBug01_DoubleClick(object sender, EventArgs e)
        {
            // Ignored while Go_Measure is set.
            if (PCNW_S3Parameter.Go_Measure)
            { return; }
            // Assigned first so that Selected_Remote already holds 1 when Set_Dummys and
            // Init_tabPageCondition run.
            PCNW_S3Parameter.Selected_Remote = 1;
            Set_Dummys();
            Init_tabPageCondition();
            // Switches to the tab at index 4, the one that Init_tabPageCondition has just
            // prepared.
            tabControlMain.SelectTab(4);    //条件設定TabにIndexを渡す

        }
        private void buttonSelect01_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                // Lists the four modes that Select_panelLadyBug01 cycles through.
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", buttonSelect01);
            }
        }
        /// <summary>
        /// Advances the remote-1 mode one step per call: Main→Graph, Graph→Data, Data→Param,
        /// Param→Main. Only the transitions into Graph and into Main call Calcul_Rect, with a last
        /// argument of 1 and 0 respectively. Data and Param fill the rich text box from String_Data
        /// and String_Parameter. An unlisted mode changes nothing.
        /// </summary>
        private void Select_panelLadyBug01()
        {
            PCNW_S3Constant.MainDisplay_Type mainDip = PCNW_S3Parameter.MainDisplay[1];
            switch (mainDip)
            {
                case PCNW_S3Constant.MainDisplay_Type.Main:
                    Calcul_Rect(1, PCNW_S3Parameter.Remote[1].DispSensor, 1);//全体グラフ選択時は1
                    // MainDisplay is set to Graph before drawing, because panelLadyBug01_Paint
                    // checks this flag to decide whether to redraw the graph on later repaints.
                    PCNW_S3Parameter.MainDisplay[1] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    buttonSelect01.Text = "グラフ";
                    buttonSelect01.BackColor = Color.FromName("Yellow");
                    panelLadyBug01.BackColor = Color.FromName("Gray");
                    // Draws once right away through CreateGraphics. Later invalidations are
                    // repainted by panelLadyBug01_Paint.
                    Show_GraphAllLadyBug01();
                    Show_LadyBug01(false, false);
                    buttonSelect01.Visible = true;
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Graph:
                    PCNW_S3Parameter.MainDisplay[1] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect01.Text = "測定値";
                    buttonSelect01.BackColor = Color.FromName("LightGray");
                    richTextBoxLadyBug01.Text = String_Data(1);
                    panelLadyBug01.BackColor = Color.FromName(PCNW_S3Parameter.Remote[1].PanelBackColor);
                    Show_LadyBug01(true, true);
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Data:
                    PCNW_S3Parameter.MainDisplay[1] = PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect01.Text = "統計値";
                    buttonSelect01.BackColor = Color.FromName("LightCoral");
                    richTextBoxLadyBug01.Text = String_Parameter(1);
                    Show_LadyBug01(true, true);
                    break;
                // Param returns to Main and restores the panel colour. The full-graph image is no
                // longer redrawn because the Paint handler now takes its non-graph branch.
                case PCNW_S3Constant.MainDisplay_Type.Param:
                    Calcul_Rect(1, PCNW_S3Parameter.Remote[1].DispSensor, 0);//通常選択時は0
                    PCNW_S3Parameter.MainDisplay[1] = PCNW_S3Constant.MainDisplay_Type.Main;
                    buttonSelect01.Text = "主画面";
                    buttonSelect01.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug01(true, false);
                    panelLadyBug01.BackColor = Color.FromName(PCNW_S3Parameter.Remote[1].PanelBackColor);
                    break;
                default:
                    break;
            }

        }
        private void buttonSelect01_Click(object sender, EventArgs e)
        {
            Select_panelLadyBug01();
        }

        #region 全体グラフ画面

        #region　グラフ有効展開
        /// <summary>
        /// Converts the permitted limits to offsets from AbsoluteMin so they share the data's
        /// scale, then draws the max line in red and the min line in yellow across x 0–460 using
        /// Coef_SY. Worked example: PermittedMax 30, AbsoluteMin 10 and Coef_SY 4 put the red line
        /// at row 260 − 80 = 180. With DispSensor outside 0–2 both offsets stay 0, and both lines
        /// fall on row 260.
        /// </summary>
        private void Draw_LimitLineMainLadyBug01(Graphics g)
        {
            double Permitted_Max = 0;
            double Permitted_Min = 0;
            switch (PCNW_S3Parameter.Remote[1].DispSensor)
            {
                case 0:
                    Permitted_Max = PCNW_S3Parameter.Remote[1].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[1].Sensor1.AbsoluteMin;
                    Permitted_Min = PCNW_S3Parameter.Remote[1].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[1].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    Permitted_Max = PCNW_S3Parameter.Remote[1].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[1].Sensor2.AbsoluteMin;
                    Permitted_Min = PCNW_S3Parameter.Remote[1].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[1].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    Permitted_Max = PCNW_S3Parameter.Remote[1].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[1].Sensor3.AbsoluteMin;
                    Permitted_Min = PCNW_S3Parameter.Remote[1].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[1].Sensor3.AbsoluteMin;
                    break;
            }
            //画面を横断する線で上下限付近に描く
            int Temp = (int)(260 - Permitted_Max * PCNW_S3Parameter.Rect[1].Coef_SY);
            Pen PenDrawY = new Pen(Color.FromName("Red"));
            g.DrawLine(PenDrawY, 0, Temp, 460, Temp);
            Temp = (int)(260 - Permitted_Min * PCNW_S3Parameter.Rect[1].Coef_SY);
            PenDrawY = new Pen(Color.FromName("Yellow"));
            g.DrawLine(PenDrawY, 0, Temp, 460, Temp);
        }
        /// <summary>
        /// Draws outside a Paint event on a Graphics it creates and then disposes. Anything drawn
        /// here is replaced when GraphBoxLadyBug01_Paint next runs.
        /// </summary>
        private void Show_LimitLineMainLadyBug01(bool Clear)
        {
            Graphics g = GraphBoxLadyBug01.CreateGraphics();
            if (Clear)
            {
                g.Clear(Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug01(g);
            g.Dispose();
        }
        /// <summary>
        /// Clears first, then draws the limit lines, then the data, so the data line lies on top of
        /// the limit lines.
        /// </summary>
        private void Show_GraphMainLadyBug01(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug01.CreateGraphics();
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug01(g);
            Draw_GraphMainLadyBug01(g, Start, Stop);
            g.Dispose();
        }
        #endregion
        /// <summary>
        /// When OnNumber is 0, 1 or 2, exactly one of the three sensor buttons turns cyan. Any
        /// other value leaves all three white.
        /// </summary>
        private void TurnOn_SensorButtonPanel01(int OnNumber)
        {
            if (OnNumber == 0)
            {
                buttonR01S1.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR01S1.BackColor = Color.FromName("White");
            }
            if (OnNumber == 1)
            {
                buttonR01S2.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR01S2.BackColor = Color.FromName("White");
            }
            if (OnNumber == 2)
            {
                buttonR01S3.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR01S3.BackColor = Color.FromName("White");
            }
        }


        #endregion

        #region パネルのボタン制御
        private void buttonTest01_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", buttonTest01);
            }
        }
        /// <summary>
        /// Calls Acquisition.Blink_Remote(1) PosYLimit times, sleeping PosYSensor3 milliseconds
        /// after each call. The handler returns only after the whole loop, roughly PosYLimit ×
        /// PosYSensor3 ms; for example, 5 and 200 take about one second.
        /// </summary>
        private void buttonTest01_Click(object sender, EventArgs e)
        {
            toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            toolStripProgressBarMain.Minimum = 0;
            // The Maximum equals the loop count, so the last Value (i + 1 = PosYLimit) fills the
            // bar. A PosYLimit of 0 skips the loop entirely.
            toolStripProgressBarMain.Maximum = PosYLimit;
            toolStripProgressBarMain.Visible = true;


            // The button stays disabled until the loop finishes.
            buttonTest01.Enabled = false;
            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(1);
                System.Threading.Thread.Sleep(PosYSensor3);

                toolStripProgressBarMain.Value = i + 1;

            }
            buttonTest01.Enabled = true;
            toolStripProgressBarMain.Visible = false;
        }
        #endregion

        #region センサチェンジ
        private void buttonR01S1_MouseHover(object sender, EventArgs e)
        {
            string SB = "";
            // The tooltip is built only while Go_Measure is clear. It shows the kind name, then
            // the lower and upper limits, each followed by the unit.
            if (!PCNW_S3Parameter.Go_Measure)
            {
                SB = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[1].Sensor1.Kind);
                SB += "\n";
                // The text returned for the Kind is appended to the label, and the result is used
                // as the format string, with PermittedMin as argument 0.
                SB += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[1].Sensor1.Kind), PCNW_S3Parameter.Remote[1].Sensor1.PermittedMin);
                SB += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor1.Kind);
                SB += "\n";
                // Formats the upper limit in the same way, with PermittedMax as the argument.
                SB += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[1].Sensor1.Kind), PCNW_S3Parameter.Remote[1].Sensor1.PermittedMax);
                SB += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor1.Kind);
                toolTipPCNWM3Main.Show(SB, buttonR01S1);
            }
        }
        /// <summary>
        /// DispSensor is set first because the button highlight, the four labels, Set_Rect and both
        /// drawing calls read it. Set_Rect(1) runs before drawing, which reads the Rect[1]
        /// coefficients.
        /// </summary>
        private void buttonR01S1_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[1].DispSensor = 0;
            PCNW_S3Parameter.Selected_Remote = 1;
            TurnOn_SensorButtonPanel01(PCNW_S3Parameter.Remote[1].DispSensor);
            labelPermitMax01.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            labelPermitMin01.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            labelYDispMax01.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            labelYDispMin01.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(1);
            // Clears and draws the limit lines. The next call clears the box again and redraws the
            // limits together with the data.
            Show_LimitLineMainLadyBug01(true);
            // Plots indices 1 to LastDisplayed−1. Draw_GraphMainLadyBug01 returns without drawing
            // unless that Stop exceeds 1, that is, unless LastDisplayed is at least 3.
            Show_GraphMainLadyBug01(1, PCNW_S3Parameter.Remote[1].LastDisplayed - 1);

        }
        //===================================================================================
        //センサーチェンジのボタンを押すと測定値の展開とその測定値の上下限の展開が変更される
        //===================================================================================
        private void buttonR01S2_MouseHover(object sender, EventArgs e)
        {
            string SB = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                SB = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[1].Sensor2.Kind);
                SB += "\n";
                SB += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[1].Sensor2.Kind), PCNW_S3Parameter.Remote[1].Sensor2.PermittedMin);
                SB += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor2.Kind);
                SB += "\n";
                SB += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[1].Sensor2.Kind), PCNW_S3Parameter.Remote[1].Sensor2.PermittedMax);
                SB += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor2.Kind);
                toolTipPCNWM3Main.Show(SB, buttonR01S2);
            }
        }
        /// <summary>
        /// Same sequence as buttonR01S1_Click, selecting Sensor2 (DispSensor 1) with the orange
        /// line.
        /// </summary>
        private void buttonR01S2_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[1].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 1;
            TurnOn_SensorButtonPanel01(PCNW_S3Parameter.Remote[1].DispSensor);
            labelPermitMax01.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            labelPermitMin01.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            labelYDispMax01.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            labelYDispMin01.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(1);
            Show_LimitLineMainLadyBug01(true);
            Show_GraphMainLadyBug01(1, PCNW_S3Parameter.Remote[1].LastDisplayed - 1);
        }
        private void buttonR01S3_MouseHover(object sender, EventArgs e)
        {
            string SB = "";
            if (!PCNW_S3Parameter.Go_Measure)
            {
                SB = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[1].Sensor3.Kind);
                SB += "\n";
                SB += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[1].Sensor3.Kind), PCNW_S3Parameter.Remote[1].Sensor3.PermittedMin);
                SB += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor3.Kind);
                SB += "\n";
                SB += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[1].Sensor3.Kind), PCNW_S3Parameter.Remote[1].Sensor3.PermittedMax);
                SB += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor3.Kind);
                toolTipPCNWM3Main.Show(SB, buttonR01S3);
            }
        }
        /// <summary>
        /// Same sequence as buttonR01S1_Click, selecting Sensor3 (DispSensor 2) with the magenta
        /// line.
        /// </summary>
        private void buttonR01S3_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[1].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = 1;
            TurnOn_SensorButtonPanel01(PCNW_S3Parameter.Remote[1].DispSensor);
            labelPermitMax01.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            labelPermitMin01.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            labelYDispMax01.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, true);
            labelYDispMin01.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(1, PCNW_S3Parameter.Remote[1].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(1);
            Show_LimitLineMainLadyBug01(true);
            Show_GraphMainLadyBug01(1, PCNW_S3Parameter.Remote[1].LastDisplayed - 1);
        }
        #endregion

        #region 警告ボタン
        private void buttonWarning01_MouseHover(object sender, EventArgs e)
        {
            // Unlike the other hover tips, this one is not gated by CommentShow.
            toolTipPCNWM3Main.Show(Set_AbnormalString(1), buttonWarning01);
        }
        private void buttonWarning01_Click(object sender, EventArgs e)
        {
            // Resets Remote[1].DataStatus to the value from Init_DataStatus and hides the warning
            // button.
            PCNW_S3Parameter.Remote[1].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning01.Visible = false;
        }
        #endregion

        #region グラフエリアの表示
        /// <summary>
        /// A click repaints the limit lines and the data on demand.
        /// </summary>
        private void GraphBoxLadyBug01_Click(object sender, EventArgs e)
        {
            Show_LimitLineMainLadyBug01(true);
            Show_GraphMainLadyBug01(1, PCNW_S3Parameter.Remote[1].LastDisplayed - 1);
        }
        /// <summary>
        /// Draws the same content as Show_GraphMainLadyBug01, but into the event's Graphics, so it
        /// reappears on every repaint.
        /// </summary>
        private void GraphBoxLadyBug01_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug01(g);
            Draw_GraphMainLadyBug01(g, 1, PCNW_S3Parameter.Remote[1].LastDisplayed - 1);
        }

        private void Draw_GraphMainLadyBug01(Graphics g, int Start, int Stop)
        {
            // Requires Start to lie in 0..Max_Measurement−1 and to be below Stop, so the buffer
            // always holds at least two points for DrawLines.
            if (Start < 0 || Start >= PCNW_S3Constant.Max_Measurement || Start >= Stop)
            {
                return;
            }
            // Start already passed the range check, so it is unchanged. Stop is reduced modulo
            // Max_Measurement.
            Start %= PCNW_S3Constant.Max_Measurement;
            Stop %= PCNW_S3Constant.Max_Measurement;
            double Value;
            switch (PCNW_S3Parameter.Remote[1].DispSensor)
            {
                case 0:
                    Pen PenBlack = new Pen(Color.FromName("Black"));
                    // Holds Stop − Start + 1 points. For example, Start 1 and Stop 5 read indices
                    // 1 to 5 into buffer slots 0 to 4.
                    Point[] StaticLineBuffer = new Point[Stop - Start + 1];
                    for (int i = Start; i <= Stop; i++)
                    {
                        Value = PCNW_S3Parameter.Data[1].CalculatedData1[i] - PCNW_S3Parameter.Remote[1].Sensor1.AbsoluteMin;
                        // X uses the absolute index i rather than i − Start, so index 1 plots at
                        // Coef_SX and not at column 0. Worked example: Coef_SX 3 and i 5 give X
                        // 15.
                        double Temporary = (double)i * PCNW_S3Parameter.Rect[1].Coef_SX;
                        StaticLineBuffer[i - Start].X = (int)Temporary;
                        Temporary = PCNW_S3Parameter.Rect[1].Coef_SY * Value;
                        // Same vertical mapping as the limit lines: a Coef_SY of 4 and an offset
                        // of 10 give row 220.
                        StaticLineBuffer[i - Start].Y = 260 - (int)Temporary;
                    }
                    g.DrawLines(PenBlack, StaticLineBuffer);
                    break;
                case 1:
                    Pen Penorange = new Pen(Color.FromName("Orange"));
                    StaticLineBuffer = new Point[Stop - Start + 1];
                    for (int i = Start; i <= Stop; i++)
                    {
                        Value = PCNW_S3Parameter.Data[1].CalculatedData2[i] - PCNW_S3Parameter.Remote[1].Sensor2.AbsoluteMin;
                        double Temporary = (double)i * PCNW_S3Parameter.Rect[1].Coef_SX;
                        StaticLineBuffer[i - Start].X = (int)Temporary;
                        Temporary = PCNW_S3Parameter.Rect[1].Coef_SY * Value;
                        StaticLineBuffer[i - Start].Y = 260 - (int)Temporary;
                    }
                    g.DrawLines(Penorange, StaticLineBuffer);
                    break;
                case 2:
                    Pen PenMagenta = new Pen(Color.FromName("Magenta"));
                    StaticLineBuffer = new Point[Stop - Start + 1];
                    for (int i = Start; i <= Stop; i++)
                    {
                        Value = PCNW_S3Parameter.Data[1].CalculatedData3[i] - PCNW_S3Parameter.Remote[1].Sensor3.AbsoluteMin;
                        double Temporary = (double)i * PCNW_S3Parameter.Rect[1].Coef_SX;
                        StaticLineBuffer[i - Start].X = (int)Temporary;
                        Temporary = PCNW_S3Parameter.Rect[1].Coef_SY * Value;
                        StaticLineBuffer[i - Start].Y = 260 - (int)Temporary;
                    }
                    g.DrawLines(PenMagenta, StaticLineBuffer);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Draws the full graph on the panel immediately, outside a Paint event, and disposes the
        /// Graphics it created.
        /// </summary>
        private void Show_GraphAllLadyBug01()
        {
            Graphics g = panelLadyBug01.CreateGraphics();
            Draw_GraphAllLadyBug01(g);
            g.Dispose();
        }
        #endregion

        #endregion

    }
}

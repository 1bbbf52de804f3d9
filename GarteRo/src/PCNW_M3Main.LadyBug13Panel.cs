/*
 * Draws and switches the display panel for remote unit 13 on the main form, plus the whole-history
 * graph for unit 12 and the display-mode button for unit 14. All state lives in the shared
 * PCNW_S3Parameter tables, indexed by remote number. MainDisplay holds each unit's display mode,
 * Remote[n].DispSensor picks which of three sensor series is drawn, Data[n].CalculatedData1..3
 * hold the values, and Rect[n] holds the scale factors. Sensor buttons change DispSensor, rescale
 * with Set_Rect and then redraw. The mode button steps MainDisplay through Main, Graph, Data and
 * Param, and recomputes the graph area with Calcul_Rect when entering Graph and Main.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using LPR2430ERAV2;
using PCNW_M3;

namespace GarteRo
{
    /// <summary>
    /// メインパネルクラス
    /// </summary>
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Paints the whole-history graph for unit 12 onto its panel. It first draws a header with
        /// the remote name and the upper and lower permitted limits. It then draws a polyline of
        /// the selected sensor's values, scaled by Rect[12].Coef_LX and Coef_LY rather than the
        /// Coef_SX and Coef_SY pair used by the small graph box.
        /// </summary>
        private void Draw_GraphAllLadyBug12(Graphics g)
        {
            double tmp = 0;

            // The point count is one less than LastDisplayed, so indices 0 to LastDisplayed-2 are
            // plotted. For example, LastDisplayed 5 gives 4 points, for indices 0 to 3.
            int data_size = PCNW_S3Parameter.Remote[12].LastDisplayed - 1;

            // Filling the whole panel with gray wipes the previous header and curve before
            // anything is redrawn.
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug12.Width, panelLadyBug12.Height);

            g.DrawString(PCNW_S3Parameter.Remote[12].RemoteName, new Font(panelLadyBug12.Font.Name, 10.5f), new SolidBrush(Color.Black), 130, 8);
            // The true argument gives the upper-limit text and false gives the lower-limit text;
            // the sensor buttons fill labelPermitMax and labelPermitMin the same way.
            string tmpStr = PCNW_S3Parameter.EnumFormat_SensorPermitted(12, PCNW_S3Parameter.Remote[12].DispSensor, true);
            g.DrawString(tmpStr, new Font(panelLadyBug12.Font.Name, 10.5f), new SolidBrush(Color.Black), 310, 8);

            tmpStr = PCNW_S3Parameter.EnumFormat_SensorPermitted(12, PCNW_S3Parameter.Remote[12].DispSensor, false);
            g.DrawString(tmpStr, new Font(panelLadyBug12.Font.Name, 10.5f), new SolidBrush(Color.Black), 460, 8);


            // With fewer than two points there is no segment to join, so only the header is drawn.
            if (data_size >= 2)
            {
                switch (PCNW_S3Parameter.Remote[12].DispSensor)
                {
                    // 図形描画
                    case 0:
                        Pen DataPen0 = new Pen(Color.FromName("Black"));

                        Point[] Point_DataLine0 = new Point[data_size];

                        for (int i = 0; i < data_size; i++)
                        {

                            // Values are offset by the sensor's AbsoluteMin, so that minimum sits
                            // on the baseline.
                            tmp = PCNW_S3Parameter.Data[12].CalculatedData1[i] - PCNW_S3Parameter.Remote[12].Sensor1.AbsoluteMin;

                            // X grows linearly with the sample index and is truncated to whole
                            // pixels. For example, i = 3 with Coef_LX = 2.5 gives 7.5, which
                            // becomes 7.
                            double buf = i * PCNW_S3Parameter.Rect[12].Coef_LX;
                            Point_DataLine0[i].X = (int)buf;

                            buf = PCNW_S3Parameter.Rect[12].Coef_LY * tmp;
                            // Y is measured upward from pixel row 260. For example, a value of 15
                            // with AbsoluteMin 10 and Coef_LY 8 gives 40, so Y = 220. Values below
                            // AbsoluteMin land below row 260.
                            Point_DataLine0[i].Y = 260 - (int)buf;

                        }

                        g.DrawLines(DataPen0, Point_DataLine0);
                        break;

                    case 1:
                        Pen DataPen1 = new Pen(Color.FromName("Orange"));

                        Point[] Point_DataLine1 = new Point[data_size];

                        for (int i = 0; i < data_size; i++)
                        {

                            tmp = PCNW_S3Parameter.Data[12].CalculatedData2[i] - PCNW_S3Parameter.Remote[12].Sensor2.AbsoluteMin;

                            double buf = i * PCNW_S3Parameter.Rect[12].Coef_LX;
                            Point_DataLine1[i].X = (int)buf;

                            buf = PCNW_S3Parameter.Rect[12].Coef_LY * tmp;
                            Point_DataLine1[i].Y = 260 - (int)buf;

                        }

                        g.DrawLines(DataPen1, Point_DataLine1);
                        break;

                    case 2:
                        Pen DataPen2 = new Pen(Color.FromName("Magenta"));

                        Point[] Point_DataLine2 = new Point[data_size];

                        for (int i = 0; i < data_size; i++)
                        {

                            tmp = PCNW_S3Parameter.Data[12].CalculatedData3[i] - PCNW_S3Parameter.Remote[12].Sensor3.AbsoluteMin;

                            double buf = i * PCNW_S3Parameter.Rect[12].Coef_LX;
                            Point_DataLine2[i].X = (int)buf;

                            buf = PCNW_S3Parameter.Rect[12].Coef_LY * tmp;
                            Point_DataLine2[i].Y = 260 - (int)buf;

                        }

                        g.DrawLines(DataPen2, Point_DataLine2);
                        break;
                    // A DispSensor outside 0 to 2 draws no curve, leaving only the header.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 肝膓13選択切替ボタン（左上のボタン）のマウスオーバー
        /// </summary>
        private void buttonSelect13_MouseHover(object sender, EventArgs e)
        {
            // The hint is shown only when CommentShow is on.
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード",
                                        this.buttonSelect13);
            }
        }
        /// <summary>
        /// 肝膓13選択切替ボタン（左上のボタン）を押したときの表示切替
        /// </summary>
        private void Select_panelLadyBug13()
        {
            // -------------肝膓13---------------------------
            switch (PCNW_S3Parameter.MainDisplay[13])
            {
                // From Main, the graph area is recomputed with mode 1 before the whole-history
                // graph is drawn, so the curve uses the new scale.
                case PCNW_S3Constant.MainDisplay_Type.Main:   // 通常測定表示 -> グラフ表示に移る
                    Calcul_Rect(13, PCNW_S3Parameter.Remote[13].DispSensor, 1);    // グラフ表示エリアを再設定
                    PCNW_S3Parameter.MainDisplay[13] = PCNW_S3Constant.MainDisplay_Type.Graph;                   // グラフ表示に移る
                    buttonSelect13.Text = "グラフ";
                    buttonSelect13.BackColor = Color.FromName("Yellow");
                    panelLadyBug13.BackColor = Color.FromName("Gray");
                    // The graph is painted straight onto panelLadyBug13 after its background turns
                    // gray. The mode button is then made visible again so the cycle can go on from
                    // Graph mode.
                    Show_GraphAllLadyBug13();
                    Show_LadyBug13(false, false);
                    buttonSelect13.Visible = true;
                    break;

                // Graph to Data: the text box is filled from String_Data(2) and the panel gets
                // back the remote's own background color.
                case PCNW_S3Constant.MainDisplay_Type.Graph:    // グラフ表示 -> メッセージ表示に移る
                    PCNW_S3Parameter.MainDisplay[13] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect13.Text = "測定値";
                    buttonSelect13.BackColor = Color.FromName("LightGray");
                    this.richTextBoxLadyBug13.Text = String_Data(2);
                    panelLadyBug13.BackColor = Color.FromName(PCNW_S3Parameter.Remote[13].PanelBackColor);

                    Show_LadyBug13(true, true);
                    break;

                // Data to Param: only the text and button change; the panel color set in the
                // previous step stays.
                case PCNW_S3Constant.MainDisplay_Type.Data:    // メッセージ表示 -> 条件表示に移る
                    PCNW_S3Parameter.MainDisplay[13] = PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect13.Text = "統計値";
                    buttonSelect13.BackColor = Color.FromName("LightCoral");
                    richTextBoxLadyBug13.Text = String_Parameter(2);

                    Show_LadyBug13(true, true);
                    break;
                // Param back to Main: the graph area is recomputed with mode 0, the counterpart of
                // the mode 1 used on entering Graph.
                case PCNW_S3Constant.MainDisplay_Type.Param:   // 条件表示 -> 通常測定に戻る
                    Calcul_Rect(13, PCNW_S3Parameter.Remote[13].DispSensor, 0);    // グラフ表示エリアを再設定
                    PCNW_S3Parameter.MainDisplay[13] = PCNW_S3Constant.MainDisplay_Type.Main;                   // 通常測定表示に戻る
                    buttonSelect13.Text = "主画面";
                    buttonSelect13.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug13(true, false);
                    panelLadyBug13.BackColor = Color.FromName(PCNW_S3Parameter.Remote[13].PanelBackColor);
                    break;
                default:  // ありえないはず
                    break;
            }
        }
        /// <summary>
        /// マウス左クリック：(画面切替表示) ボタン
        /// </summary>
        private void buttonSelect13_Click(object sender, EventArgs e)
        {
            // Each click advances the display mode of unit 13 by one step.
            Select_panelLadyBug13();
        }
        /// <summary>
        /// 肝膓パラメータ13 グラフボックス内に基準値描画
        /// </summary>
        private void Draw_LimitLineMainLadyBug13(Graphics g)
        {
            // If DispSensor is not 0, 1 or 2, both limits stay 0 and both lines fall on the
            // baseline row 260.
            double tmpMax = 0, tmpMin = 0;

            switch (PCNW_S3Parameter.Remote[13].DispSensor)
            {
                case 0:
                    tmpMax = PCNW_S3Parameter.Remote[13].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[13].Sensor1.AbsoluteMin;
                    tmpMin = PCNW_S3Parameter.Remote[13].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[13].Sensor1.AbsoluteMin;
                    break;
                case 1:
                    tmpMax = PCNW_S3Parameter.Remote[13].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[13].Sensor2.AbsoluteMin;
                    tmpMin = PCNW_S3Parameter.Remote[13].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[13].Sensor2.AbsoluteMin;
                    break;
                case 2:
                    tmpMax = PCNW_S3Parameter.Remote[13].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[13].Sensor3.AbsoluteMin;
                    tmpMin = PCNW_S3Parameter.Remote[13].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[13].Sensor3.AbsoluteMin;
                    break;
                default:
                    break;
            }

            // 基準値（上限高さ）Logの場合は差分化している
            int MaxLineY = 260 - (int)(tmpMax * PCNW_S3Parameter.Rect[13].Coef_SY);
            // 上限線描画
            Pen pen0 = new Pen(Color.FromName("Red"));
            // Uses the same baseline 260 and Coef_SY as the data curve, so the limits line up with
            // the plotted values. For example, PermittedMax 30, AbsoluteMin 10 and Coef_SY 5 give
            // 100, so the red line is drawn at Y = 160 across X 0 to 460.
            g.DrawLine(pen0, 0, MaxLineY, 460, MaxLineY);


            // 基準値（下限高さ）Logの場合は差分化している
            MaxLineY = 260 - (int)(tmpMin * PCNW_S3Parameter.Rect[13].Coef_SY);
            // 下限線描画
            pen0 = new Pen(Color.FromName("Yellow"));
            // The yellow lower-limit line reuses the same variable and formula with PermittedMin.
            g.DrawLine(pen0, 0, MaxLineY, 460, MaxLineY);
        }

        /// <summary>
        /// 肝膓パラメータ13 グラフボックス内限界基準値のみ描画
        /// </summary>
        private void Show_LimitLineMainLadyBug13(bool Clear)
        {
            // CreateGraphics draws directly on the control, and the Paint handler below replaces
            // this drawing the next time the box repaints.
            Graphics g = GraphBoxLadyBug13.CreateGraphics();
            if (Clear)
            {
                // Clearing is optional, so callers can either overlay the limit lines or start
                // from an empty gray box.
                g.Clear(Color.FromName("Gray"));
            }
            Draw_LimitLineMainLadyBug13(g);
            g.Dispose();
        }

        /// <summary>
        ///  計測の際のグラフ表示（一つの無線器に対して）
        /// </summary>
        private void Show_GraphMainLadyBug13(int Start, int Stop)
        {
            Graphics g = GraphBoxLadyBug13.CreateGraphics();
            // The order is clear, then limit lines, then data, so the data curve is drawn on top
            // of the limit lines.
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug13(g);
            Draw_GraphMainLadyBug13(g, Start, Stop);
            g.Dispose();
        }

        /// <summary>
        /// 無線器本体のセンサ選択ボタン -４つ並んでいる小さいボタン- を押すと１つ押した状態になる
        /// </summary>
        private void TurnOn_SensorButtonPanel13(int OnNumber)
        {
            // Exactly one of the three buttons turns cyan when OnNumber is 0, 1 or 2. Any other
            // value leaves all three white.
            if (OnNumber == 0)
            {
                buttonR13S1.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR13S1.BackColor = Color.FromName("White");
            }
            if (OnNumber == 1)
            {
                buttonR13S2.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR13S2.BackColor = Color.FromName("White");
            }
            if (OnNumber == 2)
            {
                buttonR13S3.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonR13S3.BackColor = Color.FromName("White");
            }
        }
        /// <summary>
        /// テスト（照合の開始）13 のボタンのマウスオーバーのツールチップ
        /// </summary>
        private void buttonTest13_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("無線機の照合を行います", this.buttonTest13);
            }
        }

        /// <summary>
        /// 照合の実行（割り込み禁止）
        /// </summary>
        private void buttonTest13_Click(object sender, EventArgs e)
        {
            // 照合は割り込みを禁止して実行する
            this.toolStripProgressBarMain.Style = ProgressBarStyle.Blocks;
            // The progress bar runs from 0 to PosYLimit, and each pass of the loop below moves it
            // by one, so it is full after the last pass.
            this.toolStripProgressBarMain.Minimum =0;
            this.toolStripProgressBarMain.Maximum = PosYLimit;
            this.toolStripProgressBarMain.Visible = true;

            // The button is disabled while the loop runs, so a second check cannot be started from
            // it.
            buttonTest13.Enabled = false;

            // The loop runs inside the click handler, so the form handles no other event until it
            // ends; this is what keeps the check uninterrupted. When PosYLimit is 0, nothing
            // blinks.
            for (int i = 0; i < PosYLimit; i++)
            {
                Acquisition.Blink_Remote(13);
                // Thread.Sleep takes milliseconds, so each blink is followed by a pause of
                // PosYSensor3 ms.
                System.Threading.Thread.Sleep(PosYSensor3);
                this.toolStripProgressBarMain.Value = i+1;
            }

            buttonTest13.Enabled = true;

            this.toolStripProgressBarMain.Visible = false;
        }
        /// <summary>
        /// 肝膓13のボタンの上で（１つめの）マウスオーバー
        /// </summary>
        private void buttonR13S1_MouseHover(object sender, EventArgs e)
        {

            string ttipstr = "";

            // The tooltip appears only while Go_Measure is false; during measurement, hovering
            // shows nothing.
            if (!PCNW_S3Parameter.Go_Measure)
            {

                ttipstr = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[13].Sensor1.Kind);
                ttipstr += "\n";
                // The text from EnumFormat_Data is used as a composite format string, with the
                // permitted limit as its argument. The unit name is appended after the formatted
                // value.
                ttipstr += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[13].Sensor1.Kind), PCNW_S3Parameter.Remote[13].Sensor1.PermittedMax);
                ttipstr += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor1.Kind);
                ttipstr += "\n";
                ttipstr += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[13].Sensor1.Kind), PCNW_S3Parameter.Remote[13].Sensor1.PermittedMin);
                ttipstr += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor1.Kind);

                toolTipPCNWM3Main.Show(ttipstr, this.buttonR13S1);
            }
        }
        /// <summary>
        /// 肝膓13のボタンを押す（１つめ）
        /// </summary>
        private void buttonR13S1_Click(object sender, EventArgs e)
        {
            // 無線器13で表示するセンサを選択
            PCNW_S3Parameter.Remote[13].DispSensor = 0;
            // Selected_Remote is set to 13 along with DispSensor, so both shared values point at
            // this unit's first sensor.
            PCNW_S3Parameter.Selected_Remote = 13;
            TurnOn_SensorButtonPanel13(PCNW_S3Parameter.Remote[13].DispSensor);

            // The limit labels are refreshed for the new sensor before rescaling.
            labelPermitMax13.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            labelPermitMin13.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);
            // The Y-axis labels come from EnumValue_SensorPermitted, while the limit labels above
            // come from EnumFormat_SensorPermitted.
            labelYDispMax13.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            labelYDispMin13.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);

            // グラフ表示用
            PCNW_S3Parameter.Set_Rect(13);

            // Set_Rect must run before these redraws so the limit lines and curve use the new
            // sensor's scale. The full range 0 to LastDisplayed-1 is then drawn.
            Show_LimitLineMainLadyBug13(true);
            Show_GraphMainLadyBug13(0, PCNW_S3Parameter.Remote[13].LastDisplayed - 1);
        }

        /// <summary>
        /// 肝膓13のボタンの上で（２つめの）マウスオーバー
        /// </summary>
        private void buttonR13S2_MouseHover(object sender, EventArgs e)
        {

            string ttipstr = "";

            if (!PCNW_S3Parameter.Go_Measure)
            {
                ttipstr = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[13].Sensor2.Kind);
                ttipstr += "\n";
                ttipstr += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[13].Sensor2.Kind), PCNW_S3Parameter.Remote[13].Sensor2.PermittedMax);
                ttipstr += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor2.Kind);
                ttipstr += "\n";
                ttipstr += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[13].Sensor2.Kind), PCNW_S3Parameter.Remote[13].Sensor2.PermittedMin);
                ttipstr += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor2.Kind);

                toolTipPCNWM3Main.Show(ttipstr, this.buttonR13S2);
            }
        }

        /// <summary>
        /// 肝膓13のボタンを押す（２つめの）
        /// </summary>
        private void buttonR13S2_Click(object sender, EventArgs e)
        {
            // 無線器13で表示するセンサを選択
            PCNW_S3Parameter.Remote[13].DispSensor = 1;
            // This is the same sequence as the first sensor button, with DispSensor set to 1.
            PCNW_S3Parameter.Selected_Remote = 13;
            TurnOn_SensorButtonPanel13(PCNW_S3Parameter.Remote[13].DispSensor);

            labelPermitMax13.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            labelPermitMin13.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);
            labelYDispMax13.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            labelYDispMin13.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);

            // グラフ表示用
            PCNW_S3Parameter.Set_Rect(13);
            Show_LimitLineMainLadyBug13(true);
            Show_GraphMainLadyBug13(0, PCNW_S3Parameter.Remote[13].LastDisplayed - 1);

        }

        /// <summary>
        /// 肝膓13のボタンの上で（３つめの）マウスオーバー
        /// </summary>
        private void buttonR13S3_MouseHover(object sender, EventArgs e)
        {
            string ttipstr = "";

            if (!PCNW_S3Parameter.Go_Measure)
            {
                ttipstr = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[13].Sensor3.Kind);
                ttipstr += "\n";
                ttipstr += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[13].Sensor3.Kind), PCNW_S3Parameter.Remote[13].Sensor3.PermittedMax);
                ttipstr += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor3.Kind);
                ttipstr += "\n";
                ttipstr += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[13].Sensor3.Kind), PCNW_S3Parameter.Remote[13].Sensor3.PermittedMin);
                ttipstr += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor3.Kind);

                toolTipPCNWM3Main.Show(ttipstr, this.buttonR13S3);
            }
        }
        /// <summary>
        /// 肝膓13のボタンを押す（３つめの）
        /// </summary>
        private void buttonR13S3_Click(object sender, EventArgs e)
        {
            // 無線器13で表示するセンサを選択
            PCNW_S3Parameter.Remote[13].DispSensor = 2;
            // This is the same sequence as the first sensor button, with DispSensor set to 2.
            PCNW_S3Parameter.Selected_Remote = 13;
            TurnOn_SensorButtonPanel13(PCNW_S3Parameter.Remote[13].DispSensor);

            labelPermitMax13.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            labelPermitMin13.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);
            labelYDispMax13.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            labelYDispMin13.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);

            // グラフ表示用
            PCNW_S3Parameter.Set_Rect(13);

            Show_LimitLineMainLadyBug13(true);
            Show_GraphMainLadyBug13(0, PCNW_S3Parameter.Remote[13].LastDisplayed - 1);
        }


        /// <summary>
        /// 肝膓13の異常を示すボタンのマウスオーバー
        /// </summary>
        private void buttonWarning13_MouseHover(object sender, EventArgs e)
        {
            // The tooltip text comes from Set_AbnormalString(2) and is shown whatever the
            // CommentShow setting.
            this.toolTipPCNWM3Main.Show(Set_AbnormalString(2), this.buttonWarning13);
        }
        /// <summary>
        /// 肝膓13の異常を示すボタンを押した時
        /// </summary>
        private void buttonWarning13_Click(object sender, EventArgs e)
        {
            // Clicking acknowledges the warning: DataStatus is replaced with a freshly initialised
            // status and the button is hidden.
            PCNW_S3Parameter.Remote[13].DataStatus = PCNW_S3Parameter.Init_DataStatus();
            buttonWarning13.Visible = false;
        }
        /// <summary>
        /// 無線器13グラフボックスをクリックする。肝＋膓の表示
        /// </summary>
        private void GraphBoxLadyBug13_Click(object sender, EventArgs e)
        {
            // Clicking the box redraws the limit lines and the full data range on demand.
            Show_LimitLineMainLadyBug13(true);
            Show_GraphMainLadyBug13(0, PCNW_S3Parameter.Remote[13].LastDisplayed - 1);
        }
        /// <summary>
        /// 肝膓13グラフボックスを再表示する
        /// </summary>
        private void GraphBoxLadyBug13_Paint(object sender, PaintEventArgs e)
        {
            // The Graphics comes from the paint event, so it is not disposed here, unlike the
            // CreateGraphics paths.
            Graphics g = e.Graphics;
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug13(g);
            // The repaint draws indices 1 to LastDisplayed - 1. Click and sensor-button redraws
            // pass 0 to LastDisplayed - 1, and the range check in Draw_GraphMainLadyBug13 applies
            // to both.
            Draw_GraphMainLadyBug13(g, 1, PCNW_S3Parameter.Remote[13].LastDisplayed - 1);
        }
        /// <summary>
        /// グラフ表示Box　無線器13の肝と膓
        /// </summary>
        /// <param name="g"></param>
        /// <param name="Start"></param>
        /// <param name="Stop"></param>
        private void Draw_GraphMainLadyBug13(Graphics g, int Start, int Stop)
        {
            // The call does nothing when Start is negative, Start is at or beyond Max_Measurement,
            // or Start is not below Stop. Start < Stop leaves at least two points for the
            // polyline.
            if ((Start < 0) || (Start >= PCNW_S3Constant.Max_Measurement) || (Start >= Stop)) return;

            double tmp = 0;

            // After the check above, Start is already in range and stays unchanged; only Stop can
            // wrap into 0 to Max_Measurement-1.
            Start %= PCNW_S3Constant.Max_Measurement;
            Stop %= PCNW_S3Constant.Max_Measurement;

            switch (PCNW_S3Parameter.Remote[13].DispSensor)
            {
                // 図形描画
                case 0:
                    Pen DataPen0 = new Pen(Color.FromName("Black"));

                    // One point is made per index from Start to Stop inclusive. For example, Start
                    // 0 and Stop 4 give 5 points.
                    Point[] Point_DataLine0 = new Point[Stop - Start + 1];

                    for (int i = Start; i <= Stop; i++)
                    {

                        tmp = PCNW_S3Parameter.Data[13].CalculatedData1[i] - PCNW_S3Parameter.Remote[13].Sensor1.AbsoluteMin;

                        // X comes from the absolute index, not from i - Start, so a range starting
                        // at 1 begins one step to the right of the left edge.
                        double buf = i * PCNW_S3Parameter.Rect[13].Coef_SX;
                        Point_DataLine0[i - Start].X = (int)buf;

                        buf = PCNW_S3Parameter.Rect[13].Coef_SY * tmp;
                        // Y uses the same rule as the limit lines. For example, a value of 12.5
                        // with AbsoluteMin 10 and Coef_SY 20 gives 50, so Y = 210.
                        Point_DataLine0[i - Start].Y = 260 - (int)buf;

                    }

                    g.DrawLines(DataPen0, Point_DataLine0);

                    break;

                case 1:
                    Pen DataPen1 = new Pen(Color.FromName("Orange"));

                    Point[] Point_DataLine1 = new Point[Stop - Start + 1];

                    for (int i = Start; i <= Stop; i++)
                    {

                        tmp = PCNW_S3Parameter.Data[13].CalculatedData2[i] - PCNW_S3Parameter.Remote[13].Sensor2.AbsoluteMin;

                        double buf = i * PCNW_S3Parameter.Rect[13].Coef_SX;
                        Point_DataLine1[i - Start].X = (int)buf;

                        buf = PCNW_S3Parameter.Rect[13].Coef_SY * tmp;
                        Point_DataLine1[i - Start].Y = 260 - (int)buf;

                    }

                    g.DrawLines(DataPen1, Point_DataLine1);
                    break;

                case 2:
                    Pen DataPen2 = new Pen(Color.FromName("Magenta"));

                    Point[] Point_DataLine2 = new Point[Stop - Start + 1];

                    for (int i = Start; i <= Stop; i++)
                    {

                        tmp = PCNW_S3Parameter.Data[13].CalculatedData3[i] - PCNW_S3Parameter.Remote[13].Sensor3.AbsoluteMin;

                        double buf = i * PCNW_S3Parameter.Rect[13].Coef_SX;
                        Point_DataLine2[i - Start].X = (int)buf;

                        buf = PCNW_S3Parameter.Rect[13].Coef_SY * tmp;
                        Point_DataLine2[i - Start].Y = 260 - (int)buf;

                    }

                    g.DrawLines(DataPen2, Point_DataLine2);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// LadyBug13の描画
        /// </summary>
        private void Show_GraphAllLadyBug13()
        {
            // Draws on the panel through CreateGraphics and disposes the Graphics afterwards.
            // Nothing here keeps the image if the panel repaints.
            Graphics g = panelLadyBug13.CreateGraphics();
            Draw_GraphAllLadyBug13(g);
            g.Dispose();
        }
        /// <summary>
        /// This is the same rule as the unit 12 version above, applied to unit 13's tables and
        /// panel.
        /// </summary>
        private void Draw_GraphAllLadyBug13(Graphics g)
        {
            double tmp = 0;

            // For example, LastDisplayed 10 gives 9 points, for indices 0 to 8.
            int data_size = PCNW_S3Parameter.Remote[13].LastDisplayed - 1;

            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug13.Width, panelLadyBug13.Height);

            g.DrawString(PCNW_S3Parameter.Remote[13].RemoteName, new Font(panelLadyBug13.Font.Name, 10.5f), new SolidBrush(Color.Black), 130, 8);
            string tmpStr = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, true);
            g.DrawString(tmpStr, new Font(panelLadyBug13.Font.Name, 10.5f), new SolidBrush(Color.Black), 310, 8);

            tmpStr = PCNW_S3Parameter.EnumFormat_SensorPermitted(13, PCNW_S3Parameter.Remote[13].DispSensor, false);
            g.DrawString(tmpStr, new Font(panelLadyBug13.Font.Name, 10.5f), new SolidBrush(Color.Black), 460, 8);


            // Below two points only the header is drawn.
            if (data_size >= 2)
            {
                switch (PCNW_S3Parameter.Remote[13].DispSensor)
                {
                    // 図形描画
                    case 0:
                        Pen DataPen0 = new Pen(Color.FromName("Black"));

                        // The array is sized to data_size and filled from index 0, so array
                        // position and sample index match.
                        Point[] Point_DataLine0 = new Point[data_size];

                        for (int i = 0; i < data_size; i++)
                        {

                            tmp = PCNW_S3Parameter.Data[13].CalculatedData1[i] - PCNW_S3Parameter.Remote[13].Sensor1.AbsoluteMin;

                            double buf = i * PCNW_S3Parameter.Rect[13].Coef_LX;
                            Point_DataLine0[i].X = (int)buf;

                            buf = PCNW_S3Parameter.Rect[13].Coef_LY * tmp;
                            Point_DataLine0[i].Y = 260 - (int)buf;

                        }

                        g.DrawLines(DataPen0, Point_DataLine0);
                        break;

                    case 1:
                        Pen DataPen1 = new Pen(Color.FromName("Orange"));

                        Point[] Point_DataLine1 = new Point[data_size];

                        for (int i = 0; i < data_size; i++)
                        {

                            tmp = PCNW_S3Parameter.Data[13].CalculatedData2[i] - PCNW_S3Parameter.Remote[13].Sensor2.AbsoluteMin;

                            double buf = i * PCNW_S3Parameter.Rect[13].Coef_LX;
                            Point_DataLine1[i].X = (int)buf;

                            buf = PCNW_S3Parameter.Rect[13].Coef_LY * tmp;
                            Point_DataLine1[i].Y = 260 - (int)buf;

                        }

                        g.DrawLines(DataPen1, Point_DataLine1);
                        break;

                    case 2:
                        Pen DataPen2 = new Pen(Color.FromName("Magenta"));

                        Point[] Point_DataLine2 = new Point[data_size];

                        for (int i = 0; i < data_size; i++)
                        {

                            tmp = PCNW_S3Parameter.Data[13].CalculatedData3[i] - PCNW_S3Parameter.Remote[13].Sensor3.AbsoluteMin;

                            double buf = i * PCNW_S3Parameter.Rect[13].Coef_LX;
                            Point_DataLine2[i].X = (int)buf;

                            buf = PCNW_S3Parameter.Rect[13].Coef_LY * tmp;
                            Point_DataLine2[i].Y = 260 - (int)buf;

                        }

                        g.DrawLines(DataPen2, Point_DataLine2);
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// 肝膓14の表示モード変更ボタンのマウスオーバー
        /// </summary>
        private void buttonSelect14_MouseHover(object sender, EventArgs e)
        {
            // The mode hint for unit 14 also depends on CommentShow.
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード",
                                        this.buttonSelect14);
            }
        }
        /// <summary>
        /// 肝膓14の表示モード変更ボタンの動作
        /// </summary>
        private void Select_panelLadyBug14()
        {
            // -------------無線器14---------------------------
            switch (PCNW_S3Parameter.MainDisplay[14])
            {
                // Unit 14 follows the same four-step cycle as unit 13, stored in MainDisplay[14].
                // The graph area is recomputed with mode 1 before the whole-history graph is
                // drawn.
                case PCNW_S3Constant.MainDisplay_Type.Main:   // 通常測定表示 -> グラフ表示に移る
                    Calcul_Rect(14, PCNW_S3Parameter.Remote[14].DispSensor, 1);    // グラフ表示エリアを再設定
                    PCNW_S3Parameter.MainDisplay[14] = PCNW_S3Constant.MainDisplay_Type.Graph;                   // グラフ表示に移る

                    buttonSelect14.Text = "グラフ";
                    buttonSelect14.BackColor = Color.FromName("Yellow");
                    panelLadyBug14.BackColor = Color.FromName("Gray");
                    Show_GraphAllLadyBug14();
                    // The mode button is made visible after Show_LadyBug14, so it stays available
                    // in Graph mode.
                    Show_LadyBug14(false, false);
                    buttonSelect14.Visible = true;
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Graph:    // グラフ表示 -> メッセージ表示に移る
                    PCNW_S3Parameter.MainDisplay[14] = PCNW_S3Constant.MainDisplay_Type.Data;
                    buttonSelect14.Text = "測定値";
                    buttonSelect14.BackColor = Color.FromName("LightGray");
                    // Unit 14 passes the same argument 2 to String_Data as unit 13 does.
                    this.richTextBoxLadyBug14.Text = String_Data(2);
                    panelLadyBug14.BackColor = Color.FromName(PCNW_S3Parameter.Remote[14].PanelBackColor);

                    Show_LadyBug14(true, true);
                    break;

                case PCNW_S3Constant.MainDisplay_Type.Data:    // メッセージ表示 -> 条件表示に移る
                    PCNW_S3Parameter.MainDisplay[14] = PCNW_S3Constant.MainDisplay_Type.Param;
                    buttonSelect14.Text = "統計値";
                    buttonSelect14.BackColor = Color.FromName("LightCoral");
                    richTextBoxLadyBug14.Text = String_Parameter(2);
                    Show_LadyBug14(true, true);
                    break;
                case PCNW_S3Constant.MainDisplay_Type.Param:   // 条件表示 -> 通常測定に戻る
                    // Back in Main, the graph area is recomputed with mode 0 before the panel gets
                    // back the remote's own color.
                    Calcul_Rect(14, PCNW_S3Parameter.Remote[14].DispSensor, 0);    // グラフ表示エリアを再設定
                    PCNW_S3Parameter.MainDisplay[14] = PCNW_S3Constant.MainDisplay_Type.Main;                   // 通常測定表示に戻る
                    buttonSelect14.Text = "主画面";
                    buttonSelect14.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug14(true, false);
                    panelLadyBug14.BackColor = Color.FromName(PCNW_S3Parameter.Remote[14].PanelBackColor);
                    break;
                default:  // ありえないはず
                    break;
            }
        }

        /// <summary>
        /// 肝膓14の表示モード変更ボタンの操作
        /// </summary>
        private void buttonSelect14_Click(object sender, EventArgs e)
        {
            // Each click advances the display mode of unit 14 by one step.
            Select_panelLadyBug14();
        }
    }
}

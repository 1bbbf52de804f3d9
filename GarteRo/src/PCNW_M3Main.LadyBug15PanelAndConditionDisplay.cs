using System;
using System.Drawing;
using System.Windows.Forms;

using PCNW_M3;
using LPR2430ERAV2;

using System.CodeDom.Compiler;
using System.Resources;


namespace GarteRo
{
    public partial class PCNW_M3Main : System.Windows.Forms.Form 
    {
        #region R15S2 表示ボタン・マウスイベント
        private void buttonR15S2_MouseHover(object sender, EventArgs e)
        {
            string strTemp = "";
            // The tooltip appears only while Go_Measure is false.
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                strTemp = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[15].Sensor2.Kind);
                strTemp += "\n";
                // The prefix is joined into the format string itself, so the format from
                // EnumFormat_Data is applied to PermittedMin. Any brace in the prefix would be
                // read as a placeholder.
                strTemp += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[15].Sensor2.Kind), PCNW_S3Parameter.Remote[15].Sensor2.PermittedMin);
                strTemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor2.Kind);
                strTemp += "\n";
                strTemp += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[15].Sensor2.Kind), PCNW_S3Parameter.Remote[15].Sensor2.PermittedMax);
                strTemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor2.Kind);
                toolTipPCNWM3Main.Show(strTemp, buttonR15S2);
            }

        }

        private void buttonR15S2_Click(object sender, EventArgs e)
        {
            // DispSensor is set first because every call below reads it. Set_Rect(15) runs after
            // the sensor is chosen and before the redraw.
            PCNW_S3Parameter.Remote[15].DispSensor = 1;
            PCNW_S3Parameter.Selected_Remote = 15;
            TurnOn_SensorButtonPanel15(PCNW_S3Parameter.Remote[15].DispSensor);
            labelPermitMax15.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, true);
            labelPermitMin15.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, false);
            labelYDispMax15.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, true);
            labelYDispMin15.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(15);
            Show_LimitLineMainLadyBug15(true);
            Show_GraphMainLadyBug15(0, PCNW_S3Parameter.Remote[15].LastDisplayed - 1);
        }

        #endregion

        #region R15S3 表示ボタン・マウスイベント
        private void buttonR15S3_MouseHover(object sender, EventArgs e)
        {
            string strTemp = "";
            if (PCNW_S3Parameter.Go_Measure == false)
            {
                strTemp = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[15].Sensor3.Kind);
                strTemp += "\n";
                strTemp += string.Format("下限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[15].Sensor3.Kind), PCNW_S3Parameter.Remote[15].Sensor3.PermittedMin);
                strTemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor3.Kind);
                strTemp += "\n";
                strTemp += string.Format("上限:" + PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[15].Sensor3.Kind), PCNW_S3Parameter.Remote[15].Sensor3.PermittedMax);
                strTemp += PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor3.Kind);
                toolTipPCNWM3Main.Show(strTemp, buttonR15S3);
            }
        }

        private void buttonR15S3_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Remote[15].DispSensor = 2;
            PCNW_S3Parameter.Selected_Remote = 15;
            TurnOn_SensorButtonPanel15(PCNW_S3Parameter.Remote[15].DispSensor);
            labelPermitMax15.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, true);
            labelPermitMin15.Text = PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, false);
            labelYDispMax15.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, true);
            labelYDispMin15.Text = PCNW_S3Parameter.EnumValue_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, false);
            PCNW_S3Parameter.Set_Rect(15);
            Show_LimitLineMainLadyBug15(true);
            Show_GraphMainLadyBug15(0, PCNW_S3Parameter.Remote[15].LastDisplayed - 1);
        }
        #endregion

        private void buttonWarning15_MouseHover(object sender, EventArgs e)
        {
            toolTipPCNWM3Main.Show(Set_AbnormalString(2), buttonWarning15);
        }

        private void buttonWarning15_Click(object sender, EventArgs e)
        {
            // Clearing DataStatus and hiding the button acknowledges the warning for remote 15.
            PCNW_S3Parameter.Remote[15].DataStatus = PCNW_S3Parameter.Init_DataStatus();  //異常データ注意報気
            buttonWarning15.Visible = false;

        }

        #region ラインと文字描写
        private void GraphBoxLadyBug15_Click(object sender, EventArgs e)
        {
            Show_LimitLineMainLadyBug15(true);
            Show_GraphMainLadyBug15(0, PCNW_S3Parameter.Remote[15].LastDisplayed - 1);
        }

        private void GraphBoxLadyBug15_Paint(object sender, PaintEventArgs e)
        {
            System.Drawing.Graphics g = e.Graphics;

            // The box is cleared to its own gray before the limit lines and the curve are drawn.
            g.Clear(Color.FromName("Gray"));
            Draw_LimitLineMainLadyBug15(g);
            Draw_GraphMainLadyBug15(g, 1, PCNW_S3Parameter.Remote[15].LastDisplayed - 1);
        }
        #endregion


        #region グラフ描写
        private void Draw_GraphMainLadyBug15(Graphics g, int Start, int Stop)
        {
            // A Start outside 0 to Max_Measurement - 1 draws nothing.
            if (Start >= 0 && (Start < PCNW_S3Constant.Max_Measurement))
            {
                // DrawLines needs at least two points. Start < Stop guarantees that, since the
                // array holds Stop - Start + 1 entries.
                if (Start < Stop)
                {
                    double temp = 0;
                    Start = Start % PCNW_S3Constant.Max_Measurement;
                    Stop = Stop % PCNW_S3Constant.Max_Measurement;
                    // A DispSensor outside 0–2 draws nothing. Each case reads its own
                    // CalculatedData array and its own sensor's AbsoluteMin, drawn in black,
                    // orange and magenta for sensors 1 to 3.
                    switch (PCNW_S3Parameter.Remote[15].DispSensor)
                    {
                        case 0:
                            Pen penBlack = new Pen(Color.FromName("Black"));
                            Point[] drawPointBlack = new Point[Stop - Start + 1];
                            for (int j = Start; j <= Stop; j++)
                            {
                                temp = PCNW_S3Parameter.Data[15].CalculatedData1[j] - PCNW_S3Parameter.Remote[15].Sensor1.AbsoluteMin;
                                // X uses the absolute index j rather than j - Start, so a partial
                                // redraw lands at the same horizontal position as a full one. The
                                // int cast truncates.
                                double conv = j * PCNW_S3Parameter.Rect[15].Coef_SX;
                                drawPointBlack[j - Start].X = (int)conv;
                                // Y is flipped against the 260-pixel box height, so AbsoluteMin
                                // maps to the bottom edge. With Coef_SY 2.6, a reading 50 above
                                // AbsoluteMin gives conv 130 and Y 130.
                                conv = PCNW_S3Parameter.Rect[15].Coef_SY * temp;
                                drawPointBlack[j - Start].Y = 260 - (int)conv;
                            }
                            g.DrawLines(penBlack, drawPointBlack);
                            break;
                        case 1:
                            Pen penOrange = new Pen(Color.FromName("Orange"));
                            Point[] drawPointOrange = new Point[Stop - Start + 1];
                            for (int j = Start; j <= Stop; j++)
                            {
                                temp = PCNW_S3Parameter.Data[15].CalculatedData2[j] - PCNW_S3Parameter.Remote[15].Sensor2.AbsoluteMin;
                                double conv = j * PCNW_S3Parameter.Rect[15].Coef_SX;
                                drawPointOrange[j - Start].X = (int)conv;
                                conv = PCNW_S3Parameter.Rect[15].Coef_SY * temp;
                                drawPointOrange[j - Start].Y = 260 - (int)conv;
                            }

                            g.DrawLines(penOrange, drawPointOrange);
                            break;
                        case 2:
                            Pen penMagenta = new Pen(Color.FromName("Magenta"));
                            Point[] drawPointMagenta = new Point[Stop - Start + 1];
                            for (int j = Start; j <= Stop; j++)
                            {
                                temp = PCNW_S3Parameter.Data[15].CalculatedData3[j] - PCNW_S3Parameter.Remote[15].Sensor3.AbsoluteMin;
                                double conv = j * PCNW_S3Parameter.Rect[15].Coef_SX;
                                drawPointMagenta[j - Start].X = (int)conv;
                                conv = PCNW_S3Parameter.Rect[15].Coef_SY * temp;
                                drawPointMagenta[j - Start].Y = 260 - (int)conv;
                            }

                            g.DrawLines(penMagenta, drawPointMagenta);
                            break;
                    }
                }
            }
        }

        private void Show_GraphAllLadyBug15()
        {
            // Drawing through CreateGraphics is not retained, so the panel's next repaint erases
            // it. The Graphics is disposed as soon as drawing ends.
            Graphics g = panelLadyBug15.CreateGraphics();
            Draw_GraphAllLadyBug15(g);
            g.Dispose();
        }


        // グラフ表示枠
        private void Draw_GraphAllLadyBug15(Graphics g)
        {
            double temp = 0;
            int end = PCNW_S3Parameter.Remote[15].LastDisplayed - 1;

            #region 背景表示
            // The background covers the whole panel before the name, limits and curve are drawn
            // over it.
            g.FillRectangle(new SolidBrush(Color.FromName("Gray")), 0, 0, panelLadyBug15.Width, panelLadyBug15.Height);

            #region 測定機名
            g.DrawString(PCNW_S3Parameter.Remote[15].RemoteName, new Font(panelLadyBug15.Font.Name, 10.5F), new SolidBrush(Color.Black), 130, 8);
            #endregion

            #region 上限表示
            string strTempMax = PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, true);
            g.DrawString(strTempMax, new Font(panelLadyBug15.Font.Name, 10.5F), new SolidBrush(Color.Black), 310, 8);
            #endregion

            #region 下限表示
            string strTempMin = PCNW_S3Parameter.EnumFormat_SensorPermitted(15, PCNW_S3Parameter.Remote[15].DispSensor, false);
            g.DrawString(strTempMin, new Font(panelLadyBug15.Font.Name, 10.5F), new SolidBrush(Color.Black), 460, 8);
            #endregion

            #endregion
            #region グラフ表示
            // end ≥ 2 keeps at least two points for DrawLines. The loop plots indices 0 to end -
            // 1, so LastDisplayed 10 gives end 9 and nine points.
            if (end >= 2)
            {
                switch (PCNW_S3Parameter.Remote[15].DispSensor)
                {
                    case 0:
                        Pen penBlack = new Pen(Color.FromName("Black"));
                        Point[] drawPointBlack = new Point[end];
                        for (int j = 0; j < end; j++)
                        {
                            temp = PCNW_S3Parameter.Data[15].CalculatedData1[j] - PCNW_S3Parameter.Remote[15].Sensor1.AbsoluteMin;
                            // This whole-panel view scales with Coef_LX and Coef_LY rather than
                            // the Coef_S pair used in the graph box.
                            double conv = j * PCNW_S3Parameter.Rect[15].Coef_LX;       // 横軸
                            drawPointBlack[j].X = (int)conv;
                            conv = PCNW_S3Parameter.Rect[15].Coef_LY * temp;
                            drawPointBlack[j].Y = 260 - (int)conv;
                        }
                        g.DrawLines(penBlack, drawPointBlack);
                        break;
                    case 1:
                        Pen penOrange = new Pen(Color.FromName("Orange"));
                        Point[] drawPointOrange = new Point[end];
                        for (int j = 0; j < end; j++)
                        {
                            temp = PCNW_S3Parameter.Data[15].CalculatedData2[j] - PCNW_S3Parameter.Remote[15].Sensor2.AbsoluteMin;
                            double conv = j * PCNW_S3Parameter.Rect[15].Coef_LX;       // 横軸
                            drawPointOrange[j].X = (int)conv;
                            conv = PCNW_S3Parameter.Rect[15].Coef_LY * temp;
                            drawPointOrange[j].Y = 260 - (int)conv;
                        }
                        g.DrawLines(penOrange, drawPointOrange);
                        break;
                    case 2:
                        Pen penMagenta = new Pen(Color.FromName("Magenta"));
                        Point[] drawPointMagenta = new Point[end];
                        for (int j = 0; j < end; j++)
                        {
                            temp = PCNW_S3Parameter.Data[15].CalculatedData3[j] - PCNW_S3Parameter.Remote[15].Sensor3.AbsoluteMin;
                            double conv = j * PCNW_S3Parameter.Rect[15].Coef_LX;       // 横軸
                            drawPointMagenta[j].X = (int)conv;
                            conv = PCNW_S3Parameter.Rect[15].Coef_LY * temp;
                            drawPointMagenta[j].Y = 260 - (int)conv;
                        }
                        g.DrawLines(penMagenta, drawPointMagenta);
                        break;
                }
            }
            #endregion
        }
        #endregion

        /// <summary>
        /// LadyBug_Panelで使用するダミー
        /// </summary>
        private void Set_Dummys()
        {
            // With DispSensor outside 0–2, DummySensor keeps its previous value. DummyProgram and
            // DummyLadyBug are set regardless, and DummyLadyBug always comes from LadyBug[0].
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].DispSensor)
            {
                case 0:
                    this.DummySensor = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1;
                    break;
                case 1:
                    this.DummySensor = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2;
                    break;
                case 2:
                    this.DummySensor = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3;
                    break;
            }

            this.DummyProgram = PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program;
            this.DummyLadyBug = PCNW_S3Parameter.LadyBug[0];

        }

		/// <summary>
        /// 第Ｎ番測定機　正常／最大・最小値　制限値
        /// </summary>
        private void Show_Limits(int RemoteNumber)
        {
            // The panel is shown first, then three rows are filled, one per sensor, all with two
            // decimals.
            panelLimits.Visible = true;

            labelLimits1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Kind);
            labelPermit1Min.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.PermittedMin);
            labelPermit1Max.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.PermittedMax);
            labelAbsolute1Min.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.AbsoluteMin);
            labelAbsolute1Max.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.AbsoluteMax);

            labelLimits2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Kind);
            labelPermit2Min.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.PermittedMin);
            labelPermit2Max.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.PermittedMax);
            labelAbsolute2Min.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.AbsoluteMin);
            labelAbsolute2Max.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.AbsoluteMax);

            labelLimits3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Kind);
            labelPermit3Min.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.PermittedMin);
            labelPermit3Max.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.PermittedMax);
            labelAbsolute3Min.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.AbsoluteMin);
            labelAbsolute3Max.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.AbsoluteMax);


        }

        /// <summary>
        /// 接続済の測定機表示パネル 測定機(測定Ｔ機)別データ表示処理(測定機を選択時または測定データを受信時)
        /// </summary>
        /// <param name="RemoteNumber"></param>
        private void Show_panelLadyBug(int RemoteNumber)
        {
            #region panelの初期化
            #region 測定機テキスト
            #region 測定機番号（設定）
            // The heading number follows Selected_Remote, not RemoteNumber, and is shown 1-based,
            // so remote 0 reads 第1番測定機. Every other field here uses RemoteNumber.
            labelLadyBugNumber.Text   = string.Format(@"第{0}番測定機", PCNW_S3Parameter.Selected_Remote + 1);
            #endregion

            #region 活性状態表示（活性状態）
            buttonLadyBugActive.Text = string.Format(@"{0}", PCNW_S3Constant.EnumName_Active(PCNW_S3Parameter.Remote[RemoteNumber].Active));
            #endregion

            #region 計測状態表示（計測通知）
            // MeasureStatus sets both the colour and the text of this button.
            if (PCNW_S3Parameter.Remote[RemoteNumber].MeasureStatus == true)
            {
                buttonLadyBugMeasureStatus.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonLadyBugMeasureStatus.BackColor = Color.FromName("White");
            }
            buttonLadyBugMeasureStatus.Text = string.Format(@"{0}", PCNW_S3Constant.EnumName_MeasureStatus(PCNW_S3Parameter.Remote[RemoteNumber].MeasureStatus));
            #endregion

            if (PCNW_S3Parameter.Remote[RemoteNumber].Active == true)
            {
                buttonLadyBugActive.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonLadyBugActive.BackColor = Color.FromName("White");
            }

            #region ネットワーク内固定ID
            // Byte [1] is printed before byte [0], two hex digits each, so bytes {0x12, 0x34} read
            // "34 12".
            labelLadyBugNetworkAddress.Text = string.Format(@"ネット上識別番号： {0:X2} {1:X2}",PCNW_S3Parameter.Remote[RemoteNumber].NetworkAddress[1],PCNW_S3Parameter.Remote[RemoteNumber].NetworkAddress[0]);
            #endregion

            #region 製造番号（固定値）
            labelLadyBugMACAddress.Text     = string.Format(@"製造番号：{0}", PCNW_S3Parameter.String_MAC(RemoteNumber));
            #endregion
            #endregion

            #region 測定機名称
            labelLadyBugRemoteName.Text     = @"測定機名称： " + PCNW_S3Parameter.Remote[RemoteNumber].RemoteName;
            #endregion

            #region 設置場所
            textBoxLadyBugRemoteSite.Text   = PCNW_S3Parameter.Remote[RemoteNumber].RemoteSite;
            #endregion

            #region サンプリング間隔
            // Sampling is in milliseconds and is split into whole minutes plus leftover seconds.
            // An integer Sampling of 95000 gives 1 and 35.
            textBoxLadyBugMeasureTimeMinute.Text = string.Format(@"{0}", PCNW_S3Parameter.Remote[RemoteNumber].Sampling / 60000);
            textBoxLadyBugMeasureTimeSecond.Text = string.Format(@"{0}", (PCNW_S3Parameter.Remote[RemoteNumber].Sampling / 1000) % 60);
            #endregion
            #region 現在の測定範囲設定/取得
            comboBoxLadyBugMeasureMethodSelect.Text = PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.Remote[RemoteNumber].Method);
            #endregion
            #region 設定
            buttonLadyBugRemote.Text = PCNW_S3Parameter.Remote[RemoteNumber].RemoteName;
            buttonLadyBugProgram.Text = PCNW_S3Parameter.Remote[RemoteNumber].Program.ProgramName;
            buttonLadyBugSensor1.Text = PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.SensorInfo;
            buttonLadyBugSensor2.Text = PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.SensorInfo;
            buttonLadyBugSensor3.Text = PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.SensorInfo;
            #endregion
            #endregion panelの初期化
        }

        /// <summary>
        /// 接続状態詳細 条件設定 Comboboxデータ設定
        /// </summary>
        /// <param name="Load"></param>
        private void Set_comboBoxLadyBugCondition(Boolean Load)
        {
            string strTemp = "";

            // 条件設定
            #region データ取得方法
            comboBoxLadyBugConditionMeasureMethodSelect.Items.Clear();
            #endregion
            #region センサー１種類
            comboBoxLadyBugConditionSensor1KindSelect.Items.Clear();
            #endregion
            #region センサー２種類
            comboBoxLadyBugConditionSensor2KindSelect.Items.Clear();
            #endregion
            #region センサー３種類
            comboBoxLadyBugConditionSensor3KindSelect.Items.Clear();
            #endregion
            #region 測定時間
            comboBoxLadyBugConditionMeasureMinuteSelect.Items.Clear();
            #endregion
            #region 測定時間テキストボックス(分)
            comboBoxLadyBugMeasureTimeMinute.Items.Clear();
            #endregion
            #region 測定時間テキストボックス(秒)
            comboBoxLadyBugMeasureTimeSecond.Items.Clear();
            #endregion
 
            #region 初期化時
            // The lists are cleared on every call but refilled only when Load is true, so a call
            // with false leaves them empty.
            if (Load == true)
            {
                #region 初期化
                // データ取得方法
                for (int i = 0; i < 5; i++)
                {
                    // An entry's list index equals i, so reordering the cases changes what each
                    // index selects. The same holds for the sensor-kind lists below.
                    switch (i)
                    {
                        case 0:          // 時間指定
                            strTemp = "時間指定";
                            break;
                        case 1:          // 上限割込
                            strTemp = "上限割込";
                            break;
                        case 2:          // 時間割込
                            strTemp = "時間割込";
                            break;
                        case 3:          // 外線割込
                            strTemp = "外線割込";
                            break;
                        case 4:          // 最短時間                            
                            strTemp = "最短時間";
                            break;
                    }
                    comboBoxLadyBugConditionMeasureMethodSelect.Items.Add(strTemp);
                }
                #endregion

                #region センサー優先項目比較用No設定
                // センサー１種類
                for (int i = 0; i < 8; i++)
                {
                    switch (i)
                    {
                        case 0:          // K型熱電対
                            strTemp = "K型熱電対";
                            break;
                        case 1:          // サーミスタ
                            strTemp = "サーミスタ";
                            break;
                        case 2:          // 圧力計
                            strTemp = "圧力計";
                            break;
                        case 3:          // ３次元加速度
                            strTemp = "３次元加速度";
                            break;
                        case 4:          // 湿度計
                            strTemp = "湿度計";
                            break;
                        case 5:          // 流量計
                            strTemp = "流量計";
                            break;
                        case 6:          // 電流計
                            strTemp = "電流計";
                            break;
                        case 7:          // 未設定
                            strTemp = "未設定";
                            break;
                    }
                    comboBoxLadyBugConditionSensor1KindSelect.Items.Add(strTemp);
                    comboBoxLadyBugConditionSensor2KindSelect.Items.Add(strTemp);
                    comboBoxLadyBugConditionSensor3KindSelect.Items.Add(strTemp);
                    comboBoxLimitsSelect.Items.Add(strTemp);
                }
                #endregion

                #region 測定時間
                // Minute and second choices follow MeasureMinute and MeasureSecond in array order.
                // An empty array leaves its list empty.
                for (int i = 0; i < PCNW_S3Parameter.MeasureMinute.Length; i++)
                {
                    comboBoxLadyBugMeasureTimeMinute.Items.Add(PCNW_S3Parameter.MeasureMinute[i]);
                }

                for (int i = 0; i < PCNW_S3Parameter.MeasureSecond.Length; i++)
                {
                    comboBoxLadyBugMeasureTimeSecond.Items.Add(PCNW_S3Parameter.MeasureSecond[i]);
                }
                #endregion
            }
            #endregion
        }
    }
}

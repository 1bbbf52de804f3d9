/*
 * Draws and summarizes the third sensor's readings, and handles the buttons that pick a data
 * folder or change what each sensor graph shows. A folder button stores its entry from
 * MACFolderNames in SelectedFile.MACDirectory and calls PCNW_A3FileSystem.Load_Acquired_Data.
 * Show_Content then resets the point ranges, calls Show_Data for indexes 0 to 2, and redraws.
 * State is shared through PCNW_A3Parameter: CurrentTop is the reading count, AnalyticalData holds
 * the loaded readings, DispData holds the values actually drawn, and PointRange[n] sets the slice
 * graph n draws, with EndPoint exclusive. The graph buttons flip per-sensor flags (MagnifMode,
 * StartDateChoice, OnlyNormal), rebuild DispData and PointRange, and then call the matching
 * Show_Graph method.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        #region [センサー２]*********
        /// <summary>
        /// センサー２の統計量表示
        /// </summary>
        private void Show_StisticsSensor2()
        {
            // wText collects the summary. If Sensor3 is inactive, nothing is computed and
            // dataBoxSensor2 keeps its old text.
            String wText = "";
            if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
            {
                double sum = 0;

                // Statistics is replaced on every call, so results from an earlier load do not
                // carry over. Sigma then accumulates on top of whatever Init_Statistics puts in
                // it.
                PCNW_A3Parameter.Statistics = PCNW_A3Parameter.Init_Statistics();
                //最大、最小
                PCNW_A3Parameter.Statistics.Maximum = PCNW_A3Parameter.Statistics.Minimum = PCNW_A3Parameter.DispData.CalculatedData3[0];

                // Maximum and Minimum are seeded from element 0, so the loop compares index 0 with
                // itself. It then covers indexes 0 to CurrentTop-1 of CalculatedData3. Example:
                // readings 3.0, 5.0, 1.0 give a maximum of 5.0, a minimum of 1.0 and a sum of 9.0.
                for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                {
                    // The values come from DispData, so the summary describes the display copy
                    // rather than AnalyticalData directly.
                    double calculated_data = PCNW_A3Parameter.DispData.CalculatedData3[i];

                    sum += calculated_data;
                    PCNW_A3Parameter.Statistics.Maximum = (calculated_data > PCNW_A3Parameter.Statistics.Maximum) ?
                                         (calculated_data) : PCNW_A3Parameter.Statistics.Maximum;
                    PCNW_A3Parameter.Statistics.Minimum = (calculated_data < PCNW_A3Parameter.Statistics.Minimum) ?
                                         (calculated_data) : PCNW_A3Parameter.Statistics.Minimum;
                }

                //平均
                PCNW_A3Parameter.Statistics.Average = sum / PCNW_A3Parameter.CurrentTop;
                //標準偏差
                for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                {
                    // This is a second pass, because the deviations need the finished average. For
                    // 3.0, 5.0, 1.0 the average is 3.0, the deviations are 0, 2 and -2, and the
                    // squares sum to 8.
                    double wk = PCNW_A3Parameter.DispData.CalculatedData3[i] - PCNW_A3Parameter.Statistics.Average;
                    PCNW_A3Parameter.Statistics.Sigma += wk * wk;
                }

                // The sum is divided by the count, not by count minus one, so this is the
                // population deviation. The 8 from the example becomes 8 / 3 = 2.667, and the
                // square root gives 1.633.
                PCNW_A3Parameter.Statistics.Sigma /= PCNW_A3Parameter.CurrentTop;
                PCNW_A3Parameter.Statistics.Sigma = Math.Sqrt(PCNW_A3Parameter.Statistics.Sigma);

                //表示
                wText += string.Format("データ数：{0} 点\n", PCNW_A3Parameter.CurrentTop);

                // The unit text is derived from Sensor3.Kind and appended to every value line.
                String wUnitText = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);

                // The maximum, minimum and average are shown with one decimal place, and the
                // deviation with three.
                wText += string.Format("最高値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Maximum, wUnitText);
                wText += string.Format("最低値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Minimum, wUnitText);
                wText += string.Format("平均値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Average, wUnitText);
                wText += string.Format("標準偏差： {0:0.000} {1}\n", PCNW_A3Parameter.Statistics.Sigma, wUnitText);
                // The whole box text is replaced, not appended to.
                dataBoxSensor2.Text = wText;
            }
        }

        /// <summary>
        /// センサー２のデータのリミットラインを表示する
        /// </summary>
        private void Draw_LimitLineSnesor2(Graphics g)
        {
            // Both limits are taken as offsets above AbsoluteMin, the same baseline
            // Draw_GraphSensor2 subtracts from each reading, so the lines sit on the same scale as
            // the curve.
            double wMaxDelta = PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMax -
                               PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
            double wMinDelta = PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMin -
                               PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;

            // GDI+ Y grows downward, so the scaled offset is subtracted from Height to place
            // larger values higher. Example: AbsoluteMin 10, PermittedMax 30, Coef_SY 2 and Height
            // 200 give a delta of 20 and y = 200 - 40 = 160.
            int wY = graphBoxSensor2.Height - (int)(wMaxDelta * PCNW_S3Parameter.Rect[2].Coef_SY);
            // The upper limit is drawn across the full box width in ColorOutHighLimit.
            Pen p = new Pen(ColorOutHighLimit);
            g.DrawLine(p, 0, wY, graphBoxSensor2.Width, wY);
            
            // The lower limit uses the same conversion. PermittedMin 15 with the example values
            // gives y = 200 - 10 = 190.
            wY = graphBoxSensor2.Height - (int)(wMinDelta * PCNW_S3Parameter.Rect[2].Coef_SY);
            p = new Pen(ColorOutLowLimit);
            g.DrawLine(p, 0, wY, graphBoxSensor2.Width, wY);
        }

        /// <summary>
        /// センサー２のデータグラフを描く
        /// </summary>
        /// <param name="g">描画先</param>
        /// <param name="Start">開始点</param>
        /// <param name="Stop">終了点</param>
        private void Draw_GraphSensor2(Graphics g, ulong Start, ulong Stop)
        {
            // Start and Stop are both inclusive indexes into DispData.CalculatedData3. The scale
            // factors in Rect[2] are the ones Show_Graph2 prepares through Calcul_Rect for this
            // same range before calling here.
            double calculated_data = 0;
            Pen p = new Pen(ColorGraph1);
            // One point is made per index, so Start 0 and Stop 99 give 100 points.
            Point[] pp = new Point[Stop - Start + 1];

            for (ulong i = Start; i <= Stop; i++)
            {
                // Readings are offset from AbsoluteMin, so a reading equal to AbsoluteMin lands on
                // the bottom edge of the box.
                calculated_data = PCNW_A3Parameter.DispData.CalculatedData3[i] -
                                  PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
                
                // X comes from the offset into the range. For example, i = 100 with Start 0 and
                // Coef_SX 0.5 gives x = 50.
                double wx = (i - Start) * PCNW_S3Parameter.Rect[2].Coef_SX;
                // The point array is indexed from 0, however far into the data Start lies.
                pp[i - Start].X = (int)wx;

                // Example: reading 25, AbsoluteMin 10, Coef_SY 2 and Height 200 give an offset of
                // 15, a scaled value of 30 and Y = 170.
                wx = (PCNW_S3Parameter.Rect[2].Coef_SY * calculated_data);
                pp[i - Start].Y = graphBoxSensor2.Height - (int)wx;
            }

            // All points are joined as one polyline. DrawLines needs at least two points, which
            // the caller's guard provides.
            g.DrawLines(p, pp);
        }

        /// <summary>
        /// センサー２のグラフ表示
        /// </summary>
        private void Show_Graph2()
        {
            // With no readings, the method only invalidates the box and returns. This skips the
            // labels, which read MeasuredTime[CurrentTop - 1].
            if (PCNW_A3Parameter.CurrentTop <= 0) { graphBoxSensor2.Invalidate(); return; }
            // The Y axis labels show the full AbsoluteMin to AbsoluteMax span with two decimals.
            labelGraph2YMin.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin);
            labelGraph2YMax.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMax);

            // The X labels show the day of month and the time of the first and last loaded
            // readings. They do not follow PointRange[2], so they stay the same when the drawn
            // slice is narrower.
            labelGraph2XMin.Text = string.Format(
                "{0}日{1}時{2}分{3}秒", PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Day,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Hour,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Minute,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Second);
            labelGraph2XMax.Text = String.Format(
                "{0}日{1}時{2}分{3}秒", PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Day,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Hour,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Minute,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Second);

            // EndPoint is exclusive, so the last drawn index is EndPoint - 1. StartPoint 0 and
            // EndPoint 100 cover indexes 0 to 99.
            Calcul_Rect(PCNW_A3Parameter.PointRange[2].StartPoint, PCNW_A3Parameter.PointRange[2].EndPoint - 1);
            
            // The Graphics comes from CreateGraphics and is disposed at the end. Clearing with
            // ColorGraphBack erases the previous drawing before anything new is drawn.
            Graphics g = graphBoxSensor2.CreateGraphics();
            g.Clear(ColorGraphBack);

            // The limit lines are drawn before the curve, so the curve lies over them.
            Draw_LimitLineSnesor2(g);
            // The curve is drawn only when the range holds at least two readings. For example,
            // StartPoint 5 and EndPoint 7 pass, giving indexes 5 and 6, while EndPoint 6 draws the
            // limit lines alone.
            if (PCNW_A3Parameter.PointRange[2].EndPoint > PCNW_A3Parameter.PointRange[2].StartPoint + 1)
                Draw_GraphSensor2(g, PCNW_A3Parameter.PointRange[2].StartPoint, PCNW_A3Parameter.PointRange[2].EndPoint - 1);

            g.Dispose();
        }
        #endregion

        /// <summary>
        /// 表示コンテンツ生成
        /// </summary>
        private void Show_Content()
        {
            // A new load is shown whole, at magnification 1.
            Reset_PointRange0();
            // Every sensor's range is reset after a load, so a slice chosen for the previous
            // folder is not kept.
            Reset_PointRange1();
            Reset_PointRange2();
            // Show_Data is called for each sensor index 0, 1 and 2.
            for (int i = 0; i < 3; i++)
            {
                Show_Data(i);
            }

            // Show_Graph0 is the only Show_Graph call here.
            Show_Graph0();
            Show_Remote();
        }


        /// <summary>
        /// マネージャー0
        /// </summary>
        private void buttonSelectMAC00_MouseHover(object sender, EventArgs e)
        {
            // Tooltips appear only when ShowComment is set. The text comes from String_MACInfo for
            // the same index the button's click uses.
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(0), buttonSelectMAC00);
            }
        }
        private void buttonSelectMAC00_Click(object sender, EventArgs e)
        {
            // The order is: highlight the chosen button, store the folder, load, then rebuild the
            // display. Load_Acquired_Data takes no arguments, so the folder is stored before it is
            // called.
            Select_MACButtonBackColor(0);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[0];

            // This handler replaces AnalyticalData with a fresh instance from Init_AnalyticalData
            // before loading.
            PCNW_A3Parameter.AnalyticalData = PCNW_A3Parameter.Init_AnalyticalData();
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー1
        /// </summary>
        private void buttonSelectMAC01_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(1), buttonSelectMAC01);
            }
        }

        private void buttonSelectMAC01_Click(object sender, EventArgs e)
        {
            // This follows the same sequence as button 0 for index 1, with no Init_AnalyticalData
            // call before the load.
            Select_MACButtonBackColor(1);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[1];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー2
        /// </summary>
        private void buttonSelectMAC02_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(2), buttonSelectMAC02);
            }
        }

        private void buttonSelectMAC02_Click(object sender, EventArgs e)
        {
            // The folder name comes from MACFolderNames[2]. The same index highlights the button
            // in Select_MACButtonBackColor.
            Select_MACButtonBackColor(2);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[2];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー3
        /// </summary>
        private void buttonSelectMAC03_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(3), buttonSelectMAC03);
            }
        }

        private void buttonSelectMAC03_Click(object sender, EventArgs e)
        {
            // This repeats the folder-select sequence, with index 3 used for the highlight and the
            // folder.
            Select_MACButtonBackColor(3);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[3];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー4
        /// </summary>
        private void buttonSelectMAC04_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(4), buttonSelectMAC04);
            }
        }

        private void buttonSelectMAC04_Click(object sender, EventArgs e)
        {
            Select_MACButtonBackColor(4);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[4];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー5
        /// </summary>
        private void buttonSelectMAC05_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(5), buttonSelectMAC05);
            }
        }

        private void buttonSelectMAC05_Click(object sender, EventArgs e)
        {
            // Index 5 selects both the button highlight and the MACFolderNames entry.
            Select_MACButtonBackColor(5);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[5];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー6
        /// </summary>
        private void buttonSelectMAC06_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(6), buttonSelectMAC06);
            }
        }

        private void buttonSelectMAC06_Click(object sender, EventArgs e)
        {
            Select_MACButtonBackColor(6);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                PCNW_A3Parameter.MACFolderNames[6];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー7
        /// </summary>
        private void buttonSelectMAC07_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(7), buttonSelectMAC07);
            }
        }

        private void buttonSelectMAC07_Click(object sender, EventArgs e)
        {
            // Index 7 is used for the highlight and the folder, followed by the load and
            // Show_Content.
            Select_MACButtonBackColor(7);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[7];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー8
        /// </summary>
        private void buttonSelectMAC08_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(8), buttonSelectMAC08);
            }
        }

        private void buttonSelectMAC08_Click(object sender, EventArgs e)
        {
            Select_MACButtonBackColor(8);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[8];
            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー9
        /// </summary>
        private void buttonSelectMAC09_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(9), buttonSelectMAC09);
            }
        }

        private void buttonSelectMAC09_Click(object sender, EventArgs e)
        {
            // Index 9 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(9);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[9];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー10
        /// </summary>
        private void buttonSelectMAC10_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(10), buttonSelectMAC10);
            }
        }

        private void buttonSelectMAC10_Click(object sender, EventArgs e)
        {
            // Index 10 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(10);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[10];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー11
        /// </summary>
        private void buttonSelectMAC11_MouseHover(object sender, EventArgs e)
        {

            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(11), buttonSelectMAC11);
            }
        }

        private void buttonSelectMAC11_Click(object sender, EventArgs e)
        {
            // Index 11 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(11);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[11];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー12
        /// </summary>
        private void buttonSelectMAC12_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                // This button uses TopYcomboBoxSearchDriveSelect as its index rather than a
                // literal. The tooltip, highlight and folder lookup all use that same value.
                toolTipMain.Show(String_MACInfo(TopYcomboBoxSearchDriveSelect), buttonSelectMAC12);
            }
        }

        private void buttonSelectMAC12_Click(object sender, EventArgs e)
        {
            // The same TopYcomboBoxSearchDriveSelect value selects the highlighted button and the
            // MACFolderNames entry.
            Select_MACButtonBackColor(TopYcomboBoxSearchDriveSelect);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[TopYcomboBoxSearchDriveSelect];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー13
        /// </summary>
        private void buttonSelectMAC13_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(13), buttonSelectMAC13);
            }
        }

        private void buttonSelectMAC13_Click(object sender, EventArgs e)
        {
            // Index 13 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(13);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[13];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー14
        /// </summary>
        private void buttonSelectMAC14_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(14), buttonSelectMAC14);
            }
        }

        private void buttonSelectMAC14_Click(object sender, EventArgs e)
        {
            Select_MACButtonBackColor(14);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[14];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー15
        /// </summary>
        private void buttonSelectMAC15_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(15), buttonSelectMAC15);
            }
        }

        private void buttonSelectMAC15_Click(object sender, EventArgs e)
        {
            // Index 15 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(15);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[15];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー16
        /// </summary>
        private void buttonSelectMAC16_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(16), buttonSelectMAC16);
            }
        }

        private void buttonSelectMAC16_Click(object sender, EventArgs e)
        {
            Select_MACButtonBackColor(16);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[16];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー17
        /// </summary>
        private void buttonSelectMAC17_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(17), buttonSelectMAC17);
            }
        }

        private void buttonSelectMAC17_Click(object sender, EventArgs e)
        {
            // Index 17 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(17);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[17];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー18
        /// </summary>
        private void buttonSelectMAC18_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(18), buttonSelectMAC18);
            }
        }

        private void buttonSelectMAC18_Click(object sender, EventArgs e)
        {
            Select_MACButtonBackColor(18);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[18];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        /// <summary>
        /// マネージャー19
        /// </summary>
        private void buttonSelectMAC19_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(String_MACInfo(19), buttonSelectMAC19);
            }
        }

        private void buttonSelectMAC19_Click(object sender, EventArgs e)
        {
            // Index 19 is used for the highlight and the folder, then the data is reloaded.
            Select_MACButtonBackColor(19);

            PCNW_A3Parameter.SelectedFile.MACDirectory =
                 PCNW_A3Parameter.MACFolderNames[19];

            PCNW_A3FileSystem.Load_Acquired_Data();
            Show_Content();
        }

        #region [センサー０]
        /// <summary>
        /// センサー０のグラフ表示の説明
        /// </summary> 
        private void panelGraphBoxSensor0_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show("第１センサーのグラフを表示します", panelGraphBoxSensor0);
            }
        }

        private void panelGraphBoxSensor0_Click(object sender, EventArgs e)
        {
            // Each BringToFront puts a panel on top, so the last call wins. The final stack is
            // panelDataBoxSensor0 on top, then panelDataBoxSensor1, panelGraphBoxSensor0 and
            // panelGraphBoxSensor1.
            panelGraphBoxSensor1.BringToFront();
            panelGraphBoxSensor0.BringToFront();
            panelDataBoxSensor1.BringToFront();
            panelDataBoxSensor0.BringToFront();
        }

        /// <summary>
        /// センサー０のグラフのダブルクリックでグラフ印刷が実行される
        /// </summary>
        private void panelGraphBoxSensor0_DoubleClick(object sender, EventArgs e)
        {
            // Print_Graph takes no argument, so the sensor to print is passed through GraphedPage,
            // which must be set first.
            GraphedPage = 0;
            Print_Graph();
        }

        /// <summary>
        /// センサー０の倍率
        /// </summary>
        private void buttonGraphBoxMagnification0_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(ToolTipContentMagnification, buttonGraphBoxMagnification0);
            }
        }

        private void buttonGraphBoxMagnification0_Click(object sender, EventArgs e)
        {
            // The mode is toggled before the range reset, so both turning it on and turning it off
            // start from the whole recording, range and display data.
            MagnifMode[0] = !MagnifMode[0];
 
            Reset_PointRange0();
            Reset_DispData0();

            // When the mode is on, Reset_Graphfunction0(0) runs. The label then shows the current
            // PointRange[0].Magnification through the NamegraphButtonMagRate format.
            if (MagnifMode[0])  //倍率有効
            {
                Reset_Graphfunction0(0); //開始時間リセット

                buttonGraphBoxMagnification0.Text = string.Format(NamegraphButtonMagRate,
                    PCNW_A3Parameter.PointRange[0].Magnification);

                // LightBlue marks the mode as active. The else branch restores the plain label and
                // SystemColors.Control.
                buttonGraphBoxMagnification0.BackColor = Color.FromName("LightBlue");
            }
            else
            {
                buttonGraphBoxMagnification0.Text = NamegraphButtonMag;
                buttonGraphBoxMagnification0.BackColor = SystemColors.Control;
            }
            // Both ways draw the whole recording, so a click picks a reading of what is shown.
            Show_Graph0();
        }
        
        /// <summary>
        /// センサー０の開始時点
        /// </summary>
        private void buttonGraphBoxDateStartTime0_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(ToolTipContentDateStartTime, buttonGraphBoxDateStartTime0);
            }
        }

        private void buttonGraphBoxDateStartTime0_Click(object sender, EventArgs e)
        {
            // Two flows are used. With UsePickerforStartDate, StartDateChoice[0] tracks whether
            // the picker is open. Without it, the flag is a plain on/off toggle.
            if (PCNW_A3Parameter.ControlParam.UsePickerforStartDate)
            {
                // True means the picker was opened by the previous click, so this click applies
                // the chosen time. False means this click opens the picker.
                if (StartDateChoice[0])
                {
                    // The other graph modes are reset, and the whole recording is restored before
                    // cutting, so the cut never starts from an already narrowed slice.
                    Reset_Graphfunction0(1);    //倍率操作リセット
                    Reset_PointRange0();
                    Reset_DispData0();

                    // StartTime is shared state and is set before Cut_PointRange runs. The button
                    // label shows its hour, minute and second through NamegraphButtonStartPut.
                    StartTime = DateTimePickerStartTime0.Value;
                    //開始時刻書き換え
                    buttonGraphBoxDateStartTime0.Text = string.Format(
                           NamegraphButtonStartPut, StartTime.Hour, StartTime.Minute, StartTime.Second);
                    // The button moves back up to y 122 when the picker closes, and down to y 147
                    // when the picker is shown in the else branch.
                    buttonGraphBoxDateStartTime0.Location = new System.Drawing.Point(5, 122);
                    // The whole recording is scanned. A reading is kept when its time is at or
                    // after StartTime, and kept readings are packed from slot 0. EndPoint becomes
                    // the number of readings kept. If none are kept it is 0.
                    Cut_PointRange(0, PCNW_A3Parameter.DispData.CalculatedData1, PCNW_A3Parameter.AnalyticalData.CalculatedData1);

                    // The graph is redrawn from the cut range, and the picker is hidden.
                    Show_Graph0();
                    DateTimePickerStartTime0.Visible = false;
                }
                else
                {
                    buttonGraphBoxDateStartTime0.Location = new System.Drawing.Point(5, 147);
                    // The picker opens at the time of the first reading in the current range,
                    // PointRange[0].StartPoint.
                    DateTimePickerStartTime0.Value = PCNW_A3Parameter.AnalyticalData.MeasuredTime[
                           PCNW_A3Parameter.PointRange[0].StartPoint];
                    DateTimePickerStartTime0.Visible = true;
                }

                // The flag flips last, so the next click takes the other branch.
                StartDateChoice[0] = !StartDateChoice[0];
            }
            else
            {
                // In this flow, the flag flips before it is tested, so the branch taken matches
                // the new state.
                StartDateChoice[0] = !StartDateChoice[0];
                if (StartDateChoice[0])
                {
                    // Turning the mode on resets the magnification state and shows the button as
                    // active.
                    Reset_Graphfunction0(1);    //倍率操作リセット
                    buttonGraphBoxDateStartTime0.BackColor = Color.FromName("LightBlue");
                    // The whole recording is drawn, so the click picks a reading of what is shown.
                    Reset_PointRange0();
                    Reset_DispData0();
                    Show_Graph0();
                }
                else
                {
                    // Turning the mode off restores the whole recording and the default button
                    // look.
                    buttonGraphBoxDateStartTime0.Text = NamegraphButtonStartSet;
                    Reset_PointRange0();
                    Reset_DispData0();
                    Show_Graph0();

                    buttonGraphBoxDateStartTime0.Text = NamegraphButtonStartSet;
                    buttonGraphBoxDateStartTime0.BackColor = SystemColors.Control;
                }
            }
        }

        private void DateTimePickerStartTime0_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(ToolTipContentStartTime, DateTimePickerStartTime0);
            }
        }

        private void DateTimePickerStartTime0_MouseLeave(object sender, EventArgs e)
        {
            // ネットブックだとカレンダーを閉じたときにSpinボタンに戻る
            // なので、こちらでイベントを握りつぶす
        }
        /// <summary>
        /// センサー０の正常データのみ表示
        /// </summary>
        private void buttonGraphBoxOnlyNormal0_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show(ToolTipContentOnlyNormal, buttonGraphBoxOnlyNormal0);
            }
        }

        private void buttonGraphBoxOnlyNormal0_Click(object sender, EventArgs e)
        {
            // wKPoint counts the readings kept and is the next free slot in DispData.
            ulong wKPoint = 0;

            // The range is reset on both toggles before the branch.
            OnlyNormal[0] = !OnlyNormal[0];
            Reset_PointRange0();

            if (OnlyNormal[0])
            {
                // If Sensor1 is inactive, only the flag and the range change. The graph is not
                // redrawn and the button look stays the same.
                if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
                {
                    Reset_Graphfunction0(2);    //開始時刻操作リセット

                    //正常データを取り出す
                    for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                    {
                        // Status 0 counts as normal. Kept values are packed from slot 0. Example:
                        // statuses 0, 1, 0 put readings 0 and 2 into slots 0 and 1, and wKPoint
                        // ends at 2.
                        if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] == 0)
                        {
                            PCNW_A3Parameter.DispData.CalculatedData1[wKPoint++] =
                                PCNW_A3Parameter.AnalyticalData.CalculatedData1[i];
                        }
                    }

                    // EndPoint becomes the count kept, so only the packed normal readings fall
                    // inside the range.
                    PCNW_A3Parameter.PointRange[0].EndPoint = wKPoint;
                    buttonGraphBoxOnlyNormal0.Text = NamegraphButtonOnlyNormal;
                    buttonGraphBoxOnlyNormal0.BackColor = Color.FromName("LightBlue");
                    Show_Graph0();
                }
            }
            else //全データ」を選択
            {
                // All readings are restored to the display copy and the full range.
                Reset_PointRange0();
                Reset_DispData0();
                buttonGraphBoxOnlyNormal0.Text = NamegraphButtonAllData;
                buttonGraphBoxOnlyNormal0.BackColor = SystemColors.Control;
                Show_Graph0();
            }
        }
        #endregion

        #region [センサー１]
        private void panelGraphBoxSensor1_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show("第２センサーのグラフを表示します", panelGraphBoxSensor1);
            }
        }

        private void panelGraphBoxSensor1_Click(object sender, EventArgs e)
        {
            // Only the sensor 1 graph and data panels are raised, with the data panel ending on
            // top.
            panelGraphBoxSensor1.BringToFront();
            panelDataBoxSensor1.BringToFront();
        }

        /// <summary>
        /// センサー１のグラフのダブルクリックで印刷する
        /// </summary>
        private void panelGraphBoxSensor1_DoubleClick(object sender, EventArgs e)
        {
            GraphedPage = 1;
            Print_Graph();
        }

        private void buttonGraphBoxDateStartTime1_Click(object sender, EventArgs e)
        {
            // Sensor 1 always uses the picker. Unlike sensor 0, there is no check of
            // UsePickerforStartDate.
            if (StartDateChoice[1])
            {
                // The chosen time goes into the shared StartTime before Cut_PointRange runs for
                // index 1.
                StartTime = DateTimePickerStartTime1.Value;
                buttonGraphBoxDateStartTime1.Text = string.Format(
                    NamegraphButtonStartPut, StartTime.Hour, StartTime.Minute, StartTime.Second);
                buttonGraphBoxDateStartTime1.Location = new System.Drawing.Point(5, 122);
                DateTimePickerStartTime1.Visible = false;
                // The magnification state, range and display data for sensor 1 are reset before
                // cutting, so the cut scans the whole recording.
                Reset_Graphfunction1(1);    //倍率操作リセット
                Reset_PointRange1();
                Reset_DispData1();
                Cut_PointRange(1, PCNW_A3Parameter.DispData.CalculatedData2, PCNW_A3Parameter.AnalyticalData.CalculatedData2);
                Show_Graph1();
            }
            else
            {
                buttonGraphBoxDateStartTime1.Text = NamegraphButtonStartSet;
                buttonGraphBoxDateStartTime1.Location = new System.Drawing.Point(5, 147);
                // The picker is seeded with the time of PointRange[1].StartPoint and then shown.
                DateTimePickerStartTime1.Value = PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.PointRange[1].StartPoint];
                DateTimePickerStartTime1.Visible = true;
            }

            // The flag flips last, so clicks alternate between opening the picker and applying it.
            StartDateChoice[1] = !StartDateChoice[1];
        }
        /// <summary>
        /// センサー１の倍率
        /// </summary>
        private void buttonGraphBoxMagnification1_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show("グラフ点をクリックで拡大", buttonGraphBoxMagnification1);
            }
        }

        private void buttonGraphBoxMagnification1_Click(object sender, EventArgs e)
        {
            // The range, display data and magnification are reset on every toggle, so each mode
            // starts from the full data at 1x, drawn both ways.
            MagnifMode[1] = !MagnifMode[1];

            // The range is reset inline to the whole recording, from 0 to CurrentTop, at
            // magnification 1.
            PCNW_A3Parameter.PointRange[1].StartPoint = 0;
            PCNW_A3Parameter.PointRange[1].EndPoint = PCNW_A3Parameter.CurrentTop;
            PCNW_A3Parameter.PointRange[1].Magnification = 1; //倍率初期化
            Reset_DispData1();

            if (MagnifMode[1])  //倍率有効
            {
                // When the mode is on, the label shows Magnification through
                // NamegraphButtonMagRate. When it is off, the plain label is used.
                buttonGraphBoxMagnification1.Text = string.Format(
                    NamegraphButtonMagRate, PCNW_A3Parameter.PointRange[1].Magnification);
            }
            else
            {
                buttonGraphBoxMagnification1.Text = NamegraphButtonMag;
            }
            Show_Graph1();
        }

        private void buttonGraphBoxDateStartTime1_MouseHover(object sender, EventArgs e)
        {

        }

        private void DateTimePickerStartTime1_MouseHover(object sender, EventArgs e)
        {

        }

        private void buttonGraphBoxOnlyNormal1_MouseHover(object sender, EventArgs e)
        {

        }

        private void buttonGraphBoxOnlyNormal1_Click(object sender, EventArgs e)
        {
            ulong wKPoint = 0;

            // StartPoint and Magnification are reset inline on both toggles. EndPoint is set only
            // inside the branches, so when Sensor2 is inactive only those two fields change.
            OnlyNormal[1] = !OnlyNormal[1];

            PCNW_A3Parameter.PointRange[1].StartPoint = 0;
            PCNW_A3Parameter.PointRange[1].Magnification = 1; //倍率初期化

            if (OnlyNormal[1])
            {
                if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
                {
                    //正常データを取り出す
                    for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                    {
                        // Status 0 readings are packed from slot 0. Example: statuses 1, 0, 0 put
                        // readings 1 and 2 into slots 0 and 1, and EndPoint becomes 2.
                        if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] == 0)
                        {
                            PCNW_A3Parameter.DispData.CalculatedData2[wKPoint++] =
                                PCNW_A3Parameter.AnalyticalData.CalculatedData2[i];
                        }
                    }

                    PCNW_A3Parameter.PointRange[1].EndPoint = wKPoint;
                    buttonGraphBoxOnlyNormal1.Text = NamegraphButtonOnlyNormal;
                    buttonGraphBoxOnlyNormal1.BackColor = Color.FromName("LightBlue");
                    Show_Graph1();
                }
            }
            else //全データ」を選択
            {
                PCNW_A3Parameter.PointRange[1].Magnification = 1; //倍率初期化

                // Every reading is copied back, and EndPoint covers all CurrentTop readings again.
                for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData2[i] =
                        PCNW_A3Parameter.AnalyticalData.CalculatedData2[i];
                }

                PCNW_A3Parameter.PointRange[1].EndPoint = PCNW_A3Parameter.CurrentTop;
                buttonGraphBoxOnlyNormal1.Text = NamegraphButtonAllData;
                // This button uses SystemColors.Window as its inactive color.
                buttonGraphBoxOnlyNormal1.BackColor = SystemColors.Window; 
                Show_Graph1();
            }
        }
        #endregion

        #region [センサー２]
        private void panelGraphBoxSensor2_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show("第３センサーのグラフを表示します", panelGraphBoxSensor2);
            }
        }

        private void panelGraphBoxSensor2_Click(object sender, EventArgs e)
        {
            // The sensor 1 panels are raised first and the sensor 2 panels last, so
            // panelDataBoxSensor2 ends on top, followed by panelDataBoxSensor1.
            panelGraphBoxSensor1.BringToFront();
            panelGraphBoxSensor2.BringToFront();
            panelDataBoxSensor1.BringToFront();
            panelDataBoxSensor2.BringToFront();
        }

        /// <summary>
        /// センサー２のグラフのダブルクリックで印刷する
        /// </summary>
        private void panelGraphBoxSensor2_DoubleClick(object sender, EventArgs e)
        {
            // GraphedPage is set to 2 before Print_Graph reads the sensor to print.
            GraphedPage = 2;
            Print_Graph();
        }

        private void buttonGraphBoxMagnification2_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment)
            {
                toolTipMain.Show("", buttonGraphBoxMagnification2);
            }
        }
        #endregion
    }
}

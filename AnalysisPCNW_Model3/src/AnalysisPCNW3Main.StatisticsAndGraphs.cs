/*
 * Turns the readings loaded into the shared PCNW_A3Parameter state into per-sensor text listings,
 * summary statistics and line graphs on this form. Sensor index 0, 1 and 2 selects
 * Sensor1/CalculatedData1/dataBoxSensor0, Sensor2/CalculatedData2/dataBoxSensor1 and
 * Sensor3/CalculatedData3/dataBoxSensor2, and row i of every array belongs to MeasuredTime[i], for
 * i below CurrentTop. Show_RecalSensor rebuilds the calibrated CalculatedData values from raw
 * MeasuredData with coefficients typed into the form, lists them and redraws the graph. Show_Data,
 * Show_Abnormal, the statistics and the graph routines only read those values, so they show
 * whatever the last recalculation left. The graph routines run Calcul_Rect first, then read the
 * Rect scale factors to draw limit lines and a polyline.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// Lists every reading of one sensor as a timestamped line in that sensor's data box,
        /// driving the status-strip progress bar as it goes; an index outside 0 to 2 matches no
        /// case, so only the status text and buttons change.
        /// </summary>
        private void Show_Data(int Sensor)
        {
            // For fewer than 1000 readings the bar counts one step per reading; e.g. CurrentTop
            // 500 gives Maximum 500 and, since AddPitch ends at 1, Value runs 0 to 499.
            statusStripProgressBarMain.Maximum = (int)PCNW_A3Parameter.CurrentTop;
            statusStripProgressBarMain.Minimum = 0;
            ulong Counter;
            string Unit;
            string DataText;
            // AddPitch is how many readings make one bar step. For CurrentTop 5000 it is 5 here
            // and 6 after the increment below, so Value tops out at 4999 / 6 = 833; for any count
            // of 1000 or more the Value stays under 1000.
            ulong AddPitch = PCNW_A3Parameter.CurrentTop / 1000;

            if (AddPitch > 0)
            {
                // A ProgressBar throws when Value leaves Minimum..Maximum, so this replaced
                // Maximum has to be at least the largest Value the loop produces, which is under
                // 1000.
                statusStripProgressBarMain.Maximum = TopXpanelExtractReference;
            }
            // The increment keeps the divisor at least 1, so the division in the loop never
            // divides by zero when there are fewer than 1000 readings.
            AddPitch += 1;
            statusStripProgressBarMain.Visible = true;

            switch (Sensor)
            {
                case 0:
                    // Index 0 is the first sensor: its active flag, unit, CalculatedData1 and the
                    // error status column 0 all go with dataBoxSensor0.
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
                    {
                        dataBoxSensor0.BackColor = ColorBackActive;
                        // The unit text is looked up once from the sensor kind and appended to
                        // every row.
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
                        DataText = "";

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            // Each row is month, day, hour, minute and second of the reading, the
                            // calibrated value to two decimals, the unit and the text
                            // String_ErrorStatus gives for this row and sensor column, ending in a
                            // newline.
                            DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                PCNW_A3Parameter.DispData.CalculatedData1[Counter],
                                Unit,
                                String_ErrorStatus(Counter, 0)
                                );
                            // Integer division maps the reading index onto the bar's range, as
                            // worked out at AddPitch above.
                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        dataBoxSensor0.Text = DataText;
                    }
                    else
                    {
                        // An inactive sensor gets a fixed not-measured message and the inactive
                        // colour instead of a listing.
                        dataBoxSensor0.Text = "第１センサー不在の為、未測定でした";
                        dataBoxSensor0.BackColor = ColorBackInactive;
                    }
                    break;
                // Same listing as case 0, but for the second sensor with CalculatedData2 and error
                // status column 1.
                case 1:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
                    {
                        dataBoxSensor1.BackColor = ColorBackActive;
                        DataText = "";
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                PCNW_A3Parameter.DispData.CalculatedData2[Counter],
                                Unit,
                                String_ErrorStatus(Counter, 1)
                                );
                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        dataBoxSensor1.Text = DataText;
                    }
                    else
                    {
                        dataBoxSensor1.Text = "第２センサー不在の為、未測定でした";
                        dataBoxSensor1.BackColor = ColorBackInactive;
                    }
                    break;
                // Same listing for the third sensor with CalculatedData3 and error status column
                // 2.
                case 2:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
                    {
                        dataBoxSensor2.BackColor = ColorBackActive;
                        DataText = "";
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                PCNW_A3Parameter.DispData.CalculatedData3[Counter],
                                Unit,
                                String_ErrorStatus(Counter, 2)
                                );

                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        dataBoxSensor2.Text = DataText;
                    }
                    else
                    {
                        dataBoxSensor2.Text = "第３センサー不在の為、未測定でした";
                        dataBoxSensor2.BackColor = ColorBackInactive;
                    }
                    break;
            }
            // The count reported is CurrentTop for every case, including an inactive sensor whose
            // box shows no rows.
            statusStripCommentMain.Text = String.Format("測定件数： {0}件を取り込みました", PCNW_A3Parameter.CurrentTop);
            statusStripProgressBarMain.Visible = false; // プログレスバーを非表示
            // The data-box buttons are enabled only after the box holds its new text.
            Show_DataBoxButtons(true);

        }
        /// <summary>
        /// Lists only the readings whose MeasuredStatus is above zero, in the same row format and
        /// with the same progress bar scheme as Show_Data. Unlike Show_Data it leaves an inactive
        /// sensor's box untouched and changes neither the status text nor the buttons.
        /// </summary>
        private void Show_Abnormal(int Sensor)
        {
            statusStripProgressBarMain.Maximum = (int)PCNW_A3Parameter.CurrentTop;
            statusStripProgressBarMain.Minimum = 0;
            ulong Counter;
            string Unit;
            string DataText;
            ulong AddPitch = PCNW_A3Parameter.CurrentTop / 1000;

            if (AddPitch > 0)
            {
                statusStripProgressBarMain.Maximum = TopXpanelExtractReference;
            }
            AddPitch += 1;
            statusStripProgressBarMain.Visible = true; // プログレスバー表示

            switch (Sensor)
            {
                case 0:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
                    {
                        dataBoxSensor0.BackColor = ColorBackActive;
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
                        DataText = "";
                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            // MeasuredStatus is one array for the reading, not per sensor, so
                            // every sensor lists the same row indices; only the value and error
                            // text differ.
                            if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[Counter] > 0)
                            {
                                DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                    PCNW_A3Parameter.DispData.CalculatedData1[Counter],
                                    Unit,
                                    String_ErrorStatus(Counter, 0)
                                    );
                            }
                            // The bar advances for every reading, listed or not, so it tracks the
                            // scan rather than the number of rows found.
                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        // No row passed the filter, so a fixed no-abnormal-values message replaces
                        // the empty text.
                        if (DataText.Length == 0)
                        {
                            DataText = "異常値はありませんでした";
                        }
                        dataBoxSensor0.Text = DataText;
                    }
                    // No else branch here: for an inactive sensor the box keeps its previous text
                    // and colour.
                    break;
                case 1:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
                    {
                        dataBoxSensor1.BackColor = ColorBackActive;
                        DataText = "";
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[Counter] > 0)
                            {
                                DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                    PCNW_A3Parameter.DispData.CalculatedData2[Counter],
                                    Unit,
                                    String_ErrorStatus(Counter, 1)
                                    );
                            }
                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        if (DataText.Length == 0)
                        {
                            DataText = "異常値はありませんでした";
                        }
                        dataBoxSensor1.Text = DataText;
                    }
                    break;
                case 2:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
                    {
                        dataBoxSensor2.BackColor = ColorBackActive;
                        DataText = "";
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[Counter] > 0)
                            {
                                DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                    PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                    PCNW_A3Parameter.DispData.CalculatedData3[Counter],
                                    Unit,
                                    String_ErrorStatus(Counter, 2)
                                    );
                            }

                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        if (DataText.Length == 0)
                        {
                            DataText = "異常値はありませんでした";
                        }
                        dataBoxSensor2.Text = DataText;
                    }
                    break;
            }
            // Hiding the bar is the only status-strip change this method makes.
            statusStripProgressBarMain.Visible = false; // プログレスバー非表示
        }
        /// <summary>
        /// Computes count, maximum, minimum, mean and standard deviation of CalculatedData1 and
        /// writes them to dataBoxSensor0; an inactive first sensor leaves the box untouched. The
        /// results also stay in the shared PCNW_A3Parameter.Statistics, which the next statistics
        /// call replaces.
        /// </summary>
        private void Show_StisticsSensor0()
        {
            string DataText = "";

            if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
            {
                ulong Counter;
                double Sum = 0;
                double CalculatedData;
                double delta;

                // Statistics is replaced with a fresh value before anything accumulates into it,
                // so results from an earlier sensor do not leak in.
                PCNW_A3Parameter.Statistics = PCNW_A3Parameter.Init_Statistics();
                // Maximum and minimum are seeded with the first reading so the comparisons can only
                // move them outward. This reads index 0 even when CurrentTop is zero.
                PCNW_A3Parameter.Statistics.Maximum = PCNW_A3Parameter.Statistics.Minimum = PCNW_A3Parameter.DispData.CalculatedData1[0];

                // The loop also visits index 0, already used as the seed; that only compares the
                // first value with itself.
                for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                {
                    CalculatedData = PCNW_A3Parameter.DispData.CalculatedData1[Counter];
                    Sum = Sum + CalculatedData;
                    PCNW_A3Parameter.Statistics.Maximum = CalculatedData > PCNW_A3Parameter.Statistics.Maximum ? CalculatedData : PCNW_A3Parameter.Statistics.Maximum;
                    PCNW_A3Parameter.Statistics.Minimum = CalculatedData < PCNW_A3Parameter.Statistics.Minimum ? CalculatedData : PCNW_A3Parameter.Statistics.Minimum;
                }
                // Dividing the double Sum by the ulong count is floating-point division, so with
                // CurrentTop at zero Average becomes NaN rather than throwing.
                PCNW_A3Parameter.Statistics.Average = Sum / PCNW_A3Parameter.CurrentTop;

                for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                {
                    // 標準偏差計算
                    delta = PCNW_A3Parameter.DispData.CalculatedData1[Counter] - PCNW_A3Parameter.Statistics.Average;
                    // Squared deviations are added onto the Sigma that Init_Statistics produced,
                    // so the total starts from that value.
                    PCNW_A3Parameter.Statistics.Sigma += delta * delta;
                }
                // Dividing by the count, not count minus one, gives the population standard
                // deviation; e.g. readings 1, 2, 3 have mean 2, squared deviations summing to 2, 2
                // / 3 = 0.667 and a root of 0.816.
                PCNW_A3Parameter.Statistics.Sigma /= PCNW_A3Parameter.CurrentTop;
                PCNW_A3Parameter.Statistics.Sigma = Math.Sqrt(PCNW_A3Parameter.Statistics.Sigma);
                // Maximum, minimum and mean are shown to one decimal, the standard deviation to
                // three, each followed by the sensor's unit.
                DataText += String.Format("データ数：{0} 点\n", PCNW_A3Parameter.CurrentTop);
                string Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
                DataText += String.Format("最高値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Maximum, Unit);
                DataText += String.Format("最低値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Minimum, Unit);
                DataText += String.Format("平均値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Average, Unit);
                DataText += String.Format("標準偏差： {0:0.000} {1}\n", PCNW_A3Parameter.Statistics.Sigma, Unit);

                dataBoxSensor0.Text = DataText;
            }
        }
        /// <summary>
        /// Rebuilds one sensor's calibrated values from its raw readings with the coefficients
        /// typed on the form, lists them like Show_Data and redraws that sensor's graph. Because
        /// CalculatedData is shared, later listings, statistics and graphs all use these new
        /// values.
        /// </summary>
        private void Show_RecalSensor(int Sensor)
        {
            statusStripProgressBarMain.Maximum = (int)PCNW_A3Parameter.CurrentTop;
            statusStripProgressBarMain.Minimum = 0;
            ulong Counter;
            ulong AddPitch = PCNW_A3Parameter.CurrentTop / 1000;

            if (AddPitch > 0)
            {
                statusStripProgressBarMain.Maximum = TopXpanelExtractReference;
            }
            AddPitch += 1;
            statusStripProgressBarMain.Visible = true;

            // CoeffA and CoeffB start at zero and change only when parsing succeeds, so a box that
            // does not parse as a number leaves its coefficient at zero.
            double Coeff = 0, CoeffA = 0, CoeffB = 0;
            switch (Sensor)
            {
                case 0:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active)
                    {
                        string Unit;
                        string DataText;
                        // Double.TryParse uses the current culture, so the decimal separator typed
                        // in the box has to match it.
                        if (Double.TryParse(textBoxRemoteADCA0.Text, out Coeff))
                        {
                            CoeffA = Coeff;
                        }
                        if (Double.TryParse(textBoxRemoteADCB0.Text, out Coeff))
                        {
                            CoeffB = Coeff;
                        }
                        dataBoxSensor0.BackColor = ColorBackActive;
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
                        DataText = "";

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            // Linear calibration: value = raw * A + B. With raw 512, A = 0.01 and
                            // B = -1 the stored value is 4.12, which the row then shows as 4.12.
                            PCNW_A3Parameter.DispData.CalculatedData1[Counter] = ((double)PCNW_A3Parameter.AnalyticalData.MeasuredData1[Counter] * CoeffA) + CoeffB;
                            DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                PCNW_A3Parameter.DispData.CalculatedData1[Counter],
                                Unit,
                                String_ErrorStatus(Counter, 0)
                                );
                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        dataBoxSensor0.Text = DataText;
                    }
                    else
                    {
                        dataBoxSensor0.Text = "第１センサー不在の為、未測定でした";
                        // For an inactive sensor the calibrated array is replaced by a new
                        // zero-filled one of 24 * 60 * 60 = 86400 entries, so nothing from an
                        // earlier load remains.
                        PCNW_A3Parameter.DispData.CalculatedData1 = new double[24 * 60 * 60];
                        dataBoxSensor0.BackColor = ColorBackInactive;
                    }
                    // The graph is redrawn whether or not the sensor is active, after the values
                    // have been rebuilt.
                    Show_Graph0();
                    break;
                case 1:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
                    {
                        string Unit;
                        string DataText;

                        if (Double.TryParse(textBoxRemoteADCA1.Text, out Coeff))
                        {
                            CoeffA = Coeff;
                        }
                        if (Double.TryParse(textBoxRemoteADCB1.Text, out Coeff))
                        {
                            CoeffB = Coeff;
                        }

                        dataBoxSensor1.BackColor = ColorBackActive;
                        DataText = "";
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            PCNW_A3Parameter.DispData.CalculatedData2[Counter] = ((double)PCNW_A3Parameter.AnalyticalData.MeasuredData2[Counter] * CoeffA) + CoeffB;
                            DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                PCNW_A3Parameter.DispData.CalculatedData2[Counter],
                                Unit,
                                String_ErrorStatus(Counter, 1)
                                );
                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        dataBoxSensor1.Text = DataText;
                    }
                    else
                    {
                        dataBoxSensor1.Text = "第２センサー不在の為、未測定でした";
                        PCNW_A3Parameter.DispData.CalculatedData2 = new double[24 * 60 * 60];
                        dataBoxSensor1.BackColor = ColorBackInactive;
                    }
                    Show_Graph1();
                    break;
                case 2:
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
                    {
                        string Unit;
                        string DataText;

                        if (Double.TryParse(textBoxRemoteADCA2.Text, out Coeff))
                        {
                            CoeffA = Coeff;
                        }
                        if (Double.TryParse(textBoxRemoteADCB2.Text, out Coeff))
                        {
                            CoeffB = Coeff;
                        }

                        dataBoxSensor2.BackColor = ColorBackActive;
                        DataText = "";
                        Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);

                        for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                        {
                            PCNW_A3Parameter.DispData.CalculatedData3[Counter] = ((double)PCNW_A3Parameter.AnalyticalData.MeasuredData3[Counter] * CoeffA) + CoeffB;
                            DataText = DataText + String.Format("{0}月{1}日{2}時{3}分{4}秒　{5:0.00} {6} {7}\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Month,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Day,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Hour,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Minute,
                                PCNW_A3Parameter.AnalyticalData.MeasuredTime[Counter].Second,
                                PCNW_A3Parameter.DispData.CalculatedData3[Counter],
                                Unit,
                                String_ErrorStatus(Counter, 2)
                                );

                            statusStripProgressBarMain.Value = (int)(Counter / AddPitch);
                        }
                        dataBoxSensor2.Text = DataText;
                    }
                    else
                    {
                        dataBoxSensor2.Text = "第３センサー不在の為、未測定でした";
                        PCNW_A3Parameter.DispData.CalculatedData3 = new double[24 * 60 * 60];
                        dataBoxSensor2.BackColor = ColorBackInactive;
                    }
                    Show_Graph2();
                    break;
            }
            // As in Show_Data, the status line reports CurrentTop and the bar is hidden before the
            // buttons are enabled.
            statusStripCommentMain.Text = String.Format("測定件数： {0}件を取り込みました", PCNW_A3Parameter.CurrentTop);
            statusStripProgressBarMain.Visible = false; // プログレスバーを非表示

            Show_DataBoxButtons(true);
        }
        /// <summary>
        /// Draws two horizontal lines across the first graph box, at PermittedMax and PermittedMin,
        /// positioned as heights above AbsoluteMin scaled by Rect[0].Coef_SY.
        /// </summary>
        private void Draw_LimitLineSnesor0(Graphics g)
        {
            double Position_Y;
            int Position;
            // Take and Supply are the two limits as offsets from AbsoluteMin, the value drawn at
            // the bottom edge of the box.
            double Take = PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMax - PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;
            double Supply = PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMin - PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;

            Position_Y = Take * PCNW_S3Parameter.Rect[0].Coef_SY;
            // Screen y grows downward, so the height is subtracted from the box height; e.g. Take
            // 30, Coef_SY 5 and Height 200 put the line at y = 50.
            Position = graphBoxSensor0.Height - (int)Position_Y;
            Pen pen = new Pen(ColorOutHighLimit);
            g.DrawLine(pen, 0, Position, graphBoxSensor0.Width, Position);

            // The lower line uses the same scale and bottom-up flip, in the low-limit colour.
            Position_Y = Supply * PCNW_S3Parameter.Rect[0].Coef_SY;
            Position = graphBoxSensor0.Height - (int)Position_Y;
            pen = new Pen(ColorOutLowLimit);
            g.DrawLine(pen, 0, Position, graphBoxSensor0.Width, Position);
        }
        /// <summary>
        /// Plots sensor 1's calibrated readings from Start to Stop inclusive as one polyline. X
        /// comes from the reading's offset from Start, and y is measured up from AbsoluteMin.
        /// </summary>
        private void Draw_GraphSensor0(Graphics g, ulong Start, ulong Stop)
        {
            double VoltView = 0;
            Pen pen = new Pen(ColorGraph1);
            // One point per reading in Start..Stop inclusive; Stop must not be below Start, or
            // this unsigned length wraps around.
            Point[] points = new Point[Stop - Start + 1];

            for (ulong CounterX = Start; CounterX <= Stop; CounterX++)
            {
                // Heights are measured from AbsoluteMin, matching the zero line the limit lines
                // use.
                VoltView = PCNW_A3Parameter.DispData.CalculatedData1[CounterX] - (double)PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;

                // X grows from the left edge with the offset from Start, so Start always sits at x
                // = 0; e.g. with Start 100 reading 150 lands at 50 * Coef_SX.
                double tmpX = (double)(CounterX - Start) * PCNW_S3Parameter.Rect[0].Coef_SX;
                points[CounterX - Start].X = (int)tmpX;

                tmpX = PCNW_S3Parameter.Rect[0].Coef_SY * VoltView;
                // Same bottom-up flip as the limit lines, so higher values plot nearer the top.
                points[CounterX - Start].Y = graphBoxSensor0.Height - (int)tmpX;
            }
            // DrawLines needs at least two points; Show_Graph0 only calls this when the range
            // holds two or more readings.
            g.DrawLines(pen, points);
        }
        /// <summary>
        /// Redraws the first sensor's graph: axis labels, then Calcul_Rect, then the limit lines
        /// and, when the range holds at least two readings, the data polyline.
        /// </summary>
        private void Show_Graph0()
        {
            // With nothing loaded the box is only repainted, empty, as its Paint handler leaves it.
            if (PCNW_A3Parameter.CurrentTop <= 0) { graphBoxSensor0.Invalidate(); return; }
            string Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);

            // The y labels show the fixed AbsoluteMin and AbsoluteMax with the unit, not the
            // extremes of the readings.
            labelGraph0YMin.Text = String.Format("{0:0.00}{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin, Unit);
            labelGraph0YMax.Text = String.Format("{0:0.00}{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMax, Unit);

            // The x labels use the first and last loaded readings, MeasuredTime[0] and
            // MeasuredTime[CurrentTop - 1], regardless of PointRange.
            labelGraph0XMin.Text = String.Format("{0}日{1}時{2}分{3}秒",
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Day,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Hour,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Minute,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Second);
            labelGraph0XMax.Text = String.Format("{0}日{1}時{2}分{3}秒",
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Day,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Hour,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Minute,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Second);

            // EndPoint is exclusive, so EndPoint - 1 is passed as the last index. Calcul_Rect runs
            // before either drawing call, which both read Rect[0]'s scale factors.
            Calcul_Rect(PCNW_A3Parameter.PointRange[0].StartPoint, PCNW_A3Parameter.PointRange[0].EndPoint - 1); // X ,Y 軸 表示単位計算
            // Drawing goes straight onto the control through CreateGraphics, so it lasts only
            // until the control next repaints.
            Graphics g = graphBoxSensor0.CreateGraphics();
            g.Clear(ColorGraphBack);

            Draw_LimitLineSnesor0(g);
            // E.g. StartPoint 0 and EndPoint 2 plot indices 0 and 1; EndPoint 1 leaves only the
            // limit lines.
            if (PCNW_A3Parameter.PointRange[0].EndPoint > PCNW_A3Parameter.PointRange[0].StartPoint + 1)
                Draw_GraphSensor0(g, PCNW_A3Parameter.PointRange[0].StartPoint, PCNW_A3Parameter.PointRange[0].EndPoint - 1);

            // The Graphics from CreateGraphics is released here once all drawing is done.
            g.Dispose();
        }
        /// <summary>
        /// Same statistics as Show_StisticsSensor0, computed from CalculatedData2 and written to
        /// dataBoxSensor1, gated on the second sensor being active.
        /// </summary>
        private void Show_StisticsSensor1()
        {
            string DataText = "";

            if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active)
            {
                ulong Counter;
                double Sum = 0;
                double CalculatedData;
                double delta;

                PCNW_A3Parameter.Statistics = PCNW_A3Parameter.Init_Statistics();
                // Seeded from the first reading as in the first sensor's version, and it reads
                // index 0 even when CurrentTop is zero.
                PCNW_A3Parameter.Statistics.Maximum = PCNW_A3Parameter.Statistics.Minimum = PCNW_A3Parameter.DispData.CalculatedData2[0];

                for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                {
                    CalculatedData = PCNW_A3Parameter.DispData.CalculatedData2[Counter];
                    Sum = Sum + CalculatedData;
                    PCNW_A3Parameter.Statistics.Maximum = CalculatedData > PCNW_A3Parameter.Statistics.Maximum ? CalculatedData : PCNW_A3Parameter.Statistics.Maximum;
                    PCNW_A3Parameter.Statistics.Minimum = CalculatedData < PCNW_A3Parameter.Statistics.Minimum ? CalculatedData : PCNW_A3Parameter.Statistics.Minimum;
                }
                // As for the first sensor, a zero count gives NaN here instead of an exception.
                PCNW_A3Parameter.Statistics.Average = Sum / PCNW_A3Parameter.CurrentTop;

                for (Counter = 0; Counter < PCNW_A3Parameter.CurrentTop; Counter++)
                {
                    // 標準偏差計算
                    delta = PCNW_A3Parameter.DispData.CalculatedData2[Counter] - PCNW_A3Parameter.Statistics.Average;
                    PCNW_A3Parameter.Statistics.Sigma += delta * delta;
                }
                // Population standard deviation again: the squared deviations are divided by the
                // count itself.
                PCNW_A3Parameter.Statistics.Sigma /= PCNW_A3Parameter.CurrentTop;
                PCNW_A3Parameter.Statistics.Sigma = Math.Sqrt(PCNW_A3Parameter.Statistics.Sigma);
                DataText += String.Format("データ数：{0} 点\n", PCNW_A3Parameter.CurrentTop);
                string Unit = PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
                DataText += String.Format("最高値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Maximum, Unit);
                DataText += String.Format("最低値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Minimum, Unit);
                DataText += String.Format("平均値： {0:0.0} {1}\n", PCNW_A3Parameter.Statistics.Average, Unit);
                DataText += String.Format("標準偏差： {0:0.000} {1}\n", PCNW_A3Parameter.Statistics.Sigma, Unit);

                dataBoxSensor1.Text = DataText;
            }
        }
        /// <summary>
        /// Draws the second sensor's high and low limit lines, scaled by Rect[1].Coef_SY and
        /// flipped to grow upward from the bottom of graphBoxSensor1.
        /// </summary>
        private void Draw_LimitLineSnesor1(Graphics g)
        {
            double Position_Y;
            int Position;
            double Take = PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMax - PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;
            double Supply = PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMin - PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;

            Position_Y = Take * PCNW_S3Parameter.Rect[1].Coef_SY;
            Position = graphBoxSensor1.Height - (int)Position_Y;
            Pen pen = new Pen(ColorOutHighLimit);
            g.DrawLine(pen, 0, Position, graphBoxSensor1.Width, Position);

            Position_Y = Supply * PCNW_S3Parameter.Rect[1].Coef_SY;
            Position = graphBoxSensor1.Height - (int)Position_Y;
            pen = new Pen(ColorOutLowLimit);
            g.DrawLine(pen, 0, Position, graphBoxSensor1.Width, Position);
        }
        /// <summary>
        /// Plots CalculatedData2 from Start to Stop inclusive in the same way as Draw_GraphSensor0,
        /// using Rect[1] and the height of graphBoxSensor1; it draws with the same ColorGraph1 pen.
        /// </summary>
        private void Draw_GraphSensor1(Graphics g, ulong Start, ulong Stop)
        {
            double VoltView = 0;
            Pen pen = new Pen(ColorGraph1);
            Point[] points = new Point[Stop - Start + 1];

            for (ulong CounterX = Start; CounterX <= Stop; CounterX++)
            {
                VoltView = PCNW_A3Parameter.DispData.CalculatedData2[CounterX] - (double)PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;

                // X comes from the offset from Start times Coef_SX, so the first plotted reading
                // sits at the left edge.
                double tmpX = (double)(CounterX - Start) * PCNW_S3Parameter.Rect[1].Coef_SX;
                points[CounterX - Start].X = (int)tmpX;

                tmpX = PCNW_S3Parameter.Rect[1].Coef_SY * VoltView;
                // Y is the height above AbsoluteMin, flipped by subtracting from the box height.
                points[CounterX - Start].Y = graphBoxSensor1.Height - (int)tmpX;
            }
            g.DrawLines(pen, points);
        }
        /// <summary>
        /// Redraws the second sensor's graph in the same order as Show_Graph0; with nothing loaded
        /// it only invalidates the box and returns.
        /// </summary>
        private void Show_Graph1()
        {
            if (PCNW_A3Parameter.CurrentTop <= 0) { graphBoxSensor1.Invalidate(); return; }
            // These y labels show AbsoluteMin and AbsoluteMax without a unit, unlike the first
            // sensor's labels.
            labelGraph1YMin.Text = String.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin);
            labelGraph1YMax.Text = String.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMax);

            labelGraph1XMin.Text = String.Format("{0}日{1}時{2}分{3}秒",
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Day,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Hour,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Minute,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[0].Second);
            labelGraph1XMax.Text = String.Format("{0}日{1}時{2}分{3}秒",
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Day,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Hour,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Minute,
                PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.CurrentTop - 1].Second);

            // EndPoint is exclusive, so the last index passed is EndPoint - 1; this runs before
            // any drawing that reads Rect[1].
            Calcul_Rect(PCNW_A3Parameter.PointRange[1].StartPoint, PCNW_A3Parameter.PointRange[1].EndPoint - 1); // X ,Y 軸 表示単位計算
            Graphics g = graphBoxSensor1.CreateGraphics();
            g.Clear(ColorGraphBack);

            Draw_LimitLineSnesor1(g);
            // At least two readings are needed in the range for the polyline, matching what
            // DrawLines requires.
            if (PCNW_A3Parameter.PointRange[1].EndPoint > PCNW_A3Parameter.PointRange[1].StartPoint + 1)
                Draw_GraphSensor1(g, PCNW_A3Parameter.PointRange[1].StartPoint, PCNW_A3Parameter.PointRange[1].EndPoint - 1);

            g.Dispose();
        }
    }
}

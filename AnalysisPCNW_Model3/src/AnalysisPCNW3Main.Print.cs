/*
 * Draws the printed analysis report for one measuring remote unit, and sends that report, a copy
 * of the window, or one sensor's graph to the printer through the standard print dialog.
 * Print_Document or Print_Graph shows a dialog, attaches a PrintPage handler and prints; the
 * handler then picks a layout from AnalysedPage or GraphedPage. The report puts a settings box for
 * the unit and its three sensors on the left, a statistics box and an out-of-range count box on
 * the right, and the first sensor's graph underneath. Statistics and counts are computed when the
 * page is drawn, into the shared PCNW_A3Parameter.Statistics and OutOfRange. Each calculation
 * replaces those results, so each value must be drawn before the next calculation runs.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using PCNW_M3;


namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// Draws the left box, 440 by 280 from (TopX+10, TopY+20). It holds the unit's name, site,
        /// serial number and measuring time, then a table with one row per setting and one column
        /// per sensor at x offsets 110, 220 and 330. Rows are 20 units apart, so the last row at
        /// offset 260 still sits inside the box, which ends at TopY+300. The boxes from
        /// Print_Statistics and Print_Abnormal line up with that bottom edge.
        /// </summary>
        private void Print_Remote(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
        {
            /* 子機情報の印字 */
            e.DrawRectangle(printPen, TopX + 10, TopY + 20, 440, 280);

            e.DrawString(NameTitleRemoteInfo, printFont, printBrush, (TopX + 10), (TopY + 20));
            e.DrawString(
                String.Format("測定子機名:  {0}", PCNW_A3Parameter.AnalyticalRemote.RemoteName), 
                printFont, printBrush, (TopX + 10), (TopY + 20 + 20));
            e.DrawString(
                String.Format("測定子機場所名:  {0}", PCNW_A3Parameter.AnalyticalRemote.RemoteSite), 
                printFont, printBrush, (TopX + 10), (TopY + 20 + 40));

            /* 無線MACから製造番号の表示 */
            e.DrawString(
                String.Format("製造番号:  {0}", PCNW_M3.PCNW_S3Constant.EnumName_MAC(PCNW_A3Parameter.AnalyticalRemote.MacAddress)),
                printFont, printBrush, (TopX + 10), (TopY + 20 + 60));
            // Sampling is split with the divisors 60*1000 and 1000, so it is read as milliseconds.
            // With integer values, 125000 gives 125000/60000 = 2 minutes and (125000/1000)%60 = 5
            // seconds, printed as 2分 5秒; the % 60 keeps the whole minutes out of the seconds
            // field.
            e.DrawString(
                String.Format("測定時間:  {0}分 {1}秒", PCNW_A3Parameter.AnalyticalRemote.Sampling / (60 *1000), (PCNW_A3Parameter.AnalyticalRemote.Sampling / 1000) % 60), 
                printFont, printBrush, (TopX + 10), (TopY + 20 + 80));
            // Header row of sensor kind names, one per column; every setting row below reuses the
            // same three column offsets.
            e.DrawString(
                String.Format("{0}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind)), 
                printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 100));
            e.DrawString(
                String.Format("{0}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind)), 
                printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 100));
            e.DrawString(
                String.Format("{0}", PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind)), 
                printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 100));

            // One display format, taken from the first sensor's kind, serves all three columns,
            // while the unit string is looked up per sensor. The format is joined with "{1}" and
            // given the value and the unit as arguments 0 and 1. It must place the value through
            // placeholder 0, and a placeholder numbered 2 or higher makes String.Format throw
            // FormatException.
            String DispFormat     = PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            String UnitSensor1    = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            String UnitSensor2    = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            String UnitSensor3    = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);

            e.DrawString(NameRemoteAbsoluteMax, printFont, printBrush, (TopX + 10), (TopY + 20 + 120));
            // Example: if the format is "{0:0.0}" and the unit is "V", a maximum of 25.04 prints
            // as 25.0V in the first sensor's column.
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMax, UnitSensor1),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 120));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMax, UnitSensor2),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 120));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMax, UnitSensor3),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 120));

            // Unlike the other rows, this row's vertical offset comes from the field
            // PosXRemoteSensor1 and not from a literal, so changing that field moves only this
            // row.
            e.DrawString(NameRemoteAbsoluteMin, printFont, printBrush, (TopX + 10), (TopY + 20 + PosXRemoteSensor1));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin, UnitSensor1),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + PosXRemoteSensor1));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin, UnitSensor2),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + PosXRemoteSensor1));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin, UnitSensor3),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + PosXRemoteSensor1));

            e.DrawString(NameRemoteTitleMax, printFont, printBrush, (TopX + 10), (TopY + 20 + 160));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMax, UnitSensor1),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 160));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMax, UnitSensor2),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 160));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMax, UnitSensor3),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 160));

            e.DrawString(NameRemoteTitleMin, printFont, printBrush, (TopX + 10), (TopY + 20 + 180));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMin, UnitSensor1),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 180));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMin, UnitSensor2),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 180));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMin, UnitSensor3),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 180));

            // The A/D coefficients use fixed precision whatever the sensor's display format: ten
            // decimals for ADCA and six for ADCB. Rounding happens only in the printed text.
            e.DrawString(NameRemoteTitleADCA, printFont, printBrush, (TopX + 10), (TopY + 20 + 200));
            e.DrawString(String.Format("{0:0.0000000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCA),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 200));
            e.DrawString(String.Format("{0:0.0000000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCA),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 200));
            e.DrawString(String.Format("{0:0.0000000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCA),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 200));

            e.DrawString(NameRemoteTitleADCB, printFont, printBrush, (TopX + 10), (TopY + 20 + 220));
            e.DrawString(String.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCB),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 220));
            e.DrawString(String.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCB),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 220));
            e.DrawString(String.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCB),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 220));

            // Calibration coefficients use fixed precision too: six decimals for CoefA and five
            // for CoefB.
            e.DrawString(NameRemoteTitleCalibA, printFont, printBrush, (TopX + 10), (TopY + 20 + 240));
            e.DrawString(String.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.CoefA),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 240));
            e.DrawString(String.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.CoefA),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 240));
            e.DrawString(String.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.CoefA),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 240));

            e.DrawString(NameRemoteTitleCalibB, printFont, printBrush, (TopX + 10), (TopY + 20 + 260));
            e.DrawString(String.Format("{0:0.00000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.CoefB),
                                       printFont, printBrush, (TopX + 10 + 110), (TopY + 20 + 260));
            e.DrawString(String.Format("{0:0.00000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.CoefB),
                                       printFont, printBrush, (TopX + 10 + 220), (TopY + 20 + 260));
            e.DrawString(String.Format("{0:0.00000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.CoefB),
                                       printFont, printBrush, (TopX + 10 + 330), (TopY + 20 + 260));
        }

        /// <summary>
        /// Computes the count, maximum, minimum, mean and standard deviation over the first
        /// CurrentTop values of one sensor's calculated series (0, 1 or 2 for CalculatedData1 to
        /// CalculatedData3). The results go into the shared PCNW_A3Parameter.Statistics. Any other
        /// number leaves Statistics as Init_Statistics returned it. Callers must read the results
        /// before the next call, because each call replaces them.
        /// </summary>
        private void Calculate_Stat(int SensorNum)
        {
            Double sum = 0;

            // Sigma is built up with += below, so it has to start from the fresh value
            // Init_Statistics provides rather than from the previous sensor's result.
            PCNW_A3Parameter.Statistics = PCNW_A3Parameter.Init_Statistics();
            switch (SensorNum)
            {
                case 0:
                    // Seeding the maximum and minimum with the first reading means they can only
                    // move to a real sample. This needs at least one reading in the array even when
                    // CurrentTop is zero.
                    PCNW_A3Parameter.Statistics.Maximum = PCNW_A3Parameter.Statistics.Minimum= PCNW_A3Parameter.DispData.CalculatedData1[0];
                    // Number is the sample count CurrentTop, so it is the same for every sensor.
                    PCNW_A3Parameter.Statistics.Number = PCNW_A3Parameter.CurrentTop;

                    for (UInt64 cnt = 0; cnt < PCNW_A3Parameter.CurrentTop; cnt++)
                    {
                        Double tmp = PCNW_A3Parameter.DispData.CalculatedData1[cnt];
                        sum += tmp;
                        PCNW_A3Parameter.Statistics.Maximum = ((tmp > PCNW_A3Parameter.Statistics.Maximum) ? tmp : PCNW_A3Parameter.Statistics.Maximum);
                        PCNW_A3Parameter.Statistics.Minimum = ((tmp < PCNW_A3Parameter.Statistics.Minimum) ? tmp : PCNW_A3Parameter.Statistics.Minimum);
                    }

                    // sum is a Double, so this is floating-point division. When CurrentTop is zero
                    // the loop adds nothing, and 0/0 makes Average NaN.
                    PCNW_A3Parameter.Statistics.Average = sum / PCNW_A3Parameter.CurrentTop;

                    // Second pass, over the mean from the first pass: a population standard
                    // deviation that divides the squared deviations by N, not N-1. Example:
                    // readings 2, 4 and 6 give average 4 and squared deviations 4, 0 and 4,
                    // summing to 8; 8/3 ≈ 2.667, so Sigma ≈ 1.633.
                    for (UInt64 cnt = 0; cnt < PCNW_A3Parameter.CurrentTop; cnt++)
                    {
                        Double mean_val = PCNW_A3Parameter.DispData.CalculatedData1[cnt] - PCNW_A3Parameter.Statistics.Average;
                        PCNW_A3Parameter.Statistics.Sigma += (mean_val * mean_val);
                    }
                    PCNW_A3Parameter.Statistics.Sigma /= PCNW_A3Parameter.CurrentTop;
                    PCNW_A3Parameter.Statistics.Sigma = Math.Sqrt(PCNW_A3Parameter.Statistics.Sigma);
                    break;

                // Cases 1 and 2 repeat case 0 step for step on CalculatedData2 and
                // CalculatedData3. A change to one case has to be made in all three to keep the
                // printed columns comparable.
                case 1:
                    PCNW_A3Parameter.Statistics.Maximum = PCNW_A3Parameter.Statistics.Minimum = PCNW_A3Parameter.DispData.CalculatedData2[0];
                    PCNW_A3Parameter.Statistics.Number = PCNW_A3Parameter.CurrentTop;

                    for (UInt64 cnt = 0; cnt < PCNW_A3Parameter.CurrentTop; cnt++)
                    {
                        Double tmp = PCNW_A3Parameter.DispData.CalculatedData2[cnt];
                        sum += tmp;
                        PCNW_A3Parameter.Statistics.Maximum = ((tmp > PCNW_A3Parameter.Statistics.Maximum) ? tmp : PCNW_A3Parameter.Statistics.Maximum);
                        PCNW_A3Parameter.Statistics.Minimum = ((tmp < PCNW_A3Parameter.Statistics.Minimum) ? tmp : PCNW_A3Parameter.Statistics.Minimum);
                    }

                    PCNW_A3Parameter.Statistics.Average = sum / PCNW_A3Parameter.CurrentTop;

                    for (UInt64 cnt = 0; cnt < PCNW_A3Parameter.CurrentTop; cnt++)
                    {
                        Double mean_val = PCNW_A3Parameter.DispData.CalculatedData2[cnt] - PCNW_A3Parameter.Statistics.Average;
                        PCNW_A3Parameter.Statistics.Sigma += (mean_val * mean_val);
                    }
                    PCNW_A3Parameter.Statistics.Sigma /= PCNW_A3Parameter.CurrentTop;
                    PCNW_A3Parameter.Statistics.Sigma = Math.Sqrt(PCNW_A3Parameter.Statistics.Sigma);
                    break;

                case 2:
                    PCNW_A3Parameter.Statistics.Maximum = PCNW_A3Parameter.Statistics.Minimum = PCNW_A3Parameter.DispData.CalculatedData3[0];
                    PCNW_A3Parameter.Statistics.Number = PCNW_A3Parameter.CurrentTop;

                    for (UInt64 cnt = 0; cnt < PCNW_A3Parameter.CurrentTop; cnt++)
                    {
                        Double tmp = PCNW_A3Parameter.DispData.CalculatedData3[cnt];
                        sum += tmp;
                        PCNW_A3Parameter.Statistics.Maximum = ((tmp > PCNW_A3Parameter.Statistics.Maximum) ? tmp : PCNW_A3Parameter.Statistics.Maximum);
                        PCNW_A3Parameter.Statistics.Minimum = ((tmp < PCNW_A3Parameter.Statistics.Minimum) ? tmp : PCNW_A3Parameter.Statistics.Minimum);
                    }

                    PCNW_A3Parameter.Statistics.Average = sum / PCNW_A3Parameter.CurrentTop;

                    for (UInt64 cnt = 0; cnt < PCNW_A3Parameter.CurrentTop; cnt++)
                    {
                        Double mean_val = PCNW_A3Parameter.DispData.CalculatedData3[cnt] - PCNW_A3Parameter.Statistics.Average;
                        PCNW_A3Parameter.Statistics.Sigma += (mean_val * mean_val);
                    }
                    PCNW_A3Parameter.Statistics.Sigma /= PCNW_A3Parameter.CurrentTop;
                    PCNW_A3Parameter.Statistics.Sigma = Math.Sqrt(PCNW_A3Parameter.Statistics.Sigma);
                    break;
                default:
                    break;
            }
        }

        
        /// <summary>
        /// Draws the statistics box at x offset 452, 350 wide and 160 tall, ending at TopY+180 just
        /// above the box from Print_Abnormal. Each sensor gets a column at +90, +180 or +270 with
        /// its kind name in a header row. Below the name come the maximum, minimum and mean in that
        /// sensor's own format and unit, and sigma with five decimals.
        /// </summary>
        private void Print_Statistics(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
        {
            /**統計値報告**/
            e.DrawRectangle(printPen, TopX + 452, TopY + 20, 350, 160);

            e.DrawString(NameButtonDataBoxStat, printFont, printBrush, (TopX + 452), (TopY + 20));

            // Calculate_Stat(0) runs before the point count is drawn because Number is only filled
            // by it. The count from sensor 0 stands for all three sensors, since every case sets
            // Number to CurrentTop.
            Calculate_Stat(0);
            e.DrawString(String.Format("測定点総数: {0} 点",PCNW_A3Parameter.Statistics.Number), 
                printFont, printBrush, (TopX + 452), (TopY + 20 + 20));
            e.DrawString(NameStatMax, printFont, printBrush, (TopX + 452), (TopY + 20 + 60));
            e.DrawString(NameStatMin, printFont, printBrush, (TopX + 452), (TopY + 20 + 80));
            e.DrawString(NameStatAverage, printFont, printBrush, (TopX + 452), (TopY + 20 + 100));
            e.DrawString(NameStatSigma, printFont, printBrush, (TopX + 452), (TopY + 20 + 120));

            String DispFormat = PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            String UnitSensor1 = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            String SensorKind = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
            // The header row's vertical offset is the field SizeYbuttonSearchItemUpDown and not a
            // literal.
            e.DrawString(String.Format("{0}", SensorKind), printFont, printBrush,
                                       (TopX + 452 + 90), (TopY + 20 + SizeYbuttonSearchItemUpDown));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Maximum, UnitSensor1),
                                       printFont, printBrush, (TopX + 452 + 90), (TopY + 20 + 60));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Minimum, UnitSensor1),
                                       printFont, printBrush, (TopX + 452 + 90), (TopY + 20 + 80));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Average, UnitSensor1),
                                       printFont, printBrush, (TopX + 452 + 90), (TopY + 20 + 100));
            e.DrawString(String.Format("{0:0.00000}", PCNW_A3Parameter.Statistics.Sigma), 
                                       printFont, printBrush, (TopX + 452 + 90), (TopY + 20 + 120));

            DispFormat = PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            UnitSensor1 = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            SensorKind = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
            e.DrawString(String.Format("{0}", SensorKind), printFont, printBrush,
                                       (TopX + 452 + 180), (TopY + 20 + SizeYbuttonSearchItemUpDown));
            // Calculate_Stat(1) overwrites the sensor-0 results drawn above. This column's values
            // must be drawn after this call and before Calculate_Stat(2) replaces them again.
            Calculate_Stat(1);
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Maximum, UnitSensor1), printFont, printBrush, (TopX + 452 + 180), (TopY + 20 + 60));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Minimum, UnitSensor1), printFont, printBrush, (TopX + 452 + 180), (TopY + 20 + 80));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Average, UnitSensor1), printFont, printBrush, (TopX + 452 + 180), (TopY + 20 + 100));
            e.DrawString(String.Format("{0:0.00000}", PCNW_A3Parameter.Statistics.Sigma), printFont, printBrush, (TopX + 452 + 180), (TopY + 20 + 120));

            DispFormat = PCNW_M3.PCNW_S3Constant.EnumFormat_Data(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
            UnitSensor1 = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
            SensorKind = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
            e.DrawString(String.Format("{0}", SensorKind), printFont, printBrush, 
                                       (TopX + 452 + 270), (TopY + 20 + SizeYbuttonSearchItemUpDown));
            Calculate_Stat(2);
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Maximum, UnitSensor1), printFont, printBrush, (TopX + 452 + 270), (TopY + 20 + 60));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Minimum, UnitSensor1), printFont, printBrush, (TopX + 452 + 270), (TopY + 20 + 80));
            e.DrawString(String.Format(DispFormat + "{1}", PCNW_A3Parameter.Statistics.Average, UnitSensor1), printFont, printBrush, (TopX + 452 + 270), (TopY + 20 + 100));
            e.DrawString(String.Format("{0:0.00000}", PCNW_A3Parameter.Statistics.Sigma), printFont, printBrush, (TopX + 452 + 270), (TopY + 20 + 120));
        }
        /// <summary>
        /// Counts flagged readings in the half-open range [Start, End) of MeasuredStatus into the
        /// shared PCNW_A3Parameter.OutOfRange. OutOfRange is replaced first, so repeated calls
        /// start their counts anew. Each set bit adds one to its own counter, so one reading can
        /// count in several; bits above 128 are not counted. Example: a status of 69 = 64 + 4 + 1
        /// adds one each to OverUpperLimit[0], OverUpperLimit[1] and ZeroValue.
        /// </summary>
        private void Extract_OutOfRange(UInt64 Start, UInt64 End)
        {
            PCNW_A3Parameter.OutOfRange = PCNW_A3Parameter.Init_OutOfRange();
            for (UInt64 cnt = Start; cnt < End; cnt++)
            {
                // A zero status carries no flags, so the eight bit tests are skipped for it.
                if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] != 0)
                {
                  // Each sensor's pair of limit bits adds to that sensor's slot.
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 1) != 0)
                  { PCNW_A3Parameter.OutOfRange.OverUpperLimit[0]++;  }
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 2) != 0) 
                  { PCNW_A3Parameter.OutOfRange.BelowLowerLimit[0]++; }
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 4) != 0)
                  { PCNW_A3Parameter.OutOfRange.OverUpperLimit[1]++;  }
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 8) != 0)
                  { PCNW_A3Parameter.OutOfRange.BelowLowerLimit[1]++; }
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 16) != 0)
                  { PCNW_A3Parameter.OutOfRange.OverUpperLimit[2]++;  }
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 32) != 0)
                  { PCNW_A3Parameter.OutOfRange.BelowLowerLimit[2]++; }
                  // Bits 64 and 128 are not split by sensor: they feed the single ZeroValue and
                  // NoReplay counters.
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 64) != 0)          
                  { PCNW_A3Parameter.OutOfRange.ZeroValue++;          }
                  if ((PCNW_A3Parameter.AnalyticalData.MeasuredStatus[cnt] & 128) != 0)            
                  { PCNW_A3Parameter.OutOfRange.NoReplay++;           }
                }
            }
         }

         /// <summary>
         /// Draws the out-of-range box under the statistics box. It starts at TopY+182, two units
         /// below the statistics box's bottom at TopY+180, and its height of 118 takes it down to
         /// TopY+300, level with the bottom of the box from Print_Remote. The counts come from
         /// Extract_OutOfRange over all CurrentTop readings.
         /// </summary>
         private void Print_Abnormal(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
         {
             Extract_OutOfRange(0, PCNW_A3Parameter.CurrentTop);
             e.DrawRectangle(printPen, TopX + 452, TopY + 182, 350, 118);

             e.DrawString(NameButtonDataBoxAbno, printFont, printBrush, (TopX + 452), (TopY + 182));
             e.DrawString(NameOverUpperLimit, printFont, printBrush, (TopX + 452), (TopY + 182 + 40));
             e.DrawString(NameUnderLowerLimit, printFont, printBrush, (TopX + 452), (TopY + 182 + 60));
             e.DrawString(NameZeroValue, printFont, printBrush, (TopX + 452), (TopY + 182 + 80));
             e.DrawString(NameNoReply, printFont, printBrush, (TopX + 452), (TopY + 182 + 100));

             String SensorKind = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind);
             e.DrawString(String.Format("{0}", SensorKind), printFont, printBrush, (TopX + 452 + 90), (TopY + 182 + 20));
             // The sensor's name is always drawn, but its limit counts appear only when the sensor
             // is active; for an inactive sensor those two rows stay empty in its column.
             if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active == true)
             {
                 e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.OverUpperLimit[0]), printFont, printBrush,
                              (TopX + 452 + 90), (TopY + 182 + 40));
                 e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.BelowLowerLimit[0]), printFont, printBrush,
                              (TopX + 452 + 90), (TopY + 182 + 60));
             }

             SensorKind = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind);
             e.DrawString(String.Format("{0}", SensorKind), printFont, printBrush, (TopX + 452 + 180), (TopY + 182 + 20));
             if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active == true)
             {
                 e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.OverUpperLimit[1]), printFont, printBrush, 
                              (TopX + 452 + 180), (TopY + 182 + 40));
                 e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.BelowLowerLimit[1]), printFont, printBrush, 
                              (TopX + 452 + 180), (TopY + 182 + 60));
             }

             SensorKind = PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind);
             e.DrawString(String.Format("{0}", SensorKind), printFont, printBrush, (TopX + 452 + 270), (TopY + 182 + 20));
             if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active == true)
             {
                 e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.OverUpperLimit[2]), printFont, printBrush,
                              (TopX + 452 + 270), (TopY + 182 + 40));
                 e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.BelowLowerLimit[2]), printFont, printBrush,
                              (TopX + 452 + 270), (TopY + 182 + 60));
             }

             // ZeroValue and NoReplay count whole readings, not one sensor, so each is drawn once,
             // in the middle column.
             e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.ZeroValue), printFont, printBrush, (TopX + 452 + 180), (TopY + 182 + 80));
             e.DrawString(String.Format("{0}", PCNW_A3Parameter.OutOfRange.NoReplay), printFont, printBrush, (TopX + 452 + 180), (TopY + 182 + 100));
         }


      /// <summary>
      /// Lays out the report page from the origin (TopX, TopY): the title and the analysis date on
      /// the top line, then the three boxes. The first sensor's graph goes at TopY+310, just below
      /// the boxes, which end at TopY+300.
      /// </summary>
      private void Print_Document0(Graphics e,Font printFont,Brush printBrush,Pen printPen, int TopX, int TopY)
      {
          e.DrawString(NameTitleReport, printFont, printBrush, TopX + 10, TopY);
          // The date is the day the page is printed, taken from the local clock, with the year
          // padded to four digits.
          e.DrawString(
              String.Format("解析日: {0:0000}年 {1}月 {2}日実施", System.DateTime.Now.Year, System.DateTime.Now.Month, System.DateTime.Now.Day), 
                printFont, printBrush, (TopX + 570), (TopY + 0));

          Print_Remote(e, printFont, printBrush, printPen, TopX, TopY);
          Print_Statistics(e, printFont, printBrush, printPen, TopX, TopY);
          Print_Graph0(e, TopX,TopY+310);
          Print_Abnormal(e, printFont, printBrush, printPen, TopX, TopY);
         }
      /// <summary>
      /// Example: a 1024 by 768 copy prints 800 wide and 800*768/1024 = 600 high, so its aspect
      /// ratio is kept. The integer product is formed before the division, so the height is not cut
      /// down by an early truncated ratio.
      /// </summary>
      private void Print_Document1(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
      {
          // 画面コピー: the window as copied when it was asked for, scaled to the report's width.
          e.DrawImage(HardCopy, TopX, TopY, 800, 800 * HardCopy.Height / HardCopy.Width);
      }
      private void Print_Document2(Graphics e, Font printFont, Brush printBrush, Pen printPen, int TopX, int TopY)
      {
      }

      /// <summary>
      /// Shows the print dialog for docToPrint and prints only when the user confirms; cancelling
      /// prints nothing. The dialog is kept in MDTWDialog because docToPrint_PrintPage reads its
      /// PrinterSettings while each page is drawn.
      /// </summary>
      private void Print_Document()
      {
         MDTWDialog = new PrintDialog();
         MDTWDialog.AllowSomePages = true;
         MDTWDialog.ShowHelp = true;
         MDTWDialog.Document = docToPrint;

         DialogResult result = MDTWDialog.ShowDialog();
         if (result == DialogResult.OK)
         {
             // The page handler is attached just before Print, which raises PrintPage for the
             // page. The layout that gets drawn depends on AnalysedPage at that moment.
             this.docToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.docToPrint_PrintPage);
             docToPrint.Print();
         }
      }
        
      /// <summary>
      /// Works like Print_Document, but for graphToPrint with its own dialog;
      /// graphToPrint_PrintPage uses GraphedPage to choose which sensor's graph is printed.
      /// </summary>
      private void Print_Graph()
      {
         GraphDialog = new PrintDialog();
         GraphDialog.AllowSomePages = true;
         GraphDialog.ShowHelp = true;
         GraphDialog.Document = graphToPrint;

         DialogResult result = GraphDialog.ShowDialog();
         if (result == DialogResult.OK)
         {
             this.graphToPrint.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.graphToPrint_PrintPage);
             graphToPrint.Print();
         }
      }

    /// <summary>
    /// Prints a single page: HasMorePages is never set, so its default of false ends the job after
    /// this page. The 11-point font and the pen, coloured by the name in PenColor, are made anew
    /// for each page.
    /// </summary>
    private void docToPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        Font printFont       = new Font(FontNamePrintDocument, 11, System.Drawing.FontStyle.Regular);
        Pen  printPen        = new Pen(Color.FromName(PenColor));
        Brush printBrush     = System.Drawing.Brushes.Black;

        // The page takes the printer chosen in MDTWDialog, so this handler relies on
        // Print_Document having created and shown that dialog first.
        e.PageSettings.PrinterSettings = MDTWDialog.PrinterSettings;
        // AnalysedPage selects the layout: 0 the report, 1 the screen copy. Value 2 calls a
        // layout that draws nothing, and other values leave the page blank.
        switch (AnalysedPage)
        {
            case 0:
             // Every layout starts at the origin (10, 20). A printer page measures in hundredths
             // of an inch by default, so the report's 800-unit width spans about eight inches.
             Print_Document0(e.Graphics, printFont, printBrush, printPen, 10, 20);
                break;
            case 1:
             Print_Document1(e.Graphics, printFont, printBrush, printPen, 10, 20);
                break;
            case 2:
             Print_Document2(e.Graphics, printFont, printBrush, printPen, 10, 20);
                break;
            default:
                break;
        }


    }
    /// <summary>
    /// A GraphedPage of 0, 1 or 2 prints that sensor's graph at the page origin, but only if the
    /// sensor is active. An inactive sensor or any other value still produces one blank page,
    /// because the print job has already started.
    /// </summary>
    private void graphToPrint_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
    {
        switch (GraphedPage)
        {
            case 0:
                {
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active == true)
                        {
                            Print_Graph0(e.Graphics, 0, 0);
                        }
                }
                break;
            case 1:
                {
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active == true)
                        {
                            Print_Graph1(e.Graphics, 0, 0);
                        }
                }
                break;
            case 2:
                {
                    if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active == true)
                        {
                            Print_Graph2(e.Graphics, 0, 0);
                        }
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// The Print and Print Document menu items do the same thing: both print the page chosen by
    /// AnalysedPage, which is normally the report.
    /// </summary>
    private void menuStripItemPrint_Click(object sender, EventArgs e)
    {
        Print_Document();
    }

    private void menuStripItemPrintDocument_Click(object sender, EventArgs e)
    {
        Print_Document();
    }

    private void menuStripItemPrintHardCopy_Click(object sender, EventArgs e)
    {
        // The window is copied from the screen before the print dialog covers it.
        HardCopy = new Bitmap(ClientSize.Width, ClientSize.Height);
        // The client area's top-left corner is converted to screen coordinates, and a region the
        // size of ClientSize is copied from there into the bitmap at (0, 0). Anything lying over
        // the form on screen at that moment is copied too.
        Graphics.FromImage(HardCopy).CopyFromScreen(PointToScreen(Point.Empty), Point.Empty, ClientSize);
        // AnalysedPage is 1 only while Print_Document runs. The dialog is modal and Print draws
        // the page before it returns, so setting AnalysedPage back to 0 afterwards makes later
        // prints produce the report again.
        AnalysedPage = 1;
        Print_Document();
        AnalysedPage = 0;
    }

    private void menuStripItemCondition_Click(object sender, EventArgs e)
    {
        // The conditions window reads the measuring program's tables: they are set up and read
        // from its system files as the measuring program does at its start.
        LPR2430ERAV2.Parameter.Init_Parameter();
        GarteRo.PCNW_M3Parameter.Init_Parameter(16);
        PCNW_S3FileSystem.Load_SystemFiles(false);
        // Show opens the window without blocking, so the analysis window stays usable. Each click
        // builds a new window and replaces the reference held in Condition.
        Condition = new GarteRo.Condition();
        Condition.Show();
    }

    /// <summary>
    /// Resets the day-selection tab to how it looks at the start, with the search panel shown but
    /// not usable.
    /// </summary>
    private void Init_TabPageDaySelect()
    {
        // The search panel is disabled here but made visible by the loop below, so it shows greyed
        // out and its controls cannot be used.
        panelRemoteDaySearch.Enabled = false;
        // The graph, data and unit panels are shown with their parts; the start-time pickers
        // stay hidden until their buttons open them.
        foreach (Control Pane in new Control[] { panelGraphBoxSensor0, panelGraphBoxSensor1, panelGraphBoxSensor2, panelDataBoxSensor0, panelDataBoxSensor1, panelDataBoxSensor2, panelRemoteDaySearch })
        {
            Pane.Visible = true;
            // Only direct children are changed: controls nested inside a child container keep
            // their own visibility. Any DateTimePicker among the direct children is hidden, even
            // if it was open.
            foreach (Control Part in Pane.Controls) Part.Visible = !(Part is DateTimePicker);
        }
    }

    }
}

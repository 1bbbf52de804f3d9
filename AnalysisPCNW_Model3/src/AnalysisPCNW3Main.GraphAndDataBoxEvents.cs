/*
 * Drives the three sensor graphs and their data boxes on the main form. Each graph n (0 to 2, for
 * Sensor1 to Sensor3) has a PointRange that selects the readings to draw, and three mode flags:
 * MagnifMode, StartDateChoice and OnlyNormal. Button handlers flip a flag, reset or narrow the
 * range, rebuild the display buffer from AnalyticalData (copied, recomputed from raw readings,
 * packed to normal readings, or cut by StartTime), then call Show_GraphN. Paint draws the current
 * range, and clicks turn a pixel into a reading index that can zoom or set the start time. The
 * data-box buttons refill a sensor's buffer before its views open, and panel clicks restack the
 * panels.
 */
using System;
using System.Windows.Forms;
using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {

        /// <summary>
        /// Each press flips zoom mode for the third sensor's graph and resets its range and display
        /// data to the full recording at magnification 1, so zoom always starts from the whole
        /// data set, drawn at once.
        /// </summary>
        private void buttonGraphBoxMagnification2_Click(object sender, System.EventArgs e)
        {
            // The flag flips first. The reset below runs both when entering and when leaving zoom,
            // so leaving zoom also returns the graph to the whole recording.
            MagnifMode[2] ^= true;
            PCNW_A3Parameter.PointRange[2].StartPoint = 0;
            PCNW_A3Parameter.PointRange[2].EndPoint = PCNW_A3Parameter.CurrentTop;
            PCNW_A3Parameter.PointRange[2].Magnification = 1;
            // This must follow the range reset. Reset_DispData2 writes only slots StartPoint to
            // EndPoint - 1, so with an old zoom window it would leave the rest of the buffer as it
            // was.
            Reset_DispData2();
            // Entering zoom relabels the button with the current rate. Both ways redraw, because
            // the range was just reset to full.
            if (MagnifMode[2])
            {
                // On entry the rate is always 1, so the label shows 1 until a graph click doubles
                // it.
                buttonGraphBoxMagnification2.Text = String.Format(NamegraphButtonMagRate, PCNW_A3Parameter.PointRange[2].Magnification);
            }
            else
            {
                buttonGraphBoxMagnification2.Text = NamegraphButtonMag;
            }
            Show_Graph2();
        }

        private void buttonGraphBoxDateStartTime2_MouseHover(object sender, System.EventArgs e)
        {
            // With ShowComment on, this shows an empty tooltip. Several hover handlers below do
            // the same.
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("", buttonGraphBoxDateStartTime2);
        }

        private void buttonGraphBoxDateStartTime2_Click(object sender, System.EventArgs e)
        {
            // StartDateChoice[2] is true while the picker is open. This branch applies the picked
            // time, the other branch opens the picker, and the flip at the end alternates between
            // them.
            if (StartDateChoice[2])
            {
                // StartTime is a single field shared by all three graphs. Setting it here also
                // changes the cut any later start-time action applies, and graph 0's click sets it
                // too.
                StartTime = DateTimePickerStartTime2.Value;
                buttonGraphBoxDateStartTime2.Text = String.Format(NamegraphButtonStartPut, StartTime.Hour, StartTime.Minute, StartTime.Second);
                // The button moves between y=122 and y=147 so there is room for the picker while
                // it is open. The closed position must match the one Reset_Graphfunction2
                // restores.
                buttonGraphBoxDateStartTime2.Location = new System.Drawing.Point(5, 122);
                DateTimePickerStartTime2.Visible = false;
                // Pos 1 keeps the start-time state, so this call turns off magnification and
                // only-normal and restores their buttons.
                Reset_Graphfunction2(1);    //倍率操作リセット
                // The range returns to the whole recording before the cut, so the time filter
                // scans every reading, not only a previous zoom or cut window.
                Reset_PointRange2();
                Reset_DispData2();
                // The kept readings are written from slot 0 of DispData.CalculatedData3, and the
                // range becomes 0 to their count. For example, 40 readings at or after StartTime
                // give a range of 0 to 40.
                Cut_PointRange(2, PCNW_A3Parameter.DispData.CalculatedData3, PCNW_A3Parameter.AnalyticalData.CalculatedData3);
                Show_Graph2();
            }
            else
            {
                // Opening: the button moves down to y=147 and shows the set label while the picker
                // is visible.
                buttonGraphBoxDateStartTime2.Text = NamegraphButtonStartSet;
                buttonGraphBoxDateStartTime2.Location = new System.Drawing.Point(5, 147);
                // The picker opens at the time of the first point in the current range, not at the
                // previous choice.
                DateTimePickerStartTime2.Value = PCNW_A3Parameter.AnalyticalData.MeasuredTime[PCNW_A3Parameter.PointRange[2].StartPoint];
                DateTimePickerStartTime2.Visible = true;
            }
            // The flip runs after either branch, so the next press takes the other path.
            StartDateChoice[2] ^= true;
        }

        private void DateTimePickerStartTime2_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("", DateTimePickerStartTime2);
        }

        private void buttonGraphBoxOnlyNormal2_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("", buttonGraphBoxOnlyNormal2);
        }

        private void buttonGraphBoxOnlyNormal2_Click(object sender, System.EventArgs e)
        {
            // j counts the readings kept, and is also the next free slot in the packed buffer.
            ulong j = 0;
            OnlyNormal[2] ^= true;
            // The start point and rate are reset in both directions, because the packed or
            // restored buffer is drawn from slot 0.
            PCNW_A3Parameter.PointRange[2].StartPoint = 0;
            PCNW_A3Parameter.PointRange[2].Magnification = 1;
            if (OnlyNormal[2])
            {
                // When the third sensor is inactive, the flag still flips and StartPoint and the
                // rate are reset. The buffer, EndPoint, label and graph are left as they were.
                if (PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active)
                {
                    for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                    {
                        // Readings with status 0 are kept; every other status is skipped. For
                        // example, statuses 0, 1, 0, 0 put readings 0, 2 and 3 into slots 0, 1 and
                        // 2, and EndPoint becomes 3.
                        if (PCNW_A3Parameter.AnalyticalData.MeasuredStatus[i] == 0)
                        {
                            PCNW_A3Parameter.DispData.CalculatedData3[j++] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[i];
                        }
                    }
                    PCNW_A3Parameter.PointRange[2].EndPoint = j;
                    buttonGraphBoxOnlyNormal2.Text = NamegraphButtonOnlyNormal;
                    Show_Graph2();
                }
            }
            else
            {
                PCNW_A3Parameter.PointRange[2].Magnification = 1;
                // This restores every reading in order from CalculatedData3 whatever UseCalData
                // says. Reset_DispData2, by contrast, may recompute the values from raw readings.
                for (ulong i = 0; i < PCNW_A3Parameter.CurrentTop; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData3[i] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[i];
                }
                PCNW_A3Parameter.PointRange[2].EndPoint = PCNW_A3Parameter.CurrentTop;
                buttonGraphBoxOnlyNormal2.Text = NamegraphButtonAllData;
                Show_Graph2();
            }
        }

        /// <summary>
        /// Each graph draws its PointRange, StartPoint to EndPoint - 1, with no trace when that is
        /// under two readings (DrawLines needs two points), as Print_GraphN does.
        /// </summary>
        private void graphBoxSensor0_Paint(object sender, PaintEventArgs e)
        {
            // CurrentTop is unsigned, so this returns only when there are no readings at all.
            if (PCNW_A3Parameter.CurrentTop <= 0) return;
            // Calcul_Rect takes the last index drawn, hence EndPoint - 1. It prepares the scale
            // used by the drawing calls below and by this graph's click handler.
            Calcul_Rect(PCNW_A3Parameter.PointRange[0].StartPoint, PCNW_A3Parameter.PointRange[0].EndPoint - 1);
            System.Drawing.Graphics g = e.Graphics;
            // Limit lines are drawn even when the range is too short to draw a trace.
            Draw_LimitLineSnesor0(g);
            if (PCNW_A3Parameter.PointRange[0].EndPoint > PCNW_A3Parameter.PointRange[0].StartPoint + 1)
                Draw_GraphSensor0(g, PCNW_A3Parameter.PointRange[0].StartPoint, PCNW_A3Parameter.PointRange[0].EndPoint - 1);
        }

        /// <summary>
        /// Switches off the two graph-0 modes other than Pos (0 is magnification, 1 start time, 2
        /// only-normal) and restores their buttons. The mode at Pos keeps its flag, label and
        /// position. Any other Pos value resets all three modes.
        /// </summary>
        private void Reset_Graphfunction0(int Pos)
        {
            if (Pos != 0)
            {
                MagnifMode[0] = false;
                buttonGraphBoxMagnification0.Text = NamegraphButtonMag;
                buttonGraphBoxMagnification0.BackColor = System.Drawing.SystemColors.Control;
            }
            if (Pos != 1)
            {
                StartDateChoice[0] = false;
                buttonGraphBoxDateStartTime0.Text = NamegraphButtonStart;
                // y=122 is the closed position. The start-time handler moves the button to y=147
                // while its picker is open.
                buttonGraphBoxDateStartTime0.Location = new System.Drawing.Point(5, 122);
                buttonGraphBoxDateStartTime0.BackColor = System.Drawing.SystemColors.Control;
                DateTimePickerStartTime0.Visible = false;
            }
            if (Pos != 2)
            {
                OnlyNormal[0] = false;
                buttonGraphBoxOnlyNormal0.Text = NamegraphButtonAllData;
                buttonGraphBoxOnlyNormal0.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void Reset_PointRange0()
        {
            // Sets the whole recording at rate 1, which is readings 0 to CurrentTop - 1.
            PCNW_A3Parameter.PointRange[0].Magnification = 1;
            PCNW_A3Parameter.PointRange[0].StartPoint = 0;
            PCNW_A3Parameter.PointRange[0].EndPoint = PCNW_A3Parameter.CurrentTop;
        }

        /// <summary>
        /// Doubles graph n's magnification and centres its range on reading Fix: CurrentTop /
        /// Magnification readings, kept inside 0..CurrentTop. The range never gets under two
        /// readings; once it is two, the rate stays. The button shows the new rate.
        /// </summary>
        private void Magnify_PointRange(int n, ulong Fix, Button Rate)
        {
            ulong Top = PCNW_A3Parameter.CurrentTop;
            // The rate doubles only while the current width is over two readings. For example,
            // Top=1000 at rate 1 gives 1000 > 2, so the rate becomes 2.
            if (Top / (ulong)PCNW_A3Parameter.PointRange[n].Magnification > 2) PCNW_A3Parameter.PointRange[n].Magnification *= 2;
            // The width is Top divided by the rate, at least 2 and at most Top. With the rate at
            // 2, 1000 / 2 gives 500.
            ulong Width = Math.Min(Top, Math.Max(2UL, Top / (ulong)PCNW_A3Parameter.PointRange[n].Magnification));
            // Half the width goes before Fix, clamped to 0 and to Top - Width. Fix=100 gives 100 -
            // 100 = 0, so readings 0 to 499. Fix=900 gives min(650, 500) = 500, so readings 500 to
            // 999.
            PCNW_A3Parameter.PointRange[n].StartPoint = Math.Min(Fix - Math.Min(Fix, Width / 2), Top - Width);
            // EndPoint is exclusive, so the range holds exactly Width readings.
            PCNW_A3Parameter.PointRange[n].EndPoint = PCNW_A3Parameter.PointRange[n].StartPoint + Width;
            Rate.Text = String.Format(NamegraphButtonMagRate, PCNW_A3Parameter.PointRange[n].Magnification);
        }

        /// <summary>
        /// Keeps the readings of graph n's range taken at or after StartTime, packed from slot 0
        /// of Disp, and makes them the range drawn.
        /// </summary>
        private void Cut_PointRange(int n, double[] Disp, double[] Data)
        {
            // wNo is both the count of readings kept and the next slot written in Disp.
            ulong wNo = 0;
            for (ulong i = PCNW_A3Parameter.PointRange[n].StartPoint; i < PCNW_A3Parameter.PointRange[n].EndPoint; i++)
            {
                // A reading is kept when StartTime is not later than its MeasuredTime. For
                // example, a range of 0 to 5 with StartTime equal to reading 2's time keeps
                // readings 2, 3 and 4, in Disp slots 0, 1 and 2.
                if (StartTime.CompareTo(PCNW_A3Parameter.AnalyticalData.MeasuredTime[i]) <= 0) Disp[wNo++] = Data[i];
            }
            // The range now indexes the packed Disp, from 0 to the count kept. If no reading
            // matched, the range becomes 0 to 0.
            PCNW_A3Parameter.PointRange[n].StartPoint = 0;
            PCNW_A3Parameter.PointRange[n].EndPoint = wNo;
        }

        private void Reset_DispData0()
        {
            // Only slots inside the current range are written. The range must be set before this
            // call, as the start-time and magnification handlers do.
            if (PCNW_A3Parameter.ControlParam.UseCalData)
            {
                for (ulong i = PCNW_A3Parameter.PointRange[0].StartPoint; i < PCNW_A3Parameter.PointRange[0].EndPoint; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData1[i] = PCNW_A3Parameter.AnalyticalData.CalculatedData1[i];
                }
            }
            else
            {
                for (ulong i = PCNW_A3Parameter.PointRange[0].StartPoint; i < PCNW_A3Parameter.PointRange[0].EndPoint; i++)
                {
                    // Without UseCalData, each value is recomputed from the raw reading as ADCA *
                    // raw + ADCB. For example, ADCA 0.5, raw 200 and ADCB 1 give 101.
                    PCNW_A3Parameter.DispData.CalculatedData1[i] = PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCA * PCNW_A3Parameter.AnalyticalData.MeasuredData1[i] + PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCB;
                }
            }
        }

        private void graphBoxSensor0_MouseHover(object sender, System.EventArgs e)
        {
            // The tooltip appears only while ShowComment is on.
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show(ToolTipContentgraphBoxSensor0, graphBoxSensor0);
        }

        /// <summary>
        /// Converts the click's X pixel to a reading index using the graph's horizontal scale, from
        /// the range's StartPoint. For example, X=100 with Coef_SX=2.5 from StartPoint 0 gives
        /// reading 40.
        /// </summary>
        private void graphBoxSensor0_MouseClick(object sender, MouseEventArgs e)
        {
            // The scale is this graph's own range: another graph's Paint may have set Rect last.
            Calcul_Rect(PCNW_A3Parameter.PointRange[0].StartPoint, PCNW_A3Parameter.PointRange[0].EndPoint - 1);
            // The cast truncates, so X=99 with Coef_SX=2.5 gives 39.6, which is reading 39 from
            // the start point.
            ulong Fix = PCNW_A3Parameter.PointRange[0].StartPoint + (ulong)(e.X / PCNW_S3Parameter.Rect[0].Coef_SX);
            string Msg = String.Format("測定値：開始より {0}回目\n", Fix);
            // An index at or past CurrentTop gets only the out-of-range message, with no zoom or
            // start-time change.
            if (Fix < 0 || Fix >= PCNW_A3Parameter.CurrentTop)
            {
                Msg = "測定値外です";
            }
            else
            {
                // The time shows hour, minute and second only. It comes from AnalyticalData, so it
                // is the recorded time whatever DispData holds.
                Msg += String.Format("{0}時{1}分{2}秒\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Second);
                // The value also comes from AnalyticalData.CalculatedData1, shown to two decimals
                // with the unit of Sensor1's kind.
                Msg += String.Format("{0:0.00} {1}", PCNW_A3Parameter.AnalyticalData.CalculatedData1[Fix], PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor1.Kind));
                // While 倍率 is on, the click magnifies around the clicked reading.
                if (MagnifMode[0])
                {
                    Magnify_PointRange(0, Fix, buttonGraphBoxMagnification0);
                    Show_Graph0();
                }
                // Without the picker, the switched-on start time takes the clicked reading's time,
                // as the picker branch does with the chosen time, and the switch turns off.
                else if (StartDateChoice[0] && !PCNW_A3Parameter.ControlParam.UsePickerforStartDate)
                {
                    StartTime = PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix];
                    Cut_PointRange(0, PCNW_A3Parameter.DispData.CalculatedData1, PCNW_A3Parameter.AnalyticalData.CalculatedData1);
                    buttonGraphBoxDateStartTime0.Text = String.Format(NamegraphButtonStartPut, StartTime.Hour, StartTime.Minute, StartTime.Second);
                    StartDateChoice[0] = false;
                    buttonGraphBoxDateStartTime0.BackColor = System.Drawing.SystemColors.Control;
                    Show_Graph0();
                }
            }
            // The tooltip appears on every click, whether ShowComment is on or not.
            toolTipMain.Show(Msg, graphBoxSensor0);
        }

        private void graphBoxSensor0_DoubleClick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same steps as graph 0's Paint, using the second sensor's range and limit lines.
        /// </summary>
        private void graphBoxSensor1_Paint(object sender, PaintEventArgs e)
        {
            if (PCNW_A3Parameter.CurrentTop <= 0) return;
            Calcul_Rect(PCNW_A3Parameter.PointRange[1].StartPoint, PCNW_A3Parameter.PointRange[1].EndPoint - 1);
            System.Drawing.Graphics g = e.Graphics;
            Draw_LimitLineSnesor1(g);
            if (PCNW_A3Parameter.PointRange[1].EndPoint > PCNW_A3Parameter.PointRange[1].StartPoint + 1)
                Draw_GraphSensor1(g, PCNW_A3Parameter.PointRange[1].StartPoint, PCNW_A3Parameter.PointRange[1].EndPoint - 1);
        }

        /// <summary>
        /// Same Pos rule as Reset_Graphfunction0, applied to graph 1's flags and buttons.
        /// </summary>
        private void Reset_Graphfunction1(int Pos)
        {
            if (Pos != 0)
            {
                MagnifMode[1] = false;
                buttonGraphBoxMagnification1.Text = NamegraphButtonMag;
                buttonGraphBoxMagnification1.BackColor = System.Drawing.SystemColors.Control;
            }
            if (Pos != 1)
            {
                StartDateChoice[1] = false;
                buttonGraphBoxDateStartTime1.Text = NamegraphButtonStart;
                buttonGraphBoxDateStartTime1.Location = new System.Drawing.Point(5, 122);
                buttonGraphBoxDateStartTime1.BackColor = System.Drawing.SystemColors.Control;
                DateTimePickerStartTime1.Visible = false;
            }
            if (Pos != 2)
            {
                OnlyNormal[1] = false;
                buttonGraphBoxOnlyNormal1.Text = NamegraphButtonAllData;
                buttonGraphBoxOnlyNormal1.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void Reset_PointRange1()
        {
            PCNW_A3Parameter.PointRange[1].Magnification = 1;
            PCNW_A3Parameter.PointRange[1].StartPoint = 0;
            // The whole recording at rate 1, as Reset_PointRange0 does for graph 0.
            PCNW_A3Parameter.PointRange[1].EndPoint = PCNW_A3Parameter.CurrentTop;
        }

        private void Reset_DispData1()
        {
            // Same rule as Reset_DispData0, using Sensor2's coefficients and MeasuredData2 when
            // UseCalData is off.
            if (PCNW_A3Parameter.ControlParam.UseCalData)
            {
                for (ulong i = PCNW_A3Parameter.PointRange[1].StartPoint; i < PCNW_A3Parameter.PointRange[1].EndPoint; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData2[i] = PCNW_A3Parameter.AnalyticalData.CalculatedData2[i];
                }
            }
            else
            {
                for (ulong i = PCNW_A3Parameter.PointRange[1].StartPoint; i < PCNW_A3Parameter.PointRange[1].EndPoint; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData2[i] = PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCA * PCNW_A3Parameter.AnalyticalData.MeasuredData2[i] + PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCB;
                }
            }
        }

        private void graphBoxSensor1_MouseHover(object sender, System.EventArgs e)
        {
            // This tooltip appears only while ShowComment is on.
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("第２センサーのグラフ\nクリックでデータ表示\nダブルクリックで拡大", graphBoxSensor1);
        }

        private void graphBoxSensor1_MouseClick(object sender, MouseEventArgs e)
        {
            // Uses Rect[1], set for this graph's own range, as another graph's Paint may have set
            // it last. The index is counted from the range's StartPoint.
            Calcul_Rect(PCNW_A3Parameter.PointRange[1].StartPoint, PCNW_A3Parameter.PointRange[1].EndPoint - 1);
            ulong Fix = PCNW_A3Parameter.PointRange[1].StartPoint + (ulong)(e.X / PCNW_S3Parameter.Rect[1].Coef_SX);
            string Msg = String.Format("測定値：開始より {0}回目\n", Fix);
            // Unlike graph 0, a click here never sets the start time. It only reports the reading
            // and, in zoom mode, magnifies.
            if (Fix < 0 || Fix >= PCNW_A3Parameter.CurrentTop)
            {
                Msg = "測定値外です";
            }
            else
            {
                Msg += String.Format("{0}時{1}分{2}秒\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Second);
                // The value and unit come from AnalyticalData.CalculatedData2 and Sensor2's kind.
                Msg += String.Format("{0:0.00} {1}", PCNW_A3Parameter.AnalyticalData.CalculatedData2[Fix], PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor2.Kind));
                // While 倍率 is on, the click magnifies around the clicked reading.
                if (MagnifMode[1])
                {
                    Magnify_PointRange(1, Fix, buttonGraphBoxMagnification1);
                    Show_Graph1();
                }
            }
            toolTipMain.Show(Msg, graphBoxSensor1);
        }

        private void graphBoxSensor1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Same steps as graph 0's Paint, using the third sensor's range.
        /// </summary>
        private void graphBoxSensor2_Paint(object sender, PaintEventArgs e)
        {
            if (PCNW_A3Parameter.CurrentTop <= 0) return;
            Calcul_Rect(PCNW_A3Parameter.PointRange[2].StartPoint, PCNW_A3Parameter.PointRange[2].EndPoint - 1);
            System.Drawing.Graphics g = e.Graphics;
            Draw_LimitLineSnesor2(g);
            if (PCNW_A3Parameter.PointRange[2].EndPoint > PCNW_A3Parameter.PointRange[2].StartPoint + 1)
                Draw_GraphSensor2(g, PCNW_A3Parameter.PointRange[2].StartPoint, PCNW_A3Parameter.PointRange[2].EndPoint - 1);
        }

        /// <summary>
        /// The start-time handler calls this with Pos 1, keeping its own state while magnification
        /// and only-normal are switched off.
        /// </summary>
        private void Reset_Graphfunction2(int Pos)
        {
            if (Pos != 0)
            {
                MagnifMode[2] = false;
                buttonGraphBoxMagnification2.Text = NamegraphButtonMag;
                buttonGraphBoxMagnification2.BackColor = System.Drawing.SystemColors.Control;
            }
            if (Pos != 1)
            {
                StartDateChoice[2] = false;
                buttonGraphBoxDateStartTime2.Text = NamegraphButtonStart;
                buttonGraphBoxDateStartTime2.Location = new System.Drawing.Point(5, 122);
                buttonGraphBoxDateStartTime2.BackColor = System.Drawing.SystemColors.Control;
                DateTimePickerStartTime2.Visible = false;
            }
            if (Pos != 2)
            {
                OnlyNormal[2] = false;
                buttonGraphBoxOnlyNormal2.Text = NamegraphButtonAllData;
                buttonGraphBoxOnlyNormal2.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        private void Reset_PointRange2()
        {
            PCNW_A3Parameter.PointRange[2].Magnification = 1;
            PCNW_A3Parameter.PointRange[2].StartPoint = 0;
            PCNW_A3Parameter.PointRange[2].EndPoint = PCNW_A3Parameter.CurrentTop;
        }

        private void Reset_DispData2()
        {
            // Same rule as Reset_DispData0, using Sensor3's coefficients and MeasuredData3. The
            // magnification and start-time handlers call it after resetting the range to the whole
            // recording.
            if (PCNW_A3Parameter.ControlParam.UseCalData)
            {
                for (ulong i = PCNW_A3Parameter.PointRange[2].StartPoint; i < PCNW_A3Parameter.PointRange[2].EndPoint; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData3[i] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[i];
                }
            }
            else
            {
                for (ulong i = PCNW_A3Parameter.PointRange[2].StartPoint; i < PCNW_A3Parameter.PointRange[2].EndPoint; i++)
                {
                    PCNW_A3Parameter.DispData.CalculatedData3[i] = PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCA * PCNW_A3Parameter.AnalyticalData.MeasuredData3[i] + PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCB;
                }
            }
        }
        private void graphBoxSensor2_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("第３センサーのグラフ\nクリックでデータ表示\nダブルクリックで拡大", graphBoxSensor2);
        }

        private void graphBoxSensor2_MouseClick(object sender, MouseEventArgs e)
        {
            // The index maps onto AnalyticalData even after normal-only packing, because the
            // lookup never goes through DispData.
            // The scale is this graph's own range: another graph's Paint may have set Rect last.
            Calcul_Rect(PCNW_A3Parameter.PointRange[2].StartPoint, PCNW_A3Parameter.PointRange[2].EndPoint - 1);
            ulong Fix = PCNW_A3Parameter.PointRange[2].StartPoint + (ulong)(e.X / PCNW_S3Parameter.Rect[2].Coef_SX);
            string Msg = String.Format("測定値：開始より {0}回目\n", Fix);
            // Out-of-range indexes get only the message. As on graph 1, clicks here never set the
            // start time.
            if (Fix < 0 || Fix >= PCNW_A3Parameter.CurrentTop)
            {
                Msg = "測定値外です";
            }
            else
            {
                Msg += String.Format("{0}時{1}分{2}秒\n", PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Hour, PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Minute, PCNW_A3Parameter.AnalyticalData.MeasuredTime[Fix].Second);
                Msg += String.Format("{0:0.00} {1}", PCNW_A3Parameter.AnalyticalData.CalculatedData3[Fix], PCNW_S3Constant.EnumName_Unit(PCNW_A3Parameter.AnalyticalRemote.Sensor3.Kind));
                // While 倍率 is on, the click magnifies around the clicked reading.
                if (MagnifMode[2])
                {
                    Magnify_PointRange(2, Fix, buttonGraphBoxMagnification2);
                    Show_Graph2();
                }
            }
            toolTipMain.Show(Msg, graphBoxSensor2);
        }

        private void graphBoxSensor2_DoubleClick(object sender, EventArgs e)
        {
        }

        private void Show_DataBoxButtons(bool Show)
        {
            // Each sensor's four buttons are enabled only when Show is true and that sensor is
            // active. Box 0 follows Sensor1, box 1 Sensor2 and box 2 Sensor3.
            buttonDataBoxSensor0Data.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            buttonDataBoxSensor0Stat.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            buttonDataBoxSensor0Abno.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            buttonDataBoxSensor0Calc.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor1.Active;
            buttonDataBoxSensor1Data.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            buttonDataBoxSensor1Stat.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            buttonDataBoxSensor1Abno.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            buttonDataBoxSensor1Calc.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor2.Active;
            buttonDataBoxSensor2Data.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
            buttonDataBoxSensor2Stat.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
            buttonDataBoxSensor2Abno.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
            buttonDataBoxSensor2Calc.Enabled = Show && PCNW_A3Parameter.AnalyticalRemote.Sensor3.Active;
        }

        private void panelRemoteDaySearch_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("クリックで係数リセット", panelRemoteDaySearch);
        }

        private void panelRemoteDaySearch_Click(object sender, System.EventArgs e)
        {
            // The click redraws through Show_Remote.
            Show_Remote();
        }

        private void panelRemoteDaySearch_DoubleClick(object sender, EventArgs e)
        {

        }

        private void panelDataBoxSensor0_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("第１センサーのデータを表示します", panelDataBoxSensor0);
        }

        private void panelDataBoxSensor0_Click(object sender, System.EventArgs e)
        {
            // BringToFront raises each control above its siblings, so the last call ends on top.
            // The final order, top first, is graph box 0, graph box 1, data box 0, data box 1.
            panelDataBoxSensor1.BringToFront();
            panelDataBoxSensor0.BringToFront();
            panelGraphBoxSensor1.BringToFront();
            panelGraphBoxSensor0.BringToFront();
        }

        private void panelDataBoxSensor0_DoubleClick(object sender, EventArgs e)
        {

        }

        private void panelDataBoxSensor1_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("第２センサーのデータを表示します", panelDataBoxSensor1);
        }

        private void panelDataBoxSensor1_Click(object sender, System.EventArgs e)
        {
            // Data box 1 is raised first, then graph box 1 over it.
            panelDataBoxSensor1.BringToFront();
            panelGraphBoxSensor1.BringToFront();
        }

        private void panelDataBoxSensor1_DoubleClick(object sender, EventArgs e)
        {

        }

        private void panelDataBoxSensor2_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("第３センサーのデータを表示します", panelDataBoxSensor2);
        }

        private void panelDataBoxSensor2_Click(object sender, System.EventArgs e)
        {
            // Ends with graph box 2 on top, then graph box 1, data box 2 and data box 1.
            panelDataBoxSensor1.BringToFront();
            panelDataBoxSensor2.BringToFront();
            panelGraphBoxSensor1.BringToFront();
            panelGraphBoxSensor2.BringToFront();
        }

        private void panelDataBoxSensor2_DoubleClick(object sender, EventArgs e)
        {

        }

        private void dataBoxSensor0_MouseHover(object sender, System.EventArgs e)
        {
            // With ShowComment on, this shows an empty tooltip.
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("", dataBoxSensor0);
        }

        private void dataBoxSensor0_Click(object sender, EventArgs e)
        {

        }

        private void dataBoxSensor0_DoubleClick(object sender, EventArgs e)
        {
        }

        private void buttonDataBoxSensor0Data_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("", buttonDataBoxSensor0Data);
        }

        private void buttonDataBoxSensor0Data_Click(object sender, System.EventArgs e)
        {
            // Overwrites readings 0 to CurrentTop - 1 of the first sensor's display buffer with
            // the stored calculated values before Show_Data(0). This replaces any packing, cut or
            // raw recomputation, but PointRange[0] is not changed.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData1[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData1[k];
            }
            Show_Data(0);

        }

        private void buttonDataBoxSensor0Stat_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void buttonDataBoxSensor0Stat_Click(object sender, System.EventArgs e)
        {
            // The same refill runs first, so the buffer holds every reading in order when
            // Show_StisticsSensor0 runs.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData1[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData1[k];
            }
            Show_StisticsSensor0();
        }

        private void buttonDataBoxSensor0Abno_MouseHover(object sender, System.EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment) toolTipMain.Show("", buttonDataBoxSensor0Abno);
        }

        /// <summary>
        /// This handler refreshes the first sensor's buffer before showing abnormal readings for
        /// index 0.
        /// </summary>
        private void buttonDataBoxSensor0Abno_Click(object sender, System.EventArgs e)
        {
            // The copy runs whatever UseCalData says, so any values recomputed from raw readings
            // are replaced by the stored ones.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData1[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData1[k];
            }
            Show_Abnormal(0);
        }

        private void buttonDataBoxSensor0Calc_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void buttonDataBoxSensor0Calc_Click(object sender, System.EventArgs e)
        {
            // There is no refill here: Show_RecalSensor(0) receives the display buffer as it
            // stands.
            Show_RecalSensor(0);
        }

        private void dataBoxSensor1_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void dataBoxSensor1_Click(object sender, EventArgs e)
        {

        }

        private void dataBoxSensor1_DoubleClick(object sender, EventArgs e)
        {
        }

        private void buttonDataBoxSensor1Data_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonDataBoxSensor1Data_Click(object sender, System.EventArgs e)
        {
            // Refills the second sensor's buffer from CalculatedData2 over all readings before
            // Show_Data(1), leaving PointRange[1] as it is.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData2[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData2[k];
            }
            Show_Data(1);
        }

        private void buttonDataBoxSensor1Stat_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonDataBoxSensor1Stat_Click(object sender, System.EventArgs e)
        {
            // The same refill runs before the second sensor's statistics view.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData2[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData2[k];
            }
            Show_StisticsSensor1();
        }

        private void buttonDataBoxSensor1Abno_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonDataBoxSensor1Abno_Click(object sender, System.EventArgs e)
        {
            // The same refill runs before abnormal readings are shown for index 1.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData2[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData2[k];
            }
            Show_Abnormal(1);
        }

        private void buttonDataBoxSensor1Calc_MouseHover(object sender, System.EventArgs e)
        {


        }

        private void buttonDataBoxSensor1Calc_Click(object sender, System.EventArgs e)
        {
            // Like box 0's Calc button, this calls Show_RecalSensor without refilling the buffer.
            Show_RecalSensor(1);
        }

        private void dataBoxSensor2_MouseHover(object sender, System.EventArgs e)
        {
        }

        private void dataBoxSensor2_Click(object sender, EventArgs e)
        {

        }

        private void dataBoxSensor2_DoubleClick(object sender, EventArgs e)
        {

        }

        private void buttonDataBoxSensor2Data_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonDataBoxSensor2Data_Click(object sender, System.EventArgs e)
        {
            // Refills the third sensor's buffer from CalculatedData3 before Show_Data(2). This
            // also replaces any only-normal packing, though OnlyNormal[2] and PointRange[2] keep
            // their values.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData3[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[k];
            }
            Show_Data(2);
        }

        private void buttonDataBoxSensor2Stat_MouseHover(object sender, System.EventArgs e)
        {

        }

        private void buttonDataBoxSensor2Stat_Click(object sender, System.EventArgs e)
        {
            // The same refill runs before the third sensor's statistics view.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData3[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[k];
            }
            Show_StisticsSensor2();
        }

        private void buttonDataBoxSensor2Abno_MouseHover(object sender, System.EventArgs e)
        {
    }

        private void buttonDataBoxSensor2Abno_Click(object sender, System.EventArgs e)
        {
            // The same refill runs before abnormal readings are shown for index 2.
            for (ulong k = 0; k < PCNW_A3Parameter.CurrentTop; k++)
            {
                PCNW_A3Parameter.DispData.CalculatedData3[k] = PCNW_A3Parameter.AnalyticalData.CalculatedData3[k];
            }
            Show_Abnormal(2);
        }

        private void buttonDataBoxSensor2Calc_MouseHover(object sender, System.EventArgs e)
        {


        }

        private void buttonDataBoxSensor2Calc_Click(object sender, System.EventArgs e)
        {
            // No refill runs before Show_RecalSensor(2).
            Show_RecalSensor(2);
        }
    }
}

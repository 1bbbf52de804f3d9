/*
 * Drives the measuring program's forms by calling their private event handlers by name and reading
 * their private controls through AnalysisProgramTests.Call and Field, inside FormDriver.Run so
 * message boxes get answered. Each test first resets the shared static state in PCNW_S3Parameter
 * and PCNW_M3Parameter, through a new work folder and default files or a bare Init_Parameter,
 * because every scenario reads and writes those statics. Values are captured in locals inside the
 * run and asserted after Run returns on the test thread. Two tests start a BaseStation first so
 * the serial code has a base to talk to while the forms or Acquisition run.
 */
using System;
using System.Windows.Forms;
using GarteRo;
using LPR2430ERAV2;
using PCNW_M3;
using Xunit;

namespace SystemTests
{
    /// <summary>The condition jobs of the measuring program: the 条件選択 tab, the 条件 window and the 校正 window.</summary>
    public class ConditionTests
    {
        /// <summary>
        /// Passes a null sender and EventArgs.Empty, so handlers that read the sender would not see
        /// a real control.
        /// </summary>
        static void Click(object form, string handler) => AnalysisProgramTests.Call(form, handler, null, EventArgs.Empty);

        static void Pick(object form, string combo, object item)
        {
            var box = AnalysisProgramTests.Field<ComboBox>(form, combo);
            // Selects by item value; an item not in the list gives index -1 and clears the
            // selection.
            box.SelectedIndex = box.Items.IndexOf(item);
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted, so its
            // handler is called by hand.
            Click(form, combo + "_SelectionChangeCommitted");
        }

        /// <summary>A new work folder with the default system files, as a first start leaves them.</summary>
        static void DefaultFiles()
        {
            // The folder is switched first so the files loaded next land in the new current
            // directory.
            MeasuringProgramTests.NewWorkFolder();
            PCNW_M3Parameter.Init_Parameter(16);
            PCNW_S3FileSystem.Load_SystemFiles(true);
        }

        [Fact]
        public void ConditionTabCancelsASensorAndAProgramAndSavesTheInterval()
        {
            PCNW_S3Parameter.Remote_Type saved = default(PCNW_S3Parameter.Remote_Type);
            ulong picked = 0;
            string programButton = null, span = null;
            // Every message box is answered OK except the one captioned プログラム値の反映, which gets No.
            FormDriver.Run(() =>
            {
                var main = new PCNW_M3Main();
                DefaultFiles();
                // Remote 0 gets sensor slot 10 and program slot 2, so the assertions can show that
                // the choices cancelled below leave these values in place.
                PCNW_S3Parameter.Remote[0].Sensor2 = PCNW_S3Parameter.Sensor[10];
                PCNW_S3Parameter.Remote[0].Program = PCNW_S3Parameter.Program[2];
                Click(main, "panelLadyBug00_DoubleClick");

                Click(main, "buttonLadyBugSensor2_Click");
                Click(main, "buttonItem05_Click");
                // After choosing another sensor and cancelling, Sensor2 must still be the one set
                // above.
                Click(main, "buttonLadyBugCancel_Click");
                Click(main, "buttonLadyBugProgram_Click");
                Click(main, "buttonItem01_Click");
                Click(main, "buttonLadyBugCancel_Click");
                // The button text is read after the cancel to show it still names the program set
                // above.
                programButton = AnalysisProgramTests.Field<Button>(main, "buttonLadyBugProgram").Text;

                Click(main, "panelLadyBug_DoubleClick");
                Click(main, "textBoxLadyBugConditionMeasureTimeMinute_DoubleClick");
                Pick(main, "comboBoxLadyBugConditionMeasureMinuteSelect", 2);
                // Sampling is read before the save and is in milliseconds: picking 2 minutes gives
                // 120000, and 120000 / 60000 = 2.
                picked = PCNW_S3Parameter.Remote[0].Sampling;
                Click(main, "buttonLadyBugConditionSave_Click");
                PCNW_S3FileSystem.Remote_File(true);
                // saved is captured after Remote_File(true), so its assertions cover the state
                // after that call.
                saved = PCNW_S3Parameter.Remote[0];

                // 2048 readings 30 minutes apart take more than a month.
                Click(main, "panelLadyBug_DoubleClick");
                Click(main, "textBoxLadyBugConditionMeasureTimeMinute_DoubleClick");
                Pick(main, "comboBoxLadyBugConditionMeasureMinuteSelect", 30);
                Click(main, "buttonLadyBugConditionSave_Click");
                span = AnalysisProgramTests.Field<Label>(main, "labelXDispMax00").Text;
            }, answer: caption => caption == "プログラム値の反映" ? DialogResult.No : DialogResult.OK);

            Assert.Equal("圧力計", saved.Sensor2.SensorInfo);
            Assert.Equal("第３プログラム", saved.Program.ProgramName);
            Assert.Equal("第３プログラム", programButton);
            Assert.Equal(2UL, picked / 60000);
            Assert.Equal(2UL, saved.Sampling / 60000);
            // 2048 readings × 30 min = 61440 min = 1024 h = 42 days 16 h.
            Assert.Equal("所要時間：42日16時間", span);
        }

        [Fact]
        public void ConditionWindowFromTheContextMenuReadsTheBaseAndSetsTheChannelMask()
        {
            // The work folder is set up before the base starts and the main form reads its files.
            MeasuringProgramTests.NewWorkFolder();
            bool loaded = false, maskAccepted = false, saveOffered = false;
            byte[] read = null;
            // A base whose device mode (bank 0) differs from its protocol mode (bank 4), which the
            // start sets to Protocol.
            string units = BaseStation.Units(BaseStation.Unit(1, "温度子機1", "1,0,0", "[812]"))
                .Replace("\"device_mode\": 2", "\"device_mode\": 0").Replace("\"protocol_mode\": 2", "\"protocol_mode\": 1");
            using (new BaseStation(units))
                FormDriver.Run(() =>
                {
                    var main = new PCNW_M3Main();
                    // The steps run in Shown because Application.Run blocks this thread until main
                    // closes; closing both windows at the end is what lets Run return.
                    main.Shown += (s, e) =>
                    {
                        // Set before the window opens, so a checked box shows the window loaded
                        // this flag.
                        PCNW_S3Parameter.Others.DoubleRegistration = true;
                        AnalysisProgramTests.Field<ToolStripMenuItem>(main, "toolStripContexMenuMainCondition").PerformClick();
                        var condition = AnalysisProgramTests.Field<Condition>(main, "Condition");
                        loaded = AnalysisProgramTests.Field<CheckBox>(condition, "checkBoxDoubleRegistration").Checked;
                        AnalysisProgramTests.Field<CheckBox>(condition, "checkBoxCH2475").Checked = false;
                        Click(condition, "buttonSetChannelMask_Click");
                        // The full mask has 0x7F in byte 1 and 2475 MHz is its 0x40 bit, so
                        // unticking that channel leaves 0x3F.
                        maskAccepted = PCNW_S3Parameter.Others.ChannelMask[1] == 0x3F;
                        Click(condition, "buttonGetBseInfo_Click");
                        read = PCNW_S3Parameter.Others.ChannelMask;
                        AnalysisProgramTests.Field<TabControl>(condition, "tabControlCondition").SelectedTab = AnalysisProgramTests.Field<TabPage>(condition, "tabPageOthers");
                        Click(condition, "buttonSaveOthers_Click");
                        var timeout = AnalysisProgramTests.Field<CheckBox>(condition, "checkBoxOthersMeasureTimeOut");
                        timeout.Checked = !timeout.Checked;
                        Click(condition, "checkBoxOthersMeasureTimeOut_Click");
                        // The save button is checked after the timeout box is toggled and its
                        // click handler run.
                        saveOffered = AnalysisProgramTests.Field<Button>(condition, "buttonSaveOthers").Visible;
                        condition.Close();
                        main.Close();
                    };
                    Application.Run(main);
                });

            Assert.True(loaded);
            Assert.True(maskAccepted);
            Assert.True(saveOffered);
            Assert.Equal(new byte[] { 0xFF, 0x3F }, read);
            Assert.Equal(Constant.ProtocolMode.Protocol, PCNW_S3Parameter.Others.ProtocolMode);
        }

        [Fact]
        public void CalibrationFitsTheSelectedSensorsReadingsAndSavesThem()
        {
            DefaultFiles();
            PCNW_S3Parameter.Selected_Remote = 0;
            // The ref local writes straight into Remote[0].Sensor2, so the settings below reach
            // the remote the window edits.
            ref PCNW_S3Parameter.Sensor_Type sensor = ref PCNW_S3Parameter.Remote[0].Sensor2;
            sensor = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.Pressure);
            sensor.Active = true;
            sensor.ADCA = 0.001;
            sensor.ADCB = 0.1;
            sensor.CoefA = 2;
            // Every message box is answered Yes.
            FormDriver.Run(() =>
            {
                var calibration = new Calibration();
                calibration.Show();
                // Picks Sensor2 as the sensor whose ADC line is fitted.
                Click(calibration, "buttonADCSensor2_Click");
                AnalysisProgramTests.Field<RadioButton>(calibration, "radioButtonAny2Points").Checked = true;
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxADCActualHigh").Text = "1.8";
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxADCActualLow").Text = "0.2";
                // The calculated values undo the sensor's own A and B: (1.75 − 0.1) / 0.001 = 1650
                // and (0.25 − 0.1) / 0.001 = 150.
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxADCCalculHigh").Text = "1.75";
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxADCCalculLow").Text = "0.25";
                Click(calibration, "buttonADCCalcul_Click");
                Click(calibration, "buttonADCSet_Click");
                calibration.Close();
            }, answer: caption => DialogResult.Yes);

            PCNW_S3FileSystem.Remote_File(true);
            // Raw 1650 and 150 under the sensor's own A 0.001, B 0.1 become 1.8 and 0.2.
            Assert.Equal(1.6 / 1500, PCNW_S3Parameter.Remote[0].Sensor2.ADCA, 9);
            Assert.Equal(1.8 - 1.6 / 1500 * 1650, PCNW_S3Parameter.Remote[0].Sensor2.ADCB, 9);
            // CoefA goes from 2 back to 1 once the ADC line is set.
            Assert.Equal(1.0, PCNW_S3Parameter.Remote[0].Sensor2.CoefA);
            Assert.Equal(DateTime.Today, PCNW_S3Parameter.Remote[0].Sensor2.LastCalibrated.Date);
        }

        [Fact]
        public void CurveFitBackConvertsWithTheSensorsCoefficientsAndTakesEqualReadingsAsOneApart()
        {
            DefaultFiles();
            PCNW_S3Parameter.Selected_Remote = 0;
            PCNW_S3Parameter.Remote[0].Sensor1.CoefA = 2;
            PCNW_S3Parameter.Remote[0].Sensor1.CoefB = 1;
            var fits = new double[4];
            FormDriver.Run(() =>
            {
                var calibration = new Calibration();
                Click(calibration, "buttonCoefSensor1_Click");
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxCoefActualHigh").Text = "30";
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxCoefActualLow").Text = "10";
                AnalysisProgramTests.Field<TextBox>(calibration, "textBoxCoefCalculLow").Text = "11";
                // Each pass stores its gain and offset in fits[i] and fits[i + 1], so i = 0 and i
                // = 2 fill all four.
                foreach (int i in new[] { 0, 2 })
                {
                    // The second pass makes the calculated high equal to the low of 11, to hit the
                    // equal-readings case.
                    AnalysisProgramTests.Field<TextBox>(calibration, "textBoxCoefCalculHigh").Text = i == 0 ? "21" : "11";
                    Click(calibration, "buttonCoefCalcul_Click");
                    // HighValue and LowValue hold the gain and offset left by the last
                    // calculation.
                    fits[i] = AnalysisProgramTests.Field<double>(calibration, "HighValue");
                    fits[i + 1] = AnalysisProgramTests.Field<double>(calibration, "LowValue");
                }
            });

            // 21 and 11 are 10 and 5 before the curve 2x+1: 30 = 4*10 - 10, 10 = 4*5 - 10.
            Assert.Equal(new[] { 4.0, -10.0 }, new[] { fits[0], fits[1] });
            // Equal readings (5 and 5) are taken as one apart: gain 20, offset 30 - 20*5.
            Assert.Equal(new[] { 20.0, -70.0 }, new[] { fits[2], fits[3] });
        }

        [Fact]
        public void ChannelMaskBitsCoverTheFifteenChannels()
        {
            FormDriver.Run(() =>
            {
                var condition = new Condition();
                var all = (byte[])AnalysisProgramTests.Call(condition, "Set_WorkingChannelList", Constant.CurrentChannel_Type.ALL);
                // 0xFF and 0x7F together set 8 + 7 = 15 bits, one per channel.
                Assert.Equal(new byte[] { 0xFF, 0x7F }, all);
                Assert.Equal(new byte[] { 0x00, 0x40 }, AnalysisProgramTests.Call(condition, "Set_WorkingChannelList", Constant.CurrentChannel_Type.Channel2475));
                AnalysisProgramTests.Call(condition, "Show_ChannelList", all);
                foreach (int mhz in new[] { 2405, 2440, 2445, 2465, 2470, 2475 })
                    Assert.True(AnalysisProgramTests.Field<CheckBox>(condition, "checkBoxCH" + mhz).Checked, mhz.ToString());
                // The ALL mask ticked every box above, so 2470 being unticked afterwards shows the
                // boxes follow the new mask alone.
                AnalysisProgramTests.Call(condition, "Check_ChannelMask", new byte[] { 0x01, 0x40 });
                Assert.True(AnalysisProgramTests.Field<CheckBox>(condition, "checkBoxCH2475").Checked);
                Assert.False(AnalysisProgramTests.Field<CheckBox>(condition, "checkBoxCH2470").Checked);
            });
        }

        [Fact]
        public void NodePagesShowEachNodeInTheRowWhoseHandlersEditIt()
        {
            PCNW_M3Parameter.Init_Parameter(16);
            // Twenty active nodes, each with its own first MAC byte, so each row's MAC text names
            // a single node.
            for (int i = 0; i < 20; i++)
            {
                PCNW_S3Parameter.LadyBug[i].Active = true;
                PCNW_S3Parameter.LadyBug[i].MAC[0] = (byte)i;
            }
            string row1 = null, back = null;
            FormDriver.Run(() =>
            {
                var condition = new Condition();
                AnalysisProgramTests.Call(condition, "Load_OtherCombos");
                Click(condition, "buttonRMACUp_Click");
                Click(condition, "buttonRMACUp_Click");
                // After two Up clicks row 1 shows node 12, and one Down brings it to node 4, so
                // one step moves row 1 by 8 nodes.
                row1 = AnalysisProgramTests.Field<TextBox>(condition, "textBoxRMac1").Text;
                // Picking a sensor in row 1 edits LadyBug[12], the node shown there, not the node
                // at the row's index.
                Pick(condition, "comboBoxR1S1", "圧力計");
                Click(condition, "buttonRMACDown_Click");
                back = AnalysisProgramTests.Field<TextBox>(condition, "textBoxRMac1").Text;
            });

            Assert.Equal(PCNW_S3Parameter.String_LadyBugMAC(12), row1);
            Assert.Equal(PCNW_S3Constant.SensorKind_Type.Pressure, PCNW_S3Parameter.LadyBug[12].Sensor1);
            Assert.Equal(PCNW_S3Parameter.String_LadyBugMAC(4), back);
        }

        [Fact]
        public void UserTagNameIsWrittenInTheShiftJisItIsReadIn()
        {
            PCNW_M3Parameter.Init_Parameter(16);
            Parameter.Init_Parameter();
            using (new BaseStation(BaseStation.Units(BaseStation.Unit(1, "温度子機1", "1,0,0", "[812]"))))
            {
                // The serial code opens the link the script was told to use.
                Parameter.comPortName = BaseStation.Link;
                // The result also sets Parameter.connected, which the Acquisition calls run with.
                Assert.True(Parameter.connected = Transmitter.ComPort_Open());
                PCNW_S3Parameter.LadyBug[0].Active = true;
                PCNW_S3Parameter.LadyBug[0].Name = "金型子機１";
                PCNW_S3Parameter.LadyBug[0].Sensor2 = PCNW_S3Constant.SensorKind_Type.Humidity;
                Assert.True(Acquisition.Write_UserTagSensor(0));
                // Node 0 is reset to defaults, so its name and sensor after the read can only come
                // from the base.
                PCNW_S3Parameter.LadyBug[0] = PCNW_S3Parameter.Init_SingleLadyBug();
                PCNW_S3Parameter.LadyBug[0].Active = true;
                Acquisition.Read_UserTagSensor(0);
                // connected ends false when the close succeeds.
                Parameter.connected = !Transmitter.ComPort_Close();
            }
            Assert.Equal("金型子機１", PCNW_S3Parameter.LadyBug[0].Name);
            Assert.Equal(PCNW_S3Constant.SensorKind_Type.Humidity, PCNW_S3Parameter.LadyBug[0].Sensor2);
        }

        [Fact]
        public void CancellingANewSensorPresetEmptiesItsOwnSlotAgain()
        {
            DefaultFiles();
            var before = PCNW_S3Parameter.Sensor[2];
            int created = -1;
            FormDriver.Run(() =>
            {
                var condition = new Condition();
                // Set_SensorCombo is called by hand because no form load runs before the clicks.
                AnalysisProgramTests.Call(condition, "Set_SensorCombo", true);
                Click(condition, "buttonSensor02_Click");
                Click(condition, "labelSensorDefault_DoubleClick");
                Pick(condition, "comboBoxSensorDefault", "圧力計");
                // Creating a preset from the default list takes a free slot, and SelectedSensor
                // then points at it.
                Click(condition, "buttonSensorDefault_Click");
                created = AnalysisProgramTests.Field<int>(condition, "SelectedSensor");
                Assert.True(PCNW_S3Parameter.Sensor[created].Active);
                Click(condition, "buttonSensorCancel_Click");
            });

            // The new preset went to another slot than the one opened, so cancelling must empty
            // that slot and leave slot 2 as it was.
            Assert.NotEqual(2, created);
            Assert.False(PCNW_S3Parameter.Sensor[created].Active);
            Assert.Equal(before.SensorInfo, PCNW_S3Parameter.Sensor[2].SensorInfo);
        }
    }
}

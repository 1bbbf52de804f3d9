/*
 * Runs the main window against a BaseStation built from units 1 and 2, after WriteNetwork saves a
 * remote table for chosen addresses. RunMain keeps the BaseStation open while FormDriver runs the
 * window, answers its dialogs by caption and calls an optional tick. Each test acts once the
 * window is shown and must close it, because Application.Run blocks until then. The three tests
 * build a new network, register units and read sensor tooltips, and start and stop a measurement,
 * then check the shared tables and files.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GarteRo;
using LPR2430ERAV2;
using PCNW_M3;
using Xunit;

namespace SystemTests
{
    /// <summary>New network, registration and measurement, through the main window and the stand-in.</summary>
    public class MeasuringJobsTests
    {
        /// <summary>
        /// Only units 1 and 2 are given here, so a table written for 1, 2 and 3 registers two.
        /// </summary>
        private static readonly string TwoUnits = BaseStation.Units(
            BaseStation.Unit(1, "温度子機1", "1,0,0", "[812, 0, 815]"),
            BaseStation.Unit(2, "圧力子機2", "1,3,0", "[1010, 1022], [300, 4000]"));

        // Remotes.PMT as a registered network leaves it: slot n holds the unit at address n+1.
        internal static void WriteNetwork(params int[] addresses)
        {
            MeasuringProgramTests.NewWorkFolder();
            GarteRo.PCNW_M3Parameter.Init_Parameter(16);
            PCNW_S3FileSystem.Load_SystemFiles(true);
            // Every slot is reset first, so slots not listed stay empty whatever the defaults
            // held.
            for (int n = 0; n < 16; n++) PCNW_S3Parameter.Remote[n] = PCNW_S3Parameter.Init_SingleRemote();
            foreach (int a in addresses)
            {
                // Address a goes to slot a - 1, so addresses must lie from 1 to 16. The first MAC
                // byte is the address itself.
                PCNW_S3Parameter.Remote[a - 1].MacAddress = new byte[] { (byte)a, 0x20, 0, 0, 0, 0x2C, 0x1C, 0 };
                PCNW_S3Parameter.Remote[a - 1].RemoteName = "旧名" + a;
                PCNW_S3Parameter.Remote[a - 1].Sampling = 5000;
                PCNW_S3Parameter.Remote[a - 1].Sensor1 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.ThermoCouple);
                PCNW_S3Parameter.Remote[a - 1].Sensor2 = PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.Pressure);
                PCNW_S3Parameter.Remote[a - 1].Sensor1.Active = true;
                PCNW_S3Parameter.Remote[a - 1].Sensor2.Active = a == 2;
            }
            PCNW_S3FileSystem.Remote_File(false);
            // Load_SystemFiles sets this flag when it writes defaults, so it is cleared after the
            // table is saved.
            PCNW_S3Parameter.NewNetworktoBuild = false;
        }

        private static void RunMain(Action<PCNW_M3Main> shown, Func<string, DialogResult> answer, Action tick = null)
        {
            using (new BaseStation(TwoUnits))
                FormDriver.Run(() =>
                {
                    var main = new PCNW_M3Main();
                    // Test actions hook Shown, so they run inside the window's message loop once
                    // it is on screen.
                    main.Shown += (s, e) => shown(main);
                    Application.Run(main);
                }, 90000, answer, tick);
        }

        [Fact]
        public void NewNetworkScansCreatesAndKeepsOldConditions()
        {
            WriteNetwork(1);
            PCNW_M3Main window = null;
            bool created = false;
            RunMain(main => { window = main; AnalysisProgramTests.Call(main, "toolStripMenuItemNewNetworkCreation_Click", null, EventArgs.Empty); },
                caption => caption == "測定子機登録" ? DialogResult.No : caption == "新ネットワーク構成" ? DialogResult.OK : DialogResult.Yes,
                () =>
                {
                    // The tick can run before Shown sets window and before the creation form
                    // exists, hence the null checks.
                    var creation = window == null ? null : AnalysisProgramTests.Field<Form>(window, "NewNetworkCreation");
                    // The created flag lets the click fire only once, although ticks keep coming
                    // while it is queued.
                    if (creation != null && AnalysisProgramTests.Field<Panel>(creation, "panelCreation").Visible && !created)
                    {
                        created = true;
                        // BeginInvoke runs the click on the creation form's thread. Closing the
                        // main window then ends Application.Run and RunMain.
                        creation.BeginInvoke((Action)(() => { AnalysisProgramTests.Call(creation, "buttonCreation_Click", null, EventArgs.Empty); window.Close(); }));
                    }
                });

            // Reading the saved table back shows the base station names replacing 旧名1. Unit 1
            // keeps the sampling of 5000 it had, and unit 2 gets an active pressure second sensor.
            PCNW_S3FileSystem.Remote_File(true);
            Assert.Equal("温度子機1", PCNW_S3Parameter.Remote[0].RemoteName);
            Assert.Equal(5000UL, PCNW_S3Parameter.Remote[0].Sampling);
            Assert.Equal("圧力子機2", PCNW_S3Parameter.Remote[1].RemoteName);
            Assert.Equal(PCNW_S3Constant.SensorKind_Type.Pressure, PCNW_S3Parameter.Remote[1].Sensor2.Kind);
            Assert.True(PCNW_S3Parameter.Remote[1].Sensor2.Active);
            Assert.False(PCNW_S3Parameter.Remote[2].Active);
        }

        [Fact]
        public void RegistrationFindsTheUnitsThatAnswer()
        {
            // Unit 3 is written to the table but has no BaseStation unit. Only two register, and
            // slot 2 stays without Exist.
            WriteNetwork(1, 2, 3);
            string name = null, tip = null;
            var tips = new System.Collections.Generic.List<string>();
            RunMain(main =>
            {
                name = AnalysisProgramTests.Field<Label>(main, "labelLadyBugName01").Text;
                AnalysisProgramTests.Call(main, "buttonR03S1_MouseHover", null, EventArgs.Empty);
                // The text is read from the ToolTip's private tooltip_window field right after the
                // hover.
                tip = AnalysisProgramTests.Field<Control>(AnalysisProgramTests.Field<ToolTip>(main, "toolTipPCNWM3Main"), "tooltip_window").Text;
                foreach (int n in new[] { 10, 11 })
                {
                    // Slots 10 and 11 get pressure sensors in all three places before their
                    // buttons are hovered. Their tips must then show the 0.50 and 1.50 limits.
                    PCNW_S3Parameter.Remote[n].Sensor1 = PCNW_S3Parameter.Remote[n].Sensor2 = PCNW_S3Parameter.Remote[n].Sensor3 =
                        PCNW_S3Parameter.Set_SingleSensor(PCNW_S3Constant.SensorKind_Type.Pressure);
                }
                foreach (string button in new[] { "buttonR10S2", "buttonR10S3", "buttonR11S1", "buttonR11S2", "buttonR11S3" })
                {
                    AnalysisProgramTests.Call(main, button + "_MouseHover", null, EventArgs.Empty);
                    tips.Add(AnalysisProgramTests.Field<Control>(AnalysisProgramTests.Field<ToolTip>(main, "toolTipPCNWM3Main"), "tooltip_window").Text);
                }
                main.Close();
            }, caption => DialogResult.Yes);

            Assert.Equal(2, Parameter.Registered_Remote);
            Assert.Equal("圧力子機2", name);
            Assert.True(PCNW_S3Parameter.Remote[1].Exist);
            Assert.False(PCNW_S3Parameter.Remote[2].Exist);
            Assert.Equal(24, PCNW_S3Parameter.Remote[0].InternalTemp);
            // The fourth panel's first sensor tip shows each limit under its own label.
            Assert.Contains("下限:150.0", tip);
            Assert.Contains("上限:200.0", tip);
            // So do the sensor tips of the eleventh and twelfth panels.
            Assert.Equal(5, tips.Count);
            Assert.All(tips, t => { Assert.Contains("下限:0.50", t); Assert.Contains("上限:1.50", t); });
        }

        [Fact]
        public void MeasurementPollsAndStopWritesOnlyTakenReadings()
        {
            WriteNetwork(1, 2);
            var captions = new System.Collections.Generic.List<string>();
            string menu = null, context = null;
            RunMain(main =>
            {
                // These values are set in the shown action and replace the 5000 that WriteNetwork
                // saved. Unit 1's 60000 is far beyond the 2500 ms stop, and unit 2 polls at 200.
                PCNW_S3Parameter.Remote[0].Sampling = 60000;
                PCNW_S3Parameter.Remote[1].Sampling = 200;
                AnalysisProgramTests.Call(main, "Measure");
                // This is a Windows Forms timer, so its tick runs on the window's thread like the
                // first Measure call. Stopping it first keeps the tick from firing again.
                var stop = new Timer { Interval = 2500 };
                stop.Tick += (s, e) =>
                {
                    stop.Stop();
                    // The first Measure call started measuring and this one stops it. Both menu
                    // entries are read afterwards.
                    AnalysisProgramTests.Call(main, "Measure");
                    menu = AnalysisProgramTests.Field<ToolStripMenuItem>(main, "toolStripMenuItemMeasurement").Text;
                    context = AnalysisProgramTests.Field<ToolStripMenuItem>(main, "toolStripContexMenuMainMeasure").Text;
                    main.Close();
                };
                stop.Start();
            }, caption => { captions.Add(caption); return DialogResult.Yes; });

            Assert.Equal("測定開始", menu);
            Assert.Equal("測定開始", context);
            // Either counter above zero shows unit 2 was polled before the stop.
            Assert.True(PCNW_S3Parameter.Remote[1].LastDisplayed > 0 || PCNW_S3Parameter.Remote[1].CurrentPosition > 0);
            string pda = File.ReadAllText(PCNW_S3FileSystem.ASCII_DataFileName(1));
            Assert.Contains("第2センサー種：圧力計", pda);
            Assert.Contains("S2:", pda);
            Assert.True(File.Exists(PCNW_S3FileSystem.Binary_DataFileName(1)));
            // The slow unit's first poll falls after the stop: it leaves no empty records.
            Assert.False(File.Exists(PCNW_S3FileSystem.ASCII_DataFileName(0)));
            Assert.False(File.Exists(PCNW_S3FileSystem.Binary_DataFileName(0)));
            // After the health check each poll addresses its own unit: no slot takes another's address.
            Assert.Equal(new byte[2], PCNW_S3Parameter.Remote[15].NetworkAddress);
        }
    }
}

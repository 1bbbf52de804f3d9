/*
 * Tests the serial link to the base station in two ways. The first two tests run the main form
 * under FormDriver, whose dialog callback returns No for any caption, with emulated base stations
 * attached, and read the port menu once the form is shown. The last two drive the port layer
 * directly through a SilentPort, which sends only the bytes the test gives it. Parameter and
 * PCNW_S3Parameter hold static state, so each test resets it first with WriteNetwork or
 * Init_Parameter.
 */
using System.Windows.Forms;
using GarteRo;
using LPR2430ERAV2;
using PCNW_M3;
using Xunit;

namespace SystemTests
{
    /// <summary>The serial link to the base station, through the stand-in and through a silent port.</summary>
    public class SerialLinkTests
    {
        [Fact]
        public void StartFindsTheBaseStationAndReadsItsParameters()
        {
            MeasuringJobsTests.WriteNetwork();
            string menu = null;
            using (new BaseStation(BaseStation.Units(BaseStation.Unit(1, "温度子機1", "1,0,0", "[812]"))))
                FormDriver.Run(() =>
                {
                    var main = new PCNW_M3Main();
                    // The menu text is read in Shown and the form is closed there, so
                    // Application.Run returns and the asserts below see what start-up stored.
                    main.Shown += (s, e) => { menu = AnalysisProgramTests.Field<ToolStripMenuItem>(main, "toolStripMenuItemComPortName").Text; main.Close(); };
                    Application.Run(main);
                }, 60000, caption => DialogResult.No);

            Assert.Equal(BaseStation.Link, Parameter.comPortName);
            Assert.Equal("接続中 " + BaseStation.Link, menu);
            Assert.True(PCNW_S3Parameter.BaseExist);
            Assert.Equal("親機", PCNW_S3Parameter.Others.BaseName.TrimEnd((char)0));
            Assert.Equal(new byte[] { 0x01, 0x10, 0, 0, 0, 0x2C, 0x1C, 0 }, PCNW_S3Parameter.Others.BaseMACAddress);
            Assert.Equal(Constant.CurrentChannel_Type.Channel2450, PCNW_S3Parameter.Others.CurrentChannel);
            Assert.Equal(21, PCNW_S3Parameter.Others.HardwareVesion);
        }

        [Fact]
        public void PortMenuReconnectsToTheChosenPort()
        {
            MeasuringJobsTests.WriteNetwork();
            string chosen = null, menu = null;
            string units = BaseStation.Units(BaseStation.Unit(1, "温度子機1", "1,0,0", "[812]"));
            using (new BaseStation(units))
            using (new BaseStation(units, "/dev/ttyUSB7"))
                FormDriver.Run(() =>
                {
                    var main = new PCNW_M3Main();
                    main.Shown += (s, e) =>
                    {
                        // Picks whichever of the two linked ports start-up did not take, so the
                        // selection below has to change the connection.
                        chosen = Parameter.comPortName == BaseStation.Link ? "/dev/ttyUSB7" : BaseStation.Link;
                        AnalysisProgramTests.Call(main, "toolStripMenuItemComPortName_Click", null, System.EventArgs.Empty);
                        var ports = AnalysisProgramTests.Field<ToolStripComboBox>(main, "toolStripComboBoxComPortSelect");
                        ports.SelectedIndex = ports.Items.IndexOf(chosen);
                        menu = AnalysisProgramTests.Field<ToolStripMenuItem>(main, "toolStripMenuItemComPortName").Text;
                        main.Close();
                    };
                    Application.Run(main);
                }, 60000, caption => DialogResult.No);

            Assert.Equal(chosen, Parameter.comPortName);
            Assert.Equal("接続中 " + chosen, menu);
        }

        [Fact]
        public void PortThatNeverAnswersIsNotTaken()
        {
            Parameter.Init_Parameter();
            using (new SilentPort())
            {
                string[] names;
                // The silent port shows up in the returned names but is not chosen, and the result
                // falls back to "COM1".
                Assert.Equal("COM1", Utillities.FindBaseStationComPort(out names));
                Assert.Contains(SilentPort.Link, names);
            }
            // After the port is disposed, neither the connected flag nor an open port may remain.
            Assert.False(Parameter.connected);
            Assert.False(Transmitter.ComPortIsOpen());
        }

        [Fact]
        public void FrameSplitOverTwoReadsIsDecodedOnce()
        {
            Parameter.Init_Parameter();
            using (var port = new SilentPort())
            {
                Parameter.comPortName = SilentPort.Link;
                Assert.True(Transmitter.ComPort_Open());
                Parameter.received = false;
                // These six bytes are only part of a frame, so received must stay false until the
                // last two bytes arrive. This shows the bytes are buffered across reads before
                // decoding.
                port.Send(0xFB, 6, 5, 0x13, 12, 2);
                Assert.False(Parameter.received);
                port.Send(1, 0x19);
                Assert.True(Parameter.received);
                Assert.Equal(0x19, Parameter.Remote.Bank02.CurrChannel);

                Parameter.received = false;
                // A lone byte after a complete frame must not set received again, so the decoded
                // frame has been consumed and is not decoded a second time.
                port.Send(0x00);
                Assert.False(Parameter.received);
                Transmitter.ComPort_Close();
            }
        }
    }
}

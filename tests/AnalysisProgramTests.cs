using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalysisPCNW_Model3;
using PCNW_M3;
using Xunit;

namespace SystemTests
{
    /// <summary>The analysis program's date search over files written by the measuring program's writer.</summary>
    public class AnalysisProgramTests
    {
        internal static readonly double[] TempA = { 160, 170, 180, 190, 210, 175, 140, 165, 185, 195 };
        internal static readonly double[] PresA = { 1.0, 1.2, 0.4, 1.6, 1.0, 1.1, 0.9, 1.3, 0.8, 1.0 };
        internal static readonly double[] TempB = { 20, 22, 24, 26, 28, 30 };
        internal static readonly double[] AcclB = { -4.0, -3.5, -3.0, -2.5, -2.0, -1.0 };

        // One unit's save through 004's writer (Save_Acquired_Data), into today's folder, for the
        // given day: records index 0 newest, status bits as the measuring program sets them.
        static string Save(int unit, string name, byte macLast, DateTime day, params (PCNW_S3Constant.SensorKind_Type kind, double min, double max, double[] values)[] sensors)
        {
            PCNW_S3Parameter.Init_Remote(16);
            PCNW_S3Parameter.Init_Data(16);
            var r = PCNW_S3Parameter.Remote[unit];
            r.Active = true;
            r.RemoteName = name;
            r.RemoteSite = "固定側";
            r.MacAddress = new byte[] { macLast, 0, 0, 0, 0, 0x20, 0x11, 0x00 };
            var s = new PCNW_S3Parameter.Sensor_Type[3];
            int n = sensors[0].values.Length;
            for (int k = 0; k < 3; k++)
            {
                s[k] = PCNW_S3Parameter.Set_SingleSensor(k < sensors.Length ? sensors[k].kind : PCNW_S3Constant.SensorKind_Type.None);
                if (k >= sensors.Length || sensors[k].values == null) continue;
                s[k].Active = true;
                s[k].PermittedMin = sensors[k].min; s[k].PermittedMax = sensors[k].max;
                s[k].AbsoluteMin = sensors[k].min - 2 * (sensors[k].max - sensors[k].min); s[k].AbsoluteMax = sensors[k].max + (sensors[k].max - sensors[k].min);
                s[k].ADCA = 0.01; s[k].ADCB = -10;
            }
            r.Sensor1 = s[0]; r.Sensor2 = s[1]; r.Sensor3 = s[2];
            r.CurrentPosition = n - 1;
            PCNW_S3Parameter.Remote[unit] = r;
            var d = PCNW_S3Parameter.Data[unit];
            for (int i = 0; i < n; i++)
            {
                int at = n - 1 - i;
                d.MeasuredTime[at] = day.AddMinutes(i);
                for (int k = 0; k < 3; k++)
                {
                    if (!s[k].Active) continue;
                    double v = sensors[k].values[i];
                    short raw = (short)Math.Round((v + 10) / 0.01);
                    if (k == 0) { d.MeasuredData1[at] = raw; d.CalculatedData1[at] = v; }
                    if (k == 1) { d.MeasuredData2[at] = raw; d.CalculatedData2[at] = v; }
                    if (k == 2) { d.MeasuredData3[at] = raw; d.CalculatedData3[at] = v; }
                    if (v > s[k].PermittedMax) d.MeasuredStatus[at] |= (byte)(1 << (2 * k));
                    if (v < s[k].PermittedMin) d.MeasuredStatus[at] |= (byte)(2 << (2 * k));
                }
            }
            Assert.True(PCNW_S3FileSystem.Save_Acquired_Data(unit));
            return PCNW_S3FileSystem.RemoteData_FolderName(unit);
        }

        internal static string MonthName(DateTime d) => string.Format("{0:00}月", d.Month);
        internal static string DayName(DateTime d) => string.Format("{0:00}月{1:00}日", d.Month, d.Day);

        /// <summary>
        /// Two days and two units as the measuring program writes them, in the working folder:
        /// today (units A and B), a day of another month (unit A), and a day of a third month
        /// whose unit folder lost its .PDB. Returns the two other days.
        /// </summary>
        internal static DateTime[] WriteDays()
        {
            var (thermo, pres, accl) = (PCNW_S3Constant.SensorKind_Type.ThermoCouple, PCNW_S3Constant.SensorKind_Type.Pressure, PCNW_S3Constant.SensorKind_Type.Accelerometer);
            DateTime now = DateTime.Now;
            int[] months = new[] { 1, 2, 3 }.Where(m => m != now.Month).ToArray();
            var other = new[] { new DateTime(now.Year, months[0], 20, 8, 0, 0), new DateTime(now.Year, months[1], 10, 9, 0, 0) };
            string year = PCNW_S3FileSystem.Year_FolderName();
            for (int k = 0; k < 2; k++)
            {
                string unit = Save(3, "成形機A", 0x0A, other[k], (thermo, 150, 200, TempA), (pres, 0.5, 1.5, PresA));
                if (k == 1) File.Delete(Directory.GetFiles(unit, "*.PDB")[0]);
                Directory.CreateDirectory(Path.Combine(year, MonthName(other[k])));
                Directory.Move(PCNW_S3FileSystem.Date_FolderName(), Path.Combine(year, MonthName(other[k]), DayName(other[k])));
            }
            Save(3, "成形機A", 0x0A, now.Date.AddHours(8), (thermo, 150, 200, TempA), (pres, 0.5, 1.5, PresA));
            Save(5, "成形機B", 0x0B, now.Date.AddHours(9), (PCNW_S3Constant.SensorKind_Type.Thermister, 21, 29, TempB), (PCNW_S3Constant.SensorKind_Type.None, 0, 0, null), (accl, -3.8, -1.5, AcclB));
            return other;
        }

        internal static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(o);
        internal static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(o, args);
        internal static object Param(string name) => typeof(AnalysisPCNW3Main).Assembly.GetType("AnalysisPCNW_Model3.PCNW_A3Parameter").GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null);
        internal static void Pick(object form, string combo, string item)
        {
            var box = (ComboBox)Field(form, combo);
            box.SelectedIndex = box.Items.IndexOf(item);
            Call(form, combo + "_SelectionChangeCommitted", box, EventArgs.Empty);
        }
        // Clicks the button that shows the given folder of a list, as a user would (only a shown,
        // enabled button takes the click).
        internal static void Click(object form, string list, string prefix, string folder, string[] suffixes)
        {
            int i = Array.IndexOf((string[])Param(list), folder);
            Assert.True(i >= 0, folder);
            ((Button)Field(form, prefix + suffixes[i])).PerformClick();
        }
        internal static readonly string[] Months = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B" };
        internal static readonly string[] Two = Enumerable.Range(0, 31).Select(i => i.ToString("00")).ToArray();

        // Starts the analysis program's window and walks drive → year → month → day.
        internal static AnalysisPCNW3Main OpenDay(DateTime day)
        {
            var form = new AnalysisPCNW3Main();
            form.Show();
            Application.DoEvents();
            Pick(form, "comboBoxDriveSelect", "C:");
            Pick(form, "comboBoxYearSelect", string.Format("{0:0000}年", day.Year));
            Click(form, "MonthFolderNames", "buttonSelectMonth", MonthName(day), Months);
            Click(form, "DateFolderNames", "buttonSelectDay", DayName(day), Two);
            return form;
        }

        [Fact]
        public void DateSearchShowsAUnitOfTheChosenDayFromTheMeasuringProgramsFiles()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenDay(other[0]);
                Assert.Equal(3, ((string[])Param("MonthFolderNames")).Length);
                Click(form, "MACFolderNames", "buttonSelectMAC", "PCNWM3001120000000000A", Two);
                Assert.Equal("001120000000000A", ((Button)Field(form, "buttonSelectMAC00")).Text);
                Assert.Contains("成形機A", ((Label)Field(form, "labelRemoteName")).Text);
                string list = ((RichTextBox)Field(form, "dataBoxSensor0")).Text;
                Assert.Equal(10, list.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
                Assert.StartsWith(string.Format("{0}月20日8時0分0秒　160.00 度C", other[0].Month), list);
                Assert.Contains("210.00 度C ↑", list);
                Assert.Contains("140.00 度C ↓", list);
                Assert.Equal("第３センサー不在の為、未測定でした", ((RichTextBox)Field(form, "dataBoxSensor2")).Text);
                form.Close();
            });
        }
    }
}

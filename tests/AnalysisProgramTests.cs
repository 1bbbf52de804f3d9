/*
 * Writes measurement days with the measuring program's own saver, then runs the analysis program
 * against them. Its window is driven through OpenUnit's clicks inside FormDriver.Run, and its
 * static file and parameter code is called directly. Private fields, handlers and the
 * PCNW_A3Parameter statics are reached by reflection through Field, Call, Param, Static and
 * SetParam. Each test starts with NewWorkFolder and WriteDays, so each sees the same days: two
 * units today, unit A on a day of another month, and unit A without its .PDB on a day of a third
 * month. The PCNW_S3Parameter and PCNW_A3Parameter statics are shared, which is why Save and
 * OpenUnit reset them first.
 */
using System;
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
        /// <summary>
        /// Unit A's readings against limits 150..200 and 0.5..1.5. Temperature 210 (index 4) is
        /// over and 140 (index 6) is under. Pressure 0.4 (index 2) is under and 1.6 (index 3) is
        /// over. The other six readings are within both limits.
        /// </summary>
        internal static readonly double[] TempA = { 160, 170, 180, 190, 210, 175, 140, 165, 185, 195 };
        internal static readonly double[] PresA = { 1.0, 1.2, 0.4, 1.6, 1.0, 1.1, 0.9, 1.3, 0.8, 1.0 };
        /// <summary>
        /// Unit B's readings against 21..29 and -3.8..-1.5: for each sensor the first reading is
        /// under and the last is over.
        /// </summary>
        internal static readonly double[] TempB = { 20, 22, 24, 26, 28, 30 };
        internal static readonly double[] AcclB = { -4.0, -3.5, -3.0, -2.5, -2.0, -1.0 };

        // One unit's save through 004's writer (Save_Acquired_Data), into today's folder, for the
        // given day: records index 0 newest, status bits as the measuring program sets them.
        static string Save(int unit, string name, byte macLast, DateTime day, params (PCNW_S3Constant.SensorKind_Type kind, double min, double max, double[] values)[] sensors)
        {
            // Resets every unit's settings and records before each save, so no setting or reading
            // from an earlier call reaches this save.
            PCNW_S3Parameter.Init_Remote(16);
            PCNW_S3Parameter.Init_Data(16);
            var r = PCNW_S3Parameter.Remote[unit];
            r.Active = true;
            r.RemoteName = name;
            r.RemoteSite = "固定側";
            // UnitA and UnitB are these bytes read last to first in hex, after PCNWM3: 00 11 20 00
            // 00 00 00 0A gives 001120000000000A.
            r.MacAddress = new byte[] { macLast, 0, 0, 0, 0, 0x20, 0x11, 0x00 };
            var s = new PCNW_S3Parameter.Sensor_Type[3];
            // The first sensor's array sets the record count, so every other sensor given values
            // needs at least that many.
            int n = sensors[0].values.Length;
            for (int k = 0; k < 3; k++)
            {
                // Slots past the given sensors become kind None. A slot given null values keeps
                // its kind but is not activated, as with unit B's second sensor.
                s[k] = PCNW_S3Parameter.Set_SingleSensor(k < sensors.Length ? sensors[k].kind : PCNW_S3Constant.SensorKind_Type.None);
                if (k >= sensors.Length || sensors[k].values == null) continue;
                s[k].Active = true;
                s[k].PermittedMin = sensors[k].min; s[k].PermittedMax = sensors[k].max;
                // Absolute range: twice the span below the minimum and one span above the maximum.
                // Pressure 0.5..1.5 gives -1.5..2.5, and temperature 150..200 gives 50..250.
                s[k].AbsoluteMin = sensors[k].min - 2 * (sensors[k].max - sensors[k].min); s[k].AbsoluteMax = sensors[k].max + (sensors[k].max - sensors[k].min);
                // Calculated value = 0.01 × raw - 10, the line that the raw conversion below
                // inverts.
                s[k].ADCA = 0.01; s[k].ADCB = -10;
            }
            r.Sensor1 = s[0]; r.Sensor2 = s[1]; r.Sensor3 = s[2];
            // CurrentPosition points at the last filled index, n - 1.
            r.CurrentPosition = n - 1;
            PCNW_S3Parameter.Remote[unit] = r;
            var d = PCNW_S3Parameter.Data[unit];
            for (int i = 0; i < n; i++)
            {
                // Reading i, taken i minutes after the day's start, goes to index n - 1 - i. Of
                // unit A's ten readings from 8:00, the 8:00 reading lands at index 9 and the 8:09
                // reading at index 0.
                int at = n - 1 - i;
                d.MeasuredTime[at] = day.AddMinutes(i);
                for (int k = 0; k < 3; k++)
                {
                    if (!s[k].Active) continue;
                    double v = sensors[k].values[i];
                    // Inverse of the ADC line: 210 gives (210 + 10) / 0.01 = 22000. Values must
                    // stay within -337.68..317.67 for the raw value to fit a short.
                    short raw = (short)Math.Round((v + 10) / 0.01);
                    if (k == 0) { d.MeasuredData1[at] = raw; d.CalculatedData1[at] = v; }
                    if (k == 1) { d.MeasuredData2[at] = raw; d.CalculatedData2[at] = v; }
                    if (k == 2) { d.MeasuredData3[at] = raw; d.CalculatedData3[at] = v; }
                    // Sensor k sets bit 2k when over its maximum and bit 2k + 1 when under its
                    // minimum. That gives 0x01/0x02 for sensor 1, 0x04/0x08 for sensor 2 and
                    // 0x10/0x20 for sensor 3.
                    if (v > s[k].PermittedMax) d.MeasuredStatus[at] |= (byte)(1 << (2 * k));
                    if (v < s[k].PermittedMin) d.MeasuredStatus[at] |= (byte)(2 << (2 * k));
                }
            }
            // Returns this unit's folder, which WriteDays uses to find the .PDB it deletes.
            Assert.True(PCNW_S3FileSystem.Save_Acquired_Data(unit));
            return PCNW_S3FileSystem.RemoteData_FolderName(unit);
        }

        /// <summary>
        /// Folder names the analysis program's lists are matched against: a two-digit month
        /// followed by 月, and the month plus a two-digit day followed by 日.
        /// </summary>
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
            // Two of January..March other than the current month, so the other days never share
            // today's month folder; in February they are January and March.
            int[] months = new[] { 1, 2, 3 }.Where(m => m != now.Month).ToArray();
            // Day 20 at 8:00 and day 10 at 9:00 of those two months, in the current year.
            var other = new[] { new DateTime(now.Year, months[0], 20, 8, 0, 0), new DateTime(now.Year, months[1], 10, 9, 0, 0) };
            string year = PCNW_S3FileSystem.Year_FolderName();
            // Each pass saves unit A into today's date folder, then moves that whole folder to the
            // other day's place, leaving today's folder free for the next save.
            for (int k = 0; k < 2; k++)
            {
                string unit = Save(3, "成形機A", 0x0A, other[k], (thermo, 150, 200, TempA), (pres, 0.5, 1.5, PresA));
                // The second other day keeps its unit folder but loses the .PDB, giving the
                // empty-unit case.
                if (k == 1) File.Delete(Directory.GetFiles(unit, "*.PDB")[0]);
                // Directory.Move needs the month folder to exist as the target's parent.
                Directory.CreateDirectory(Path.Combine(year, MonthName(other[k])));
                Directory.Move(PCNW_S3FileSystem.Date_FolderName(), Path.Combine(year, MonthName(other[k]), DayName(other[k])));
            }
            // Today gets unit A with the same readings, and unit B with sensors 1 and 3 only.
            Save(3, "成形機A", 0x0A, now.Date.AddHours(8), (thermo, 150, 200, TempA), (pres, 0.5, 1.5, PresA));
            Save(5, "成形機B", 0x0B, now.Date.AddHours(9), (PCNW_S3Constant.SensorKind_Type.Thermister, 21, 29, TempB), (PCNW_S3Constant.SensorKind_Type.None, 0, 0, null), (accl, -3.8, -1.5, AcclB));
            return other;
        }

        /// <summary>
        /// Any reaches both private and static members. Field and Call look the name up on the
        /// object's runtime type, so a wrong name returns a null lookup and fails the test with a
        /// NullReferenceException.
        /// </summary>
        static readonly Assembly Analysis = typeof(AnalysisPCNW3Main).Assembly;
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        internal static T Field<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        internal static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        // The analysis program's own statics (PCNW_A3Parameter, PCNW_A3FileSystem).
        internal static Type A3(string type) => Analysis.GetType("AnalysisPCNW_Model3." + type);
        /// <summary>
        /// Param reads, and Static invokes, a static member of a named type in the analysis
        /// assembly.
        /// </summary>
        internal static T Param<T>(string name) => (T)A3("PCNW_A3Parameter").GetField(name, Any).GetValue(null);
        internal static object Static(string type, string name, params object[] args) => A3(type).GetMethod(name, Any).Invoke(null, args);
        // Sets fields of a static struct of PCNW_A3Parameter (SelectedFile, ControlParam).
        internal static void SetParam(string name, params (string field, object value)[] values)
        {
            // GetValue returns a boxed copy of the struct. The fields are set on that box and the
            // box is written back, since changing a copy alone would leave the static field
            // unchanged.
            FieldInfo f = A3("PCNW_A3Parameter").GetField(name, Any);
            object box = f.GetValue(null);
            foreach (var v in values) box.GetType().GetField(v.field, Any).SetValue(box, v.value);
            f.SetValue(null, box);
        }
        /// <summary>
        /// Puts the year, month, day and unit folder names into SelectedFile, as the folder buttons
        /// would. Tests that only list folders pass an empty unit.
        /// </summary>
        internal static void SelectDay(DateTime day, string unit) =>
            SetParam("SelectedFile", ("YearDirectory", string.Format("{0:0000}年", day.Year)), ("MonthDirectory", MonthName(day)), ("DateDirectory", DayName(day)), ("MACDirectory", unit));

        internal const string UnitA = "PCNWM3001120000000000A", UnitB = "PCNWM3001120000000000B";
        /// <summary>
        /// Button suffixes by position in the program's folder lists: twelve month buttons numbered
        /// 0..9 then A and B, and day and unit buttons numbered 00..30.
        /// </summary>
        internal static readonly string[] Months = { "0", "1", "2", "3", "4", "5", "6", "7", "8", "9", "A", "B" };
        internal static readonly string[] Two = Enumerable.Range(0, 31).Select(i => i.ToString("00")).ToArray();

        // Clicks the button that shows the given folder of a list, as a user would: only a shown,
        // enabled button takes the click.
        internal static void Click(object form, string list, string prefix, string folder, string[] suffixes)
        {
            // The folder's position in the program's current list picks the button: a month third
            // in MonthFolderNames is clicked through buttonSelectMonth2.
            int i = Array.IndexOf(Param<string[]>(list), folder);
            Assert.True(i >= 0, folder);
            Field<Button>(form, prefix + suffixes[i]).PerformClick();
        }
        internal static void Pick(object form, string combo, string item)
        {
            var box = Field<ComboBox>(form, combo);
            // Setting SelectedIndex from code doesn't raise SelectionChangeCommitted, so the
            // handler is called by hand.
            box.SelectedIndex = box.Items.IndexOf(item);
            Call(form, combo + "_SelectionChangeCommitted", box, EventArgs.Empty);
        }
        internal static string Text(object form, string control) => Field<Control>(form, control).Text;

        // Starts the analysis program's window and walks drive → year → month → day → unit.
        internal static AnalysisPCNW3Main OpenUnit(DateTime day, string unit)
        {
            // A fresh program run: nothing loaded yet.
            A3("PCNW_A3Parameter").GetField("CurrentTop", Any).SetValue(null, 0UL);
            // DoEvents lets the queued window messages run before the first pick.
            var form = new AnalysisPCNW3Main();
            form.Show();
            Application.DoEvents();
            // C: is the only drive offered here, as the folder-list test checks.
            Pick(form, "comboBoxDriveSelect", "C:");
            Pick(form, "comboBoxYearSelect", string.Format("{0:0000}年", day.Year));
            Click(form, "MonthFolderNames", "buttonSelectMonth", MonthName(day), Months);
            Click(form, "DateFolderNames", "buttonSelectDay", DayName(day), Two);
            Click(form, "MACFolderNames", "buttonSelectMAC", unit, Two);
            return form;
        }

        /// <summary>
        /// The text of the ToolTip's private tooltip_window control is the tip last shown.
        /// </summary>
        internal static string Tip(object form) => Field<Control>(Field<ToolTip>(form, "toolTipMain"), "tooltip_window").Text;
        /// <summary>
        /// The texts of the panel's visible buttons, sorted so that comparisons don't depend on
        /// button order.
        /// </summary>
        internal static string[] Shown(object form, string panel) => Field<Panel>(form, panel).Controls.Cast<Control>().Where(b => b.Visible).Select(b => b.Text).OrderBy(t => t).ToArray();

        [Fact]
        public void DateSearchShowsTheUnitsOfTheChosenDay()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                Assert.Contains("成形機A", Text(form, "labelRemoteName"));
                Assert.Contains("0011-2000-0000-000A", Text(form, "labelRemoteMAC"));
                string list = Text(form, "dataBoxSensor0");
                // One line per reading, ten in all.
                Assert.Equal(10, list.Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries).Length);
                // The first line is the oldest reading, 8:00, and it alone carries the date. ↑
                // marks a reading over the maximum (210 > 200) and ↓ a reading under the minimum
                // (140 < 150).
                Assert.StartsWith(string.Format("{0}月20日8時0分0秒　160.00 度C \n", other[0].Month), list);
                Assert.Contains("8時4分0秒　210.00 度C ↑\n", list);
                Assert.Contains("8時6分0秒　140.00 度C ↓\n", list);
                Assert.Equal("第３センサー不在の為、未測定でした", Text(form, "dataBoxSensor2"));
                // Switches sensor 2's box to its readings: 0.40 at 8:02 is under 0.5.
                Field<Button>(form, "buttonDataBoxSensor1Data").PerformClick();
                Assert.Contains("8時2分0秒　0.40 MPa ↓\n", Text(form, "dataBoxSensor1"));
                // The tooltip of a point: 640 px over readings 0..9, so x = 300 is reading 4.
                Call(form, "graphBoxSensor0_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 300, 100, 0));
                Assert.Equal("測定値：開始より 4回目\n8時4分0秒\n210.00 度C", Tip(form));

                // Every month leads to its day; the day whose unit lost its .PDB shows an empty unit.
                foreach (DateTime day in new[] { other[0], DateTime.Now, other[1] })
                {
                    // Each day's year and month show exactly one day folder, that day's own.
                    Pick(form, "comboBoxYearSelect", string.Format("{0:0000}年", day.Year));
                    Click(form, "MonthFolderNames", "buttonSelectMonth", MonthName(day), Months);
                    Assert.Equal(new[] { DayName(day) }, Shown(form, "panelDaySelect"));
                }
                Click(form, "DateFolderNames", "buttonSelectDay", DayName(other[1]), Two);
                Click(form, "MACFolderNames", "buttonSelectMAC", UnitA, Two);
                // A unit folder without its .PDB loads no records: sensor 1 reads as absent and
                // the status bar counts 0.
                Assert.Equal("第１センサー不在の為、未測定でした", Text(form, "dataBoxSensor0"));
                Assert.Equal("測定件数： 0件を取り込みました", Field<StatusStrip>(form, "statusStripAnalysisPCNW_A3").Items[1].Text);

                // Today: both units; pointing at one tells its file without choosing it.
                Click(form, "MonthFolderNames", "buttonSelectMonth", MonthName(DateTime.Now), Months);
                Click(form, "DateFolderNames", "buttonSelectDay", DayName(DateTime.Now), Two);
                // The buttons show each unit folder's MAC part, without the PCNWM3 prefix.
                Assert.Equal(new[] { "001120000000000A", "001120000000000B" }, Shown(form, "panelMACSelect"));
                Click(form, "MACFolderNames", "buttonSelectMAC", UnitB, Two);
                // The handler name is built from the index with one leading 0, which works for the
                // two units here.
                Call(form, "buttonSelectMAC0" + Array.IndexOf(Param<string[]>("MACFolderNames"), UnitA) + "_MouseHover", null, EventArgs.Empty);
                Assert.Equal("測定子機名： 成形機A.PDB\n", Tip(form));
                // Hovering changes only the tip; the selection stays with unit B.
                Assert.Equal(UnitB, Field<string>(Param<object>("SelectedFile"), "MACDirectory"));
                Assert.Contains("成形機B", Text(form, "labelRemoteName"));
                form.Close();
            });
        }

        [Fact]
        public void FolderListsFollowTheChosenDayUnderTheDriveOffered()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            Assert.Equal(new[] { "C:" }, (string[])Static("PCNW_A3FileSystem", "Get_LogicalDrives"));
            // The day is chosen with an empty unit, and each list function below takes one string,
            // given empty.
            SelectDay(other[0], "");
            // Three month folders: today's and the two other days'.
            Assert.Equal(3, ((string[])Static("PCNW_A3FileSystem", "Get_MonthFolderNames", "")).Length);
            Assert.Equal(new[] { DayName(other[0]) }, (string[])Static("PCNW_A3FileSystem", "Get_DateFolderNames", ""));
            Assert.Equal(new[] { UnitA }, (string[])Static("PCNW_A3FileSystem", "Get_MACFolderNames", ""));
            // The next day has no date folder, so there is no unit list and FileWarning says so.
            SelectDay(other[0].AddDays(1), "");
            Assert.Null(Static("PCNW_A3FileSystem", "Get_MACFolderNames", ""));
            Assert.Equal("測定子機ディレクトリーがありません", Param<string>("FileWarning"));
        }

        [Fact]
        public void PdbReadingGivesTheWritersRecordsOrAnEmptyUnit()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            Static("PCNW_A3Parameter", "Init_AnalysisData");
            SelectDay(other[0], UnitA);
            Assert.True((bool)Static("PCNW_A3FileSystem", "Load_Acquired_Data"));
            // CurrentTop is the number of records loaded, 10.
            Assert.Equal(10UL, Param<ulong>("CurrentTop"));
            var data = Param<PCNW_S3Parameter.Data_Type>("AnalyticalData");
            // Loaded records run oldest first, the reverse of the writer's order with index 0
            // newest, so 8:09 ends up at index 9.
            Assert.Equal(other[0].AddMinutes(9), data.MeasuredTime[9]);
            Assert.Equal(TempA, data.CalculatedData1.Take(10));
            Assert.Equal(PresA, data.CalculatedData2.Take(10));
            // (210 + 10) / 0.01 = 22000, the raw value written for reading 4.
            Assert.Equal(22000, data.MeasuredData1[4]);
            // The status bits follow from the arrays' limits: index 2 is pressure under (0x08), 3
            // is pressure over (0x04), 4 is temperature over (0x01) and 6 is temperature under
            // (0x02).
            Assert.Equal(new byte[] { 0, 0, 8, 4, 1, 0, 2, 0, 0, 0 }, data.MeasuredStatus.Take(10));
            var remote = Param<PCNW_S3Parameter.Remote_Type>("AnalyticalRemote");
            Assert.Equal("成形機A", remote.RemoteName);
            // Unit A was saved with two sensors, so the third comes back inactive.
            Assert.False(remote.Sensor3.Active);

            SelectDay(other[1], UnitA);
            Static("PCNW_A3FileSystem", "Load_Acquired_Data");
            // Without the .PDB no record loads, and the unit's settings come back blank.
            Assert.Equal(0UL, Param<ulong>("CurrentTop"));
            remote = Param<PCNW_S3Parameter.Remote_Type>("AnalyticalRemote");
            Assert.Equal("", remote.RemoteName);
            Assert.False(remote.Sensor1.Active);
        }

        [Fact]
        public void StatisticsOfEachSensorGoToItsOwnBox()
        {
            MeasuringProgramTests.NewWorkFolder();
            WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(DateTime.Now, UnitB);
                // Unit B has no sensor 2, so only boxes 0 and 2 are switched to statistics.
                Field<Button>(form, "buttonDataBoxSensor0Stat").PerformClick();
                Field<Button>(form, "buttonDataBoxSensor2Stat").PerformClick();
                // 20..30 by 2: mean 25, squares 70 / 6 → σ 3.416. -4..-1: mean -2.67, squares 5.833 / 6 → σ 0.986.
                Assert.Equal("データ数：6 点\n最高値： 30.0 度C\n最低値： 20.0 度C\n平均値： 25.0 度C\n標準偏差： 3.416 度C\n", Text(form, "dataBoxSensor0"));
                // Maximum, minimum and mean print with one decimal and σ with three, so the mean
                // -2.67 shows as -2.7.
                Assert.Equal("データ数：6 点\n最高値： -1.0 G\n最低値： -4.0 G\n平均値： -2.7 G\n標準偏差： 0.986 G\n", Text(form, "dataBoxSensor2"));
                form.Close();
            });
        }

        [Fact]
        public void StartTimeKeepsTheReadingsFromTheChosenTime()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                // UsePickerforStartDate makes the start-time button work through its picker: the
                // first click opens the picker at the range start, and the second applies its
                // time.
                SetParam("ControlParam", ("UsePickerforStartDate", true));
                var button = Field<Button>(form, "buttonGraphBoxDateStartTime0");
                var picker = Field<DateTimePicker>(form, "DateTimePickerStartTime0");
                button.PerformClick();
                Assert.Equal(other[0], picker.Value);
                picker.Value = other[0].AddMinutes(6);
                button.PerformClick();
                // From 8:06 the range keeps the four readings 8:06..8:09, which move to the front
                // of DispData.
                Assert.Equal(4UL, Range(0, "EndPoint"));
                Assert.Equal(TempA.Skip(6), Field<double[]>(Param<object>("DispData"), "CalculatedData1").Take(4));
                // 第2センサー図's picker opens at its range start, and its time cuts that graph.
                var button1 = Field<Button>(form, "buttonGraphBoxDateStartTime1");
                var picker1 = Field<DateTimePicker>(form, "DateTimePickerStartTime1");
                button1.PerformClick();
                Assert.Equal(other[0], picker1.Value);
                picker1.Value = other[0].AddMinutes(7);
                button1.PerformClick();
                // From 8:07 graph 1 keeps three readings, held in its own PointRange entry and in
                // CalculatedData2.
                Assert.Equal(3UL, Range(1, "EndPoint"));
                Assert.Equal(PresA.Skip(7), Field<double[]>(Param<object>("DispData"), "CalculatedData2").Take(3));
                form.Close();
            });
        }

        /// <summary>
        /// PointRange is a static array of structs, one per graph; GetValue returns a boxed copy,
        /// which is only read here.
        /// </summary>
        static ulong Range(int graph, string point) => Field<ulong>(Param<Array>("PointRange").GetValue(graph), point);

        [Fact]
        public void StartTimeSwitchStartsTheGraphAtTheClickedReading()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                var button = Field<Button>(form, "buttonGraphBoxDateStartTime0");
                button.PerformClick();
                // 640 px over readings 0..9: x = 300 is reading 4.
                Call(form, "graphBoxSensor0_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 300, 100, 0));
                // Clicking reading 4 keeps readings 4..9, six in all, so EndPoint is 6.
                Assert.Equal(6UL, Range(0, "EndPoint"));
                Assert.Equal(TempA.Skip(4), Field<double[]>(Param<object>("DispData"), "CalculatedData1").Take(6));
                // The button then shows the clicked reading's time, and StartDateChoice[0] turns
                // off once the click is used.
                Assert.Equal("8時4分0秒", button.Text);
                Assert.False(Field<bool[]>(form, "StartDateChoice")[0]);
                form.Close();
            });
        }

        [Fact]
        public void MagnificationZoomsAroundTheClickedReading()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                var button = Field<Button>(form, "buttonGraphBoxMagnification0");
                button.PerformClick();
                // Reading 4 of 10 at 2x: the 5 readings 2..6.
                Call(form, "graphBoxSensor0_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 300, 100, 0));
                // EndPoint is one past the last reading shown, so readings 2..6 give (2, 7).
                Assert.Equal((2UL, 7UL), (Range(0, "StartPoint"), Range(0, "EndPoint")));
                Assert.Equal("倍率 2倍", button.Text);
                // x = 0 is now reading 2; at 4x the range is the 2 readings 1..2.
                Call(form, "graphBoxSensor0_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 0, 100, 0));
                Assert.Equal("測定値：開始より 2回目\n8時2分0秒\n180.00 度C", Tip(form));
                Assert.Equal((1UL, 3UL), (Range(0, "StartPoint"), Range(0, "EndPoint")));
                Assert.Equal("倍率 4倍", button.Text);
                // A further click of the magnification button returns to the whole recording,
                // 0..10.
                button.PerformClick();
                Assert.Equal((0UL, 10UL), (Range(0, "StartPoint"), Range(0, "EndPoint")));
                form.Close();
            });
        }

        /// <summary>
        /// Graph 0's displayed values, the first sensor's column of DispData.
        /// </summary>
        static double[] Shown0() => Field<double[]>(Param<object>("DispData"), "CalculatedData1");

        // The rows of graph 1's box that its Paint handler draws in the given colour.
        static int[] Rows(object form, System.Drawing.Color colour)
        {
            var box = Field<Control>(form, "graphBoxSensor1");
            using (var bmp = new System.Drawing.Bitmap(box.Width, box.Height))
            using (var g = System.Drawing.Graphics.FromImage(bmp))
            {
                Call(form, "graphBoxSensor1_Paint", box, new PaintEventArgs(g, box.ClientRectangle));
                // A row counts only when a pixel matches the colour exactly, so blended edge
                // pixels add no rows.
                return Enumerable.Range(0, bmp.Height).Where(y => Enumerable.Range(0, bmp.Width).Any(x => bmp.GetPixel(x, y).ToArgb() == colour.ToArgb())).ToArray();
            }
        }

        [Fact]
        public void RangeUnderTwoReadingsShowsTheLimitLinesWithoutATrace()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                // The rows with red pixels are the limit lines, and they must stay the same
                // whatever the range holds.
                var limits = Rows(form, System.Drawing.Color.Red);
                Assert.NotEmpty(limits);
                var button = Field<Button>(form, "buttonGraphBoxDateStartTime1");
                // After the last reading (8:09) the range holds none; at 8:09, one.
                foreach (var (minute, count) in new[] { (10, 0UL), (9, 1UL) })
                {
                    // Each pass opens the picker, sets the start time and applies it with a second
                    // click, as in the start-time test.
                    button.PerformClick();
                    Field<DateTimePicker>(form, "DateTimePickerStartTime1").Value = other[0].AddMinutes(minute);
                    button.PerformClick();
                    Assert.Equal(count, Range(1, "EndPoint"));
                    Assert.Equal(limits, Rows(form, System.Drawing.Color.Red));
                    // No pure black pixel is drawn at all: with fewer than two readings there is
                    // no trace.
                    Assert.Empty(Rows(form, System.Drawing.Color.Black));
                }
                form.Close();
            });
        }

        [Fact]
        public void MagnificationAfterAStartTimeShowsTheWholeRecording()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                Field<Button>(form, "buttonGraphBoxDateStartTime0").PerformClick();
                // x = 150 is reading 2, so eight readings from 8:02 show.
                Call(form, "graphBoxSensor0_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 150, 100, 0));
                Assert.Equal(TempA.Skip(2), Shown0().Take(8));
                var magnify = Field<Button>(form, "buttonGraphBoxMagnification0");
                magnify.PerformClick();
                // Two clicks with no zoom click between them undo the start-time cut, leaving the
                // whole recording and EndPoint 10.
                magnify.PerformClick();
                Assert.Equal(10UL, Range(0, "EndPoint"));
                Assert.Equal(TempA, Shown0().Take(10));
                form.Close();
            });
        }

        [Fact]
        public void StartTimeAfterNormalOnlyCutsAtTheReadingClicked()
        {
            MeasuringProgramTests.NewWorkFolder();
            DateTime[] other = WriteDays();
            FormDriver.Run(() =>
            {
                var form = OpenUnit(other[0], UnitA);
                Field<Button>(form, "buttonGraphBoxOnlyNormal0").PerformClick();
                // Six readings stay, as many as have no status bit on either sensor: indexes 0, 1,
                // 5, 7, 8 and 9 of unit A.
                Assert.Equal(6UL, Range(0, "EndPoint"));
                var button = Field<Button>(form, "buttonGraphBoxDateStartTime0");
                button.PerformClick();
                // The switch shows all ten readings again: x = 360 is reading 5 (8:05).
                Call(form, "graphBoxSensor0_MouseClick", null, new MouseEventArgs(MouseButtons.Left, 1, 360, 100, 0));
                Assert.Equal("8時5分0秒", button.Text);
                // Reading 5 to the end gives the five readings 8:05..8:09.
                Assert.Equal(5UL, Range(0, "EndPoint"));
                Assert.Equal(TempA.Skip(5), Shown0().Take(5));
                form.Close();
            });
        }
    }
}

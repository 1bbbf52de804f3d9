using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using AnalysisPCNW_Model3;
using PCNW_M3;
using Xunit;
using static SystemTests.AnalysisProgramTests;

namespace SystemTests
{
    /// <summary>
    /// The analysis window's print jobs: the pages its PrintPage handlers draw (rendered into a
    /// bitmap: Mono's print controllers, the preview one included, need an installed printer), and
    /// the 条件 window.
    /// </summary>
    public class AnalysisPrintTests
    {
        // Renders one page of the form's document through the form's own PrintPage handler.
        static Bitmap Render(object form, string document, string handler)
        {
            var page = new Bitmap(850, 1100);
            using (Graphics g = Graphics.FromImage(page))
            {
                g.Clear(Color.White);
                var doc = Field<PrintDocument>(form, document);
                Call(form, handler, doc, new PrintPageEventArgs(g, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), doc.DefaultPageSettings));
            }
            return page;
        }

        // The page holds the text at (x, y) as the program draws it: each dark pixel of the text
        // drawn alone is dark on the page too.
        static bool Holds(Bitmap page, object form, string text, int x, int y)
        {
            using (var alone = new Bitmap(page.Width, page.Height))
            using (Graphics g = Graphics.FromImage(alone))
            using (var font = new Font(Field<string>(form, "FontNamePrintDocument"), 11))
            {
                g.Clear(Color.White);
                g.DrawString(text, font, Brushes.Black, x, y);
                SizeF size = g.MeasureString(text, font);
                for (int px = x; px < Math.Min(page.Width, x + size.Width); px++)
                    for (int py = y; py < Math.Min(page.Height, y + size.Height); py++)
                        if (alone.GetPixel(px, py).R < 100 && page.GetPixel(px, py).R >= 100) return false;
            }
            return true;
        }

        // Answers the print dialog with Cancel: nothing goes to a printer.
        static int dialogs;
        static void CancelPrint()
        {
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                if (f.GetType().Name == "DialogForm" && f.Visible) { dialogs++; f.DialogResult = DialogResult.Cancel; }
        }

        [Fact]
        public void ReportPageHoldsTheUnitWithEverySensorsStatisticsAndAbnormalCounts()
        {
            MeasuringProgramTests.NewWorkFolder();
            WriteDays();
            FormDriver.Run(() =>
            {
                // No unit chosen yet: the page prints, empty.
                var start = new AnalysisPCNW3Main();
                start.Show();
                Assert.True(Holds(Render(start, "docToPrint", "docToPrint_PrintPage"), start, "解析報告書", 20, 20));
                start.Close();

                var form = OpenUnit(DateTime.Now, UnitB);
                Bitmap page = Render(form, "docToPrint", "docToPrint_PrintPage");
                Assert.True(Holds(page, form, "測定子機名:  成形機B", 20, 60));
                // Sensor 3 (accelerometer -4..-1) in the third statistics column.
                var accl = PCNW_S3Constant.SensorKind_Type.Accelerometer;
                string max = string.Format(PCNW_S3Constant.EnumFormat_Data(accl) + "{1}", -1.0, PCNW_S3Constant.EnumName_Unit(accl));
                Assert.True(Holds(page, form, max, 732, 100), max);
                Assert.True(Holds(page, form, "0.98601", 732, 160));
                // One reading over and one under in sensors 1 and 3, each in its own column.
                foreach (int x in new[] { 552, 732 })
                {
                    Assert.True(Holds(page, form, "1", x, 242), "over " + x);
                    Assert.True(Holds(page, form, "1", x, 262), "under " + x);
                }
                form.Close();
            });
        }

        [Fact]
        public void GraphDoubleClickPrintsThatSensorsGraphWithItsTitleAndScale()
        {
            MeasuringProgramTests.NewWorkFolder();
            WriteDays();
            dialogs = 0;
            FormDriver.Run(() =>
            {
                var form = OpenUnit(DateTime.Now, UnitA);
                Call(form, "panelGraphBoxSensor1_DoubleClick", null, EventArgs.Empty);
                // A reading over the absolute maximum (2.5) is drawn on the frame's top edge.
                Field<double[]>(Param<object>("DispData"), "CalculatedData2")[8] = 10;
                Bitmap page = Render(form, "graphToPrint", "graphToPrint_PrintPage");
                Assert.True(Holds(page, form, "第２センサー図", 5, 5));
                // Pressure limits 0.5..1.5 over -1.5..2.5: the upper limit line is 3/4 up the
                // 300-high frame, at 32 + 300 - 225.
                Assert.Equal(Color.Red.ToArgb(), page.GetPixel(400, 107).ToArgb());
                Assert.Contains(Enumerable.Range(125, 630), x => page.GetPixel(x, 40).R < 100);
                form.Close();
            }, tick: CancelPrint);
            Assert.Equal(1, dialogs);
        }

        [Fact]
        public void ScreenCopyPrintsTheWindowAsOnTheScreen()
        {
            MeasuringProgramTests.NewWorkFolder();
            WriteDays();
            dialogs = 0;
            FormDriver.Run(() =>
            {
                var form = OpenUnit(DateTime.Now, UnitA);
                // Wholly on the screen (xvfb-run's is 1280 wide).
                form.Location = Point.Empty;
                form.Refresh();
                Application.DoEvents();
                Call(form, "menuStripItemPrintHardCopy_Click", null, EventArgs.Empty);
                // The page the dialog's OK prints: page 1 of the report document.
                typeof(AnalysisPCNW3Main).GetField("AnalysedPage", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).SetValue(form, 1);
                Bitmap page = Render(form, "docToPrint", "docToPrint_PrintPage");
                // The graph box's grey, scaled to 800 wide: about 400 x 190 points of it.
                int grey = 0;
                for (int x = 0; x < page.Width; x += 2)
                    for (int y = 0; y < 600; y += 2)
                        if (page.GetPixel(x, y).ToArgb() == Color.LightGray.ToArgb()) grey++;
                Assert.True(grey > 15000, grey.ToString());
                form.Close();
            }, tick: CancelPrint);
            Assert.Equal(1, dialogs);
        }

        [Fact]
        public void ConditionOpensWithTheMeasuringProgramsSystemFiles()
        {
            MeasuringProgramTests.NewWorkFolder();
            // The measuring program's files, with a program of its own.
            GarteRo.PCNW_M3Parameter.Init_Parameter(16);
            PCNW_S3FileSystem.Load_SystemFiles(true);
            PCNW_S3Parameter.Program[0].ProgramName = "印刷試験";
            PCNW_S3FileSystem.Program_File(false);
            PCNW_S3Parameter.Program[0].ProgramName = "";
            LPR2430ERAV2.Parameter.connected = false;
            LPR2430ERAV2.Parameter.received = false;
            FormDriver.Run(() =>
            {
                var form = new AnalysisPCNW3Main();
                form.Show();
                Call(form, "menuStripItemCondition_Click", null, EventArgs.Empty);
                var condition = Field<Form>(form, "Condition");
                Assert.True(condition.Visible);
                Assert.Contains("印刷試験", Field<Button>(condition, "buttonProgram00").Text);
                condition.Close();
                form.Close();
            });
        }
    }
}

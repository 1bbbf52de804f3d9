/*
 * Handles the main form's load, first show, resize and close events, computes the per-sensor
 * drawing scales, and drives a drive → year → month → day selection chain over the data folders.
 * Calcul_Rect turns each sensor's AbsoluteMax/AbsoluteMin span and a sample range into scale
 * factors stored in PCNW_S3Parameter.Rect. The selection handlers share state in PCNW_A3Parameter:
 * each one stores its choice in SelectedFile, then calls the matching PCNW_A3FileSystem getter
 * with an empty string and redraws the next row of buttons. Each handler writes its SelectedFile
 * field before that getter call, and each button index is read from the folder array that the
 * previous stage loaded. Show_DaySelectPanes moves the panes between stages 1, 2 and 3, and a
 * drive or year change always sends them back to stage 1.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;

using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// Fills Rect[0..2] for graphBoxSensor0..2 from Sensor1..3, so Rect index n pairs with
        /// Sensor n+1. The S coefficients map samples and sensor units onto the graph box, and the
        /// L coefficients map them onto the whole tabPageMainSearchByDate page. Example: a box 640
        /// wide and 300 high, Start 100, Stop 420 and a sensor span from -10 to 50 give Coef_SX =
        /// 640 / 320 = 2.0 and Coef_SY = 300 / 60 = 5.0. Start and Stop are ulong, so the Stop &gt;
        /// Start test guards the subtraction, which would wrap to a huge value if Stop were
        /// smaller.
        /// </summary>
        void Calcul_Rect(ulong Start, ulong Stop)
        {
            double diff;
            // Each bound is converted to double before subtracting, so the span is computed in
            // floating point whatever type the bounds are stored in.
            diff = (double)PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMax - (double)PCNW_A3Parameter.AnalyticalRemote.Sensor1.AbsoluteMin;
            if (diff != 0.0 && Stop > Start)
            {
                PCNW_S3Parameter.Rect[0].Coef_SX = (double)graphBoxSensor0.Width / (double)(Stop - Start);
                PCNW_S3Parameter.Rect[0].Coef_SY = (double)graphBoxSensor0.Height / diff;
                // The L pair uses the tab page's size in place of the graph box's, with the same
                // sample count and span as divisors.
                PCNW_S3Parameter.Rect[0].Coef_LX = (double)tabPageMainSearchByDate.Width / (double)(Stop - Start);
                PCNW_S3Parameter.Rect[0].Coef_LY = (double)tabPageMainSearchByDate.Height / diff;
            }
            else
            {
                // Fallback when the sensor range is flat or the sample range is empty or reversed.
                // A unit scale keeps later drawing from dividing by zero or producing infinity; a
                // sensor range that is not flat still sets the Y scale, for the limit lines.
                PCNW_S3Parameter.Rect[0].Coef_SX = 1.0;
                PCNW_S3Parameter.Rect[0].Coef_SY = diff != 0.0 ? (double)graphBoxSensor0.Height / diff : 1.0;
                // In the fallback, the L coefficients become the ratio of tab page size to graph
                // box size. For example, a 1280-wide page over a 640-wide box gives 2.0.
                PCNW_S3Parameter.Rect[0].Coef_LX = (double)tabPageMainSearchByDate.Width / (double)graphBoxSensor0.Width;
                PCNW_S3Parameter.Rect[0].Coef_LY = (double)tabPageMainSearchByDate.Height / (double)graphBoxSensor0.Height;
            }
            // Same computation for Sensor2 into Rect[1], scaled to graphBoxSensor1.
            diff = (double)PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMax - (double)PCNW_A3Parameter.AnalyticalRemote.Sensor2.AbsoluteMin;
            if (diff != 0.0 && Stop > Start)
            {
                PCNW_S3Parameter.Rect[1].Coef_SX = (double)graphBoxSensor1.Width / (double)(Stop - Start);
                PCNW_S3Parameter.Rect[1].Coef_SY = (double)graphBoxSensor1.Height / diff;
                PCNW_S3Parameter.Rect[1].Coef_LX = (double)tabPageMainSearchByDate.Width / (double)(Stop - Start);
                PCNW_S3Parameter.Rect[1].Coef_LY = (double)tabPageMainSearchByDate.Height / diff;
            }
            else
            {
                PCNW_S3Parameter.Rect[1].Coef_SX = 1.0;
                PCNW_S3Parameter.Rect[1].Coef_SY = diff != 0.0 ? (double)graphBoxSensor1.Height / diff : 1.0;
                PCNW_S3Parameter.Rect[1].Coef_LX = (double)tabPageMainSearchByDate.Width / (double)graphBoxSensor1.Width;
                PCNW_S3Parameter.Rect[1].Coef_LY = (double)tabPageMainSearchByDate.Height / (double)graphBoxSensor1.Height;
            }
            // Same computation for Sensor3 into Rect[2], scaled to graphBoxSensor2.
            diff = (double)PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMax - (double)PCNW_A3Parameter.AnalyticalRemote.Sensor3.AbsoluteMin;
            if (diff != 0.0 && Stop > Start)
            {
                PCNW_S3Parameter.Rect[2].Coef_SX = (double)graphBoxSensor2.Width / (double)(Stop - Start);
                PCNW_S3Parameter.Rect[2].Coef_SY = (double)graphBoxSensor2.Height / diff;
                PCNW_S3Parameter.Rect[2].Coef_LX = (double)tabPageMainSearchByDate.Width / (double)(Stop - Start);
                PCNW_S3Parameter.Rect[2].Coef_LY = (double)tabPageMainSearchByDate.Height / diff;
            }
            else
            {
                PCNW_S3Parameter.Rect[2].Coef_SX = 1.0;
                PCNW_S3Parameter.Rect[2].Coef_SY = diff != 0.0 ? (double)graphBoxSensor2.Height / diff : 1.0;
                PCNW_S3Parameter.Rect[2].Coef_LX = (double)tabPageMainSearchByDate.Width / (double)graphBoxSensor2.Width;
                PCNW_S3Parameter.Rect[2].Coef_LY = (double)tabPageMainSearchByDate.Height / (double)graphBoxSensor2.Height;
            }
        }

        /// <summary>
        /// Resets the window and tab control to their base sizes before anything else, so the
        /// resize deltas computed in SizeChanged start from these same constants.
        /// </summary>
        private void AnalysisPCNW_A3Main_Load(object sender, EventArgs e)
        {
            this.Size = new Size(SizeXWindowMain, SizeYWindowMain);
            tabControlMain.Size = new Size(SizeXTabControlMain, SizeYTabControlMain);
            // Runs after the sizes above are set, so the coefficients are based on the graph box
            // and tab page dimensions at that point. The scale covers the first point range.
            Calcul_Rect(PCNW_A3Parameter.PointRange[0].StartPoint, PCNW_A3Parameter.PointRange[0].EndPoint);

            // Sets up the day-selection tab and opens it at stage 1, where the chain starts.
            Init_TabPageDaySelect();
            Show_DaySelectPanes(1);
        }

        /// <summary>
        /// Reloads YearFolderNames and refills the year combo. When the getter returns null, the
        /// combo text is blanked and a status message is shown. Items are cleared only when a list
        /// comes back, so after a null result the earlier items stay in the drop-down.
        /// </summary>
        void Set_Yearcombo()
        {
            PCNW_A3Parameter.YearFolderNames = PCNW_A3FileSystem.Get_YearFolderName("");
            if (PCNW_A3Parameter.YearFolderNames != null)
            {
                comboBoxYearSelect.Items.Clear();
                if (PCNW_A3Parameter.YearFolderNames != null)
                {
                    for (int cont = 0; cont < PCNW_A3Parameter.YearFolderNames.Length; cont++)
                    {
                        comboBoxYearSelect.Items.Add(PCNW_A3Parameter.YearFolderNames[cont]);
                    }
                }
                // The text shows the stored YearDirectory, which need not match any item. The
                // drive handler overwrites it right after this call.
                comboBoxYearSelect.Text = PCNW_A3Parameter.SelectedFile.YearDirectory;
            }
            else
            {
                comboBoxYearSelect.Text = "";
                labelFolderStatus.Text = "メインディレクトリーがありません";
            }
        }

        /// <summary>
        /// Runs once the form is first displayed, after Load. It fills the drive combo, then loads
        /// the year, month, date and MAC folder lists in that order from whatever SelectedFile
        /// holds at that moment.
        /// </summary>
        private void AnalysisPCNW_A3Main_Shown(object sender, EventArgs e)
        {
            // The loop below reads Length directly, so Get_LogicalDrives must return a non-null
            // array here.
            PCNW_A3Parameter.LogicalDrives = PCNW_A3FileSystem.Get_LogicalDrives();
            comboBoxDriveSelect.Items.Clear();
            for (int cont = 0; cont < PCNW_A3Parameter.LogicalDrives.Length; cont++)
            {
                comboBoxDriveSelect.Items.Add(PCNW_A3Parameter.LogicalDrives[cont]);
            }
            // The combo text is set from the stored drive rather than from a selected item, so no
            // index is selected yet.
            comboBoxDriveSelect.Text = PCNW_A3Parameter.SelectedFile.LogicalDrive;
            // Repeats the steps of Set_Yearcombo inline.
            PCNW_A3Parameter.YearFolderNames = PCNW_A3FileSystem.Get_YearFolderName("");
            if (PCNW_A3Parameter.YearFolderNames != null)
            {
                comboBoxYearSelect.Items.Clear();
                if (PCNW_A3Parameter.YearFolderNames != null)
                {
                    for (int cont = 0; cont < PCNW_A3Parameter.YearFolderNames.Length; cont++)
                    {
                        comboBoxYearSelect.Items.Add(PCNW_A3Parameter.YearFolderNames[cont]);
                    }
                }
                comboBoxYearSelect.Text = PCNW_A3Parameter.SelectedFile.YearDirectory;
            }
            else
            {
                comboBoxYearSelect.Text = "";
                labelFolderStatus.Text = "メインディレクトリーがありません";
            }
            PCNW_A3Parameter.MonthFolderNames = PCNW_A3FileSystem.Get_MonthFolderNames("");

            // The month buttons are redrawn even when the list is null. In that case the month
            // selection area is then hidden.
            Show_MonthButton();
            if (PCNW_A3Parameter.MonthFolderNames == null)
            {
                Show_ButtonMonthSelect(false);
            }
            // Preloads the date and MAC folder lists. Each later month or day click reloads them
            // for its own choice.
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            statusStripCommentMain.Text = "選択した日付に測定したデータを吸い上げます";
            // The data box buttons start hidden.
            Show_DataBoxButtons(false);

        }

        /// <summary>
        /// Runs after the window has closed. If Printed is still false, the user is asked whether
        /// to print, and only a Yes answer calls Print_Document. No, or a document already printed,
        /// ends with no prompt or printing.
        /// </summary>
        private void AnalysisPCNW_A3Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (!Printed)
            {
                if (MessageBox.Show("解析したドキュメントを印刷しますか？"
                    , "ドキュメント印刷リマインダー"
                    , MessageBoxButtons.YesNo
                    , MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Print_Document();
                }
            }
        }

        /// <summary>
        /// Keeps the layout tied to the window size by applying the window's growth over its base
        /// size to each control. Example: a window 200 wider and 100 taller than base gives CgX 200
        /// and CgY 100. The tab control then grows by 200 × 100, and each graph panel and graph box
        /// grows by 200 × 50, so the boxes become 840 × 350. CgY / 2 is integer division and
        /// truncates toward zero: 101 gives 50 and -101 gives -50. A window smaller than base makes
        /// both deltas negative and shrinks the controls below their base sizes.
        /// </summary>
        private void AnalysisPCNW_A3Main_SizeChanged(object sender, EventArgs e)
        {
            int CgX, CgY;

            CgX = this.Size.Width - SizeXWindowMain;
            CgY = this.Size.Height - SizeYWindowMain;
            tabControlMain.Size = new Size(CgX + SizeXTabControlMain, CgY + SizeYTabControlMain);
            
            panelGraphBoxSensor0.Size = new Size(CgX + SizeXpanelGraphBoxSensor, (CgY / 2) + SizeYpanelGraphBoxSensor);
            panelGraphBoxSensor1.Size = new Size(CgX + SizeXpanelGraphBoxSensor, (CgY / 2) + SizeYpanelGraphBoxSensor);
            panelGraphBoxSensor2.Size = new Size(CgX + SizeXpanelGraphBoxSensor, (CgY / 2) + SizeYpanelGraphBoxSensor);

            // The axis labels are placed from the box's new size, so each box must be resized
            // before its labels. X labels sit 5 below the bottom edge, with the min label 10 left
            // of the box and the max label 120 left of its right edge. Y labels sit
            // OffsetXgraphBoxYAxis to the left, with the min 10 above the bottom and the max 5
            // above the top.
            graphBoxSensor0.Size = new Size(CgX + 640, (CgY / 2) + 300);
            labelGraph0XMin.Location = new Point(graphBoxSensor0.Location.X - 120 + 110, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5);
            labelGraph0XMax.Location = new Point(graphBoxSensor0.Location.X + graphBoxSensor0.Width - 120, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5);
            labelGraph0YMin.Location = new Point(graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor0.Location.Y + graphBoxSensor0.Height - 10);
            labelGraph0YMax.Location = new Point(graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor0.Location.Y - 10 + 5);
            // Same sizing and label placement for the second graph.
            graphBoxSensor1.Size = new Size(CgX + 640, (CgY / 2) + 300);
            labelGraph1XMin.Location = new Point(graphBoxSensor1.Location.X - 120 + 110, graphBoxSensor1.Location.Y + graphBoxSensor1.Height + 5);
            labelGraph1XMax.Location = new Point(graphBoxSensor1.Location.X + graphBoxSensor1.Width - 120, graphBoxSensor1.Location.Y + graphBoxSensor1.Height + 5);
            labelGraph1YMin.Location = new Point(graphBoxSensor1.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor1.Location.Y + graphBoxSensor1.Height - 10);
            labelGraph1YMax.Location = new Point(graphBoxSensor1.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor1.Location.Y - 10 + 5);
            // Same sizing and label placement for the third graph.
            graphBoxSensor2.Size = new Size(CgX + 640, (CgY / 2) + 300);
            labelGraph2XMin.Location = new Point(graphBoxSensor2.Location.X - 120 + 110, graphBoxSensor2.Location.Y + graphBoxSensor2.Height + 5);
            labelGraph2XMax.Location = new Point(graphBoxSensor2.Location.X + graphBoxSensor2.Width - 120, graphBoxSensor2.Location.Y + graphBoxSensor2.Height + 5);
            labelGraph2YMin.Location = new Point(graphBoxSensor2.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor2.Location.Y + graphBoxSensor2.Height - 10);
            labelGraph2YMax.Location = new Point(graphBoxSensor2.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor0.Location.Y - 10 + 5);

            // The data box panels move down by half the height growth and grow by the full width
            // growth and half the height growth. The first panel takes its X from
            // TopXpanelDataBoxSensor, and the other two use fixed X values.
            panelDataBoxSensor0.Location = new Point(TopXpanelDataBoxSensor, ((CgY / 2) + 362));
            panelDataBoxSensor0.Size = new Size(CgX + 450, (CgY / 2) + 340);
            panelDataBoxSensor1.Location = new Point(801, ((CgY / 2) + 362));
            panelDataBoxSensor1.Size = new Size(CgX + 450, (CgY / 2) + 340);
            panelDataBoxSensor2.Location = new Point(811, ((CgY / 2) + 362));
            panelDataBoxSensor2.Size = new Size(CgX + 450, (CgY / 2) + 340);

            // Each data box widens with the full CgX and heightens with half of CgY, matching its
            // panel.
            dataBoxSensor0.Size = new Size(CgX + SizeXdataBoxSensor, (CgY / 2) + 250);
            dataBoxSensor1.Size = new Size(CgX + SizeXdataBoxSensor, (CgY / 2) + 250);
            dataBoxSensor2.Size = new Size(CgX + SizeXdataBoxSensor, (CgY / 2) + 250);

            // The four buttons shift right by CgX so they keep their distance from the right side
            // as the boxes widen. Their Y positions stay fixed, and all three sensors' button sets
            // receive the same coordinates.
            buttonDataBoxSensor0Data.Location = new Point(CgX + TopXbuttonDataBox, 10);
            buttonDataBoxSensor0Stat.Location = new Point(CgX + TopXbuttonDataBox, OffsetXgraphBoxYAxis);
            buttonDataBoxSensor0Abno.Location = new Point(CgX + TopXbuttonDataBox, 120);
            buttonDataBoxSensor0Calc.Location = new Point(CgX + TopXbuttonDataBox, 175);
            buttonDataBoxSensor1Data.Location = new Point(CgX + TopXbuttonDataBox, 10);
            buttonDataBoxSensor1Stat.Location = new Point(CgX + TopXbuttonDataBox, OffsetXgraphBoxYAxis);
            buttonDataBoxSensor1Abno.Location = new Point(CgX + TopXbuttonDataBox, 120);
            buttonDataBoxSensor1Calc.Location = new Point(CgX + TopXbuttonDataBox, 175);
            buttonDataBoxSensor2Data.Location = new Point(CgX + TopXbuttonDataBox, 10);
            buttonDataBoxSensor2Stat.Location = new Point(CgX + TopXbuttonDataBox, OffsetXgraphBoxYAxis);
            buttonDataBoxSensor2Abno.Location = new Point(CgX + TopXbuttonDataBox, 120);
            buttonDataBoxSensor2Calc.Location = new Point(CgX + TopXbuttonDataBox, 175);
            // The remote day search panel keeps a fixed X and width, moves down with the data box
            // panels, and grows by half the height growth.
            panelRemoteDaySearch.Location = new Point(468, ((CgY / 2) + 362));
            panelRemoteDaySearch.Size = new Size(SizeXpanelRemoteDaySearch, (CgY / 2) + 340);
            // The MAC selection panel keeps a fixed width of 466 and grows by the full height
            // growth.
            panelMACSelect.Size = new Size(466, CgY + 246);

        }

        /// <summary>
        /// Starts a new selection from the chosen drive. It returns to stage 1, resets
        /// SelectedFile, sets the drive and the two fixed folder names, and only if Check_Directory
        /// succeeds reloads the year list. labelFolderStatus shows FileWarning whether or not the
        /// check passes.
        /// </summary>
        private void comboBoxDriveSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Show_DaySelectPanes(1);
            // Replaces SelectedFile with whatever Clear_SelectedFile returns, so any earlier year,
            // month and date choices are dropped before the new fields are set.
            PCNW_A3Parameter.SelectedFile = PCNW_A3Parameter.Clear_SelectedFile();
            // SelectedIndex comes from the committed selection, and the item text becomes the
            // drive part of SelectedFile.
            PCNW_A3Parameter.SelectedFile.LogicalDrive = comboBoxDriveSelect.Items[comboBoxDriveSelect.SelectedIndex].ToString();
            PCNW_A3Parameter.SelectedFile.MainDirectory = "PCNWSystem3";
            PCNW_A3Parameter.SelectedFile.DataDirectory = "DataFiles";
            if (PCNW_A3FileSystem.Check_Directory())
            {
                PCNW_A3Parameter.SelectedFile.YearDirectory = comboBoxDriveSelect.Items[comboBoxDriveSelect.SelectedIndex].ToString();
                PCNW_A3Parameter.YearFolderNames = PCNW_A3FileSystem.Get_YearFolderName("");
                // Hides the month selection until a year is committed.
                Show_ButtonMonthSelect(false);
                Set_Yearcombo();
                // Set after Set_Yearcombo so this prompt text replaces the stored year it wrote.
                // The prompt is not an item, so no year counts as chosen until the user commits
                // one.
                comboBoxYearSelect.Text = "年選択";
            }
            labelFolderStatus.Text = PCNW_A3Parameter.FileWarning;
        }

        /// <summary>
        /// Stores the committed year, goes back to stage 1, and reloads the month folders for that
        /// year before the month buttons are redrawn and shown. The year must be written before
        /// Get_MonthFolderNames is called.
        /// </summary>
        private void comboBoxYearSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Show_DaySelectPanes(1);
            PCNW_A3Parameter.SelectedFile.YearDirectory = comboBoxYearSelect.Items[comboBoxYearSelect.SelectedIndex].ToString();
            PCNW_A3Parameter.MonthFolderNames = PCNW_A3FileSystem.Get_MonthFolderNames("");
            Show_MonthButton();
            Show_ButtonMonthSelect(true);
        }

        /// <summary>
        /// Shows a tooltip only when ShowComment is on. The tip joins the stored year, the button's
        /// own text and a fixed suffix.
        /// </summary>
        private void buttonSelectMonth0_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth0.Text + "を選択します", buttonSelectMonth0);
            }
        }

        /// <summary>
        /// Month button n highlights itself and takes the n-th entry of MonthFolderNames, so
        /// buttons map to folder order rather than to calendar months. MonthFolderNames must hold
        /// at least n+1 entries, or the indexing throws IndexOutOfRangeException. MonthDirectory is
        /// set before Get_DateFolderNames, and Show_DateButton then draws the new date list.
        /// </summary>
        private void buttonSelectMonth0_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(0);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[0];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            // Every month advances the panes to stage 2, the day choice.
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth1_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            { 
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth1.Text + "を選択します", buttonSelectMonth1);
            }
        }

        /// <summary>
        /// Second folder entry, index 1, by the same steps as the first month button.
        /// </summary>
        private void buttonSelectMonth1_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(1);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[1];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth2_MouseHover(object sender, EventArgs e)
        { 
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth2.Text + "を選択します", buttonSelectMonth2);
            }
        }

        /// <summary>
        /// Index 2 in the month folder list.
        /// </summary>
        private void buttonSelectMonth2_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(2);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[2];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth3_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth3.Text + "を選択します", buttonSelectMonth3);
            }
        }

        /// <summary>
        /// Index 3 in the month folder list.
        /// </summary>
        private void buttonSelectMonth3_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(3);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[3];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth4_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth4.Text + "を選択します", buttonSelectMonth4);
            }
        }

        /// <summary>
        /// Index 4 in the month folder list.
        /// </summary>
        private void buttonSelectMonth4_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(4);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[4];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth5_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth5.Text + "を選択します", buttonSelectMonth5);
            }
        }

        /// <summary>
        /// Index 5 in the month folder list.
        /// </summary>
        private void buttonSelectMonth5_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(5);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[5];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth6_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth6.Text + "を選択します", buttonSelectMonth6);
            }
        }

        /// <summary>
        /// Index 6 in the month folder list.
        /// </summary>
        private void buttonSelectMonth6_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(6);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[6];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth7_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth7.Text + "を選択します", buttonSelectMonth7);
            }
        }

        /// <summary>
        /// Index 7 in the month folder list.
        /// </summary>
        private void buttonSelectMonth7_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(7);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[7];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth8_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth8.Text + "を選択します", buttonSelectMonth8);
            }
        }

        /// <summary>
        /// Index 8 in the month folder list.
        /// </summary>
        private void buttonSelectMonth8_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(8);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[8];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonth9_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonth9.Text + "を選択します", buttonSelectMonth9);
            }
        }

        /// <summary>
        /// Index 9 in the month folder list.
        /// </summary>
        private void buttonSelectMonth9_Click(object sender, EventArgs e)
        {
            
            Select_MonthButtonBackColor(9);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[9];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonthA_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonthA.Text + "を選択します", buttonSelectMonthA);
            }
        }

        /// <summary>
        /// Button A carries index 10, the eleventh entry, so the list needs at least 11 folders.
        /// </summary>
        private void buttonSelectMonthA_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(10);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[10];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        private void buttonSelectMonthB_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectMonthB.Text + "を選択します", buttonSelectMonthB);
            }
        }

        /// <summary>
        /// Button B carries index 11, the twelfth entry, so the list needs at least 12 folders.
        /// </summary>
        private void buttonSelectMonthB_Click(object sender, EventArgs e)
        {
            Select_MonthButtonBackColor(11);
            PCNW_A3Parameter.SelectedFile.MonthDirectory = PCNW_A3Parameter.MonthFolderNames[11];
            PCNW_A3Parameter.DateFolderNames = PCNW_A3FileSystem.Get_DateFolderNames("");
            Show_DateButton();
            Show_DaySelectPanes(2);
        }

        /// <summary>
        /// Day tooltips follow the month ones and join only the stored year with the day button's
        /// text.
        /// </summary>
        private void buttonSelectDay00_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay00.Text + "を選択します", buttonSelectDay00);
            }
        }

        /// <summary>
        /// Day button n highlights itself and takes the n-th entry of DateFolderNames. That array
        /// must hold at least n+1 entries, or the indexing throws IndexOutOfRangeException.
        /// DateDirectory is set before Get_MACFolderNames, and Show_MACButton then draws the MAC
        /// list as the panes advance to stage 3.
        /// </summary>
        private void buttonSelectDay00_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(0);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[0];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3); 
        }

        private void buttonSelectDay01_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay01.Text + "を選択します", buttonSelectDay01);
            }
        }

        /// <summary>
        /// Index 1 in the date folder list, by the same steps as the first day button.
        /// </summary>
        private void buttonSelectDay01_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(1);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[1];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        private void buttonSelectDay02_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay02.Text + "を選択します", buttonSelectDay02);
            }
        }

        /// <summary>
        /// Index 2 in the date folder list.
        /// </summary>
        private void buttonSelectDay02_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(2);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[2];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        private void buttonSelectDay03_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay03.Text + "を選択します", buttonSelectDay03);
            }
        }

        /// <summary>
        /// Index 3 in the date folder list.
        /// </summary>
        private void buttonSelectDay03_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(3);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[3];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        private void buttonSelectDay04_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay04.Text + "を選択します", buttonSelectDay04);
            }
        }

        /// <summary>
        /// Index 4 in the date folder list.
        /// </summary>
        private void buttonSelectDay04_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(4);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[4];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        private void buttonSelectDay05_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay05.Text + "を選択します", buttonSelectDay05);
            }
        }

        /// <summary>
        /// Index 5 in the date folder list.
        /// </summary>
        private void buttonSelectDay05_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(5);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[5];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        private void buttonSelectDay06_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay06.Text + "を選択します", buttonSelectDay06);
            }
        }

        /// <summary>
        /// Index 6 in the date folder list, and the MAC list reloads for that date.
        /// </summary>
        private void buttonSelectDay06_Click(object sender, EventArgs e)
        {
            Select_DayButtonBackColor(6);
            PCNW_A3Parameter.SelectedFile.DateDirectory = PCNW_A3Parameter.DateFolderNames[6];
            PCNW_A3Parameter.MACFolderNames = PCNW_A3FileSystem.Get_MACFolderNames("");
            Show_MACButton();
            Show_DaySelectPanes(3);
        }

        /// <summary>
        /// Same tooltip rule for the eighth day button, still gated on ShowComment.
        /// </summary>
        private void buttonSelectDay07_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_A3Parameter.ControlParam.ShowComment == true)
            {
                toolTipMain.Show(PCNW_A3Parameter.SelectedFile.YearDirectory + "年" + buttonSelectDay07.Text + "を選択します", buttonSelectDay07);
            }
        }
    }
}

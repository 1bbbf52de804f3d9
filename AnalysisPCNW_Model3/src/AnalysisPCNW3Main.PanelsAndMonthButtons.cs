using System;

using System.Windows;
using System.Windows.Forms;
using System.Drawing;
using System.IO.Ports;
#if UNDEFINED_NAMESPACES
using PCNW_Global;
#endif
using PCNW_M3;


namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// Every Creat_ method follows the same rule: if the control already exists it is disposed
        /// and nulled first, so a second call replaces the control instead of adding a duplicate to
        /// the parent. Disposing a control also removes it from its parent's Controls collection.
        /// </summary>
        private void Creat_textBoxRemotePermittedMax1()
        {
            if (textBoxRemotePermittedMax1 != null)
            {
                textBoxRemotePermittedMax1.Dispose(); textBoxRemotePermittedMax1 = null;
            }
            // The new box is added to panelRemoteDaySearch, so Creat_panelRemoteDaySearch must run
            // before this method; if it runs later, that method disposes the panel together with
            // this box.
            textBoxRemotePermittedMax1 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemotePermittedMax1);
            textBoxRemotePermittedMax1.Size = new Size(75, 20);
            // The Y coordinate comes from PosXRemoteSensor1, while the matching minimum box uses
            // the fixed value 165. Moving either one can make the Max and Min rows overlap.
            textBoxRemotePermittedMax1.Location = new Point(150, PosXRemoteSensor1);
            textBoxRemotePermittedMax1.Font = new Font(textBoxRemotePermittedMax1.Font.Name, 10);
            // Limits are shown with two decimals, so a limit of 12.345 appears as 12.35 (rounded
            // half away from zero) and 7 appears as 7.00. Text read back from this box has lost
            // the further digits.
            textBoxRemotePermittedMax1.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMax);
            // Created hidden; something else shows it when the remote sensor view is displayed.
            textBoxRemotePermittedMax1.Visible = false;
        }

        private void Creat_textBoxRemotePermittedMin1()
        {
            if (textBoxRemotePermittedMin1 != null)
            {
                textBoxRemotePermittedMin1.Dispose(); textBoxRemotePermittedMin1 = null;
            }
            textBoxRemotePermittedMin1 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemotePermittedMin1);
            textBoxRemotePermittedMin1.Size = new Size(75, 20);
            textBoxRemotePermittedMin1.Location = new Point(150, 165);
            textBoxRemotePermittedMin1.Font = new Font(textBoxRemotePermittedMin1.Font.Name, 10);
            textBoxRemotePermittedMin1.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.PermittedMin);
            textBoxRemotePermittedMin1.Visible = false;
        }
        /// <summary>
        /// The ADC coefficient A is shown with ten decimals because it is a small scale factor; for
        /// example 0.0001220703125 appears as 0.0001220703. Shorten the format and the shown value
        /// no longer matches the one in use.
        /// </summary>
        private void Creat_textBoxRemoteADCA1()
        {
            if (textBoxRemoteADCA1 != null)
            {
                textBoxRemoteADCA1.Dispose(); textBoxRemoteADCA1 = null;
            }
            textBoxRemoteADCA1 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemoteADCA1);
            textBoxRemoteADCA1.Size = new Size(75, 20);
            // The Y position is shared with TopXcomboBoxSearchDriveSelect, so changing that value
            // moves this box as well.
            textBoxRemoteADCA1.Location = new Point(150, TopXcomboBoxSearchDriveSelect);
            textBoxRemoteADCA1.Font = new Font(textBoxRemoteADCA1.Font.Name, 10);
            // Sensor2's coefficient goes into column one at X 150, and Sensor3's into column two at
            // X 240, as Show_Remote fills them.
            textBoxRemoteADCA1.Text = string.Format("{0:0.0000000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCA);
            textBoxRemoteADCA1.Visible = false;
        }
        private void Creat_textBoxRemoteADCB1()
        {
            if (textBoxRemoteADCB1 != null)
            {
                textBoxRemoteADCB1.Dispose(); textBoxRemoteADCB1 = null;
            }
            textBoxRemoteADCB1 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemoteADCB1);
            textBoxRemoteADCB1.Size = new Size(75, 20);
            textBoxRemoteADCB1.Location = new Point(150, 215);
            textBoxRemoteADCB1.Font = new Font(textBoxRemoteADCB1.Font.Name, 10);
            // Coefficient B uses six decimals, for example 1.5 appears as 1.500000.
            textBoxRemoteADCB1.Text = string.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor2.ADCB);
            textBoxRemoteADCB1.Visible = false;
        }
        /// <summary>
        /// The sensor name label's X comes from PosXRemoteSensor2 and its Y is fixed at 115. The
        /// text boxes below it are placed the other way round, with fixed X and a variable Y.
        /// </summary>
        private void Creat_labelRemoteSensorKind2()
        {
            if (labelRemoteSensorKind2 != null)
            {
                labelRemoteSensorKind2.Dispose(); labelRemoteSensorKind2 = null;
            }
            labelRemoteSensorKind2 = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteSensorKind2);
            // Label has no explicit Size, so it keeps the default width and a long
            // NameRemoteSensor2 is clipped.
            labelRemoteSensorKind2.Location = new Point(PosXRemoteSensor2, 115);
            labelRemoteSensorKind2.Font = new Font(labelRemoteSensorKind2.Font.Name, 10);
            labelRemoteSensorKind2.Text = NameRemoteSensor2;
            labelRemoteSensorKind2.Visible = false;
        }
        private void Creat_textBoxRemotePermittedMax2()
        {
            if (textBoxRemotePermittedMax2 != null)
            {
                textBoxRemotePermittedMax2.Dispose(); textBoxRemotePermittedMax2 = null;
            }
            textBoxRemotePermittedMax2 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemotePermittedMax2);
            textBoxRemotePermittedMax2.Size = new Size(75, 20);
            textBoxRemotePermittedMax2.Location = new Point(240, PosXRemoteSensor1);
            textBoxRemotePermittedMax2.Font = new Font(textBoxRemotePermittedMax2.Font.Name, 10);
            textBoxRemotePermittedMax2.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMax);
            textBoxRemotePermittedMax2.Visible = false;
        }

        /// <summary>
        /// Builds the minimum box for the second column. The method name is spelled differently
        /// from the field it creates, so a search by field name will not find it.
        /// </summary>
        private void Creat_textBoxRemotePernittedMin2()
        {
            if (textBoxRemotePermittedMin2 != null)
            {
                textBoxRemotePermittedMin2.Dispose(); textBoxRemotePermittedMin2 = null;
            }
            textBoxRemotePermittedMin2 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemotePermittedMin2);
            textBoxRemotePermittedMin2.Size = new Size(75, 20);
            textBoxRemotePermittedMin2.Location = new Point(240, 165);
            textBoxRemotePermittedMin2.Font = new Font(textBoxRemotePermittedMin2.Font.Name, 10);
            textBoxRemotePermittedMin2.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.PermittedMin);
            textBoxRemotePermittedMin2.Visible = false;
        }
        private void Creat_textBoxRemoteADCA2()
        {
            if (textBoxRemoteADCA2 != null)
            {
                textBoxRemoteADCA2.Dispose(); textBoxRemoteADCA2 = null;
            }
            textBoxRemoteADCA2 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemoteADCA2);
            textBoxRemoteADCA2.Size = new Size(75, 20);
            textBoxRemoteADCA2.Location = new Point(240, TopXcomboBoxSearchDriveSelect);
            textBoxRemoteADCA2.Font = new Font(textBoxRemoteADCA2.Font.Name, 10);
            // This second-column box displays Sensor3.ADCA, like the column's limit boxes.
            textBoxRemoteADCA2.Text = string.Format("{0:0.0000000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCA);
            textBoxRemoteADCA2.Visible = false;
        }
        private void Creat_textBoxRemoteADCB2()
        {
            if (textBoxRemoteADCB2 != null)
            {
                textBoxRemoteADCB2.Dispose(); textBoxRemoteADCB2 = null;
            }
            textBoxRemoteADCB2 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemoteADCB2);
            textBoxRemoteADCB2.Size = new Size(75, 20);
            textBoxRemoteADCB2.Location = new Point(240, 215);
            textBoxRemoteADCB2.Font = new Font(textBoxRemoteADCB2.Font.Name, 10);
            textBoxRemoteADCB2.Text = string.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor3.ADCB);
            textBoxRemoteADCB2.Visible = false;
        }
        /// <summary>
        /// The panel becomes a child of tabPageMainSearchByDate. Recreating it disposes every
        /// remote sensor box and label inside it, so those Creat_ methods must be run again
        /// afterwards.
        /// </summary>
        private void Creat_panelRemoteDaySearch()
        {
            if (panelRemoteDaySearch != null)
            {
                panelRemoteDaySearch.Dispose(); panelRemoteDaySearch = null;
            }
            panelRemoteDaySearch = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelRemoteDaySearch);
            panelRemoteDaySearch.Name = "panelRemoteDaySearch";
            panelRemoteDaySearch.Location = new Point(468, 362);
            // Height is TopXpanelDataBoxSensor minus 451, so TopXpanelDataBoxSensor must be above
            // 451; for example 700 gives a height of 249. At 451 or below the height is zero or
            // negative, which WinForms treats as zero.
            panelRemoteDaySearch.Size = new Size(SizeXpanelRemoteDaySearch, TopXpanelDataBoxSensor-451);
            panelRemoteDaySearch.BorderStyle = BorderStyle.FixedSingle;
            panelRemoteDaySearch.MouseHover += new EventHandler(panelRemoteDaySearch_MouseHover);
            panelRemoteDaySearch.Click += new EventHandler(panelRemoteDaySearch_Click);
            panelRemoteDaySearch.DoubleClick += new EventHandler(panelRemoteDaySearch_DoubleClick);
            // AutoSize is off here so the panel keeps the computed size even while child boxes are
            // hidden. The data box panels set it on and grow to fit their content.
            panelRemoteDaySearch.AutoSize = false;
            panelRemoteDaySearch.Visible = false;
        }
        /// <summary>
        /// The three data box panels share one Y (362) and one formula for their size. Their X
        /// values are TopXpanelDataBoxSensor plus 0, 10 and 20, so they overlap almost completely
        /// and only the one made visible is meant to be seen.
        /// </summary>
        private void Creat_panelDataBoxSensor0()
        {
            if (panelDataBoxSensor0 != null) { panelDataBoxSensor0.Dispose(); panelDataBoxSensor0 = null; }
            panelDataBoxSensor0 = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelDataBoxSensor0);
            panelDataBoxSensor0.Name = "panelDataBoxSensor0";
            // TopXpanelDataBoxSensor is used both as this X position and inside the height
            // formula, so changing it moves and resizes the panels together.
            panelDataBoxSensor0.Location = new Point(TopXpanelDataBoxSensor, 362);
            panelDataBoxSensor0.Size = new Size(450, TopXpanelDataBoxSensor-451);
            panelDataBoxSensor0.BorderStyle = BorderStyle.FixedSingle;
            panelDataBoxSensor0.MouseHover += new EventHandler(panelDataBoxSensor0_MouseHover);
            panelDataBoxSensor0.Click += new EventHandler(panelDataBoxSensor0_Click);
            panelDataBoxSensor0.DoubleClick += new EventHandler(panelDataBoxSensor0_DoubleClick);
            panelDataBoxSensor0.AutoSize = true;
            panelDataBoxSensor0.Visible = false;
        }

        private void Creat_panelDataBoxSensor1()
        {
            if (panelDataBoxSensor1 != null) { panelDataBoxSensor1.Dispose(); panelDataBoxSensor1 = null; }
            panelDataBoxSensor1 = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelDataBoxSensor1);
            panelDataBoxSensor1.Name = "panelDataBoxSensor1";
            panelDataBoxSensor1.Location = new Point(TopXpanelDataBoxSensor+10, 362);
            panelDataBoxSensor1.Size = new Size(450, TopXpanelDataBoxSensor-451);
            panelDataBoxSensor1.BorderStyle = BorderStyle.FixedSingle;
            panelDataBoxSensor1.MouseHover += new EventHandler(panelDataBoxSensor1_MouseHover);
            panelDataBoxSensor1.Click += new EventHandler(panelDataBoxSensor1_Click);
            panelDataBoxSensor1.DoubleClick += new EventHandler(panelDataBoxSensor1_DoubleClick);
            panelDataBoxSensor1.AutoSize = true;
            panelDataBoxSensor1.Visible = false;
        }

        private void Creat_panelDataBoxSensor2()
        {
            if (panelDataBoxSensor2 != null) { panelDataBoxSensor2.Dispose(); panelDataBoxSensor2 = null; }
            panelDataBoxSensor2 = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelDataBoxSensor2);
            panelDataBoxSensor2.Name = "panelDataBoxSensor2";
            panelDataBoxSensor2.Location = new Point(TopXpanelDataBoxSensor+20, 362);
            panelDataBoxSensor2.Size = new Size(450, TopXpanelDataBoxSensor-451);
            panelDataBoxSensor2.BorderStyle = BorderStyle.FixedSingle;
            panelDataBoxSensor2.MouseHover += new EventHandler(panelDataBoxSensor2_MouseHover);
            panelDataBoxSensor2.Click += new EventHandler(panelDataBoxSensor2_Click);
            panelDataBoxSensor2.DoubleClick += new EventHandler(panelDataBoxSensor2_DoubleClick);
            panelDataBoxSensor2.AutoSize = true;
            panelDataBoxSensor2.Visible = false;
        }

        /// <summary>
        /// Shows the search panes as a nested drill-down: 1 shows month only, 2 adds day, 3 adds
        /// MAC, and any other value hides all three. Lower levels are left as they are, so at level
        /// 3 the day and month panes keep whatever visibility they had; callers are expected to
        /// step up from 1 rather than jump straight to 3.
        /// </summary>
        private void Show_DaySelectPanes(int ShowLevel)
        {
            // The data box buttons are hidden on every level, including the default, so a level
            // change never leaves them showing on top of a select pane.
            Show_DataBoxButtons(false);
            switch (ShowLevel)
            {
                case 3:
                    {
                        //MAC選択
                        Select_MACButtonBackColor(-1);//-1不指示解除
                        panelMACSelect.Visible = true;
                    }
                    break;
                case 2:
                    {
                        //日付選択
                        panelMACSelect.Visible = false;
                        // Clears any earlier day highlight. The MAC pane is hidden first because a
                        // MAC choice belongs to the day that was picked before.
                        Select_DayButtonBackColor(-1);//-1不指示解除
                        panelDaySelect.Visible = true;
                    }
                    break;
                case 1:
                    {
                        //月選択
                        panelMACSelect.Visible = false;
                        panelDaySelect.Visible = false;
                        // Only the month highlight is cleared here; day and MAC highlights are
                        // cleared when their own panes are shown again.
                        Select_MonthButtonBackColor(-1);//-1不指示解除
                        panelMonthSelect.Visible = true;
                    }
                    break;
                default:
                    {
                        panelMACSelect.Visible = false;
                        panelDaySelect.Visible = false;
                        // The month highlight is also cleared when everything is hidden, so the
                        // next level 1 call starts from a clean grid.
                        Select_MonthButtonBackColor(-1);//-1不指示解除
                        panelMonthSelect.Visible = false;
                    }
                    break;
            }
        }
        /// <summary>
        /// The twelve month buttons, 0 to 9 then A and B, form a 4-column by 3-row grid on
        /// panelMonthSelect. Columns sit at X 3, 118, 233 and TopXbuttonDataBox, each 110 wide, so
        /// there is a 5 px gap when the fourth column is at 348. Rows sit at Y 55,
        /// PosXOffsetSearchDriveSelect and 115.
        /// </summary>
        private void Creat_buttonSelectMonth0()
        {
            if (buttonSelectMonth0 != null)
            {
                buttonSelectMonth0.Dispose(); buttonSelectMonth0 = null;
            }
            buttonSelectMonth0 = new Button();
            // Added to panelMonthSelect, so that panel must already exist when this runs.
            panelMonthSelect.Controls.Add(buttonSelectMonth0);
            buttonSelectMonth0.Name = "buttonSelectMonth0";
            buttonSelectMonth0.Location = new Point(3, 55);
            buttonSelectMonth0.Size = new Size(110, 25);
            buttonSelectMonth0.Font = new Font(buttonSelectMonth0.Font.Name, 11);
            buttonSelectMonth0.FlatStyle = FlatStyle.Flat;
            // Starts with a shared placeholder text; the real month label is written later, before
            // the buttons are shown.
            buttonSelectMonth0.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth0.Click += new EventHandler(buttonSelectMonth0_Click);
            buttonSelectMonth0.MouseHover += new EventHandler(buttonSelectMonth0_MouseHover);
            buttonSelectMonth0.Visible = false;
            buttonSelectMonth0.FlatAppearance.BorderSize = 2;
            // Every button starts with the "off" border colour. Select_MonthButtonBackColor(-1)
            // resets this look, so both places need to use the same colours.
            buttonSelectMonth0.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth0.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth1()
        {
            if (buttonSelectMonth1 != null)
            {
                buttonSelectMonth1.Dispose(); buttonSelectMonth1 = null;
            }
            buttonSelectMonth1 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth1);
            buttonSelectMonth1.Name = "buttonSelectMonth1";
            buttonSelectMonth1.Location = new Point(118, 55);
            buttonSelectMonth1.Size = new Size(110, 25);
            buttonSelectMonth1.Font = new Font(buttonSelectMonth1.Font.Name, 11);
            buttonSelectMonth1.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth1.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth1.Click += new EventHandler(buttonSelectMonth1_Click);
            buttonSelectMonth1.MouseHover += new EventHandler(buttonSelectMonth1_MouseHover);
            buttonSelectMonth1.Visible = false;
            buttonSelectMonth1.FlatAppearance.BorderSize = 2;
            buttonSelectMonth1.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth1.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth2()
        {
            if (buttonSelectMonth2 != null)
            {
                buttonSelectMonth2.Dispose(); buttonSelectMonth2 = null;
            }
            buttonSelectMonth2 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth2);
            buttonSelectMonth2.Name = "buttonSelectMonth2";
            buttonSelectMonth2.Location = new Point(233, 55);
            buttonSelectMonth2.Size = new Size(110, 25);
            buttonSelectMonth2.Font = new Font(buttonSelectMonth2.Font.Name, 11);
            buttonSelectMonth2.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth2.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth2.Click += new EventHandler(buttonSelectMonth2_Click);
            buttonSelectMonth2.MouseHover += new EventHandler(buttonSelectMonth2_MouseHover);
            buttonSelectMonth2.Visible = false;
            buttonSelectMonth2.FlatAppearance.BorderSize = 2;
            buttonSelectMonth2.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth2.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth3()
        {
            if (buttonSelectMonth3 != null)
            {
                buttonSelectMonth3.Dispose(); buttonSelectMonth3 = null;
            }
            buttonSelectMonth3 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth3);
            buttonSelectMonth3.Name = "buttonSelectMonth3";
            buttonSelectMonth3.Location = new Point(TopXbuttonDataBox, 55);
            buttonSelectMonth3.Size = new Size(110, 25);
            buttonSelectMonth3.Font = new Font(buttonSelectMonth3.Font.Name, 11);
            buttonSelectMonth3.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth3.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth3.Click += new EventHandler(buttonSelectMonth3_Click);
            buttonSelectMonth3.MouseHover += new EventHandler(buttonSelectMonth3_MouseHover);
            buttonSelectMonth3.Visible = false;
            buttonSelectMonth3.FlatAppearance.BorderSize = 2;
            buttonSelectMonth3.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth3.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth4()
        {
            if (buttonSelectMonth4 != null)
            {
                buttonSelectMonth4.Dispose(); buttonSelectMonth4 = null;
            }
            buttonSelectMonth4 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth4);
            buttonSelectMonth4.Name = "buttonSelectMonth4";
            // The middle row's Y is PosXOffsetSearchDriveSelect, and the rows above and below are
            // at 55 and 115. A value outside the 80 to 90 range makes the 25-high buttons touch or
            // overlap a neighbouring row.
            buttonSelectMonth4.Location = new Point(3, PosXOffsetSearchDriveSelect);
            buttonSelectMonth4.Size = new Size(110, 25);
            buttonSelectMonth4.Font = new Font(buttonSelectMonth4.Font.Name, 11);
            buttonSelectMonth4.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth4.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth4.Click += new EventHandler(buttonSelectMonth4_Click);
            buttonSelectMonth4.MouseHover += new EventHandler(buttonSelectMonth4_MouseHover);
            buttonSelectMonth4.Visible = false;
            buttonSelectMonth4.FlatAppearance.BorderSize = 2;
            buttonSelectMonth4.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth4.BackColor = BackColorbuttonSelectMonth;
        }
        private void Creat_buttonSelectMonth5()
        {
            if (buttonSelectMonth5 != null)
            {
                buttonSelectMonth5.Dispose(); buttonSelectMonth5 = null;
            }
            buttonSelectMonth5 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth5);
            buttonSelectMonth5.Name = "buttonSelectMonth5";
            buttonSelectMonth5.Location = new Point(118, PosXOffsetSearchDriveSelect);
            buttonSelectMonth5.Size = new Size(110, 25);
            buttonSelectMonth5.Font = new Font(buttonSelectMonth5.Font.Name, 11);
            buttonSelectMonth5.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth5.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth5.Click += new EventHandler(buttonSelectMonth5_Click);
            buttonSelectMonth5.MouseHover += new EventHandler(buttonSelectMonth5_MouseHover);
            buttonSelectMonth5.Visible = false;
            buttonSelectMonth5.FlatAppearance.BorderSize = 2;
            buttonSelectMonth5.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth5.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth6()
        {
            if (buttonSelectMonth6 != null)
            {
                buttonSelectMonth6.Dispose(); buttonSelectMonth6 = null;
            }
            buttonSelectMonth6 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth6);
            buttonSelectMonth6.Name = "buttonSelectMonth6";
            buttonSelectMonth6.Location = new Point(233, PosXOffsetSearchDriveSelect);
            buttonSelectMonth6.Size = new Size(110, 25);
            buttonSelectMonth6.Font = new Font(buttonSelectMonth6.Font.Name, 11);
            buttonSelectMonth6.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth6.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth6.Click += new EventHandler(buttonSelectMonth6_Click);
            buttonSelectMonth6.MouseHover += new EventHandler(buttonSelectMonth6_MouseHover);
            buttonSelectMonth6.Visible = false;
            buttonSelectMonth6.FlatAppearance.BorderSize = 2;
            buttonSelectMonth6.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth6.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth7()
        {
            if (buttonSelectMonth7 != null)
            {
                buttonSelectMonth7.Dispose(); buttonSelectMonth7 = null;
            }
            buttonSelectMonth7 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth7);
            buttonSelectMonth7.Name = "buttonSelectMonth7";
            buttonSelectMonth7.Location = new Point(TopXbuttonDataBox, PosXOffsetSearchDriveSelect);
            buttonSelectMonth7.Size = new Size(110, 25);
            buttonSelectMonth7.Font = new Font(buttonSelectMonth7.Font.Name, 11);
            buttonSelectMonth7.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth7.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth7.Click += new EventHandler(buttonSelectMonth7_Click);
            buttonSelectMonth7.MouseHover += new EventHandler(buttonSelectMonth7_MouseHover);
            buttonSelectMonth7.Visible = false;
            buttonSelectMonth7.FlatAppearance.BorderSize = 2;
            buttonSelectMonth7.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth7.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonth8()
        {
            if (buttonSelectMonth8 != null)
            {
                buttonSelectMonth8.Dispose(); buttonSelectMonth8 = null;
            }
            buttonSelectMonth8 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth8);
            buttonSelectMonth8.Name = "buttonSelectMonth8";
            buttonSelectMonth8.Location = new Point(3, 115);
            buttonSelectMonth8.Size = new Size(110, 25);
            buttonSelectMonth8.Font = new Font(buttonSelectMonth8.Font.Name, 11);
            buttonSelectMonth8.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth8.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth8.Click += new EventHandler(buttonSelectMonth8_Click);
            buttonSelectMonth8.MouseHover += new EventHandler(buttonSelectMonth8_MouseHover);
            buttonSelectMonth8.Visible = false;
            buttonSelectMonth8.FlatAppearance.BorderSize = 2;
            buttonSelectMonth8.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth8.BackColor = BackColorbuttonSelectMonth;
        }
        private void Creat_buttonSelectMonth9()
        {
            if (buttonSelectMonth9 != null)
            {
                buttonSelectMonth9.Dispose(); buttonSelectMonth9 = null;
            }
            buttonSelectMonth9 = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonth9);
            buttonSelectMonth9.Name = "buttonSelectMonth9";
            buttonSelectMonth9.Location = new Point(118, 115);
            buttonSelectMonth9.Size = new Size(110, 25);
            buttonSelectMonth9.Font = new Font(buttonSelectMonth9.Font.Name, 11);
            buttonSelectMonth9.FlatStyle = FlatStyle.Flat;
            buttonSelectMonth9.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonth9.Click += new EventHandler(buttonSelectMonth9_Click);
            buttonSelectMonth9.MouseHover += new EventHandler(buttonSelectMonth9_MouseHover);
            buttonSelectMonth9.Visible = false;
            buttonSelectMonth9.FlatAppearance.BorderSize = 2;
            buttonSelectMonth9.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonth9.BackColor = BackColorbuttonSelectMonth;
        }
        private void Creat_buttonSelectMonthA()
        {
            if (buttonSelectMonthA != null)
            {
                buttonSelectMonthA.Dispose(); buttonSelectMonthA = null;
            }
            buttonSelectMonthA = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonthA);
            buttonSelectMonthA.Name = "buttonSelectMonthA";
            buttonSelectMonthA.Location = new Point(233, 115);
            buttonSelectMonthA.Size = new Size(110, 25);
            buttonSelectMonthA.Font = new Font(buttonSelectMonthA.Font.Name, 11);
            buttonSelectMonthA.FlatStyle = FlatStyle.Flat;
            buttonSelectMonthA.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonthA.Click += new EventHandler(buttonSelectMonthA_Click);
            buttonSelectMonthA.MouseHover += new EventHandler(buttonSelectMonthA_MouseHover);
            buttonSelectMonthA.Visible = false;
            buttonSelectMonthA.FlatAppearance.BorderSize = 2;
            buttonSelectMonthA.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonthA.BackColor = BackColorbuttonSelectMonth;
        }

        private void Creat_buttonSelectMonthB()
        {
            if (buttonSelectMonthB != null)
            {
                buttonSelectMonthB.Dispose(); buttonSelectMonthB = null;
            }
            buttonSelectMonthB = new Button();
            panelMonthSelect.Controls.Add(buttonSelectMonthB);
            buttonSelectMonthB.Name = "buttonSelectMonthB";
            buttonSelectMonthB.Location = new Point(TopXbuttonDataBox, 115);
            buttonSelectMonthB.Size = new Size(110, 25);
            buttonSelectMonthB.Font = new Font(buttonSelectMonthB.Font.Name, 11);
            buttonSelectMonthB.FlatStyle = FlatStyle.Flat; 
            buttonSelectMonthB.Text = DummyStrbuttonSelectMonth;
            buttonSelectMonthB.Click += new EventHandler(buttonSelectMonthB_Click);
            buttonSelectMonthB.MouseHover += new EventHandler(buttonSelectMonthB_MouseHover);
            buttonSelectMonthB.Visible = false;
            buttonSelectMonthB.FlatAppearance.BorderSize = 2;
            buttonSelectMonthB.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMonth;
            buttonSelectMonthB.BackColor = BackColorbuttonSelectMonth;
        }
        /// <summary>
        /// Sets visibility on all twelve month buttons at once. Every Creat_buttonSelectMonth
        /// method must have run first, or a null button throws NullReferenceException here.
        /// </summary>
        private void Show_ButtonMonthSelect( bool Show)
        {
            buttonSelectMonth0.Visible = Show;
            buttonSelectMonth1.Visible = Show;
            buttonSelectMonth2.Visible = Show;
            buttonSelectMonth3.Visible = Show;
            buttonSelectMonth4.Visible = Show;
            buttonSelectMonth5.Visible = Show;
            buttonSelectMonth6.Visible = Show;
            buttonSelectMonth7.Visible = Show;
            buttonSelectMonth8.Visible = Show;
            buttonSelectMonth9.Visible = Show;
            buttonSelectMonthA.Visible = Show;
            buttonSelectMonthB.Visible = Show;
        }

    }
}

using System;
using System.Drawing;
using System.Windows.Forms;


namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
#if REPEATED_DECLARATION
        // -------------------- Define const values --------------------

        // ======================================================================
        // as for selectDateButton

        // ----------  Top --------------
        private const int TopXcomboBoxYearSelect = 350;

        // ----------  Size of button  --------------
        private const int SizeYbuttonSelectDay = 27;

        // ----------  Dammy String ----------
        private const string DummyStrbuttonSelectDay = "04月10日"; 

        // ----------  Y Offset for Graph BoxYAixs + Graph ----------
        private const int OffsetXgraphBoxYAxis = 65;
        
        // ----------  Space for two different data boxes height ----------
        private const int SpaceXbuttonDataBox = 95;

        // ======================================================================
        // as for  panelSelectMonth
        private Panel panelDaySelect;

        // ----------  Buttons for Months ----------
        private Button buttonSelectMonth0;
        private Button buttonSelectMonth1;
        private Button buttonSelectMonth2;
        private Button buttonSelectMonth3;
        private Button buttonSelectMonth4;
        private Button buttonSelectMonth5;
        private Button buttonSelectMonth6;
        private Button buttonSelectMonth7;
        private Button buttonSelectMonth8;
        private Button buttonSelectMonth9;
        private Button buttonSelectMonthA;
        private Button buttonSelectMonthB;


        // ----------  Buttons for Days ----------
        private Button buttonSelectDay00;
        private Button buttonSelectDay01;
        private Button buttonSelectDay02;
        private Button buttonSelectDay03;
        private Button buttonSelectDay04;
        private Button buttonSelectDay05;
        private Button buttonSelectDay06;
        private Button buttonSelectDay07;
        private Button buttonSelectDay08;
        private Button buttonSelectDay09;
        private Button buttonSelectDay10;
        private Button buttonSelectDay11;
        private Button buttonSelectDay12;
        private Button buttonSelectDay13;
        private Button buttonSelectDay14;
        private Button buttonSelectDay15;

        // ----------  Color Code for Month Buttons  ----------
        // ---- On or Off ---- 
        private Color BorderColorbuttonSelectOnMonth;
        private Color BorderColorbuttonSelectOffMonth;
        private Color BackColorbuttonSelectMonth;
        private Color BackColorbuttonSelectedMonth;

        // ----------  Color Code for Day Buttons  ----------
        // ---- On or Off ---- 
        private Color BorderColorbuttonSelectOffDay;
        private Color BackColorbuttonSelectDay;

#endif

        // Process for Month Buttons Change *******************
        // =====================================================
        private void Select_MonthButtonBackColor(int SelectedMonth)
        {
            // 00月
            if (SelectedMonth == 0)
            {
                // Only one month button can be highlighted. SelectedMonth is the 0-based slot, 0
                // to 11, where 10 and 11 map to the A and B buttons. Any value outside 0 to 11
                // leaves every button at the normal back color, so there is no highlight at all.
                buttonSelectMonth0.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth0.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 01月
            if (SelectedMonth == 1)
            {
                buttonSelectMonth1.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth1.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 02月
            if (SelectedMonth == 2)
            {
                buttonSelectMonth2.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth2.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 03月
            if (SelectedMonth == 3)
            {
                buttonSelectMonth3.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth3.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 04月
            if (SelectedMonth == 4)
            {
                buttonSelectMonth4.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth4.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 05月
            if (SelectedMonth == 5)
            {
                buttonSelectMonth5.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth5.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 06月
            if (SelectedMonth == 6)
            {
                buttonSelectMonth6.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth6.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 07月
            if (SelectedMonth == 7)
            {
                buttonSelectMonth7.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth7.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 08月
            if (SelectedMonth == 8)
            {
                buttonSelectMonth8.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonth8.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 09月
            if (SelectedMonth == 9)
            {
                buttonSelectMonth9.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            { 
                buttonSelectMonth9.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 10月
            if (SelectedMonth == 10)
            {
                // Slot 10 is held by buttonSelectMonthA and slot 11 by buttonSelectMonthB. The
                // slot numbers match the indexes into MonthFolderNames used in Show_MonthButton.
                buttonSelectMonthA.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonthA.BackColor = this.BackColorbuttonSelectMonth;
            }
            // 11月
            if (SelectedMonth == 11)
            {
                buttonSelectMonthB.BackColor = this.BackColorbuttonSelectedMonth;
            }
            else
            {
                buttonSelectMonthB.BackColor = this.BackColorbuttonSelectMonth;
            }
        }


        // Indicate Buttons for Months  ----------------------
        private void Show_MonthButton()
        {
            // A null folder list returns without touching any month button, so the buttons keep
            // their text, border and enabled state from the previous call.
            if (PCNW_A3Parameter.MonthFolderNames != null)
            {
                // Slot n is filled only when at least n+1 folder names exist. For example, 3 names
                // fill slots 0 to 2 and clear and disable slots 3 to 11. An empty array disables
                // all twelve buttons. Names past the twelfth are never shown.
                if (PCNW_A3Parameter.MonthFolderNames.Length > 0)
                {
                    // Button order follows array order, so folder names appear in whatever order
                    // MonthFolderNames holds them.
                    buttonSelectMonth0.Text = PCNW_A3Parameter.MonthFolderNames[0];
                    buttonSelectMonth0.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth0.Enabled = true;
                }
                else
                {
                    // An unused slot is cleared of text and disabled, and it gets the off border
                    // color so it looks inactive. It can then never raise a Click for a month that
                    // has no folder.
                    buttonSelectMonth0.Text = "";
                    buttonSelectMonth0.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth0.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 1)
                {
                    buttonSelectMonth1.Text = PCNW_A3Parameter.MonthFolderNames[1];
                    buttonSelectMonth1.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth1.Enabled = true;
                }
                else
                {
                    buttonSelectMonth1.Text = "";
                    buttonSelectMonth1.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth1.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 2)
                {
                    buttonSelectMonth2.Text = PCNW_A3Parameter.MonthFolderNames[2];
                    buttonSelectMonth2.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth2.Enabled = true;
                }
                else
                {
                    buttonSelectMonth2.Text = "";
                    buttonSelectMonth2.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth2.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 3)
                {
                    buttonSelectMonth3.Text = PCNW_A3Parameter.MonthFolderNames[3];
                    buttonSelectMonth3.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth3.Enabled = true;
                }
                else
                {
                    buttonSelectMonth3.Text = "";
                    buttonSelectMonth3.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth3.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 4)
                {
                    buttonSelectMonth4.Text = PCNW_A3Parameter.MonthFolderNames[4];
                    buttonSelectMonth4.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth4.Enabled = true;
                }
                else
                {
                    buttonSelectMonth4.Text = "";
                    buttonSelectMonth4.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth4.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 5)
                {
                    buttonSelectMonth5.Text = PCNW_A3Parameter.MonthFolderNames[5];
                    buttonSelectMonth5.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth5.Enabled = true;
                }
                else
                {
                    buttonSelectMonth5.Text = "";
                    buttonSelectMonth5.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth5.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 6)
                {
                    buttonSelectMonth6.Text = PCNW_A3Parameter.MonthFolderNames[6];
                    buttonSelectMonth6.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth6.Enabled = true;
                }
                else
                {
                    buttonSelectMonth6.Text = "";
                    buttonSelectMonth6.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth6.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 7)
                {
                    buttonSelectMonth7.Text = PCNW_A3Parameter.MonthFolderNames[7];
                    buttonSelectMonth7.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth7.Enabled = true;
                }
                else
                {
                    buttonSelectMonth7.Text = "";
                    buttonSelectMonth7.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth7.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 8)
                {
                    buttonSelectMonth8.Text = PCNW_A3Parameter.MonthFolderNames[8];
                    buttonSelectMonth8.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth8.Enabled = true;
                }
                else
                {
                    buttonSelectMonth8.Text = "";
                    buttonSelectMonth8.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth8.Enabled = false;
                }


                if (PCNW_A3Parameter.MonthFolderNames.Length > 9)
                {
                    buttonSelectMonth9.Text = PCNW_A3Parameter.MonthFolderNames[9];
                    buttonSelectMonth9.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonth9.Enabled = true;
                }
                else
                {
                    buttonSelectMonth9.Text = "";
                    buttonSelectMonth9.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonth9.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 10)
                {
                    // Slots 10 and 11 go to the A and B buttons, matching
                    // Select_MonthButtonBackColor.
                    buttonSelectMonthA.Text = PCNW_A3Parameter.MonthFolderNames[10];
                    buttonSelectMonthA.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonthA.Enabled = true;
                }
                else
                {
                    buttonSelectMonthA.Text = "";
                    buttonSelectMonthA.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonthA.Enabled = false;
                }

                if (PCNW_A3Parameter.MonthFolderNames.Length > 11)
                {
                    buttonSelectMonthB.Text = PCNW_A3Parameter.MonthFolderNames[11];
                    buttonSelectMonthB.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMonth;
                    buttonSelectMonthB.Enabled = true;
                }
                else
                {
                    buttonSelectMonthB.Text = "";
                    buttonSelectMonthB.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMonth;
                    buttonSelectMonthB.Enabled = false;
                }
            }
        }


        // create for Day Buttons

        // ------- Creat Day00 --------
        // ---------------------------------
        private void Creat_buttonSelectDay00()
        {
            // Calling a create method again replaces the button. Disposing a Windows Forms control
            // removes it from its parent's Controls collection, so the old button leaves
            // panelDaySelect. The old button also takes its event handlers with it, so Click is
            // not wired twice.
            if (buttonSelectDay00 != null)
            {
                buttonSelectDay00.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay00 = new Button();
            // The button is added to the panel before its font is built. The Font.Name read a few
            // lines below is then the ambient font passed down from the panel. Moving this Add
            // after the Font line would change which family is used.
            panelDaySelect.Controls.Add(buttonSelectDay00);

            // Button setting
            buttonSelectDay00.Name = "buttonSelectDay00";
            // The sixteen day buttons form a 4 by 4 grid. Columns sit at x = 5, 120, 235 and 350,
            // which is a 110 wide button plus a 5 pixel gap, so the step is 115. Rows sit at y =
            // 5, 35, 65 and 95, which is a 27 high button plus a 3 pixel gap, so the step is 30.
            // The button number is row * 4 + column.
            buttonSelectDay00.Location = new Point(5, 5);
            // Every day button shares this 110 by 27 size. Changing the width or
            // SizeYbuttonSelectDay without changing the positions makes buttons overlap or leaves
            // uneven gaps.
            buttonSelectDay00.Size = new Size(110, SizeYbuttonSelectDay);
            // Only the size changes to 11 points; the family is kept from the inherited font.
            buttonSelectDay00.Font = new Font(buttonSelectDay00.Font.Name, 11);
            buttonSelectDay00.FlatStyle = FlatStyle.Flat;
            // The placeholder text only fills the button while it is hidden. It is replaced when
            // the button is filled in for a real day.
            buttonSelectDay00.Text = DummyStrbuttonSelectDay;
            buttonSelectDay00.Click += new EventHandler(this.buttonSelectDay00_Click);
            buttonSelectDay00.MouseHover += new EventHandler(this.buttonSelectDay00_MouseHover);
            // The button starts hidden. It stays invisible until the code that fills in a day
            // shows it, so unused grid cells never appear.
            buttonSelectDay00.Visible = false;

            // Flat Button Setting
            buttonSelectDay00.FlatAppearance.BorderSize = 2;
            buttonSelectDay00.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay00.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day01 --------
        // ---------------------------------
        private void Creat_buttonSelectDay01()
        {
            if (buttonSelectDay01 != null)
            {
                buttonSelectDay01.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay01 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay01);

            // Button setting
            buttonSelectDay01.Name = "buttonSelectDay01";
            buttonSelectDay01.Location = new Point(120, 5);
            buttonSelectDay01.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay01.Font = new Font(buttonSelectDay01.Font.Name, 11);
            buttonSelectDay01.FlatStyle = FlatStyle.Flat;
            buttonSelectDay01.Text = DummyStrbuttonSelectDay;
            buttonSelectDay01.Click += new EventHandler(this.buttonSelectDay01_Click);
            buttonSelectDay01.MouseHover += new EventHandler(this.buttonSelectDay01_MouseHover);
            buttonSelectDay01.Visible = false;

            // Flat Button Setting
            buttonSelectDay01.FlatAppearance.BorderSize = 2;
            buttonSelectDay01.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay01.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day02 --------
        // ---------------------------------
        private void Creat_buttonSelectDay02()
        {
            if (buttonSelectDay02 != null)
            {
                buttonSelectDay02.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay02 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay02);

            // Button setting
            buttonSelectDay02.Name = "buttonSelectDay02";
            buttonSelectDay02.Location = new Point(235, 5);
            buttonSelectDay02.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay02.Font = new Font(buttonSelectDay02.Font.Name, 11);
            buttonSelectDay02.FlatStyle = FlatStyle.Flat;
            buttonSelectDay02.Text = DummyStrbuttonSelectDay;
            buttonSelectDay02.Click += new EventHandler(this.buttonSelectDay02_Click);
            buttonSelectDay02.MouseHover += new EventHandler(this.buttonSelectDay02_MouseHover);
            buttonSelectDay02.Visible = false;

            // Flat Button Setting
            buttonSelectDay02.FlatAppearance.BorderSize = 2;
            buttonSelectDay02.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay02.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day03 --------
        // ---------------------------------
        private void Creat_buttonSelectDay03()
        {
            if (buttonSelectDay03 != null)
            {
                buttonSelectDay03.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay03 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay03);

            // Button setting
            buttonSelectDay03.Name = "buttonSelectDay03";
            // TopXcomboBoxYearSelect is 350, which is the fourth column's x. Changing that
            // constant also moves buttons 03, 07, 11 and 15.
            buttonSelectDay03.Location = new Point(TopXcomboBoxYearSelect, 5);
            buttonSelectDay03.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay03.Font = new Font(buttonSelectDay03.Font.Name, 11);
            buttonSelectDay03.FlatStyle = FlatStyle.Flat;
            buttonSelectDay03.Text = DummyStrbuttonSelectDay;
            buttonSelectDay03.Click += new EventHandler(this.buttonSelectDay03_Click);
            buttonSelectDay03.MouseHover += new EventHandler(this.buttonSelectDay03_MouseHover);
            buttonSelectDay03.Visible = false;

            // Flat Button Setting
            buttonSelectDay03.FlatAppearance.BorderSize = 2;
            buttonSelectDay03.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay03.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day04 --------
        // ---------------------------------
        private void Creat_buttonSelectDay04()
        {
            if (buttonSelectDay04 != null)
            {
                buttonSelectDay04.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay04 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay04);

            // Button setting
            buttonSelectDay04.Name = "buttonSelectDay04";
            // This is the second row (y = 35, which is 5 + 30), first column, and it starts the
            // buttons numbered 04 to 07.
            buttonSelectDay04.Location = new Point(5, 35);
            buttonSelectDay04.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay04.Font = new Font(buttonSelectDay04.Font.Name, 11);
            buttonSelectDay04.FlatStyle = FlatStyle.Flat;
            buttonSelectDay04.Text = DummyStrbuttonSelectDay;
            buttonSelectDay04.Click += new EventHandler(this.buttonSelectDay04_Click);
            buttonSelectDay04.MouseHover += new EventHandler(this.buttonSelectDay04_MouseHover);
            buttonSelectDay04.Visible = false;

            // Flat Button Setting
            buttonSelectDay04.FlatAppearance.BorderSize = 2;
            buttonSelectDay04.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay04.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day05 --------
        private void Creat_buttonSelectDay05()
        {
            if (buttonSelectDay05 != null)
            {
                buttonSelectDay05.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay05 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay05);

            // Button setting
            buttonSelectDay05.Name = "buttonSelectDay05";
            buttonSelectDay05.Location = new Point(120, 35);
            buttonSelectDay05.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay05.Font = new Font(buttonSelectDay05.Font.Name, 11);
            buttonSelectDay05.FlatStyle = FlatStyle.Flat;
            buttonSelectDay05.Text = DummyStrbuttonSelectDay;
            buttonSelectDay05.Click += new EventHandler(this.buttonSelectDay05_Click);
            buttonSelectDay05.MouseHover += new EventHandler(this.buttonSelectDay05_MouseHover);
            buttonSelectDay05.Visible = false;

            // Flat Button Setting
            buttonSelectDay05.FlatAppearance.BorderSize = 2;
            buttonSelectDay05.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay05.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day06 --------
        // ---------------------------------
        private void Creat_buttonSelectDay06()
        {
            if (buttonSelectDay06 != null)
            {
                buttonSelectDay06.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay06 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay06);

            // Button setting
            buttonSelectDay06.Name = "buttonSelectDay06";
            buttonSelectDay06.Location = new Point(235, 35);
            buttonSelectDay06.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay06.Font = new Font(buttonSelectDay06.Font.Name, 11);
            buttonSelectDay06.FlatStyle = FlatStyle.Flat;
            buttonSelectDay06.Text = DummyStrbuttonSelectDay;
            buttonSelectDay06.Click += new EventHandler(this.buttonSelectDay06_Click);
            buttonSelectDay06.MouseHover += new EventHandler(this.buttonSelectDay06_MouseHover);
            buttonSelectDay06.Visible = false;

            // Flat Button Setting
            buttonSelectDay06.FlatAppearance.BorderSize = 2;
            buttonSelectDay06.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay06.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day07 --------
        // ---------------------------------
        private void Creat_buttonSelectDay07()
        {
            if (buttonSelectDay07 != null)
            {
                buttonSelectDay07.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay07 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay07);

            // Button setting
            buttonSelectDay07.Name = "buttonSelectDay07";
            // This is the fourth column (x = 350 from TopXcomboBoxYearSelect) of the second row.
            buttonSelectDay07.Location = new Point(TopXcomboBoxYearSelect, 35);
            buttonSelectDay07.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay07.Font = new Font(buttonSelectDay07.Font.Name, 11);
            buttonSelectDay07.FlatStyle = FlatStyle.Flat;
            buttonSelectDay07.Text = DummyStrbuttonSelectDay;
            buttonSelectDay07.Click += new EventHandler(this.buttonSelectDay07_Click);
            buttonSelectDay07.MouseHover += new EventHandler(this.buttonSelectDay07_MouseHover);
            buttonSelectDay07.Visible = false;

            // Flat Button Setting
            buttonSelectDay07.FlatAppearance.BorderSize = 2;
            buttonSelectDay07.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay07.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day08 --------
        // ---------------------------------
        private void Creat_buttonSelectDay08()
        {
            if (buttonSelectDay08 != null)
            {
                buttonSelectDay08.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay08 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay08);

            // Button setting
            buttonSelectDay08.Name = "buttonSelectDay08";
            // OffsetXgraphBoxYAxis is 65, which is the third row's y (35 + 30). Changing that
            // constant moves buttons 08 to 11 together.
            buttonSelectDay08.Location = new Point(5, OffsetXgraphBoxYAxis);
            buttonSelectDay08.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay08.Font = new Font(buttonSelectDay08.Font.Name, 11);
            buttonSelectDay08.FlatStyle = FlatStyle.Flat;
            buttonSelectDay08.Text = DummyStrbuttonSelectDay;
            buttonSelectDay08.Click += new EventHandler(this.buttonSelectDay08_Click);
            buttonSelectDay08.MouseHover += new EventHandler(this.buttonSelectDay08_MouseHover);
            buttonSelectDay08.Visible = false;

            // Flat Button Setting
            buttonSelectDay08.FlatAppearance.BorderSize = 2;
            buttonSelectDay08.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay08.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day09 --------
        // ---------------------------------
        private void Creat_buttonSelectDay09()
        {
            if (buttonSelectDay09 != null)
            {
                buttonSelectDay09.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay09 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay09);

            // Button setting
            buttonSelectDay09.Name = "buttonSelectDay09";
            buttonSelectDay09.Location = new Point(120, OffsetXgraphBoxYAxis);
            buttonSelectDay09.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay09.Font = new Font(buttonSelectDay09.Font.Name, 11);
            buttonSelectDay09.FlatStyle = FlatStyle.Flat;
            buttonSelectDay09.Text = DummyStrbuttonSelectDay;
            buttonSelectDay09.Click += new EventHandler(this.buttonSelectDay09_Click);
            buttonSelectDay09.MouseHover += new EventHandler(this.buttonSelectDay09_MouseHover);
            buttonSelectDay09.Visible = false;

            // Flat Button Setting
            buttonSelectDay09.FlatAppearance.BorderSize = 2;
            buttonSelectDay09.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay09.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day10 --------
        // ---------------------------------
        private void Creat_buttonSelectDay10()
        {
            if (buttonSelectDay10 != null)
            {
                buttonSelectDay10.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay10 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay10);

            // Button setting
            buttonSelectDay10.Name = "buttonSelectDay10";
            buttonSelectDay10.Location = new Point(235, OffsetXgraphBoxYAxis);
            buttonSelectDay10.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay10.Font = new Font(buttonSelectDay10.Font.Name, 11);
            buttonSelectDay10.FlatStyle = FlatStyle.Flat;
            buttonSelectDay10.Text = DummyStrbuttonSelectDay;
            buttonSelectDay10.Click += new EventHandler(this.buttonSelectDay10_Click);
            buttonSelectDay10.MouseHover += new EventHandler(this.buttonSelectDay10_MouseHover);
            buttonSelectDay10.Visible = false;

            // Flat Button Setting
            buttonSelectDay10.FlatAppearance.BorderSize = 2;
            buttonSelectDay10.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay10.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day11 --------
        // ---------------------------------
        private void Creat_buttonSelectDay11()
        {
            if (buttonSelectDay11 != null)
            {
                buttonSelectDay11.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay11 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay11);

            // Button setting
            buttonSelectDay11.Name = "buttonSelectDay11";
            // The x comes from TopXcomboBoxYearSelect (350) and the y from OffsetXgraphBoxYAxis
            // (65), which makes this the last cell of the third row.
            buttonSelectDay11.Location = new Point(TopXcomboBoxYearSelect, OffsetXgraphBoxYAxis);
            buttonSelectDay11.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay11.Font = new Font(buttonSelectDay11.Font.Name, 11);
            buttonSelectDay11.FlatStyle = FlatStyle.Flat;
            buttonSelectDay11.Text = DummyStrbuttonSelectDay;
            buttonSelectDay11.Click += new EventHandler(this.buttonSelectDay11_Click);
            buttonSelectDay11.MouseHover += new EventHandler(this.buttonSelectDay11_MouseHover);
            buttonSelectDay11.Visible = false;

            // Flat Button Setting
            buttonSelectDay11.FlatAppearance.BorderSize = 2;
            buttonSelectDay11.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay11.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day12 --------
        // ---------------------------------
        private void Creat_buttonSelectDay12()
        {
            if (buttonSelectDay12 != null)
            {
                buttonSelectDay12.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay12 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay12);

            // Button setting
            buttonSelectDay12.Name = "buttonSelectDay12";
            // SpaceXbuttonDataBox is 95, which is the fourth row's y (65 + 30). Changing that
            // constant moves buttons 12 to 15 together.
            buttonSelectDay12.Location = new Point(5, SpaceXbuttonDataBox);
            buttonSelectDay12.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay12.Font = new Font(buttonSelectDay12.Font.Name, 11);
            buttonSelectDay12.FlatStyle = FlatStyle.Flat;
            buttonSelectDay12.Text = DummyStrbuttonSelectDay;
            buttonSelectDay12.Click += new EventHandler(this.buttonSelectDay12_Click);
            buttonSelectDay12.MouseHover += new EventHandler(this.buttonSelectDay12_MouseHover);
            buttonSelectDay12.Visible = false;

            // Flat Button Setting
            buttonSelectDay12.FlatAppearance.BorderSize = 2;
            buttonSelectDay12.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay12.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day13 --------
        // ---------------------------------
        private void Creat_buttonSelectDay13()
        {
            if (buttonSelectDay13 != null)
            {
                buttonSelectDay13.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay13 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay13);

            // Button setting
            buttonSelectDay13.Name = "buttonSelectDay13";
            buttonSelectDay13.Location = new Point(120, SpaceXbuttonDataBox);
            buttonSelectDay13.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay13.Font = new Font(buttonSelectDay13.Font.Name, 11);
            buttonSelectDay13.FlatStyle = FlatStyle.Flat;
            buttonSelectDay13.Text = DummyStrbuttonSelectDay;
            buttonSelectDay13.Click += new EventHandler(this.buttonSelectDay13_Click);
            buttonSelectDay13.MouseHover += new EventHandler(this.buttonSelectDay13_MouseHover);
            buttonSelectDay13.Visible = false;

            // Flat Button Setting
            buttonSelectDay13.FlatAppearance.BorderSize = 2;
            buttonSelectDay13.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay13.BackColor = BackColorbuttonSelectDay;
        }

        // ------- Creat Day14 --------
        // ---------------------------------
        private void Creat_buttonSelectDay14()
        {
            if (buttonSelectDay14 != null)
            {
                buttonSelectDay14.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay14 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay14);

            // Button setting
            buttonSelectDay14.Name = "buttonSelectDay14";
            buttonSelectDay14.Location = new Point(235, SpaceXbuttonDataBox);
            buttonSelectDay14.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay14.Font = new Font(buttonSelectDay14.Font.Name, 11);
            buttonSelectDay14.FlatStyle = FlatStyle.Flat;
            buttonSelectDay14.Text = DummyStrbuttonSelectDay;
            buttonSelectDay14.Click += new EventHandler(this.buttonSelectDay14_Click);
            buttonSelectDay14.MouseHover += new EventHandler(this.buttonSelectDay14_MouseHover);
            buttonSelectDay14.Visible = false;

            // Flat Button Setting
            buttonSelectDay14.FlatAppearance.BorderSize = 2;
            buttonSelectDay14.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay14.BackColor = BackColorbuttonSelectDay;
        }


        // ------- Creat Day15 --------
        // ---------------------------------
        private void Creat_buttonSelectDay15()
        {
            if (buttonSelectDay15 != null)
            {
                buttonSelectDay15.Dispose();
            }

            // make a button for Day Selection
            buttonSelectDay15 = new Button();
            panelDaySelect.Controls.Add(buttonSelectDay15);

            // Button setting
            buttonSelectDay15.Name = "buttonSelectDay15";
            // This last cell sits at (350, 95), so its bottom edge is at 95 + 27 = 122.
            // panelDaySelect has to be at least that tall and at least 350 + 110 = 460 wide for
            // the whole grid to show.
            buttonSelectDay15.Location = new Point(TopXcomboBoxYearSelect, SpaceXbuttonDataBox);
            buttonSelectDay15.Size = new Size(110, SizeYbuttonSelectDay);
            buttonSelectDay15.Font = new Font(buttonSelectDay15.Font.Name, 11);
            buttonSelectDay15.FlatStyle = FlatStyle.Flat;
            buttonSelectDay15.Text = DummyStrbuttonSelectDay;
            buttonSelectDay15.Click += new EventHandler(this.buttonSelectDay15_Click);
            buttonSelectDay15.MouseHover += new EventHandler(this.buttonSelectDay15_MouseHover);
            buttonSelectDay15.Visible = false;

            // Flat Button Setting
            buttonSelectDay15.FlatAppearance.BorderSize = 2;
            buttonSelectDay15.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            buttonSelectDay15.BackColor = BackColorbuttonSelectDay;
        }

    } // AnalysisPCNW3Main
} // AnalysisPCNW_Model3

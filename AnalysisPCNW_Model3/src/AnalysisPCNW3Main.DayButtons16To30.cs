using System;
using System.Windows.Forms;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main
    {
        #region デザイナーで生成されたメソッド

        /// <summary>
        /// setting 'buttonSelectDay16' 
        /// </summary>
        private void Creat_buttonSelectDay16()
        {
            //buttonSelectDay16
            if (buttonSelectDay16 != null) buttonSelectDay16.Dispose();
            this.buttonSelectDay16 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay16);
            this.buttonSelectDay16.Name = "buttonSelectDay16";
            this.buttonSelectDay16.Location = new System.Drawing.Point(5, 125);
            this.buttonSelectDay16.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay16.Font = new System.Drawing.Font(buttonSelectDay16.Font.Name, 11F);
            this.buttonSelectDay16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay16.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay16.Click += new System.EventHandler(this.buttonSelectDay16_Click);
            this.buttonSelectDay16.MouseHover += new System.EventHandler(this.buttonSelectDay16_MouseHover);
            this.buttonSelectDay16.Visible = false;
            this.buttonSelectDay16.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay16.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay16.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay17' 
        /// </summary>
        private void Creat_buttonSelectDay17()
        {
            //buttonSelectDay17
            if (buttonSelectDay17 != null) buttonSelectDay17.Dispose();
            this.buttonSelectDay17 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay17);
            this.buttonSelectDay17.Name = "buttonSelectDay17";
            this.buttonSelectDay17.Location = new System.Drawing.Point(120, 125);
            this.buttonSelectDay17.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay17.Font = new System.Drawing.Font(buttonSelectDay17.Font.Name, 11F);
            this.buttonSelectDay17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay17.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay17.Click += new System.EventHandler(this.buttonSelectDay17_Click);
            this.buttonSelectDay17.MouseHover += new System.EventHandler(this.buttonSelectDay17_MouseHover);
            this.buttonSelectDay17.Visible = false;
            this.buttonSelectDay17.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay17.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay17.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay18' 
        /// </summary>
        private void Creat_buttonSelectDay18()
        {
            //buttonSelectDay18
            if (buttonSelectDay18 != null) buttonSelectDay18.Dispose();
            this.buttonSelectDay18 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay18);
            this.buttonSelectDay18.Name = "buttonSelectDay18";
            this.buttonSelectDay18.Location = new System.Drawing.Point(235, 125);
            this.buttonSelectDay18.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay18.Font = new System.Drawing.Font(buttonSelectDay18.Font.Name, 11F);
            this.buttonSelectDay18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay18.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay18.Click += new System.EventHandler(this.buttonSelectDay18_Click);
            this.buttonSelectDay18.MouseHover += new System.EventHandler(this.buttonSelectDay18_MouseHover);
            this.buttonSelectDay18.Visible = false;
            this.buttonSelectDay18.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay18.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay18.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay19' 
        /// </summary>
        private void Creat_buttonSelectDay19()
        {
            //buttonSelectDay19
            if (buttonSelectDay19 != null) buttonSelectDay19.Dispose();
            this.buttonSelectDay19 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay19);
            this.buttonSelectDay19.Name = "buttonSelectDay19";
            this.buttonSelectDay19.Location = new System.Drawing.Point(TopXcomboBoxYearSelect, 125);
            this.buttonSelectDay19.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay19.Font = new System.Drawing.Font(buttonSelectDay19.Font.Name, 11F);
            this.buttonSelectDay19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay19.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay19.Click += new System.EventHandler(this.buttonSelectDay19_Click);
            this.buttonSelectDay19.MouseHover += new System.EventHandler(this.buttonSelectDay19_MouseHover);
            this.buttonSelectDay19.Visible = false;
            this.buttonSelectDay19.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay19.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay19.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay20' 
        /// </summary>
        private void Creat_buttonSelectDay20()
        {
            //buttonSelectDay20
            if (buttonSelectDay20 != null) buttonSelectDay20.Dispose();
            this.buttonSelectDay20 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay20);
            this.buttonSelectDay20.Name = "buttonSelectDay20";
            this.buttonSelectDay20.Location = new System.Drawing.Point(5, 155);
            this.buttonSelectDay20.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay20.Font = new System.Drawing.Font(buttonSelectDay20.Font.Name, 11F);
            this.buttonSelectDay20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay20.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay20.Click += new System.EventHandler(this.buttonSelectDay20_Click);
            this.buttonSelectDay20.MouseHover += new System.EventHandler(this.buttonSelectDay20_MouseHover);
            this.buttonSelectDay20.Visible = false;
            this.buttonSelectDay20.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay20.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay20.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay21' 
        /// </summary>
        private void Creat_buttonSelectDay21()
        {
            //buttonSelectDay21
            if (buttonSelectDay21 != null) buttonSelectDay21.Dispose();
            this.buttonSelectDay21 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay21);
            this.buttonSelectDay21.Name = "buttonSelectDay21";
            this.buttonSelectDay21.Location = new System.Drawing.Point(120, 155);
            this.buttonSelectDay21.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay21.Font = new System.Drawing.Font(buttonSelectDay21.Font.Name, 11F);
            this.buttonSelectDay21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay21.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay21.Click += new System.EventHandler(this.buttonSelectDay21_Click);
            this.buttonSelectDay21.MouseHover += new System.EventHandler(this.buttonSelectDay21_MouseHover);
            this.buttonSelectDay21.Visible = false;
            this.buttonSelectDay21.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay21.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay21.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay22' 
        /// </summary>
        private void Creat_buttonSelectDay22()
        {
            //buttonSelectDay22
            if (buttonSelectDay22 != null) buttonSelectDay22.Dispose();
            this.buttonSelectDay22 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay22);
            this.buttonSelectDay22.Name = "buttonSelectDay22";
            this.buttonSelectDay22.Location = new System.Drawing.Point(235, 155);
            this.buttonSelectDay22.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay22.Font = new System.Drawing.Font(buttonSelectDay22.Font.Name, 11F);
            this.buttonSelectDay22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay22.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay22.Click += new System.EventHandler(this.buttonSelectDay22_Click);
            this.buttonSelectDay22.MouseHover += new System.EventHandler(this.buttonSelectDay22_MouseHover);
            this.buttonSelectDay22.Visible = false;
            this.buttonSelectDay22.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay22.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay22.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay23' 
        /// </summary>
        private void Creat_buttonSelectDay23()
        {
            //buttonSelectDay23
            if (buttonSelectDay23 != null) buttonSelectDay23.Dispose();
            this.buttonSelectDay23 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay23);
            this.buttonSelectDay23.Name = "buttonSelectDay23";
            this.buttonSelectDay23.Location = new System.Drawing.Point(TopXcomboBoxYearSelect, 155);
            this.buttonSelectDay23.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay23.Font = new System.Drawing.Font(buttonSelectDay23.Font.Name, 11F);
            this.buttonSelectDay23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay23.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay23.Click += new System.EventHandler(this.buttonSelectDay23_Click);
            this.buttonSelectDay23.MouseHover += new System.EventHandler(this.buttonSelectDay23_MouseHover);
            this.buttonSelectDay23.Visible = false;
            this.buttonSelectDay23.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay23.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay23.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay24' 
        /// </summary>
        private void Creat_buttonSelectDay24()
        {
            //buttonSelectDay24
            if (buttonSelectDay24 != null) buttonSelectDay24.Dispose();
            this.buttonSelectDay24 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay24);
            this.buttonSelectDay24.Name = "buttonSelectDay24";
            this.buttonSelectDay24.Location = new System.Drawing.Point(5, TopXdateTimePickerFromSearchDate);
            this.buttonSelectDay24.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay24.Font = new System.Drawing.Font(buttonSelectDay24.Font.Name, 11F);
            this.buttonSelectDay24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay24.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay24.Click += new System.EventHandler(this.buttonSelectDay24_Click);
            this.buttonSelectDay24.MouseHover += new System.EventHandler(this.buttonSelectDay24_MouseHover);
            this.buttonSelectDay24.Visible = false;
            this.buttonSelectDay24.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay24.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay24.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay25' 
        /// </summary>
        private void Creat_buttonSelectDay25()
        {
            //buttonSelectDay25
            if (buttonSelectDay25 != null) buttonSelectDay25.Dispose();
            this.buttonSelectDay25 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay25);
            this.buttonSelectDay25.Name = "buttonSelectDay25";
            this.buttonSelectDay25.Location = new System.Drawing.Point(120, TopXdateTimePickerFromSearchDate);
            this.buttonSelectDay25.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay25.Font = new System.Drawing.Font(buttonSelectDay25.Font.Name, 11F);
            this.buttonSelectDay25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay25.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay25.Click += new System.EventHandler(this.buttonSelectDay25_Click);
            this.buttonSelectDay25.MouseHover += new System.EventHandler(this.buttonSelectDay25_MouseHover);
            this.buttonSelectDay25.Visible = false;
            this.buttonSelectDay25.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay25.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay25.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay26' 
        /// </summary>
        private void Creat_buttonSelectDay26()
        {
            //buttonSelectDay26
            if (buttonSelectDay26 != null) buttonSelectDay26.Dispose();
            this.buttonSelectDay26 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay26);
            this.buttonSelectDay26.Name = "buttonSelectDay26";
            this.buttonSelectDay26.Location = new System.Drawing.Point(235, TopXdateTimePickerFromSearchDate);
            this.buttonSelectDay26.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay26.Font = new System.Drawing.Font(buttonSelectDay26.Font.Name, 11F);
            this.buttonSelectDay26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay26.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay26.Click += new System.EventHandler(this.buttonSelectDay26_Click);
            this.buttonSelectDay26.MouseHover += new System.EventHandler(this.buttonSelectDay26_MouseHover);
            this.buttonSelectDay26.Visible = false;
            this.buttonSelectDay26.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay26.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay26.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay27' 
        /// </summary>
        private void Creat_buttonSelectDay27()
        {
            //buttonSelectDay27
            if (buttonSelectDay27 != null) buttonSelectDay27.Dispose();
            this.buttonSelectDay27 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay27);
            this.buttonSelectDay27.Name = "buttonSelectDay27";
            this.buttonSelectDay27.Location = new System.Drawing.Point(TopXcomboBoxYearSelect, TopXdateTimePickerFromSearchDate);
            this.buttonSelectDay27.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay27.Font = new System.Drawing.Font(buttonSelectDay27.Font.Name, 11F);
            this.buttonSelectDay27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay27.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay27.Click += new System.EventHandler(this.buttonSelectDay27_Click);
            this.buttonSelectDay27.MouseHover += new System.EventHandler(this.buttonSelectDay27_MouseHover);
            this.buttonSelectDay27.Visible = false;
            this.buttonSelectDay27.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay27.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay27.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay28' 
        /// </summary>
        private void Creat_buttonSelectDay28()
        {
            //buttonSelectDay28
            if (buttonSelectDay28 != null) buttonSelectDay28.Dispose();
            this.buttonSelectDay28 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay28);
            this.buttonSelectDay28.Name = "buttonSelectDay28";
            this.buttonSelectDay28.Location = new System.Drawing.Point(5, 215);
            this.buttonSelectDay28.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay28.Font = new System.Drawing.Font(buttonSelectDay28.Font.Name, 11F);
            this.buttonSelectDay28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay28.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay28.Click += new System.EventHandler(this.buttonSelectDay28_Click);
            this.buttonSelectDay28.MouseHover += new System.EventHandler(this.buttonSelectDay28_MouseHover);
            this.buttonSelectDay28.Visible = false;
            this.buttonSelectDay28.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay28.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay28.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay29' 
        /// </summary>
        private void Creat_buttonSelectDay29()
        {
            //buttonSelectDay29
            if (buttonSelectDay29 != null) buttonSelectDay29.Dispose();
            this.buttonSelectDay29 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay29);
            this.buttonSelectDay29.Name = "buttonSelectDay29";
            this.buttonSelectDay29.Location = new System.Drawing.Point(120, 215);
            this.buttonSelectDay29.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay29.Font = new System.Drawing.Font(buttonSelectDay29.Font.Name, 11F);
            this.buttonSelectDay29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay29.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay29.Click += new System.EventHandler(this.buttonSelectDay29_Click);
            this.buttonSelectDay29.MouseHover += new System.EventHandler(this.buttonSelectDay29_MouseHover);
            this.buttonSelectDay29.Visible = false;
            this.buttonSelectDay29.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay29.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay29.BackColor = BackColorbuttonSelectDay;
        }

        /// <summary>
        /// setting 'buttonSelectDay30' 
        /// </summary>
        private void Creat_buttonSelectDay30()
        {
            //buttonSelectDay30
            if (buttonSelectDay30 != null) buttonSelectDay30.Dispose();
            this.buttonSelectDay30 = new System.Windows.Forms.Button();
            this.panelDaySelect.Controls.Add(this.buttonSelectDay30);
            this.buttonSelectDay30.Name = "buttonSelectDay30";
            this.buttonSelectDay30.Location = new System.Drawing.Point(235, 215);
            this.buttonSelectDay30.Size = new System.Drawing.Size(110, 27);
            this.buttonSelectDay30.Font = new System.Drawing.Font(buttonSelectDay30.Font.Name, 11F);
            this.buttonSelectDay30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSelectDay30.Text = DummyStrbuttonSelectDay;
            this.buttonSelectDay30.Click += new System.EventHandler(this.buttonSelectDay30_Click);
            this.buttonSelectDay30.MouseHover += new System.EventHandler(this.buttonSelectDay30_MouseHover);
            this.buttonSelectDay30.Visible = false;
            this.buttonSelectDay30.FlatAppearance.BorderSize = 2;
            this.buttonSelectDay30.FlatAppearance.BorderColor = BorderColorbuttonSelectOffDay;
            this.buttonSelectDay30.BackColor = BackColorbuttonSelectDay;
        }
        #endregion

        // (select menu...'panelDaySelect')
        // store 'SelectedDay' to mark the select menu...'panelDaySelect'
        // making follow selectmenu...'panelDaySelect'  style 
        private void Select_DayButtonBackColor(int SelectedDay)
        {
            //00 mark
            if (SelectedDay == 0)
            {
                this.buttonSelectDay00.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay00.BackColor = BackColorbuttonSelectDay;
            }
            //01 mark
            if (SelectedDay == 1)
            {
                this.buttonSelectDay01.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay01.BackColor = BackColorbuttonSelectDay;
            }
            //02 mark
            if (SelectedDay == 2)
            {
                this.buttonSelectDay02.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay02.BackColor = BackColorbuttonSelectDay;
            }
            //03 mark
            if (SelectedDay == 3)
            {
                this.buttonSelectDay03.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay03.BackColor = BackColorbuttonSelectDay;
            }
            //04 mark
            if (SelectedDay == 4)
            {
                this.buttonSelectDay04.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay04.BackColor = BackColorbuttonSelectDay;
            }
            //05 mark
            if (SelectedDay == 5)
            {
                this.buttonSelectDay05.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay05.BackColor = BackColorbuttonSelectDay;
            }
            //06 mark
            if (SelectedDay == 6)
            {
                this.buttonSelectDay06.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay06.BackColor = BackColorbuttonSelectDay;
            }
            //07 mark
            if (SelectedDay == 7)
            {
                this.buttonSelectDay07.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay07.BackColor = BackColorbuttonSelectDay;
            }
            //08 mark
            if (SelectedDay == 8)
            {
                this.buttonSelectDay08.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay08.BackColor = BackColorbuttonSelectDay;
            }
            //09 mark
            if (SelectedDay == 9)
            {
                this.buttonSelectDay09.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay09.BackColor = BackColorbuttonSelectDay;
            }
            //10 mark
            if (SelectedDay == 10)
            {
                this.buttonSelectDay10.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay10.BackColor = BackColorbuttonSelectDay;
            }
            //11 mark
            if (SelectedDay == 11)
            {
                this.buttonSelectDay11.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay11.BackColor = BackColorbuttonSelectDay;
            }
            //12 mark
            if (SelectedDay == 12)
            {
                this.buttonSelectDay12.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay12.BackColor = BackColorbuttonSelectDay;
            }
            //13 mark
            if (SelectedDay == 13)
            {
                this.buttonSelectDay13.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay13.BackColor = BackColorbuttonSelectDay;
            }
            //14 mark
            if (SelectedDay == 14)
            {
                this.buttonSelectDay14.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay14.BackColor = BackColorbuttonSelectDay;
            }
            //15 mark
            if (SelectedDay == 15)
            {
                this.buttonSelectDay15.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay15.BackColor = BackColorbuttonSelectDay;
            }
            //16 mark
            if (SelectedDay == 16)
            {
                this.buttonSelectDay16.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay16.BackColor = BackColorbuttonSelectDay;
            }
            //17 mark
            if (SelectedDay == 17)
            {
                this.buttonSelectDay17.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay17.BackColor = BackColorbuttonSelectDay;
            }
            //18 mark
            if (SelectedDay == 18)
            {
                this.buttonSelectDay18.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay18.BackColor = BackColorbuttonSelectDay;
            }
            //19 mark
            if (SelectedDay == 19)
            {
                this.buttonSelectDay19.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay19.BackColor = BackColorbuttonSelectDay;
            }
            //20 mark
            if (SelectedDay == 20)
            {
                this.buttonSelectDay20.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay20.BackColor = BackColorbuttonSelectDay;
            }
            //21 mark
            if (SelectedDay == 21)
            {
                this.buttonSelectDay21.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay21.BackColor = BackColorbuttonSelectDay;
            }
            //22 mark
            if (SelectedDay == 22)
            {
                this.buttonSelectDay22.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay22.BackColor = BackColorbuttonSelectDay;
            }
            //23 mark
            if (SelectedDay == 23)
            {
                this.buttonSelectDay23.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay23.BackColor = BackColorbuttonSelectDay;
            }
            //24 mark
            if (SelectedDay == 24)
            {
                this.buttonSelectDay24.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay24.BackColor = BackColorbuttonSelectDay;
            }
            //25 mark
            if (SelectedDay == 25)
            {
                this.buttonSelectDay25.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay25.BackColor = BackColorbuttonSelectDay;
            }
            //26 mark
            if (SelectedDay == 26)
            {
                this.buttonSelectDay26.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay26.BackColor = BackColorbuttonSelectDay;
            }
            //27 mark
            if (SelectedDay == 27)
            {
                this.buttonSelectDay27.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay27.BackColor = BackColorbuttonSelectDay;
            }
            //28 mark
            if (SelectedDay == 28)
            {
                this.buttonSelectDay28.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay28.BackColor = BackColorbuttonSelectDay;
            }
            //29 mark
            if (SelectedDay == 29)
            {
                this.buttonSelectDay29.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay29.BackColor = BackColorbuttonSelectDay;
            }
            //30 mark
            if (SelectedDay == 30)
            {
                this.buttonSelectDay30.BackColor = BackColorbuttonSelectedDay;
            }
            else
            {
                this.buttonSelectDay30.BackColor = BackColorbuttonSelectDay;
            }
        }//private void Select_DayButtonBackColor(int SelectedDay)
    }
}

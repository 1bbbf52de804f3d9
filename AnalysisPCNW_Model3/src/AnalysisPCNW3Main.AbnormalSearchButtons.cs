/*
 * Builds a block of hidden, flat-styled buttons numbered 09 through 29 on panelSearchFileDisp.
 * Each Creat_ method rebuilds one button: it throws away any earlier instance, creates a fresh
 * Button, puts it on the panel, gives it a fixed slot in a five-column grid, and hooks up that
 * number's own Click and MouseHover handlers. The width comes from SizeXbuttonSearchAbnormal, the
 * colours from BorderColorbuttonSearchOffAbnormal and BackColorbuttonSearchAbnormal, and one
 * column's X from SpaceYdataBoxSensor. These values are read at call time, so they must hold their
 * intended values before a method runs. The methods share no other state, so they can run in any
 * order and be repeated.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        //-------------------------------------------------------
        // 異常値検出システム　Button の生成
        //-------------------------------------------------------
        // --------------------------------
        // buttonSearchAbnormal09 異常値検出　TB9
        // --------------------------------
        private void Creat_buttonSearchAbnormal09()
        {
            // The null test covers the first call, when the field has never been assigned; on
            // later calls the earlier button is disposed. Disposing a WinForms control also
            // removes it from its parent's Controls collection and frees its window handle, so
            // rebuilding does not leave a stale copy stacked under the new one on the panel.
            if (this.buttonSearchAbnormal09 != null)
            {
                this.buttonSearchAbnormal09.Dispose();
            }
            this.buttonSearchAbnormal09 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal09);
            this.buttonSearchAbnormal09.Name = "buttonSearchAbnormal09";
            // Slots follow one grid rule: button n goes in column n mod 5, with X values 5,
            // SpaceYdataBoxSensor, 505, 755 and 1005, and in row floor(n/5) − 1, with Y = 68 + 63
            // × row. For 09: 9 mod 5 = 4 gives X = 1005, and floor(9/5) − 1 = 0 gives Y = 68, the
            // last slot of the top row shown here.
            this.buttonSearchAbnormal09.Location = new System.Drawing.Point(1005, 68);
            this.buttonSearchAbnormal09.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            // The button is already on the panel, so its Font.Name is the ambient font family
            // inherited from the panel. The typeface therefore follows the panel, while size and
            // weight are fixed at 11 point bold.
            this.buttonSearchAbnormal09.Font = new System.Drawing.Font(this.buttonSearchAbnormal09.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal09.Text = "未設定";
            this.buttonSearchAbnormal09.Click += new System.EventHandler(this.buttonSearchAbnormal09_Click);
            this.buttonSearchAbnormal09.MouseHover += new System.EventHandler(this.buttonSearchAbnormal09_MouseHover);
            this.buttonSearchAbnormal09.Visible = false;
            // FlatAppearance settings such as this 2-pixel border only take effect because
            // FlatStyle was set to Flat above; under another style they would be ignored.
            this.buttonSearchAbnormal09.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal09.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal09.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal10 異常値検出　TB10
        // --------------------------------
        private void Creat_buttonSearchAbnormal10()
        {
            if (this.buttonSearchAbnormal10 != null)
            {
                this.buttonSearchAbnormal10.Dispose();
            }
            // A new Button is always created, even when the old one was just disposed, because a
            // disposed control cannot be shown again.
            this.buttonSearchAbnormal10 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal10);
            this.buttonSearchAbnormal10.Name = "buttonSearchAbnormal10";
            // Row spacing is 63 pixels, which is the fixed 60-pixel height plus a 3-pixel gap.
            // Button 10 starts a new row: 10 mod 5 = 0 gives X = 5, and floor(10/5) − 1 = 1 gives
            // Y = 68 + 63 = 131.
            this.buttonSearchAbnormal10.Location = new System.Drawing.Point(5, 131);
            this.buttonSearchAbnormal10.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal10.Font = new System.Drawing.Font(this.buttonSearchAbnormal10.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal10.Text = "未設定";
            this.buttonSearchAbnormal10.Click += new System.EventHandler(this.buttonSearchAbnormal10_Click);
            this.buttonSearchAbnormal10.MouseHover += new System.EventHandler(this.buttonSearchAbnormal10_MouseHover);
            // The button starts hidden, so rebuilding it never makes it appear by itself; it shows
            // only once Visible is set to true.
            this.buttonSearchAbnormal10.Visible = false;
            this.buttonSearchAbnormal10.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal10.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal10.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal11 異常値検出　TB11
        // --------------------------------
        private void Creat_buttonSearchAbnormal11()
        {
            if (this.buttonSearchAbnormal11 != null)
            {
                this.buttonSearchAbnormal11.Dispose();
            }
            this.buttonSearchAbnormal11 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal11);
            this.buttonSearchAbnormal11.Name = "buttonSearchAbnormal11";
            // Column 1 of every row takes its X from SpaceYdataBoxSensor instead of a literal. For
            // 11, 11 mod 5 = 1 picks that column and row 1 gives Y = 131. If that field changes,
            // this whole column moves on the next rebuild, while the other four columns stay at
            // fixed X values.
            this.buttonSearchAbnormal11.Location = new System.Drawing.Point(SpaceYdataBoxSensor, 131);
            this.buttonSearchAbnormal11.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal11.Font = new System.Drawing.Font(this.buttonSearchAbnormal11.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal11.Text = "未設定";
            // The handlers are attached to the newly created button only. The disposed predecessor
            // takes its own subscriptions with it, so a rebuild does not fire a click twice.
            this.buttonSearchAbnormal11.Click += new System.EventHandler(this.buttonSearchAbnormal11_Click);
            this.buttonSearchAbnormal11.MouseHover += new System.EventHandler(this.buttonSearchAbnormal11_MouseHover);
            this.buttonSearchAbnormal11.Visible = false;
            this.buttonSearchAbnormal11.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal11.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal11.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal12 異常値検出　TB12
        // --------------------------------
        private void Creat_buttonSearchAbnormal12()
        {
            if (this.buttonSearchAbnormal12 != null)
            {
                this.buttonSearchAbnormal12.Dispose();
            }
            this.buttonSearchAbnormal12 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal12);
            this.buttonSearchAbnormal12.Name = "buttonSearchAbnormal12";
            // For 12, 12 mod 5 = 2 gives X = 505. Columns 2 to 4 sit 250 pixels apart (505, 755,
            // 1005), so a SizeXbuttonSearchAbnormal wider than 250 would make neighbouring buttons
            // in those columns overlap.
            this.buttonSearchAbnormal12.Location = new System.Drawing.Point(505, 131);
            // Width is read from the shared SizeXbuttonSearchAbnormal each time the button is
            // built, while the height is fixed at 60. The 60 is tied to the 63-pixel row step used
            // in every Location.
            this.buttonSearchAbnormal12.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal12.Font = new System.Drawing.Font(this.buttonSearchAbnormal12.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal12.Text = "未設定";
            this.buttonSearchAbnormal12.Click += new System.EventHandler(this.buttonSearchAbnormal12_Click);
            this.buttonSearchAbnormal12.MouseHover += new System.EventHandler(this.buttonSearchAbnormal12_MouseHover);
            this.buttonSearchAbnormal12.Visible = false;
            this.buttonSearchAbnormal12.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal12.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal12.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal13 異常値検出　TB13
        // --------------------------------
        private void Creat_buttonSearchAbnormal13()
        {
            if (this.buttonSearchAbnormal13 != null)
            {
                this.buttonSearchAbnormal13.Dispose();
            }
            this.buttonSearchAbnormal13 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal13);
            // Name matches the field name, so the control can be looked up by key in
            // panelSearchFileDisp.Controls. A key lookup on a ControlCollection returns the first
            // match, so the names must stay unique on the panel.
            this.buttonSearchAbnormal13.Name = "buttonSearchAbnormal13";
            // For 13, 13 mod 5 = 3 gives X = 755 and row 1 gives Y = 131.
            this.buttonSearchAbnormal13.Location = new System.Drawing.Point(755, 131);
            this.buttonSearchAbnormal13.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal13.Font = new System.Drawing.Font(this.buttonSearchAbnormal13.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal13.Text = "未設定";
            this.buttonSearchAbnormal13.Click += new System.EventHandler(this.buttonSearchAbnormal13_Click);
            this.buttonSearchAbnormal13.MouseHover += new System.EventHandler(this.buttonSearchAbnormal13_MouseHover);
            this.buttonSearchAbnormal13.Visible = false;
            this.buttonSearchAbnormal13.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal13.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal13.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal14 異常値検出　TB14
        // --------------------------------
        private void Creat_buttonSearchAbnormal14()
        {
            // As with every method in this set, the check and dispose must come before the
            // assignment on the next line. Swapping them would dispose the button that was just
            // created and leave the old one on the panel.
            if (this.buttonSearchAbnormal14 != null)
            {
                this.buttonSearchAbnormal14.Dispose();
            }
            this.buttonSearchAbnormal14 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal14);
            this.buttonSearchAbnormal14.Name = "buttonSearchAbnormal14";
            // For 14, 14 mod 5 = 4 gives X = 1005 in row 1 (Y = 131), which fills the second row
            // shown here.
            this.buttonSearchAbnormal14.Location = new System.Drawing.Point(1005, 131);
            this.buttonSearchAbnormal14.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal14.Font = new System.Drawing.Font(this.buttonSearchAbnormal14.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal14.Text = "未設定";
            this.buttonSearchAbnormal14.Click += new System.EventHandler(this.buttonSearchAbnormal14_Click);
            this.buttonSearchAbnormal14.MouseHover += new System.EventHandler(this.buttonSearchAbnormal14_MouseHover);
            this.buttonSearchAbnormal14.Visible = false;
            this.buttonSearchAbnormal14.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal14.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal14.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal15 異常値検出　TB15
        // --------------------------------
        private void Creat_buttonSearchAbnormal15()
        {
            if (this.buttonSearchAbnormal15 != null)
            {
                this.buttonSearchAbnormal15.Dispose();
            }
            this.buttonSearchAbnormal15 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal15);
            this.buttonSearchAbnormal15.Name = "buttonSearchAbnormal15";
            // For 15, 15 mod 5 = 0 returns to X = 5, and floor(15/5) − 1 = 2 gives Y = 68 + 2 × 63
            // = 194.
            this.buttonSearchAbnormal15.Location = new System.Drawing.Point(5, 194);
            this.buttonSearchAbnormal15.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal15.Font = new System.Drawing.Font(this.buttonSearchAbnormal15.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal15.Text = "未設定";
            this.buttonSearchAbnormal15.Click += new System.EventHandler(this.buttonSearchAbnormal15_Click);
            this.buttonSearchAbnormal15.MouseHover += new System.EventHandler(this.buttonSearchAbnormal15_MouseHover);
            this.buttonSearchAbnormal15.Visible = false;
            this.buttonSearchAbnormal15.FlatAppearance.BorderSize = 2;
            // The border starts in the colour held by BorderColorbuttonSearchOffAbnormal, so a
            // rebuilt button always returns to that border colour, whatever colour the previous
            // instance had.
            this.buttonSearchAbnormal15.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal15.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal16 異常値検出　TB16
        // --------------------------------
        private void Creat_buttonSearchAbnormal16()
        {
            if (this.buttonSearchAbnormal16 != null)
            {
                this.buttonSearchAbnormal16.Dispose();
            }
            this.buttonSearchAbnormal16 = new System.Windows.Forms.Button();
            // The button is added to the panel before its properties are set. The font on the line
            // after next relies on this, because the ambient font it reads comes from the panel.
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal16);
            this.buttonSearchAbnormal16.Name = "buttonSearchAbnormal16";
            // For 16, 16 mod 5 = 1 again selects the SpaceYdataBoxSensor column, and row 2 gives Y
            // = 194.
            this.buttonSearchAbnormal16.Location = new System.Drawing.Point(SpaceYdataBoxSensor, 194);
            this.buttonSearchAbnormal16.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal16.Font = new System.Drawing.Font(this.buttonSearchAbnormal16.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal16.Text = "未設定";
            this.buttonSearchAbnormal16.Click += new System.EventHandler(this.buttonSearchAbnormal16_Click);
            this.buttonSearchAbnormal16.MouseHover += new System.EventHandler(this.buttonSearchAbnormal16_MouseHover);
            this.buttonSearchAbnormal16.Visible = false;
            this.buttonSearchAbnormal16.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal16.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal16.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal17 異常値検出　TB17
        // --------------------------------
        private void Creat_buttonSearchAbnormal17()
        {
            if (this.buttonSearchAbnormal17 != null)
            {
                this.buttonSearchAbnormal17.Dispose();
            }
            this.buttonSearchAbnormal17 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal17);
            this.buttonSearchAbnormal17.Name = "buttonSearchAbnormal17";
            // For 17, 17 mod 5 = 2 gives X = 505 and row 2 gives Y = 194.
            this.buttonSearchAbnormal17.Location = new System.Drawing.Point(505, 194);
            this.buttonSearchAbnormal17.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal17.Font = new System.Drawing.Font(this.buttonSearchAbnormal17.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal17.Text = "未設定";
            // Each number has its own Click and MouseHover methods. Any code that needs the button
            // number must take it from which handler runs, because the handlers receive no index.
            this.buttonSearchAbnormal17.Click += new System.EventHandler(this.buttonSearchAbnormal17_Click);
            this.buttonSearchAbnormal17.MouseHover += new System.EventHandler(this.buttonSearchAbnormal17_MouseHover);
            this.buttonSearchAbnormal17.Visible = false;
            this.buttonSearchAbnormal17.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal17.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal17.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal18 異常値検出　TB18
        // --------------------------------
        private void Creat_buttonSearchAbnormal18()
        {
            if (this.buttonSearchAbnormal18 != null)
            {
                this.buttonSearchAbnormal18.Dispose();
            }
            this.buttonSearchAbnormal18 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal18);
            this.buttonSearchAbnormal18.Name = "buttonSearchAbnormal18";
            // For 18, 18 mod 5 = 3 gives X = 755 and row 2 gives Y = 194.
            this.buttonSearchAbnormal18.Location = new System.Drawing.Point(755, 194);
            this.buttonSearchAbnormal18.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal18.Font = new System.Drawing.Font(this.buttonSearchAbnormal18.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // Every button, whatever its number, is created with the same fixed caption "未設定". A
            // rebuild puts that caption back and drops any text the previous instance showed.
            this.buttonSearchAbnormal18.Text = "未設定";
            this.buttonSearchAbnormal18.Click += new System.EventHandler(this.buttonSearchAbnormal18_Click);
            this.buttonSearchAbnormal18.MouseHover += new System.EventHandler(this.buttonSearchAbnormal18_MouseHover);
            this.buttonSearchAbnormal18.Visible = false;
            this.buttonSearchAbnormal18.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal18.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal18.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal19 異常値検出　TB19
        // --------------------------------
        private void Creat_buttonSearchAbnormal19()
        {
            if (this.buttonSearchAbnormal19 != null)
            {
                this.buttonSearchAbnormal19.Dispose();
            }
            this.buttonSearchAbnormal19 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal19);
            this.buttonSearchAbnormal19.Name = "buttonSearchAbnormal19";
            // For 19, 19 mod 5 = 4 gives X = 1005 and row 2 gives Y = 194, which completes the
            // third row.
            this.buttonSearchAbnormal19.Location = new System.Drawing.Point(1005, 194);
            this.buttonSearchAbnormal19.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal19.Font = new System.Drawing.Font(this.buttonSearchAbnormal19.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal19.Text = "未設定";
            this.buttonSearchAbnormal19.Click += new System.EventHandler(this.buttonSearchAbnormal19_Click);
            this.buttonSearchAbnormal19.MouseHover += new System.EventHandler(this.buttonSearchAbnormal19_MouseHover);
            this.buttonSearchAbnormal19.Visible = false;
            this.buttonSearchAbnormal19.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal19.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            // The background colour is read from BackColorbuttonSearchAbnormal at build time. A
            // later change to that field reaches only buttons built after the change.
            this.buttonSearchAbnormal19.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal20 異常値検出　TB20
        // --------------------------------
        private void Creat_buttonSearchAbnormal20()
        {
            if (this.buttonSearchAbnormal20 != null)
            {
                this.buttonSearchAbnormal20.Dispose();
            }
            // Replacing the field's reference here is what makes the old, disposed button
            // unreachable through buttonSearchAbnormal20.
            this.buttonSearchAbnormal20 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal20);
            this.buttonSearchAbnormal20.Name = "buttonSearchAbnormal20";
            // For 20, 20 mod 5 = 0 gives X = 5, and floor(20/5) − 1 = 3 gives Y = 68 + 3 × 63 =
            // 257.
            this.buttonSearchAbnormal20.Location = new System.Drawing.Point(5, 257);
            this.buttonSearchAbnormal20.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal20.Font = new System.Drawing.Font(this.buttonSearchAbnormal20.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal20.Text = "未設定";
            this.buttonSearchAbnormal20.Click += new System.EventHandler(this.buttonSearchAbnormal20_Click);
            this.buttonSearchAbnormal20.MouseHover += new System.EventHandler(this.buttonSearchAbnormal20_MouseHover);
            this.buttonSearchAbnormal20.Visible = false;
            this.buttonSearchAbnormal20.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal20.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal20.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal21 異常値検出　TB21
        // --------------------------------
        private void Creat_buttonSearchAbnormal21()
        {
            if (this.buttonSearchAbnormal21 != null)
            {
                this.buttonSearchAbnormal21.Dispose();
            }
            this.buttonSearchAbnormal21 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal21);
            this.buttonSearchAbnormal21.Name = "buttonSearchAbnormal21";
            // For 21, 21 mod 5 = 1 places it in the SpaceYdataBoxSensor column and row 3 gives Y =
            // 257.
            this.buttonSearchAbnormal21.Location = new System.Drawing.Point(SpaceYdataBoxSensor, 257);
            this.buttonSearchAbnormal21.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal21.Font = new System.Drawing.Font(this.buttonSearchAbnormal21.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal21.Text = "未設定";
            this.buttonSearchAbnormal21.Click += new System.EventHandler(this.buttonSearchAbnormal21_Click);
            this.buttonSearchAbnormal21.MouseHover += new System.EventHandler(this.buttonSearchAbnormal21_MouseHover);
            this.buttonSearchAbnormal21.Visible = false;
            this.buttonSearchAbnormal21.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal21.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal21.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal22 異常値検出　TB22
        // --------------------------------
        private void Creat_buttonSearchAbnormal22()
        {
            if (this.buttonSearchAbnormal22 != null)
            {
                this.buttonSearchAbnormal22.Dispose();
            }
            this.buttonSearchAbnormal22 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal22);
            this.buttonSearchAbnormal22.Name = "buttonSearchAbnormal22";
            // For 22, 22 mod 5 = 2 gives X = 505 and row 3 gives Y = 257.
            this.buttonSearchAbnormal22.Location = new System.Drawing.Point(505, 257);
            this.buttonSearchAbnormal22.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal22.Font = new System.Drawing.Font(this.buttonSearchAbnormal22.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal22.Text = "未設定";
            this.buttonSearchAbnormal22.Click += new System.EventHandler(this.buttonSearchAbnormal22_Click);
            this.buttonSearchAbnormal22.MouseHover += new System.EventHandler(this.buttonSearchAbnormal22_MouseHover);
            this.buttonSearchAbnormal22.Visible = false;
            this.buttonSearchAbnormal22.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal22.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal22.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal23 異常値検出　TB23
        // --------------------------------
        private void Creat_buttonSearchAbnormal23()
        {
            if (this.buttonSearchAbnormal23 != null)
            {
                this.buttonSearchAbnormal23.Dispose();
            }
            this.buttonSearchAbnormal23 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal23);
            this.buttonSearchAbnormal23.Name = "buttonSearchAbnormal23";
            // For 23, 23 mod 5 = 3 gives X = 755 and row 3 gives Y = 257.
            this.buttonSearchAbnormal23.Location = new System.Drawing.Point(755, 257);
            this.buttonSearchAbnormal23.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal23.Font = new System.Drawing.Font(this.buttonSearchAbnormal23.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal23.Text = "未設定";
            this.buttonSearchAbnormal23.Click += new System.EventHandler(this.buttonSearchAbnormal23_Click);
            this.buttonSearchAbnormal23.MouseHover += new System.EventHandler(this.buttonSearchAbnormal23_MouseHover);
            this.buttonSearchAbnormal23.Visible = false;
            this.buttonSearchAbnormal23.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal23.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal23.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal24 異常値検出　TB24
        // --------------------------------
        private void Creat_buttonSearchAbnormal24()
        {
            if (this.buttonSearchAbnormal24 != null)
            {
                this.buttonSearchAbnormal24.Dispose();
            }
            this.buttonSearchAbnormal24 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal24);
            this.buttonSearchAbnormal24.Name = "buttonSearchAbnormal24";
            // For 24, 24 mod 5 = 4 gives X = 1005 and row 3 gives Y = 257, which closes the fourth
            // row.
            this.buttonSearchAbnormal24.Location = new System.Drawing.Point(1005, 257);
            this.buttonSearchAbnormal24.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal24.Font = new System.Drawing.Font(this.buttonSearchAbnormal24.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal24.Text = "未設定";
            this.buttonSearchAbnormal24.Click += new System.EventHandler(this.buttonSearchAbnormal24_Click);
            this.buttonSearchAbnormal24.MouseHover += new System.EventHandler(this.buttonSearchAbnormal24_MouseHover);
            this.buttonSearchAbnormal24.Visible = false;
            this.buttonSearchAbnormal24.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal24.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal24.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal25 異常値検出　TB25
        // --------------------------------
        private void Creat_buttonSearchAbnormal25()
        {
            if (this.buttonSearchAbnormal25 != null)
            {
                this.buttonSearchAbnormal25.Dispose();
            }
            this.buttonSearchAbnormal25 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal25);
            this.buttonSearchAbnormal25.Name = "buttonSearchAbnormal25";
            // For 25, 25 mod 5 = 0 gives X = 5, and floor(25/5) − 1 = 4 gives Y = 68 + 4 × 63 =
            // 320. With the 60-pixel height, this bottom row reaches Y = 380, so the panel must be
            // at least that tall or it must scroll.
            this.buttonSearchAbnormal25.Location = new System.Drawing.Point(5, 320);
            this.buttonSearchAbnormal25.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal25.Font = new System.Drawing.Font(this.buttonSearchAbnormal25.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal25.Text = "未設定";
            this.buttonSearchAbnormal25.Click += new System.EventHandler(this.buttonSearchAbnormal25_Click);
            this.buttonSearchAbnormal25.MouseHover += new System.EventHandler(this.buttonSearchAbnormal25_MouseHover);
            this.buttonSearchAbnormal25.Visible = false;
            this.buttonSearchAbnormal25.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal25.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal25.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal26 異常値検出　TB26
        // --------------------------------
        private void Creat_buttonSearchAbnormal26()
        {
            if (this.buttonSearchAbnormal26 != null)
            {
                this.buttonSearchAbnormal26.Dispose();
            }
            this.buttonSearchAbnormal26 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal26);
            this.buttonSearchAbnormal26.Name = "buttonSearchAbnormal26";
            // For 26, 26 mod 5 = 1 uses SpaceYdataBoxSensor as X and row 4 gives Y = 320.
            this.buttonSearchAbnormal26.Location = new System.Drawing.Point(SpaceYdataBoxSensor, 320);
            this.buttonSearchAbnormal26.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal26.Font = new System.Drawing.Font(this.buttonSearchAbnormal26.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal26.Text = "未設定";
            this.buttonSearchAbnormal26.Click += new System.EventHandler(this.buttonSearchAbnormal26_Click);
            this.buttonSearchAbnormal26.MouseHover += new System.EventHandler(this.buttonSearchAbnormal26_MouseHover);
            this.buttonSearchAbnormal26.Visible = false;
            this.buttonSearchAbnormal26.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal26.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal26.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal27 異常値検出　TB27
        // --------------------------------
        private void Creat_buttonSearchAbnormal27()
        {
            if (this.buttonSearchAbnormal27 != null)
            {
                this.buttonSearchAbnormal27.Dispose();
            }
            this.buttonSearchAbnormal27 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal27);
            this.buttonSearchAbnormal27.Name = "buttonSearchAbnormal27";
            // For 27, 27 mod 5 = 2 gives X = 505 and row 4 gives Y = 320.
            this.buttonSearchAbnormal27.Location = new System.Drawing.Point(505, 320);
            this.buttonSearchAbnormal27.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal27.Font = new System.Drawing.Font(this.buttonSearchAbnormal27.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal27.Text = "未設定";
            this.buttonSearchAbnormal27.Click += new System.EventHandler(this.buttonSearchAbnormal27_Click);
            this.buttonSearchAbnormal27.MouseHover += new System.EventHandler(this.buttonSearchAbnormal27_MouseHover);
            this.buttonSearchAbnormal27.Visible = false;
            this.buttonSearchAbnormal27.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal27.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal27.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal28 異常値検出　TB28
        // --------------------------------
        private void Creat_buttonSearchAbnormal28()
        {
            if (this.buttonSearchAbnormal28 != null)
            {
                this.buttonSearchAbnormal28.Dispose();
            }
            this.buttonSearchAbnormal28 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal28);
            this.buttonSearchAbnormal28.Name = "buttonSearchAbnormal28";
            // For 28, 28 mod 5 = 3 gives X = 755 and row 4 gives Y = 320.
            this.buttonSearchAbnormal28.Location = new System.Drawing.Point(755, 320);
            this.buttonSearchAbnormal28.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal28.Font = new System.Drawing.Font(this.buttonSearchAbnormal28.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal28.Text = "未設定";
            this.buttonSearchAbnormal28.Click += new System.EventHandler(this.buttonSearchAbnormal28_Click);
            this.buttonSearchAbnormal28.MouseHover += new System.EventHandler(this.buttonSearchAbnormal28_MouseHover);
            this.buttonSearchAbnormal28.Visible = false;
            this.buttonSearchAbnormal28.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal28.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal28.BackColor = BackColorbuttonSearchAbnormal;
        }

        // --------------------------------
        // buttonSearchAbnormal29 異常値検出　TB29
        // --------------------------------
        private void Creat_buttonSearchAbnormal29()
        {
            if (this.buttonSearchAbnormal29 != null)
            {
                this.buttonSearchAbnormal29.Dispose();
            }
            this.buttonSearchAbnormal29 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal29);
            this.buttonSearchAbnormal29.Name = "buttonSearchAbnormal29";
            // For 29, 29 mod 5 = 4 gives X = 1005 and row 4 gives Y = 320, the bottom-right slot
            // of the grid. Its right edge lies at 1005 plus SizeXbuttonSearchAbnormal, which sets
            // the widest point the panel has to show.
            this.buttonSearchAbnormal29.Location = new System.Drawing.Point(1005, 320);
            this.buttonSearchAbnormal29.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, (60));
            this.buttonSearchAbnormal29.Font = new System.Drawing.Font(this.buttonSearchAbnormal29.Font.Name, 11F, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal29.Text = "未設定";
            this.buttonSearchAbnormal29.Click += new System.EventHandler(this.buttonSearchAbnormal29_Click);
            this.buttonSearchAbnormal29.MouseHover += new System.EventHandler(this.buttonSearchAbnormal29_MouseHover);
            this.buttonSearchAbnormal29.Visible = false;
            this.buttonSearchAbnormal29.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal29.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            // As with the other buttons, the colours are applied last. All property values are in
            // place before Visible is set to true, so the button never shows half-configured.
            this.buttonSearchAbnormal29.BackColor = BackColorbuttonSearchAbnormal;
        }
    }
}

/*
 * Builds and refreshes, at run time, the main form's row of selection buttons and its sensor graph
 * picture boxes. Each Creat_ method replaces one control: it disposes the old one, creates a new
 * one, adds it to its parent panel, sets its layout and style, wires its event handlers and leaves
 * it hidden. Show_MACButton then labels the buttons from PCNW_A3Parameter.MACFolderNames, enabling
 * and showing only the slots that have a folder name. Select_MACButtonBackColor marks one chosen
 * slot by its background colour. The creators must run before the other two methods, because those
 * methods use every button field without a null check.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {   
        #region MAC11
        /// <summary>
        /// Replaces slot 11 with a fresh, hidden, flat button. It sits at x = 311, the right of the
        /// three columns at x 5, 158 and 311 that slots 12 to 19 use; its y comes from
        /// SpaceXbuttonDataBox. Calling it again does not add a second button.
        /// </summary>
        private void Creat_buttonSelectMAC11()
        {
            // Disposing a WinForms control also removes it from its parent's Controls. The button
            // this replaces therefore leaves panelMACSelect, and only the new one stays there and
            // keeps the click and hover handlers.
            if (this.buttonSelectMAC11 != null) this.buttonSelectMAC11.Dispose();
            buttonSelectMAC11 = new Button();
            // The button is added to the panel before its Font is read. Font is an ambient
            // property, so on the next lines Font.Name gives the font family inherited from the
            // panel, and the size is then raised to 11 points.
            this.panelMACSelect.Controls.Add(buttonSelectMAC11);

            this.buttonSelectMAC11.Name = "buttonSelectMAC11";
            // The y coordinate reuses the SpaceXbuttonDataBox field rather than a fixed row value,
            // so changing that field also moves this button.
            this.buttonSelectMAC11.Location = new System.Drawing.Point(311, SpaceXbuttonDataBox);
            this.buttonSelectMAC11.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC11.Font = new System.Drawing.Font(this.buttonSelectMAC11.Font.Name, 11F);
            this.buttonSelectMAC11.FlatStyle = FlatStyle.Flat;
            // The placeholder text stays only until Show_MACButton writes the folder-derived label
            // or clears the text.
            this.buttonSelectMAC11.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC11.Click += new System.EventHandler(this.buttonSelectMAC11_Click);
            this.buttonSelectMAC11.MouseHover += new System.EventHandler(this.buttonSelectMAC11_MouseHover);

            // Every new button starts hidden. Show_MACButton later sets Visible to match Enabled,
            // so a button only appears once a folder name has been assigned to its slot.
            this.buttonSelectMAC11.Visible = false;

            this.buttonSelectMAC11.FlatAppearance.BorderSize = 2;
            // The "off" border colour is the starting state. Show_MACButton switches it to
            // BorderColorbuttonSelectOnMAC for slots that get a folder name.
            this.buttonSelectMAC11.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC11.BackColor = this.BackColorbuttonSelectMAC;
        }
        #endregion
        #region MAC12
        /// <summary>
        /// Same construction as slot 11, placed in the first column (x = 5) of the row at y = 125.
        /// </summary>
        private void Creat_buttonSelectMAC12()
        {
            if (this.buttonSelectMAC12 != null) this.buttonSelectMAC12.Dispose();
            buttonSelectMAC12 = new Button();
            this.panelMACSelect.Controls.Add(buttonSelectMAC12);

            this.buttonSelectMAC12.Name = "buttonSelectMAC12";
            this.buttonSelectMAC12.Location = new System.Drawing.Point(5, 125);
            this.buttonSelectMAC12.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC12.Font = new System.Drawing.Font(this.buttonSelectMAC12.Font.Name, 11F);
            this.buttonSelectMAC12.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC12.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC12.Click += new System.EventHandler(this.buttonSelectMAC12_Click);
            this.buttonSelectMAC12.MouseHover += new System.EventHandler(this.buttonSelectMAC12_MouseHover);

            this.buttonSelectMAC12.Visible = false;

            this.buttonSelectMAC12.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC12.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC12.BackColor = this.BackColorbuttonSelectMAC;
        }
        #endregion
        #region MAC13
        /// <summary>
        /// Same construction, placed in the middle column (x = 158) of the row at y = 125.
        /// </summary>
        private void Creat_buttonSelectMAC13()
        {
            if (this.buttonSelectMAC13 != null) this.buttonSelectMAC13.Dispose();
            buttonSelectMAC13 = new Button();
            this.panelMACSelect.Controls.Add(buttonSelectMAC13);

            this.buttonSelectMAC13.Name = "buttonSelectMAC13";
            this.buttonSelectMAC13.Location = new System.Drawing.Point(158, 125);
            this.buttonSelectMAC13.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC13.Font = new System.Drawing.Font(this.buttonSelectMAC13.Font.Name, 11F);
            this.buttonSelectMAC13.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC13.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC13.Click += new System.EventHandler(this.buttonSelectMAC13_Click);
            this.buttonSelectMAC13.MouseHover += new System.EventHandler(this.buttonSelectMAC13_MouseHover);

            this.buttonSelectMAC13.Visible = false;

            this.buttonSelectMAC13.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC13.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC13.BackColor = this.BackColorbuttonSelectMAC;
        }
        #endregion
        #region MAC14
        /// <summary>
        /// Same construction, placed in the right column (x = 311) of the row at y = 125.
        /// </summary>
        private void Creat_buttonSelectMAC14()
        {
            if (this.buttonSelectMAC14 != null) this.buttonSelectMAC14.Dispose();
            buttonSelectMAC14 = new Button();
            this.panelMACSelect.Controls.Add(buttonSelectMAC14);

            this.buttonSelectMAC14.Name = "buttonSelectMAC14";
            this.buttonSelectMAC14.Location = new System.Drawing.Point(311, 125);
            this.buttonSelectMAC14.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC14.Font = new System.Drawing.Font(this.buttonSelectMAC14.Font.Name, 11F);
            this.buttonSelectMAC14.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC14.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC14.Click += new System.EventHandler(this.buttonSelectMAC14_Click);
            this.buttonSelectMAC14.MouseHover += new System.EventHandler(this.buttonSelectMAC14_MouseHover);

            this.buttonSelectMAC14.Visible = false;

            this.buttonSelectMAC14.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC14.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC14.BackColor = this.BackColorbuttonSelectMAC;
        }
        #endregion
        #region MAC15
        /// <summary>
        /// Same construction, placed in the first column of the row at y = 155. Each row steps 30
        /// pixels down from the one above, which leaves 5 pixels between the 25-pixel-high buttons.
        /// </summary>
        private void Creat_buttonSelectMAC15()
        {
            if (this.buttonSelectMAC15 != null) this.buttonSelectMAC15.Dispose();
            buttonSelectMAC15 = new Button();
            this.panelMACSelect.Controls.Add(buttonSelectMAC15);

            this.buttonSelectMAC15.Name = "buttonSelectMAC15";
            this.buttonSelectMAC15.Location = new System.Drawing.Point(5, 155);
            this.buttonSelectMAC15.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC15.Font = new System.Drawing.Font(this.buttonSelectMAC15.Font.Name, 11F);
            this.buttonSelectMAC15.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC15.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC15.Click += new System.EventHandler(this.buttonSelectMAC15_Click);
            this.buttonSelectMAC15.MouseHover += new System.EventHandler(this.buttonSelectMAC15_MouseHover);

            this.buttonSelectMAC15.Visible = false;

            this.buttonSelectMAC15.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC15.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC15.BackColor = this.BackColorbuttonSelectMAC;
        }
        #endregion
        #region MAC16
        /// <summary>
        /// Same construction, placed in the middle column of the row at y = 155.
        /// </summary>
        private void Creat_buttonSelectMAC16()
        {
            if (this.buttonSelectMAC16 != null) this.buttonSelectMAC16.Dispose();
            buttonSelectMAC16 = new Button();
            this.panelMACSelect.Controls.Add(buttonSelectMAC16);

            this.buttonSelectMAC16.Name = "buttonSelectMAC16";
            this.buttonSelectMAC16.Location = new System.Drawing.Point(158, 155);
            this.buttonSelectMAC16.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC16.Font = new System.Drawing.Font(this.buttonSelectMAC16.Font.Name, 11F);
            this.buttonSelectMAC16.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC16.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC16.Click += new System.EventHandler(this.buttonSelectMAC16_Click);
            this.buttonSelectMAC16.MouseHover += new System.EventHandler(this.buttonSelectMAC16_MouseHover);

            this.buttonSelectMAC16.Visible = false;

            this.buttonSelectMAC16.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC16.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC16.BackColor = this.BackColorbuttonSelectMAC;

        }
        #endregion
        #region MAC17
        /// <summary>
        /// Same construction, placed in the right column of the row at y = 155.
        /// </summary>
        private void Creat_buttonSelectMAC17()
        {
            if (this.buttonSelectMAC17 != null) this.buttonSelectMAC17.Dispose();
            buttonSelectMAC17 = new Button();    
            this.panelMACSelect.Controls.Add(buttonSelectMAC17);

            this.buttonSelectMAC17.Name = "buttonSelectMAC17";
            this.buttonSelectMAC17.Location = new System.Drawing.Point(311, 155);
            this.buttonSelectMAC17.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC17.Font = new System.Drawing.Font(this.buttonSelectMAC17.Font.Name, 11F);
            this.buttonSelectMAC17.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC17.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC17.Click += new System.EventHandler(this.buttonSelectMAC17_Click);
            this.buttonSelectMAC17.MouseHover += new System.EventHandler(this.buttonSelectMAC17_MouseHover);

            this.buttonSelectMAC17.Visible = false;

            this.buttonSelectMAC17.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC17.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC17.BackColor = this.BackColorbuttonSelectMAC;

        }
        #endregion
        #region MAC18
        /// <summary>
        /// Same construction, placed in the first column. Its y is taken from
        /// TopXdateTimePickerFromSearchDate instead of a literal, so this row follows that field.
        /// </summary>
        private void Creat_buttonSelectMAC18()
        {
            if (this.buttonSelectMAC18 != null) this.buttonSelectMAC18.Dispose();
            buttonSelectMAC18 = new Button();
            this.panelMACSelect.Controls.Add(buttonSelectMAC18);

            this.buttonSelectMAC18.Name = "buttonSelectMAC18";
            this.buttonSelectMAC18.Location = new System.Drawing.Point(5, TopXdateTimePickerFromSearchDate);
            this.buttonSelectMAC18.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC18.Font = new System.Drawing.Font(this.buttonSelectMAC18.Font.Name, 11F);
            this.buttonSelectMAC18.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC18.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC18.Click += new System.EventHandler(this.buttonSelectMAC18_Click);
            this.buttonSelectMAC18.MouseHover += new System.EventHandler(this.buttonSelectMAC18_MouseHover);

            this.buttonSelectMAC18.Visible = false;

            this.buttonSelectMAC18.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC18.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC18.BackColor = this.BackColorbuttonSelectMAC;

        }
        #endregion
        #region MAC19
        /// <summary>
        /// Same construction, placed in the middle column at the same y as slot 18. With slot 19
        /// the creators in this region end.
        /// </summary>
        private void Creat_buttonSelectMAC19()
        {
            if (this.buttonSelectMAC19 != null) this.buttonSelectMAC19.Dispose();
            buttonSelectMAC19 = new Button();    
            this.panelMACSelect.Controls.Add(buttonSelectMAC19);

            this.buttonSelectMAC19.Name = "buttonSelectMAC19";
            this.buttonSelectMAC19.Location = new System.Drawing.Point(158, TopXdateTimePickerFromSearchDate);
            this.buttonSelectMAC19.Size = new System.Drawing.Size(SizeXbuttonSelectMAC, 25);
            this.buttonSelectMAC19.Font = new System.Drawing.Font(this.buttonSelectMAC19.Font.Name, 11F);
            this.buttonSelectMAC19.FlatStyle = FlatStyle.Flat;
            this.buttonSelectMAC19.Text = DummyStrbuttonSelectMAC;
            this.buttonSelectMAC19.Click += new System.EventHandler(this.buttonSelectMAC19_Click);
            this.buttonSelectMAC19.MouseHover += new System.EventHandler(this.buttonSelectMAC19_MouseHover);

            this.buttonSelectMAC19.Visible = false;

            this.buttonSelectMAC19.FlatAppearance.BorderSize = 2;
            this.buttonSelectMAC19.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
            this.buttonSelectMAC19.BackColor = this.BackColorbuttonSelectMAC;
        }
        #endregion

        /// <summary>
        /// Highlights the selected slot and resets the other nineteen buttons to the normal colour.
        /// For SelectedMAC = 3, buttonSelectMAC03 gets BackColorbuttonSelectedMAC and slots 0–2 and
        /// 4–19 get BackColorbuttonSelectMAC. A value outside 0–19 (for example -1 or 20) leaves
        /// every button in the normal colour. All twenty button fields must hold a button, or the
        /// first null one throws NullReferenceException.
        /// </summary>
        private void Select_MACButtonBackColor(int SelectedMAC)
        {
  

            // The literals with a leading zero (00 to 09) are ordinary decimal ints, since C# has
            // no octal literals. So 08 and 09 are valid and equal 8 and 9.
            if (SelectedMAC == 00) this.buttonSelectMAC00.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC00.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 01) this.buttonSelectMAC01.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC01.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 02) this.buttonSelectMAC02.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC02.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 03) this.buttonSelectMAC03.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC03.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 04) this.buttonSelectMAC04.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC04.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 05) this.buttonSelectMAC05.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC05.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 06) this.buttonSelectMAC06.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC06.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 07) this.buttonSelectMAC07.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC07.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 08) this.buttonSelectMAC08.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC08.BackColor = this.BackColorbuttonSelectMAC;

            // Each pair is independent: the else branch resets the colour. A button that was
            // highlighted on an earlier call goes back to normal without any separate clearing
            // pass.
            if (SelectedMAC == 09) this.buttonSelectMAC09.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC09.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 10) this.buttonSelectMAC10.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC10.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 11) this.buttonSelectMAC11.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC11.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 12) this.buttonSelectMAC12.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC12.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 13) this.buttonSelectMAC13.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC13.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 14) this.buttonSelectMAC14.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC14.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 15) this.buttonSelectMAC15.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC15.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 16) this.buttonSelectMAC16.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC16.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 17) this.buttonSelectMAC17.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC17.BackColor = this.BackColorbuttonSelectMAC;

            if (SelectedMAC == 18) this.buttonSelectMAC18.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC18.BackColor = this.BackColorbuttonSelectMAC;


            // The last slot handled is 19, so at most twenty slots can ever be highlighted.
            if (SelectedMAC == 19) this.buttonSelectMAC19.BackColor = this.BackColorbuttonSelectedMAC;
            else this.buttonSelectMAC19.BackColor = this.BackColorbuttonSelectMAC;


          

        }

        /// <summary>
        /// Maps folder names to buttons by index: slot i is used when MACFolderNames.Length &gt; i.
        /// Used slots get a label, the "on" border and Enabled = true. Unused slots get empty text,
        /// the "off" border and Enabled = false. Names beyond index 19 get no button. With three
        /// names, slots 0–2 are labelled and enabled and slots 3–19 are cleared and disabled. The
        /// final loop then sets Visible = Enabled for every control in panelMACSelect, not just
        /// these buttons, so any disabled control in that panel is hidden too.
        /// </summary>
        private void Show_MACButton()
        {
        
            // A null MACFolderNames throws here. An empty array sends every slot down its else
            // branch, so all twenty buttons are cleared and disabled, and the closing loop hides
            // them.
            if (PCNW_A3Parameter.MACFolderNames.Length > 0)
            {
                // Substring(6, 16) skips the first six characters, however they are spelled, and
                // keeps the next sixteen. The prefix is not checked. Any name shorter than 22
                // characters throws ArgumentOutOfRangeException, and the buttons after it are left
                // as they were.
                this.buttonSelectMAC00.Text = PCNW_A3Parameter.MACFolderNames[0].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC00.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC00.Enabled = true;
            }
            else
            {
                // Clearing the text and turning the border "off" matters when a refresh finds
                // fewer folders than before. Otherwise a slot would keep the label of a folder
                // that is no longer listed.
                this.buttonSelectMAC00.Text = "";
                this.buttonSelectMAC00.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC00.Enabled = false;
            }

            // Same rule for slot 1: it needs at least two names.
            if (PCNW_A3Parameter.MACFolderNames.Length > 1)
            {
                this.buttonSelectMAC01.Text = PCNW_A3Parameter.MACFolderNames[1].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC01.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC01.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC01.Text = "";
                this.buttonSelectMAC01.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC01.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 2)
            {
                // Every slot is cut like slot 0: 16 characters after the "PCNWM3" prefix.
                this.buttonSelectMAC02.Text = PCNW_A3Parameter.MACFolderNames[2].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC02.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC02.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC02.Text = "";
                this.buttonSelectMAC02.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC02.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 3)
            {
                this.buttonSelectMAC03.Text = PCNW_A3Parameter.MACFolderNames[3].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC03.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC03.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC03.Text = "";
                this.buttonSelectMAC03.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC03.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 4)
            {
                this.buttonSelectMAC04.Text = PCNW_A3Parameter.MACFolderNames[4].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC04.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC04.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC04.Text = "";
                this.buttonSelectMAC04.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC04.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 5)
            {
                this.buttonSelectMAC05.Text = PCNW_A3Parameter.MACFolderNames[5].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC05.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC05.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC05.Text = "";
                this.buttonSelectMAC05.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC05.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 6)
            {
                this.buttonSelectMAC06.Text = PCNW_A3Parameter.MACFolderNames[6].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC06.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC06.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC06.Text = "";
                this.buttonSelectMAC06.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC06.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 7)
            {
                this.buttonSelectMAC07.Text = PCNW_A3Parameter.MACFolderNames[7].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC07.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC07.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC07.Text = "";
                this.buttonSelectMAC07.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC07.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 8)
            {
                this.buttonSelectMAC08.Text = PCNW_A3Parameter.MACFolderNames[8].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC08.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC08.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC08.Text = "";
                this.buttonSelectMAC08.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC08.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 9)
            {
                this.buttonSelectMAC09.Text = PCNW_A3Parameter.MACFolderNames[9].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC09.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC09.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC09.Text = "";
                this.buttonSelectMAC09.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC09.Enabled = false;
            }

            // From slot 10 on, the checks continue the same way, up to Length > 19 for the last
            // button.
            if (PCNW_A3Parameter.MACFolderNames.Length > 10)
            {
                this.buttonSelectMAC10.Text = PCNW_A3Parameter.MACFolderNames[10].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC10.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC10.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC10.Text = "";
                this.buttonSelectMAC10.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC10.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 11)
            {
                this.buttonSelectMAC11.Text = PCNW_A3Parameter.MACFolderNames[11].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC11.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC11.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC11.Text = "";
                this.buttonSelectMAC11.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC11.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 12)
            {
                this.buttonSelectMAC12.Text = PCNW_A3Parameter.MACFolderNames[12].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC12.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC12.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC12.Text = "";
                this.buttonSelectMAC12.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC12.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 13)
            {
                this.buttonSelectMAC13.Text = PCNW_A3Parameter.MACFolderNames[13].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC13.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC13.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC13.Text = "";
                this.buttonSelectMAC13.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC13.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 14)
            {
                this.buttonSelectMAC14.Text = PCNW_A3Parameter.MACFolderNames[14].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC14.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC14.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC14.Text = "";
                this.buttonSelectMAC14.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC14.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 15)
            {
                this.buttonSelectMAC15.Text = PCNW_A3Parameter.MACFolderNames[15].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC15.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC15.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC15.Text = "";
                this.buttonSelectMAC15.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC15.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 16)
            {
                this.buttonSelectMAC16.Text = PCNW_A3Parameter.MACFolderNames[16].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC16.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC16.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC16.Text = "";
                this.buttonSelectMAC16.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC16.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 17)
            {
                this.buttonSelectMAC17.Text = PCNW_A3Parameter.MACFolderNames[17].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC17.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC17.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC17.Text = "";
                this.buttonSelectMAC17.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC17.Enabled = false;
            }

            if (PCNW_A3Parameter.MACFolderNames.Length > 18)
            {
                this.buttonSelectMAC18.Text = PCNW_A3Parameter.MACFolderNames[18].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC18.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC18.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC18.Text = "";
                this.buttonSelectMAC18.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC18.Enabled = false;
            }

            // The last slot is reached only with twenty or more names. Once the loop after this
            // block runs, a button is visible exactly when this method enabled it.
            if (PCNW_A3Parameter.MACFolderNames.Length > 19)
            {
                this.buttonSelectMAC19.Text = PCNW_A3Parameter.MACFolderNames[19].Substring("PCNWM3".Length, 16);
                this.buttonSelectMAC19.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOnMAC;
                this.buttonSelectMAC19.Enabled = true;
            }
            else
            {
                this.buttonSelectMAC19.Text = "";
                this.buttonSelectMAC19.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
                this.buttonSelectMAC19.Enabled = false;
            }
            // Only the buttons that got a unit are shown.
            foreach (Control MACButton in panelMACSelect.Controls) MACButton.Visible = MACButton.Enabled;
        }
        /// <summary>
        /// Replaces the first sensor graph surface: a 640×300 PictureBox with a single border,
        /// placed at (120, 32) inside its own panel, and hidden when created. Drawing happens in
        /// graphBoxSensor0_Paint, and clicks, double clicks and hover go to the matching handlers.
        /// </summary>
        private void Creat_graphBoxSensor0()
        {
            // As with the buttons, disposing the old box also takes it out of
            // panelGraphBoxSensor0. Calling this again leaves one box with one set of handlers.
            if (this.graphBoxSensor0 != null) this.graphBoxSensor0.Dispose();
            graphBoxSensor0 = new PictureBox();
            this.panelGraphBoxSensor0.Controls.Add(graphBoxSensor0);
            this.graphBoxSensor0.Name = "graphBoxSensor0";
            this.graphBoxSensor0.Location = new System.Drawing.Point(120, 32);
            // The size is fixed in pixels and is not tied to the panel's size. If the panel is
            // resized, the graph area stays 640×300 at the same offset.
            this.graphBoxSensor0.Size = new System.Drawing.Size(640, 300);
            this.graphBoxSensor0.BorderStyle = BorderStyle.FixedSingle;
            // The background comes from the ColorGraphBack field, so all three graph boxes share
            // the colour it holds when they are created.
            this.graphBoxSensor0.BackColor = this.ColorGraphBack;
            // MouseClick gets a MouseEventHandler, which passes the click position and button. The
            // other events pass only EventArgs.
            this.graphBoxSensor0.MouseClick += new MouseEventHandler(this.graphBoxSensor0_MouseClick);
            this.graphBoxSensor0.MouseHover += new System.EventHandler(this.graphBoxSensor0_MouseHover);
            this.graphBoxSensor0.DoubleClick += new System.EventHandler(this.graphBoxSensor0_DoubleClick);
            // The Paint handler is the place where the graph is drawn. Whatever triggers a repaint
            // (Invalidate, or showing the box) runs graphBoxSensor0_Paint.
            this.graphBoxSensor0.Paint += new System.Windows.Forms.PaintEventHandler(this.graphBoxSensor0_Paint);




            // The box starts hidden. Some other part of the form has to set Visible to true before
            // the graph can be seen or clicked.
            this.graphBoxSensor0.Visible = false;
        }

        /// <summary>
        /// Same construction for the second sensor graph, inside panelGraphBoxSensor1. Because each
        /// box has its own panel, the same (120, 32) location puts it at the same spot within its
        /// panel.
        /// </summary>
        private void Creat_graphBoxSensor1()
        {
            if (this.graphBoxSensor1 != null) this.graphBoxSensor1.Dispose();
            graphBoxSensor1 = new PictureBox();
            this.panelGraphBoxSensor1.Controls.Add(graphBoxSensor1);
            this.graphBoxSensor1.Name = "graphBoxSensor1";
            this.graphBoxSensor1.Location = new System.Drawing.Point(120, 32);
            this.graphBoxSensor1.Size = new System.Drawing.Size(640, 300);
            this.graphBoxSensor1.BorderStyle = BorderStyle.FixedSingle;
            this.graphBoxSensor1.BackColor = this.ColorGraphBack;
            this.graphBoxSensor1.MouseClick += new MouseEventHandler(this.graphBoxSensor1_MouseClick);
            this.graphBoxSensor1.MouseHover += new System.EventHandler(this.graphBoxSensor1_MouseHover);
            this.graphBoxSensor1.DoubleClick += new System.EventHandler(this.graphBoxSensor1_DoubleClick);
            this.graphBoxSensor1.Paint += new System.Windows.Forms.PaintEventHandler(this.graphBoxSensor1_Paint);




            this.graphBoxSensor1.Visible = false;
        }

        /// <summary>
        /// Same construction for the third sensor graph, inside panelGraphBoxSensor2. It is wired
        /// to the graphBoxSensor2 handlers and hidden when created.
        /// </summary>
        private void Creat_graphBoxSensor2()
        {
            if (this.graphBoxSensor2 != null) this.graphBoxSensor2.Dispose();
            graphBoxSensor2 = new PictureBox();
            this.panelGraphBoxSensor2.Controls.Add(graphBoxSensor2);
            this.graphBoxSensor2.Name = "graphBoxSensor2";
            this.graphBoxSensor2.Location = new System.Drawing.Point(120, 32);
            this.graphBoxSensor2.Size = new System.Drawing.Size(640, 300);
            this.graphBoxSensor2.BorderStyle = BorderStyle.FixedSingle;
            this.graphBoxSensor2.BackColor = this.ColorGraphBack;
            this.graphBoxSensor2.MouseClick += new MouseEventHandler(this.graphBoxSensor2_MouseClick);
            this.graphBoxSensor2.MouseHover += new System.EventHandler(this.graphBoxSensor2_MouseHover);
            this.graphBoxSensor2.DoubleClick += new System.EventHandler(this.graphBoxSensor2_DoubleClick);
            this.graphBoxSensor2.Paint += new System.Windows.Forms.PaintEventHandler(this.graphBoxSensor2_Paint);




            this.graphBoxSensor2.Visible = false;
        }

    }


}

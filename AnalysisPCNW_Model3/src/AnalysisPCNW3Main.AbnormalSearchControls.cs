/*
 * Builds the controls of the abnormal-data search area of the main form, one method per control:
 * filter combo boxes and a location check box, a date range with labels, a small panel of extract
 * buttons, a start button, two arrow buttons, and a panel holding nine result buttons. Each method
 * disposes whatever control its field already holds, creates a new one, adds it to its parent,
 * then sets layout, font, any text and handlers, and the starting visibility. Order matters: a
 * parent panel must be built before its children, and two combo boxes read a check box's state
 * when built.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Drawing.Imaging;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        /// <summary>
        /// Builds the product combo box in panelSearchItemDefine. checkBoxSearchProduct must
        /// already exist, because the last step reads its Checked state and a null field there
        /// throws NullReferenceException.
        /// </summary>
        private void Creat_comboBoxSearchProduct()
        {
            // Disposing the previous combo box also removes it from its parent's Controls, so a
            // rebuild leaves one box in the panel rather than a stale one under the new one, and
            // handlers wired to the old instance stop firing with it.
            if (this.comboBoxSearchProduct != null)
            {
                this.comboBoxSearchProduct.Dispose();
            }
            this.comboBoxSearchProduct = new System.Windows.Forms.ComboBox();
            // The control is added to the panel before its font is set, so Font still returns the
            // font inherited from the panel; the new Font below keeps that family and changes only
            // the size.
            this.panelSearchItemDefine.Controls.Add(this.comboBoxSearchProduct);

            // The vertical position reuses SizeYbuttonSearchItemUpDown, which is also the height
            // of the arrow buttons, so changing that value moves this combo box and the location
            // combo box too.
            this.comboBoxSearchProduct.Location = new System.Drawing.Point(500, SizeYbuttonSearchItemUpDown);
            this.comboBoxSearchProduct.Size = new System.Drawing.Size(130, 25);
            this.comboBoxSearchProduct.Font = new System.Drawing.Font(this.comboBoxSearchProduct.Font.Name, 11);
            this.comboBoxSearchProduct.Items.Clear();
            // With the default DropDown style the box can show text that matches no item, so this
            // prompt is visible while the list is still empty and SelectedIndex stays -1.
            this.comboBoxSearchProduct.Text = NamecomboBoxSelectItem;
            // SelectionChangeCommitted is raised when the user commits a choice, not when code
            // sets SelectedIndex or Text, so filling or resetting the box from code does not call
            // the handler. Because every build makes a fresh control, the handler is attached once
            // per instance and never piles up.
            this.comboBoxSearchProduct.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSearchProduct_SelectionChangeCommitted);
            
            // Visibility copies the check box at build time: checked shows the combo box,
            // unchecked hides it. This line syncs the two only once; later clicks on the check box
            // reach this box only if other code sets Visible.
            this.comboBoxSearchProduct.Visible = this.checkBoxSearchProduct.Checked;
        }
        /// <summary>
        /// Builds the location check box at (630, 10), in the same x column as the location combo
        /// box below it. It gets a Name, so it can be found by a name lookup in the panel's
        /// Controls.
        /// </summary>
        private void Creat_checkBoxSearchLocation()
        {
            if (this.checkBoxSearchLocation != null)
            {
                this.checkBoxSearchLocation.Dispose();
            }
            this.checkBoxSearchLocation = new System.Windows.Forms.CheckBox();
            this.panelSearchItemDefine.Controls.Add(this.checkBoxSearchLocation);

            this.checkBoxSearchLocation.Name = "checkBoxSearchLocation";
            this.checkBoxSearchLocation.Location = new System.Drawing.Point(630, 10);
            this.checkBoxSearchLocation.Size = new System.Drawing.Size(130, 25);
            this.checkBoxSearchLocation.Font = new System.Drawing.Font(this.checkBoxSearchLocation.Font.Name, 11);
            this.checkBoxSearchLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.checkBoxSearchLocation.Text = NamecheckBoxSearchLocation;
            // Click is hooked rather than CheckedChanged, so the handler runs on user clicks but
            // not when code assigns Checked.
            this.checkBoxSearchLocation.Click += new System.EventHandler(this.checkBoxSearchLocation_Click);
            this.checkBoxSearchLocation.MouseHover += new System.EventHandler(this.checkBoxSearchLocation_MouseHover);

            // A new check box starts unchecked as well as hidden, so building the location combo
            // box right after this always gives a hidden combo box.
            this.checkBoxSearchLocation.Visible = false;
        }
        /// <summary>
        /// Builds the location combo box at x 630 under the location check box. It must be built
        /// after Creat_checkBoxSearchLocation, since its last step reads that check box; rebuilding
        /// the check box alone resets Checked to false without touching this box, so rerun both
        /// together.
        /// </summary>
        private void Creat_comboBoxSearchLocation()
        {
            if (this.comboBoxSearchLocation != null)
            {
                this.comboBoxSearchLocation.Dispose();
            }
            this.comboBoxSearchLocation = new System.Windows.Forms.ComboBox();
            this.panelSearchItemDefine.Controls.Add(this.comboBoxSearchLocation);

            this.comboBoxSearchLocation.Location = new System.Drawing.Point(630, SizeYbuttonSearchItemUpDown);
            this.comboBoxSearchLocation.Size = new System.Drawing.Size(130, 25);
            this.comboBoxSearchLocation.Font = new System.Drawing.Font(this.comboBoxSearchLocation.Font.Name, 11);
            this.comboBoxSearchLocation.Items.Clear();
            this.comboBoxSearchLocation.Text = NamecomboBoxSelectItem;
            this.comboBoxSearchLocation.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSearchLocation_SelectionChangeCommitted);

            this.comboBoxSearchLocation.Visible = this.checkBoxSearchLocation.Checked;
        }
        /// <summary>
        /// Builds the drive combo box at TopXcomboBoxSearchDriveSelect,
        /// TopYcomboBoxSearchDriveSelect, 75 wide against the 130 of the other combo boxes.
        /// </summary>
        private void Creat_comboBoxSearchDriveSelect()
        {
            if (this.comboBoxSearchDriveSelect != null)
            {
                this.comboBoxSearchDriveSelect.Dispose();
            }
            this.comboBoxSearchDriveSelect = new System.Windows.Forms.ComboBox();
            this.panelSearchItemDefine.Controls.Add(this.comboBoxSearchDriveSelect);

            this.comboBoxSearchDriveSelect.Location = new System.Drawing.Point(TopXcomboBoxSearchDriveSelect, TopYcomboBoxSearchDriveSelect);
            this.comboBoxSearchDriveSelect.Size = new System.Drawing.Size(75, 25);
            this.comboBoxSearchDriveSelect.Font = new System.Drawing.Font(this.comboBoxSearchDriveSelect.Font.Name, 11);
            this.comboBoxSearchDriveSelect.Items.Clear();
            // "C:" is only display text in the editable box; with an empty list no item is
            // selected, so SelectedIndex stays -1 until an item is added and chosen.
            this.comboBoxSearchDriveSelect.Text = "C:";
            this.comboBoxSearchDriveSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSearchDriveSelect_SelectionChangeCommitted);

            // Unlike the product and location combo boxes, this one follows no check box and
            // always starts hidden.
            this.comboBoxSearchDriveSelect.Visible = false;
        }
        /// <summary>
        /// Builds the start-date picker at TopXdateTimePickerFromSearchDate, y 70. A new
        /// DateTimePicker holds the current date in Value until the user or code changes it.
        /// </summary>
        private void Creat_dateTimePickerFromSearchDate()
        {
            if (this.dateTimePickerFromSearchDate != null)
            {
                this.dateTimePickerFromSearchDate.Dispose();
            }
            this.dateTimePickerFromSearchDate = new System.Windows.Forms.DateTimePicker();
            this.panelSearchItemDefine.Controls.Add(this.dateTimePickerFromSearchDate);

            // The picker sits at y 70 and its label at y 73, so the smaller label text lines up
            // with the picker's text.
            this.dateTimePickerFromSearchDate.Location = new System.Drawing.Point(TopXdateTimePickerFromSearchDate, 70);
            this.dateTimePickerFromSearchDate.Size = new System.Drawing.Size(150, 25);
            this.dateTimePickerFromSearchDate.Font = new System.Drawing.Font(this.dateTimePickerFromSearchDate.Font.Name, 12);

            // No handler is attached, so choosing a date raises nothing here; the chosen date is
            // only available by reading Value from this field.
            this.dateTimePickerFromSearchDate.Visible = false;
        }
        /// <summary>
        /// Builds the end-date picker at (450, 70), same row and size as the start-date picker.
        /// Nothing here ties the two values together, so any rule that the end date follow the
        /// start date belongs to the code that reads both.
        /// </summary>
        private void Creat_dateTimePickerToSearchDate()
        {
            if (this.dateTimePickerToSearchDate != null)
            {
                this.dateTimePickerToSearchDate.Dispose();
            }
            this.dateTimePickerToSearchDate = new System.Windows.Forms.DateTimePicker();
            this.panelSearchItemDefine.Controls.Add(this.dateTimePickerToSearchDate);

            this.dateTimePickerToSearchDate.Location = new System.Drawing.Point(450, 70);
            this.dateTimePickerToSearchDate.Size = new System.Drawing.Size(150, 25);
            this.dateTimePickerToSearchDate.Font = new System.Drawing.Font(this.dateTimePickerToSearchDate.Font.Name, 12);

            this.dateTimePickerToSearchDate.Visible = false;
        }
        /// <summary>
        /// Builds the label "検索開始日" (search start date) at (105, 73). Labels get no Name, so they
        /// are reachable only through their fields.
        /// </summary>
        private void Creat_labelFromSearchDate()
        {
            if (this.labelFromSearchDate != null)
            {
                this.labelFromSearchDate.Dispose();
            }
            this.labelFromSearchDate = new System.Windows.Forms.Label();
            this.panelSearchItemDefine.Controls.Add(this.labelFromSearchDate);

            this.labelFromSearchDate.Location = new System.Drawing.Point(105, 73);
            this.labelFromSearchDate.Font = new System.Drawing.Font(this.labelFromSearchDate.Font.Name, 10);
            this.labelFromSearchDate.Text = "検索開始日";
            // No Size is set, so AutoSize makes the width follow the text and the 10-point font.
            this.labelFromSearchDate.AutoSize = true;

            this.labelFromSearchDate.Visible = false;
        }
        /// <summary>
        /// Builds the label "検索終了日" (search end date); its x comes from TopXcheckBoxSearchItem, so
        /// changing that value moves this label as well.
        /// </summary>
        private void Creat_labelToSearchDate()
        {
            if (this.labelToSearchDate != null)
            {
                this.labelToSearchDate.Dispose();
            }
            this.labelToSearchDate = new System.Windows.Forms.Label();
            this.panelSearchItemDefine.Controls.Add(this.labelToSearchDate);

            this.labelToSearchDate.Location = new System.Drawing.Point(TopXcheckBoxSearchItem, 73);
            this.labelToSearchDate.Font = new System.Drawing.Font(this.labelToSearchDate.Font.Name, 10);
            this.labelToSearchDate.Text = "検索終了日";
            this.labelToSearchDate.AutoSize = true;

            this.labelToSearchDate.Visible = false;
        }
        /// <summary>
        /// Builds the bordered 300 by 110 extract panel in panelSearchItemDefine at x
        /// TopXpanelExtractReference. It must exist before Creat_buttonExtractProductName,
        /// Creat_buttonExtractLocation, Creat_buttonExtractDuration and
        /// Creat_labelExtractReferenceTitle run, since each adds itself to this panel's Controls.
        /// </summary>
        private void Creat_panelExtractReference()
        {
            // Disposing the old panel disposes every control inside it, so after a rebuild the
            // extract button and title fields point at disposed controls until their own methods
            // run; those methods then call Dispose on them again, which the IDisposable contract
            // permits.
            if (this.panelExtractReference != null)
            {
                this.panelExtractReference.Dispose();
            }
            this.panelExtractReference = new System.Windows.Forms.Panel();
            this.panelSearchItemDefine.Controls.Add(this.panelExtractReference);

            this.panelExtractReference.Name = "panelExtractReference";
            this.panelExtractReference.Location = new System.Drawing.Point(TopXpanelExtractReference, 0);
            this.panelExtractReference.Size = new System.Drawing.Size(300, 110);
            // Click and DoubleClick are both handled; a double click on a panel raises Click first
            // and then DoubleClick, so both handlers run for it.
            this.panelExtractReference.MouseHover += new System.EventHandler(this.panelExtractReference_MouseHover);
            this.panelExtractReference.Click += new System.EventHandler(this.panelExtractReference_Click);
            this.panelExtractReference.DoubleClick += new System.EventHandler(this.panelExtractReference_DoubleClick);
            this.panelExtractReference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.panelExtractReference.Visible = false;
        }
        /// <summary>
        /// Builds the product extract button at (5, 0) inside panelExtractReference; if that panel
        /// has not been built, Controls.Add throws NullReferenceException.
        /// </summary>
        private void Creat_buttonExtractProductName()
        {
            if (this.buttonExtractProductName != null)
            {
                this.buttonExtractProductName.Dispose();
            }
            this.buttonExtractProductName = new System.Windows.Forms.Button();
            this.panelExtractReference.Controls.Add(this.buttonExtractProductName);

            this.buttonExtractProductName.Name = "buttonExtractProductName";
            this.buttonExtractProductName.Location = new System.Drawing.Point(5, 0);
            this.buttonExtractProductName.Size = new System.Drawing.Size(5, 10);
            this.buttonExtractProductName.Font = new System.Drawing.Font(this.buttonExtractProductName.Font.Name, 11);
            this.buttonExtractProductName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtractProductName.Text = NamebuttonExtractProductName;
            this.buttonExtractProductName.Click += new System.EventHandler(this.buttonExtractProductName_Click);
            this.buttonExtractProductName.MouseHover += new System.EventHandler(this.buttonExtractProductName_MouseHover);

            this.buttonExtractProductName.Visible = false;

            // FlatAppearance only takes effect because FlatStyle is Flat above; the 2-pixel border
            // starts with the color in BorderColorbuttonSelectOffMAC, the same field used by the
            // other buttons of the search panel.
            this.buttonExtractProductName.FlatAppearance.BorderSize = 2;
            this.buttonExtractProductName.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;
        }
        /// <summary>
        /// Builds the location extract button inside panelExtractReference, styled like the product
        /// extract button with its own text, Click and MouseHover handlers.
        /// </summary>
        private void Creat_buttonExtractLocation()
        {
            if (this.buttonExtractLocation != null)
            {
                this.buttonExtractLocation.Dispose();
            }
            this.buttonExtractLocation = new System.Windows.Forms.Button();
            this.panelExtractReference.Controls.Add(this.buttonExtractLocation);

            this.buttonExtractLocation.Name = "buttonExtractLocation";
            this.buttonExtractLocation.Location = new System.Drawing.Point(30, 0);
            this.buttonExtractLocation.Size = new System.Drawing.Size(5, 10);
            this.buttonExtractLocation.Font = new System.Drawing.Font(this.buttonExtractLocation.Font.Name, 11);
            this.buttonExtractLocation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtractLocation.Text = NamebuttonExtractLocation;
            this.buttonExtractLocation.Click += new System.EventHandler(this.buttonExtractLocation_Click);
            this.buttonExtractLocation.MouseHover += new System.EventHandler(this.buttonExtractLocation_MouseHover);

            this.buttonExtractLocation.Visible = false;

            this.buttonExtractLocation.FlatAppearance.BorderSize = 2;
            this.buttonExtractLocation.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;
        }
        /// <summary>
        /// Builds the duration extract button inside panelExtractReference, with the same size,
        /// font and border settings as the location extract button.
        /// </summary>
        private void Creat_buttonExtractDuration()
        {
            if (this.buttonExtractDuration != null)
            {
                this.buttonExtractDuration.Dispose();
            }
            this.buttonExtractDuration = new System.Windows.Forms.Button();
            this.panelExtractReference.Controls.Add(this.buttonExtractDuration);

            this.buttonExtractDuration.Name = "buttonExtractDuration";
            this.buttonExtractDuration.Location = new System.Drawing.Point(30, 0);
            this.buttonExtractDuration.Size = new System.Drawing.Size(5, 10);
            this.buttonExtractDuration.Font = new System.Drawing.Font(this.buttonExtractDuration.Font.Name, 11);
            this.buttonExtractDuration.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExtractDuration.Text = NamebuttonExtractDuration;
            this.buttonExtractDuration.Click += new System.EventHandler(this.buttonExtractDuration_Click);
            this.buttonExtractDuration.MouseHover += new System.EventHandler(this.buttonExtractDuration_MouseHover);

            this.buttonExtractDuration.Visible = false;

            this.buttonExtractDuration.FlatAppearance.BorderSize = 2;
            this.buttonExtractDuration.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;
        }
        /// <summary>
        /// Builds the title label of the extract panel at (5, 10), with text from
        /// NamelabelExtractReferenceTitle and AutoSize for its width.
        /// </summary>
        private void Creat_labelExtractReferenceTitle()
        {
            if (this.labelExtractReferenceTitle != null)
            {
                this.labelExtractReferenceTitle.Dispose();
            }
            this.labelExtractReferenceTitle = new System.Windows.Forms.Label();
            this.panelExtractReference.Controls.Add(this.labelExtractReferenceTitle);

            this.labelExtractReferenceTitle.Location = new System.Drawing.Point(5, 10);
            this.labelExtractReferenceTitle.Font = new System.Drawing.Font(this.labelExtractReferenceTitle.Font.Name, 11);
            this.labelExtractReferenceTitle.Text = NamelabelExtractReferenceTitle;
            this.labelExtractReferenceTitle.AutoSize = true;

            this.labelExtractReferenceTitle.Visible = false;
        }
        /// <summary>
        /// Builds the 100 by 50 start button, text "検索開始" (start search), at
        /// TopXbuttonAbnormalSearchGo, y 50. Like the arrow and result buttons it also gets a back
        /// color, here from BackColorbuttonAbnormalSearchGo.
        /// </summary>
        private void Creat_buttonAbnormalSearchGo()
        {
            if (this.buttonAbnormalSearchGo != null)
            {
                this.buttonAbnormalSearchGo.Dispose();
            }
            this.buttonAbnormalSearchGo = new System.Windows.Forms.Button();
            this.panelSearchItemDefine.Controls.Add(this.buttonAbnormalSearchGo);

            this.buttonAbnormalSearchGo.Name = "buttonAbnormalSearchGo";
            this.buttonAbnormalSearchGo.Location = new System.Drawing.Point(TopXbuttonAbnormalSearchGo, 50);
            this.buttonAbnormalSearchGo.Size = new System.Drawing.Size(100, 50);
            this.buttonAbnormalSearchGo.Font = new System.Drawing.Font(this.buttonAbnormalSearchGo.Font.Name, 12);
            this.buttonAbnormalSearchGo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAbnormalSearchGo.Text = "検索開始";
            this.buttonAbnormalSearchGo.Click += new System.EventHandler(this.buttonAbnormalSearchGo_Click);
            this.buttonAbnormalSearchGo.MouseHover += new System.EventHandler(this.buttonAbnormalSearchGo_MouseHover);

            this.buttonAbnormalSearchGo.Visible = false;

            this.buttonAbnormalSearchGo.FlatAppearance.BorderSize = 2;
            this.buttonAbnormalSearchGo.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;
            this.buttonAbnormalSearchGo.BackColor = BackColorbuttonAbnormalSearchGo;
        }
        /// <summary>
        /// Builds the "→" button at (1150, 60), 80 wide and SizeYbuttonSearchItemUpDown high, in
        /// panelSearchItemDefine.
        /// </summary>
        private void Creat_buttonSearchItemUp()
        {
            if (this.buttonSearchItemUp != null)
            {
                this.buttonSearchItemUp.Dispose();
            }
            this.buttonSearchItemUp = new System.Windows.Forms.Button();
            this.panelSearchItemDefine.Controls.Add(this.buttonSearchItemUp);

            this.buttonSearchItemUp.Name = "buttonSearchItemUp";
            this.buttonSearchItemUp.Location = new System.Drawing.Point(1150, 60);
            this.buttonSearchItemUp.Size = new System.Drawing.Size(80, SizeYbuttonSearchItemUpDown);
            // This Font overload takes a style, so the arrow is drawn bold at 12 points in the
            // inherited family.
            this.buttonSearchItemUp.Font = new System.Drawing.Font(this.buttonSearchItemUp.Font.Name, 12, System.Drawing.FontStyle.Bold);
            this.buttonSearchItemUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchItemUp.Text = "→";
            this.buttonSearchItemUp.Click += new System.EventHandler(this.buttonSearchItemUp_Click);
            this.buttonSearchItemUp.MouseHover += new System.EventHandler(this.buttonSearchItemUp_MouseHover);

            this.buttonSearchItemUp.Visible = false;

            this.buttonSearchItemUp.FlatAppearance.BorderSize = 2;
            this.buttonSearchItemUp.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;
            this.buttonSearchItemUp.BackColor = BackColorbuttonSearchItemUpDown;
        }
        /// <summary>
        /// Builds the "←" button at TopXbuttonSearchItemUpDown, y 60; apart from position, text and
        /// handlers it matches the "→" button, including the shared back color
        /// BackColorbuttonSearchItemUpDown.
        /// </summary>
        private void Creat_buttonSearchItemDown()
        {
            if (this.buttonSearchItemDown != null)
            {
                this.buttonSearchItemDown.Dispose();
            }
            this.buttonSearchItemDown = new System.Windows.Forms.Button();
            this.panelSearchItemDefine.Controls.Add(this.buttonSearchItemDown);

            this.buttonSearchItemDown.Name = "buttonSearchItemDown";
            this.buttonSearchItemDown.Location = new System.Drawing.Point(TopXbuttonSearchItemUpDown, 60);
            this.buttonSearchItemDown.Size = new System.Drawing.Size(80, SizeYbuttonSearchItemUpDown);
            this.buttonSearchItemDown.Font = new System.Drawing.Font(this.buttonSearchItemDown.Font.Name, 12, System.Drawing.FontStyle.Bold);
            this.buttonSearchItemDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchItemDown.Text = "←";
            this.buttonSearchItemDown.Click += new System.EventHandler(this.buttonSearchItemDown_Click);
            this.buttonSearchItemDown.MouseHover += new System.EventHandler(this.buttonSearchItemDown_MouseHover);

            this.buttonSearchItemDown.Visible = false;

            this.buttonSearchItemDown.FlatAppearance.BorderSize = 2;
            this.buttonSearchItemDown.FlatAppearance.BorderColor = BorderColorbuttonSelectOffMAC;
            this.buttonSearchItemDown.BackColor = BackColorbuttonSearchItemUpDown;
        }
        /// <summary>
        /// Builds the 1260-wide result panel at (0, TopYpanelSearchFileDisp) directly on
        /// tabPageMainSearchAbnormal, not inside panelSearchItemDefine, so rebuilding that panel's
        /// children leaves it alone. It must exist before the nine result buttons are built, and
        /// disposing it disposes all nine.
        /// </summary>
        private void Creat_panelSearchFileDisp()
        {
            if (this.panelSearchFileDisp != null)
            {
                this.panelSearchFileDisp.Dispose();
            }
            this.panelSearchFileDisp = new System.Windows.Forms.Panel();
            this.tabPageMainSearchAbnormal.Controls.Add(this.panelSearchFileDisp);

            this.panelSearchFileDisp.Name = "panelSearchFileDisp";
            this.panelSearchFileDisp.Location = new System.Drawing.Point(0, TopYpanelSearchFileDisp);
            this.panelSearchFileDisp.Size = new System.Drawing.Size(1260, SizeYpanelSearchFileDisp);
            this.panelSearchFileDisp.MouseHover += new System.EventHandler(this.panelSearchFileDisp_MouseHover);
            this.panelSearchFileDisp.Click += new System.EventHandler(this.panelSearchFileDisp_Click);
            this.panelSearchFileDisp.DoubleClick += new System.EventHandler(this.panelSearchFileDisp_DoubleClick);
            this.panelSearchFileDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;

            this.panelSearchFileDisp.Visible = false;
        }
        /// <summary>
        /// Builds the first of nine result buttons on panelSearchFileDisp. They fill a grid left to
        /// right: rows at y 5 and 68, columns at x 5, SpaceYdataBoxSensor, 505, 755 and 1005, so
        /// button n lands in row n / 5 and column n % 5. Each is 60 high, so the first row ends at
        /// 65 and leaves 3 pixels before the second.
        /// </summary>
        private void Creat_buttonSearchAbnormal00()
        {
            if (this.buttonSearchAbnormal00 != null)
            {
                this.buttonSearchAbnormal00.Dispose();
            }
            this.buttonSearchAbnormal00 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal00);

            this.buttonSearchAbnormal00.Name = "buttonSearchAbnormal00";
            this.buttonSearchAbnormal00.Location = new System.Drawing.Point(5, 5);
            this.buttonSearchAbnormal00.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal00.Font = new System.Drawing.Font(this.buttonSearchAbnormal00.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            // "未設定" (not set) is placeholder text shown until other code assigns a real caption.
            this.buttonSearchAbnormal00.Text = "未設定";
            // Each result button has its own Click and MouseHover handler, so the handler itself
            // identifies which of the nine was used.
            this.buttonSearchAbnormal00.Click += new System.EventHandler(this.buttonSearchAbnormal00_Click);
            this.buttonSearchAbnormal00.MouseHover += new System.EventHandler(this.buttonSearchAbnormal00_MouseHover);

            this.buttonSearchAbnormal00.Visible = false;

            this.buttonSearchAbnormal00.FlatAppearance.BorderSize = 2;
            // The border starts with BorderColorbuttonSearchOffAbnormal, a different field from
            // the one the search-area buttons use, so the result buttons can be restyled on their
            // own.
            this.buttonSearchAbnormal00.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal00.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 01 at column 1; its x is SpaceYdataBoxSensor, so changing that
        /// value moves buttons 01 and 06 together.
        /// </summary>
        private void Creat_buttonSearchAbnormal01()
        {
            if (this.buttonSearchAbnormal01 != null)
            {
                this.buttonSearchAbnormal01.Dispose();
            }
            this.buttonSearchAbnormal01 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal01);

            this.buttonSearchAbnormal01.Name = "buttonSearchAbnormal01";
            this.buttonSearchAbnormal01.Location = new System.Drawing.Point(SpaceYdataBoxSensor, 5);
            this.buttonSearchAbnormal01.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal01.Font = new System.Drawing.Font(this.buttonSearchAbnormal01.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal01.Text = "未設定";
            this.buttonSearchAbnormal01.Click += new System.EventHandler(this.buttonSearchAbnormal01_Click);
            this.buttonSearchAbnormal01.MouseHover += new System.EventHandler(this.buttonSearchAbnormal01_MouseHover);

            this.buttonSearchAbnormal01.Visible = false;

            this.buttonSearchAbnormal01.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal01.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal01.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 02 at (505, 5); the last three columns are 250 pixels apart (505,
        /// 755, 1005).
        /// </summary>
        private void Creat_buttonSearchAbnormal02()
        {
            if (this.buttonSearchAbnormal02 != null)
            {
                this.buttonSearchAbnormal02.Dispose();
            }
            this.buttonSearchAbnormal02 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal02);

            this.buttonSearchAbnormal02.Name = "buttonSearchAbnormal02";
            this.buttonSearchAbnormal02.Location = new System.Drawing.Point(505, 5);
            this.buttonSearchAbnormal02.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal02.Font = new System.Drawing.Font(this.buttonSearchAbnormal02.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal02.Text = "未設定";
            this.buttonSearchAbnormal02.Click += new System.EventHandler(this.buttonSearchAbnormal02_Click);
            this.buttonSearchAbnormal02.MouseHover += new System.EventHandler(this.buttonSearchAbnormal02_MouseHover);

            this.buttonSearchAbnormal02.Visible = false;

            this.buttonSearchAbnormal02.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal02.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal02.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 03 at (755, 5): n = 3 gives row 0, column 3.
        /// </summary>
        private void Creat_buttonSearchAbnormal03()
        {
            if (this.buttonSearchAbnormal03 != null)
            {
                this.buttonSearchAbnormal03.Dispose();
            }
            this.buttonSearchAbnormal03 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal03);

            this.buttonSearchAbnormal03.Name = "buttonSearchAbnormal03";
            this.buttonSearchAbnormal03.Location = new System.Drawing.Point(755, 5);
            this.buttonSearchAbnormal03.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal03.Font = new System.Drawing.Font(this.buttonSearchAbnormal03.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal03.Text = "未設定";
            this.buttonSearchAbnormal03.Click += new System.EventHandler(this.buttonSearchAbnormal03_Click);
            this.buttonSearchAbnormal03.MouseHover += new System.EventHandler(this.buttonSearchAbnormal03_MouseHover);

            this.buttonSearchAbnormal03.Visible = false;

            this.buttonSearchAbnormal03.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal03.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal03.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 04, the last in the first row, at (1005, 5). The panel is 1260
        /// wide, so the button shows in full only while SizeXbuttonSearchAbnormal stays at about
        /// 255 (1260 - 1005) or less.
        /// </summary>
        private void Creat_buttonSearchAbnormal04()
        {
            if (this.buttonSearchAbnormal04 != null)
            {
                this.buttonSearchAbnormal04.Dispose();
            }
            this.buttonSearchAbnormal04 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal04);

            this.buttonSearchAbnormal04.Name = "buttonSearchAbnormal04";
            this.buttonSearchAbnormal04.Location = new System.Drawing.Point(1005, 5);
            this.buttonSearchAbnormal04.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal04.Font = new System.Drawing.Font(this.buttonSearchAbnormal04.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal04.Text = "未設定";
            this.buttonSearchAbnormal04.Click += new System.EventHandler(this.buttonSearchAbnormal04_Click);
            this.buttonSearchAbnormal04.MouseHover += new System.EventHandler(this.buttonSearchAbnormal04_MouseHover);

            this.buttonSearchAbnormal04.Visible = false;

            this.buttonSearchAbnormal04.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal04.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal04.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 05, which starts the second row at (5, 68): n = 5 gives 5 / 5 = 1
        /// for the row and 5 % 5 = 0 for the column.
        /// </summary>
        private void Creat_buttonSearchAbnormal05()
        {
            if (this.buttonSearchAbnormal05 != null)
            {
                this.buttonSearchAbnormal05.Dispose();
            }
            this.buttonSearchAbnormal05 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal05);

            this.buttonSearchAbnormal05.Name = "buttonSearchAbnormal05";
            this.buttonSearchAbnormal05.Location = new System.Drawing.Point(5, 68);
            this.buttonSearchAbnormal05.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal05.Font = new System.Drawing.Font(this.buttonSearchAbnormal05.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal05.Text = "未設定";
            this.buttonSearchAbnormal05.Click += new System.EventHandler(this.buttonSearchAbnormal05_Click);
            this.buttonSearchAbnormal05.MouseHover += new System.EventHandler(this.buttonSearchAbnormal05_MouseHover);

            this.buttonSearchAbnormal05.Visible = false;

            this.buttonSearchAbnormal05.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal05.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal05.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 06 at (SpaceYdataBoxSensor, 68), directly under button 01 in column
        /// 1.
        /// </summary>
        private void Creat_buttonSearchAbnormal06()
        {
            if (this.buttonSearchAbnormal06 != null)
            {
                this.buttonSearchAbnormal06.Dispose();
            }
            this.buttonSearchAbnormal06 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal06);

            this.buttonSearchAbnormal06.Name = "buttonSearchAbnormal06";
            this.buttonSearchAbnormal06.Location = new System.Drawing.Point(SpaceYdataBoxSensor, 68);
            this.buttonSearchAbnormal06.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal06.Font = new System.Drawing.Font(this.buttonSearchAbnormal06.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal06.Text = "未設定";
            this.buttonSearchAbnormal06.Click += new System.EventHandler(this.buttonSearchAbnormal06_Click);
            this.buttonSearchAbnormal06.MouseHover += new System.EventHandler(this.buttonSearchAbnormal06_MouseHover);

            this.buttonSearchAbnormal06.Visible = false;

            this.buttonSearchAbnormal06.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal06.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal06.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 07 at (505, 68): 7 / 5 = 1 and 7 % 5 = 2, the row below button 02.
        /// </summary>
        private void Creat_buttonSearchAbnormal07()
        {
            if (this.buttonSearchAbnormal07 != null)
            {
                this.buttonSearchAbnormal07.Dispose();
            }
            this.buttonSearchAbnormal07 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal07);

            this.buttonSearchAbnormal07.Name = "buttonSearchAbnormal07";
            this.buttonSearchAbnormal07.Location = new System.Drawing.Point(505, 68);
            this.buttonSearchAbnormal07.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal07.Font = new System.Drawing.Font(this.buttonSearchAbnormal07.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal07.Text = "未設定";
            this.buttonSearchAbnormal07.Click += new System.EventHandler(this.buttonSearchAbnormal07_Click);
            this.buttonSearchAbnormal07.MouseHover += new System.EventHandler(this.buttonSearchAbnormal07_MouseHover);

            this.buttonSearchAbnormal07.Visible = false;

            this.buttonSearchAbnormal07.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal07.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal07.BackColor = BackColorbuttonSearchAbnormal;
        }
        /// <summary>
        /// Builds result button 08 at (755, 68): 8 / 5 = 1 and 8 % 5 = 3, leaving the fifth slot of
        /// the second row at (1005, 68) empty. The second row ends at 68 + 60 = 128, so
        /// SizeYpanelSearchFileDisp must be at least 128 for it to show in full.
        /// </summary>
        private void Creat_buttonSearchAbnormal08()
        {
            if (this.buttonSearchAbnormal08 != null)
            {
                this.buttonSearchAbnormal08.Dispose();
            }
            this.buttonSearchAbnormal08 = new System.Windows.Forms.Button();
            this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal08);

            this.buttonSearchAbnormal08.Name = "buttonSearchAbnormal08";
            this.buttonSearchAbnormal08.Location = new System.Drawing.Point(755, 68);
            this.buttonSearchAbnormal08.Size = new System.Drawing.Size(SizeXbuttonSearchAbnormal, 60);
            this.buttonSearchAbnormal08.Font = new System.Drawing.Font(this.buttonSearchAbnormal08.Font.Name, 11, System.Drawing.FontStyle.Bold);
            this.buttonSearchAbnormal08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearchAbnormal08.Text = "未設定";
            this.buttonSearchAbnormal08.Click += new System.EventHandler(this.buttonSearchAbnormal08_Click);
            this.buttonSearchAbnormal08.MouseHover += new System.EventHandler(this.buttonSearchAbnormal08_MouseHover);

            this.buttonSearchAbnormal08.Visible = false;

            this.buttonSearchAbnormal08.FlatAppearance.BorderSize = 2;
            this.buttonSearchAbnormal08.FlatAppearance.BorderColor = BorderColorbuttonSearchOffAbnormal;
            this.buttonSearchAbnormal08.BackColor = BackColorbuttonSearchAbnormal;
        }
    }
}

/*
 * Builds the WinForms controls for a product-date search row on the tab page tabPageMainOthers and
 * for the last ten result buttons of a grid inside panelSearchFileDisp. It also gives the form a
 * minimal InitializeComponent. Every Creat_ method follows one pattern: dispose the control the
 * field already holds, create a new one and add it to its parent. It then sets position, size,
 * font, text and handlers, and leaves the control hidden. Init_RFEComponentsPage3 and
 * Init_RFEComponentsPage2 call the builders in a fixed order, and a parent container must exist
 * before a builder adds a child to it. The only state is the form's control fields, plus the
 * layout and colour fields that are read when each control is made.
 */
namespace AnalysisPCNW_Model3
{
	using System;
	using System.ComponentModel;
	using System.Drawing;
	using System.Drawing.Printing;
	using System.Media;
	using System.Windows.Forms;

	public partial class AnalysisPCNW3Main : Form
	{
		/// <summary>タブページ「その他」から作成</summary>
		private void Creat_comboBoxProductDriveSelect()
		{
			// Calling a builder again replaces its control. The old instance is disposed first,
			// and disposing a WinForms control also removes it from its parent's Controls
			// collection, so repeated initialisation does not stack duplicate controls on the tab
			// page. The same guard opens every builder in this file.
			if (this.comboBoxProductDriveSelect != null)
			{
				this.comboBoxProductDriveSelect.Dispose();
			}
			this.comboBoxProductDriveSelect = new ComboBox();
			// tabPageMainOthers must already be created when this runs; if that field is null, the
			// Add call throws NullReferenceException.
			this.tabPageMainOthers.Controls.Add(this.comboBoxProductDriveSelect);
			this.comboBoxProductDriveSelect.Location = new Point(100, 10);
			this.comboBoxProductDriveSelect.Size = new Size(75, 25);
			// The new Font keeps only the family name of the control's current font and sets the
			// size to 11 points, so the style falls back to regular.
			this.comboBoxProductDriveSelect.Font = new Font(this.comboBoxProductDriveSelect.Font.Name, 11F);
			// The item list is left empty here, so "C:" below is only the edit text of the box,
			// not a selected item, and SelectedIndex stays -1.
			this.comboBoxProductDriveSelect.Items.Clear();
			this.comboBoxProductDriveSelect.Text = @"C:";
			// SelectionChangeCommitted is raised only when the user commits a choice from the
			// list, not when code sets Text or SelectedIndex, so setting "C:" above does not run
			// the handler.
			this.comboBoxProductDriveSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxProductDriveSelect_SelectionChangeCommitted);
			// Created hidden; it stays invisible until Visible is set to true.
			this.comboBoxProductDriveSelect.Visible = false;
		}

		/// <summary>タブページ「その他」から作成</summary>
		private void Creat_dateTimePickerFromProductDate()
		{
			if (this.dateTimePickerFromProductDate != null)
			{
				this.dateTimePickerFromProductDate.Dispose();
			}
			this.dateTimePickerFromProductDate = new DateTimePicker();
			this.tabPageMainOthers.Controls.Add(this.dateTimePickerFromProductDate);
			// The date row is laid out left to right at y=10. The drive box sits at x=100 (75
			// wide, ending at 175), the start label at 220 and the start picker at 300 (150 wide,
			// ending at 450). The end label is at 475, and the end picker and search button take
			// their x from fields.
			this.dateTimePickerFromProductDate.Location = new Point(300, 10);

			this.dateTimePickerFromProductDate.Size = new Size(150, 25);
			this.dateTimePickerFromProductDate.Font = new Font(this.dateTimePickerFromProductDate.Font.Name, 12F);
			this.dateTimePickerFromProductDate.Visible = false;
		}

		/// <summary>タブページ「その他」から作成</summary>
		private void Creat_dateTimePickerToProductDate()
		{
			if (this.dateTimePickerToProductDate != null)
			{
				this.dateTimePickerToProductDate.Dispose();
			}
			this.dateTimePickerToProductDate = new DateTimePicker();
			this.tabPageMainOthers.Controls.Add(this.dateTimePickerToProductDate);
			// Unlike the other x positions in this row, the end picker's x comes from
			// TopXdateTimePickerToProductDate. With the end label at x=475, that value has to
			// clear the label's text width or the two overlap.
			this.dateTimePickerToProductDate.Location = new Point(TopXdateTimePickerToProductDate, 10);

			this.dateTimePickerToProductDate.Size = new Size(150, 25);
			this.dateTimePickerToProductDate.Font = new Font(this.dateTimePickerToProductDate.Font.Name, 12F);
			this.dateTimePickerToProductDate.Visible = false;
		}

		/// <summary>タブページ「その他」から作成</summary>
		private void Creat_labelFromProductDate()
		{
			if (this.labelFromProductDate != null)
			{
				this.labelFromProductDate.Dispose();
			}
			this.labelFromProductDate = new Label();
			this.tabPageMainOthers.Controls.Add(this.labelFromProductDate);
			// Labels sit 3 px lower than the pickers (y=13 against y=10) and use a 10-point font
			// against the pickers' 12 points.
			this.labelFromProductDate.Location = new Point(220, 13);

			this.labelFromProductDate.Font = new Font(this.labelFromProductDate.Font.Name, 10F);
			this.labelFromProductDate.Text = @"検索開始日";
			// With AutoSize on, the label's width and height follow its text and font, which is
			// why no Size is set here.
			this.labelFromProductDate.AutoSize = true;

			this.labelFromProductDate.Visible = false;
		}

		/// <summary>タブページ「その他」から作成</summary>
		private void Creat_labelToProductDate()
		{
			if (this.labelToProductDate != null)
			{
				this.labelToProductDate.Dispose();
			}
			this.labelToProductDate = new Label();
			this.tabPageMainOthers.Controls.Add(this.labelToProductDate);
			this.labelToProductDate.Location = new Point(475, 13);

			this.labelToProductDate.Font = new Font(this.labelToProductDate.Font.Name, 10F);
			this.labelToProductDate.Text = @"検索終了日";
			this.labelToProductDate.AutoSize = true;

			this.labelToProductDate.Visible = false;
		}

		/// <summary>タブページ「その他」から作成</summary>
		private void Creat_buttonAbnormalProductGo()
		{
			if (this.buttonAbnormalProductGo != null)
			{
				this.buttonAbnormalProductGo.Dispose();
			}
			this.buttonAbnormalProductGo = new Button();
			this.tabPageMainOthers.Controls.Add(this.buttonAbnormalProductGo);
			// Of the controls built for this tab page, only the search button is given a Name.
			this.buttonAbnormalProductGo.Name = "buttonAbnormalProductGo";
			// At y=8 with height 30 the button spans y 8 to 38, which covers the 25-px-high
			// pickers' band of 10 to 35.
			this.buttonAbnormalProductGo.Location = new Point(TopXbuttonAbnormalProductGo, 8);
			this.buttonAbnormalProductGo.Size = new Size(100, 30);
			this.buttonAbnormalProductGo.Font = new Font(this.buttonAbnormalProductGo.Font.Name, 12F);
			this.buttonAbnormalProductGo.FlatStyle = FlatStyle.Flat;
			this.buttonAbnormalProductGo.Text = @"検索開始";
			// Handlers are attached to the freshly created button, so a rebuild never subscribes
			// them twice on one instance; the disposed button keeps its own subscriptions.
			this.buttonAbnormalProductGo.Click += new EventHandler(this.buttonAbnormalProductGo_Click);
			this.buttonAbnormalProductGo.MouseHover += new EventHandler(this.buttonAbnormalProductGo_MouseHover);
			this.buttonAbnormalProductGo.Visible = false;
			// The BorderSize and BorderColor of FlatAppearance take effect only because FlatStyle
			// was set to Flat above.
			this.buttonAbnormalProductGo.FlatAppearance.BorderSize = 2;
			// Border and back colours are copied from BorderColorbuttonSelectOffMAC and
			// BackColorbuttonAbnormalProductGo at creation. Later changes to those fields do not
			// recolour this button unless it is rebuilt or its colours are set directly.
			this.buttonAbnormalProductGo.FlatAppearance.BorderColor = this.BorderColorbuttonSelectOffMAC;
			this.buttonAbnormalProductGo.BackColor = this.BackColorbuttonAbnormalProductGo;
		}

		/// <summary>タブページ「その他」から作成</summary>
		private void Init_RFEComponentsPage3()
		{
			// 初期化を行います。

			Creat_comboBoxProductDriveSelect();
			// Each builder here adds only to tabPageMainOthers and reads no control made by
			// another builder, so their order affects only the order of the tab page's Controls
			// collection.
			Creat_dateTimePickerFromProductDate();
			Creat_dateTimePickerToProductDate();
			Creat_labelFromProductDate();
			Creat_labelToProductDate();
			Creat_buttonAbnormalProductGo();
		}

		/// <summary>RFEComponentの初期化</summary>
		private void Init_RFEComponentsPage2()
		{
			// 初期化を行います。

			// Panel作成
			Creat_panelSearchItemDefine();  //panelSearchItemDefine

			// Label作成
			Creat_labelSearchTitle();  // labelSearchTitle
			Creat_labelSearchDriveSelect();  // labelSearchDriveSelect

			// Label作成
			Creat_lebelSearchItemMode();

			// ComboBox作成
			Creat_comboBoxSearchDriveSelect();  // comboBoxSearchDriveSelect

			// CheckBox作成
			Creat_checkBoxSearchAbnormal();     // checkBoxSearchAbnormal

			Creat_checkBoxSearchProduct();  // checkBoxSearchProduct

			Creat_comboBoxSearchProduct();  // comboBoxSearchProduct

			Creat_checkBoxSearchLocation();     // checkBoxSearchLocation

			Creat_comboBoxSearchLocation();     // comboBoxSearchLocation

			// DatePicker作成
			Creat_dateTimePickerFromSearchDate();   // dateTimePickerFromSearchDate

			Creat_dateTimePickerToSearchDate();     // dateTimePickerToSearchDate

			// Label作成
			Creat_labelFromSearchDate();     // labelFromSearchDate

			Creat_labelToSearchDate();     // labelToSearchDate

			// Button作成
			Creat_buttonAbnormalSearchGo();     // buttonAbnormalSearchGo

			Creat_buttonSearchItemUp();         // buttonSearchItemUp

			Creat_buttonSearchItemDown();       // buttonSearchItemDown

			// Panel作成
			Creat_panelSearchFileDisp();        // panelSearchFileDisp


			// 各パネルのボタンを作成

			Creat_buttonSearchAbnormal00();
			// Forty result buttons, 00 to 39, are built one after another. They come after
			// Creat_panelSearchFileDisp because buttons 30 to 39 add themselves to
			// panelSearchFileDisp, and a null field there would make their Add call throw.
			Creat_buttonSearchAbnormal01();
			Creat_buttonSearchAbnormal02();
			Creat_buttonSearchAbnormal03();
			Creat_buttonSearchAbnormal04();
			Creat_buttonSearchAbnormal05();
			Creat_buttonSearchAbnormal06();
			Creat_buttonSearchAbnormal07();
			Creat_buttonSearchAbnormal08();
			Creat_buttonSearchAbnormal09();
			Creat_buttonSearchAbnormal10();
			Creat_buttonSearchAbnormal11();
			Creat_buttonSearchAbnormal12();
			Creat_buttonSearchAbnormal13();
			Creat_buttonSearchAbnormal14();
			Creat_buttonSearchAbnormal15();
			Creat_buttonSearchAbnormal16();
			Creat_buttonSearchAbnormal17();
			Creat_buttonSearchAbnormal18();
			Creat_buttonSearchAbnormal19();
			Creat_buttonSearchAbnormal20();
			Creat_buttonSearchAbnormal21();
			Creat_buttonSearchAbnormal22();
			Creat_buttonSearchAbnormal23();
			Creat_buttonSearchAbnormal24();
			Creat_buttonSearchAbnormal25();
			Creat_buttonSearchAbnormal26();
			Creat_buttonSearchAbnormal27();
			Creat_buttonSearchAbnormal28();
			Creat_buttonSearchAbnormal29();

			// Buttons 30 to 39 fill two rows of five. Columns sit at x = 5, 255, 505, 755 and
			// 1005, a 250-px step. Rows sit at y = 383 for 30 to 34 and y = 446 for 35 to 39, a
			// 63-px step, so each 60-px-high button leaves a 3-px gap below it.
			Creat_buttonSearchAbnormal30();
			Creat_buttonSearchAbnormal31();
			Creat_buttonSearchAbnormal32();
			Creat_buttonSearchAbnormal33();
			Creat_buttonSearchAbnormal34();
			Creat_buttonSearchAbnormal35();
			Creat_buttonSearchAbnormal36();
			Creat_buttonSearchAbnormal37();
			Creat_buttonSearchAbnormal38();
			Creat_buttonSearchAbnormal39();
		}

		/// <summary>panelSearchFileDisp開始30</summary>
		private void Creat_buttonSearchAbnormal30()
		{
			if (this.buttonSearchAbnormal30 != null)
			{
				this.buttonSearchAbnormal30.Dispose();
			}
			this.buttonSearchAbnormal30 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal30);
			this.buttonSearchAbnormal30.Name = @"buttonSearchAbnormal30";
			// Button 30 sits in the first column of the upper row of this block, 5 px from the
			// panel's left edge.
			this.buttonSearchAbnormal30.Location = new Point(5, 383);

			// Width comes from SizeXbuttonSearchAbnormal while height is fixed at 60. With columns
			// 250 px apart, a width above 250 would make neighbouring buttons overlap.
			this.buttonSearchAbnormal30.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal30.Font = new Font(this.buttonSearchAbnormal30.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal30.FlatStyle = FlatStyle.Flat;
			// Each button in this block starts hidden, with the caption "未設定" and the same flat
			// border and colours; only the Name, position and handlers differ from one to the
			// next.
			this.buttonSearchAbnormal30.Text = @"未設定";
			// Each button gets its own numbered Click and MouseHover handlers rather than a shared
			// one, so which handler runs fixes the index of the button that was used.
			this.buttonSearchAbnormal30.Click += new EventHandler(this.buttonSearchAbnormal30_Click );
			this.buttonSearchAbnormal30.MouseHover += new EventHandler(this.buttonSearchAbnormal30_MouseHover);
			this.buttonSearchAbnormal30.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal30.FlatAppearance.BorderSize = 2;
			// The border colour is copied from BorderColorbuttonSearchOffAbnormal and the back
			// colour from BackColorbuttonSearchAbnormal when the button is made, so later changes
			// to those fields leave existing buttons as they are.
			this.buttonSearchAbnormal30.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal30.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始31</summary>
		private void Creat_buttonSearchAbnormal31()
		{
			if (this.buttonSearchAbnormal31 != null)
			{
				this.buttonSearchAbnormal31.Dispose();
			}
			this.buttonSearchAbnormal31 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal31);
			this.buttonSearchAbnormal31.Name = @"buttonSearchAbnormal31";
			// Second column of the upper row: 5 + 250 = 255.
			this.buttonSearchAbnormal31.Location = new Point(255, 383);

			this.buttonSearchAbnormal31.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal31.Font = new Font(this.buttonSearchAbnormal31.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal31.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal31.Text = @"未設定";
			this.buttonSearchAbnormal31.Click += new EventHandler(this.buttonSearchAbnormal31_Click );
			this.buttonSearchAbnormal31.MouseHover += new EventHandler(this.buttonSearchAbnormal31_MouseHover);
			this.buttonSearchAbnormal31.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal31.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal31.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal31.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始32</summary>
		private void Creat_buttonSearchAbnormal32()
		{
			if (this.buttonSearchAbnormal32 != null)
			{
				this.buttonSearchAbnormal32.Dispose();
			}
			this.buttonSearchAbnormal32 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal32);
			this.buttonSearchAbnormal32.Name = @"buttonSearchAbnormal32";
			// 500 + 5 is the third column's offset plus the same 5-px margin as column one, giving
			// x=505.
			this.buttonSearchAbnormal32.Location = new Point(500 + 5, 383);

			this.buttonSearchAbnormal32.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal32.Font = new Font(this.buttonSearchAbnormal32.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal32.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal32.Text = @"未設定";
			this.buttonSearchAbnormal32.Click += new EventHandler(this.buttonSearchAbnormal32_Click );
			this.buttonSearchAbnormal32.MouseHover += new EventHandler(this.buttonSearchAbnormal32_MouseHover);
			this.buttonSearchAbnormal32.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal32.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal32.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal32.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始33</summary>
		private void Creat_buttonSearchAbnormal33()
		{
			if (this.buttonSearchAbnormal33 != null)
			{
				this.buttonSearchAbnormal33.Dispose();
			}
			this.buttonSearchAbnormal33 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal33);
			this.buttonSearchAbnormal33.Name = @"buttonSearchAbnormal33";
			this.buttonSearchAbnormal33.Location = new Point(750 + 5, 383);

			this.buttonSearchAbnormal33.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal33.Font = new Font(this.buttonSearchAbnormal33.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal33.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal33.Text = @"未設定";
			this.buttonSearchAbnormal33.Click += new EventHandler(this.buttonSearchAbnormal33_Click );
			this.buttonSearchAbnormal33.MouseHover += new EventHandler(this.buttonSearchAbnormal33_MouseHover);
			this.buttonSearchAbnormal33.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal33.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal33.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal33.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始34</summary>
		private void Creat_buttonSearchAbnormal34()
		{
			if (this.buttonSearchAbnormal34 != null)
			{
				this.buttonSearchAbnormal34.Dispose();
			}
			this.buttonSearchAbnormal34 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal34);
			this.buttonSearchAbnormal34.Name = @"buttonSearchAbnormal34";
			// Fifth column at 1000 + 5 = 1005; with width W the upper row reaches x = 1005 + W
			// inside panelSearchFileDisp.
			this.buttonSearchAbnormal34.Location = new Point(1000 + 5, 383);

			this.buttonSearchAbnormal34.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal34.Font = new Font(this.buttonSearchAbnormal34.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal34.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal34.Text = @"未設定";
			this.buttonSearchAbnormal34.Click += new EventHandler(this.buttonSearchAbnormal34_Click );
			this.buttonSearchAbnormal34.MouseHover += new EventHandler(this.buttonSearchAbnormal34_MouseHover);
			this.buttonSearchAbnormal34.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal34.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal34.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal34.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始35</summary>
		private void Creat_buttonSearchAbnormal35()
		{
			if (this.buttonSearchAbnormal35 != null)
			{
				this.buttonSearchAbnormal35.Dispose();
			}
			this.buttonSearchAbnormal35 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal35);
			this.buttonSearchAbnormal35.Name = @"buttonSearchAbnormal35";
			// Button 35 starts the lower row: y = 383 + 63 = 446, back at x=5.
			this.buttonSearchAbnormal35.Location = new Point(5, 446);

			this.buttonSearchAbnormal35.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal35.Font = new Font(this.buttonSearchAbnormal35.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal35.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal35.Text = @"未設定";
			this.buttonSearchAbnormal35.Click += new EventHandler(this.buttonSearchAbnormal35_Click );
			this.buttonSearchAbnormal35.MouseHover += new EventHandler(this.buttonSearchAbnormal35_MouseHover);
			this.buttonSearchAbnormal35.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal35.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal35.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal35.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始36</summary>
		private void Creat_buttonSearchAbnormal36()
		{
			if (this.buttonSearchAbnormal36 != null)
			{
				this.buttonSearchAbnormal36.Dispose();
			}
			this.buttonSearchAbnormal36 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal36);
			this.buttonSearchAbnormal36.Name = @"buttonSearchAbnormal36";
			this.buttonSearchAbnormal36.Location = new Point(255, 446);

			this.buttonSearchAbnormal36.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal36.Font = new Font(this.buttonSearchAbnormal36.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal36.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal36.Text = @"未設定";
			this.buttonSearchAbnormal36.Click += new EventHandler(this.buttonSearchAbnormal36_Click );
			this.buttonSearchAbnormal36.MouseHover += new EventHandler(this.buttonSearchAbnormal36_MouseHover);
			this.buttonSearchAbnormal36.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal36.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal36.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal36.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始37</summary>
		private void Creat_buttonSearchAbnormal37()
		{
			if (this.buttonSearchAbnormal37 != null)
			{
				this.buttonSearchAbnormal37.Dispose();
			}
			this.buttonSearchAbnormal37 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal37);
			this.buttonSearchAbnormal37.Name = @"buttonSearchAbnormal37";
			this.buttonSearchAbnormal37.Location = new Point(500 + 5, 446);

			this.buttonSearchAbnormal37.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal37.Font = new Font(this.buttonSearchAbnormal37.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal37.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal37.Text = @"未設定";
			this.buttonSearchAbnormal37.Click += new EventHandler(this.buttonSearchAbnormal37_Click );
			this.buttonSearchAbnormal37.MouseHover += new EventHandler(this.buttonSearchAbnormal37_MouseHover);
			this.buttonSearchAbnormal37.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal37.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal37.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal37.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始38</summary>
		private void Creat_buttonSearchAbnormal38()
		{
			if (this.buttonSearchAbnormal38 != null)
			{
				this.buttonSearchAbnormal38.Dispose();
			}
			this.buttonSearchAbnormal38 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal38);
			this.buttonSearchAbnormal38.Name = @"buttonSearchAbnormal38";
			this.buttonSearchAbnormal38.Location = new Point(750 + 5, 446);

			this.buttonSearchAbnormal38.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal38.Font = new Font(this.buttonSearchAbnormal38.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal38.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal38.Text = @"未設定";
			this.buttonSearchAbnormal38.Click += new EventHandler(this.buttonSearchAbnormal38_Click );
			this.buttonSearchAbnormal38.MouseHover += new EventHandler(this.buttonSearchAbnormal38_MouseHover);
			this.buttonSearchAbnormal38.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal38.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal38.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal38.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>panelSearchFileDisp開始39</summary>
		private void Creat_buttonSearchAbnormal39()
		{
			if (this.buttonSearchAbnormal39 != null)
			{
				this.buttonSearchAbnormal39.Dispose();
			}
			this.buttonSearchAbnormal39 = new Button();
			this.panelSearchFileDisp.Controls.Add(this.buttonSearchAbnormal39);
			this.buttonSearchAbnormal39.Name = @"buttonSearchAbnormal39";
			// This is the last button of the grid, at its lower-right cell (1005, 446).
			this.buttonSearchAbnormal39.Location = new Point(1000 + 5, 446);

			this.buttonSearchAbnormal39.Size = new Size(SizeXbuttonSearchAbnormal, 60);
			this.buttonSearchAbnormal39.Font = new Font(this.buttonSearchAbnormal39.Font.Name, 11F, FontStyle.Bold);
			this.buttonSearchAbnormal39.FlatStyle = FlatStyle.Flat;
			this.buttonSearchAbnormal39.Text = @"未設定";
			this.buttonSearchAbnormal39.Click += new EventHandler(this.buttonSearchAbnormal39_Click );
			this.buttonSearchAbnormal39.MouseHover += new EventHandler(this.buttonSearchAbnormal39_MouseHover);
			this.buttonSearchAbnormal39.Visible = false;		// at first time visible = false

			this.buttonSearchAbnormal39.FlatAppearance.BorderSize = 2;
			this.buttonSearchAbnormal39.FlatAppearance.BorderColor = this.BorderColorbuttonSearchOffAbnormal;
			this.buttonSearchAbnormal39.BackColor = this.BackColorbuttonSearchAbnormal;
		}

		/// <summary>フォームの初期化</summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Text = "Form1";
		}
	}
}

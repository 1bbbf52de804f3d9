/*
 * Builds the main analysis window's controls in code rather than in a designer: the menu strip,
 * the status strip, a tab control with three pages, the selection panels of the by-date page, and
 * two sensor graph panels. The first graph panel gets a title, axis and limit labels, three
 * command buttons and a time picker; the second gets only its title. Each Creat_ method disposes
 * whatever control its field already holds, builds a fresh one, attaches it to a parent and sets
 * its layout, so each field always names the latest instance. Parents must be built before
 * children: tab control before tab pages, the by-date page before its panels, and panelMonthSelect
 * or panelGraphBoxSensor0 before the controls placed in them. The first graph's axis and limit
 * labels also read graphBoxSensor0's position and size, so that control must be in place first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        private void buttonSearchAbnormal14_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal15_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal15_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal16_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal16_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal17_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal17_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal18_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal18_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal19_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal19_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal20_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal20_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal21_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal21_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal22_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal22_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal23_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal23_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal24_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal24_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal25_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal25_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal26_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal26_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal27_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal27_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal28_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal28_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal29_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal29_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal30_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal30_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal31_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal31_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal32_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal32_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal33_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal33_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal34_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal34_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal35_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal35_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal36_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal36_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal37_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal37_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal38_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal38_Click(object sender, System.EventArgs e) { }

        private void buttonSearchAbnormal39_MouseHover(object sender, System.EventArgs e) { }
        private void buttonSearchAbnormal39_Click(object sender, System.EventArgs e) { }


        private void Init_tabPageProductLocation() { }

        private void comboBoxProductDriveSelect_SelectionChangeCommitted(object sender, System.EventArgs e){}

        private void buttonAbnormalProductGo_MouseHover(object sender, System.EventArgs e) { }
        private void buttonAbnormalProductGo_Click(object sender, System.EventArgs e) { }


        /// <summary>
        /// Standard dispose pattern: the components container is released only when disposing is
        /// true, meaning an explicit Dispose call rather than finalization. The null check covers a
        /// form where no component was ever added to that container. base.Dispose runs in both
        /// cases, and it also disposes the form's child controls, including those built below.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        /// <summary>
        /// Builds a menu with two top-level entries, Print and Condition, where Print opens a
        /// drop-down holding the Document and HardCopy entries.
        /// </summary>
        private void Creat_menuStripAnalysisPCNW_A3()
        {
            // Disposing the old strip also removes it from the form's Controls, so calling this
            // method again replaces the menu instead of stacking a second one. The same
            // dispose-then-recreate step opens every Creat_ method below.
            if (menuStripAnalysisPCNW_A3 != null) menuStripAnalysisPCNW_A3.Dispose();
            menuStripAnalysisPCNW_A3 = new MenuStrip();
            // The strip is added to the form before it is configured; the property values set
            // afterwards still take effect because they are applied to the same instance.
            this.Controls.Add(menuStripAnalysisPCNW_A3);
            menuStripAnalysisPCNW_A3.Name = "menuStripAnalysisPCNW_A3";
            menuStripAnalysisPCNW_A3.BackColor = ColormenuStripMain;
            // Keeps the family of the strip's default font and sets only the size to 9 points,
            // with regular style.
            menuStripAnalysisPCNW_A3.Font = new Font(menuStripAnalysisPCNW_A3.Font.Name, 9);

            // Each item is built from its display text, no image and a click handler, so choosing
            // the item calls that handler directly.
            menuStripItemPrint = new ToolStripMenuItem(NamemenuStripItemPrint, null, new EventHandler(menuStripItemPrint_Click));

            menuStripItemPrintDocument = new ToolStripMenuItem(NamemenuStripItemPrintDocument, null, new EventHandler(menuStripItemPrintDocument_Click));
            menuStripItemPrintHardCopy = new ToolStripMenuItem(NamemenuStripItemPrintHardCopy, null, new EventHandler(menuStripItemPrintHardCopy_Click));

            menuStripItemCondition = new ToolStripMenuItem(NamemenuStripItemCondition, null, new EventHandler(menuStripItemCondition_Click));


            // DropDown of a ToolStripMenuItem is a ToolStripDropDownMenu by default, which is what
            // makes this cast valid. The margin settings apply to the sub-menus of the Document
            // and HardCopy items, not to the Print drop-down that lists them.
            menuStripItemPrint.DropDownItems.Add(menuStripItemPrintDocument);
            ((ToolStripDropDownMenu)menuStripItemPrintDocument.DropDown).ShowImageMargin=false;
            ((ToolStripDropDownMenu)menuStripItemPrintDocument.DropDown).ShowCheckMargin=true;
            menuStripItemPrint.DropDownItems.Add(menuStripItemPrintHardCopy);
            ((ToolStripDropDownMenu)menuStripItemPrintHardCopy.DropDown).ShowImageMargin=false;
            ((ToolStripDropDownMenu)menuStripItemPrintHardCopy.DropDown).ShowCheckMargin=true;
            
            // Marks the Print item as the one under which the MenuStrip lists MDI child windows.
            menuStripAnalysisPCNW_A3.MdiWindowListItem = menuStripItemPrint;

            // Insertion order is display order, so Print shows left of Condition.
            menuStripAnalysisPCNW_A3.Items.Add(menuStripItemPrint);
            menuStripAnalysisPCNW_A3.Items.Add(menuStripItemCondition);
            // Docking to the top keeps the strip across the full form width when the form is
            // resized.
            menuStripAnalysisPCNW_A3.Dock = DockStyle.Top;
            // Registers this strip as the form's main menu.
            MainMenuStrip = menuStripAnalysisPCNW_A3;

        }

        /// <summary>
        /// Builds the bottom status bar with four items: date label, comment label, progress bar
        /// and time label.
        /// </summary>
        private void Creat_statusStripAnalysisPCNW_A3()
        {
            if (statusStripAnalysisPCNW_A3 != null) statusStripAnalysisPCNW_A3.Dispose();
            statusStripAnalysisPCNW_A3 = new StatusStrip();
            this.Controls.Add(statusStripAnalysisPCNW_A3);
            statusStripAnalysisPCNW_A3.Name = "statusStripAnalysisPCNW_A3";

            statusStripDateMain = new ToolStripStatusLabel(NamestatusStripDateMain);
            statusStripCommentMain = new ToolStripStatusLabel(NamestatusStripCommentMain);
            // Spring lets the comment label take all width left over by the other items, which
            // pushes the progress bar and time label to the right edge.
            statusStripCommentMain.Spring = true;
            statusStripProgressBarMain = new ToolStripProgressBar();
            // The progress bar starts hidden and takes no space until it is made visible.
            statusStripProgressBarMain.Visible = false;
            statusStripTimeMain = new ToolStripStatusLabel(NamestatusStripTimeMain);

            // Items appear left to right in the order they are added here.
            statusStripAnalysisPCNW_A3.Items.Add(statusStripDateMain);
            statusStripAnalysisPCNW_A3.Items.Add(statusStripCommentMain);
            statusStripAnalysisPCNW_A3.Items.Add(statusStripProgressBarMain);
            statusStripAnalysisPCNW_A3.Items.Add(statusStripTimeMain);

        }

        /// <summary>
        /// Builds the main tab control that holds the three pages and places it directly on the
        /// form.
        /// </summary>
        private void Creat_tabControlMain()
        {
            if (tabControlMain != null) tabControlMain.Dispose();
            tabControlMain = new TabControl();
            this.Controls.Add(tabControlMain);
            // Placed at y = 30 at a fixed size; it is not docked, so it keeps this size when the
            // form is resized.
            tabControlMain.Location = new Point(0, 30);
            tabControlMain.Size = new Size(SizeXTabControlMain, SizeYTabControlMain);
            tabControlMain.Font = new Font(tabControlMain.Font.Name, 10);
            // Handles clicks on the tab control itself, separately from any handlers on the pages
            // inside it.
            tabControlMain.Click += new System.EventHandler(this.tabControlMain_Click);

        }

        /// <summary>
        /// Builds the by-date tab page. It needs tabControlMain to exist already, and tabs appear
        /// in the order the Creat_tabPage methods run.
        /// </summary>
        private void Creat_tabPageMainSearchByDate()
        {
            if (tabPageMainSearchByDate != null) tabPageMainSearchByDate.Dispose();
            tabPageMainSearchByDate = new TabPage();
            tabControlMain.Controls.Add(tabPageMainSearchByDate);
            // Font size 10 keeps the default family; controls added to the page later take this
            // font unless they set their own.
            tabPageMainSearchByDate.Font = new Font(tabPageMainSearchByDate.Font.Name, 10);
            tabPageMainSearchByDate.Text = NametabPageSearchByDate;
        }


        /// <summary>
        /// Builds the tab page for the abnormal search, with the same parent and font rules as the
        /// by-date page.
        /// </summary>
        private void Creat_tabPageMainSearchAbnormal()
        {
            if (tabPageMainSearchAbnormal != null) tabPageMainSearchAbnormal.Dispose();
            tabPageMainSearchAbnormal = new TabPage();
            tabControlMain.Controls.Add(tabPageMainSearchAbnormal);
            tabPageMainSearchAbnormal.Font = new Font(tabPageMainSearchAbnormal.Font.Name, 10);
            tabPageMainSearchAbnormal.Text = NametabPageSearchAbnormal;
        }

        /// <summary>
        /// Builds the third tab page, attached and styled the same way as the other two.
        /// </summary>
        private void Creat_tabPageMainOthers()
        {
            if (tabPageMainOthers != null) tabPageMainOthers.Dispose();
            tabPageMainOthers = new TabPage();
            tabControlMain.Controls.Add(tabPageMainOthers);
            tabPageMainOthers.Font = new Font(tabPageMainOthers.Font.Name, 10);
            tabPageMainOthers.Text = NametabPageOthers;
        }

        /// <summary>
        /// Replaces the shared tooltip object. It is not placed in any Controls collection, so only
        /// the Dispose call here releases an earlier instance.
        /// </summary>
        private void Creat_toolTipMain()
        {
            if (toolTipMain != null) toolTipMain.Dispose();
            toolTipMain = new ToolTip();
        }
        /// <summary>
        /// Adds the selected-year label at the top left of panelMonthSelect; Creat_panelMonthSelect
        /// must run first or the Add call fails on a null panel.
        /// </summary>
        private void Creat_labelSelectedYear()
        {
            if (labelSelectedYear != null) labelSelectedYear.Dispose();
            labelSelectedYear = new Label();
            panelMonthSelect.Controls.Add(labelSelectedYear);
            labelSelectedYear.Location = new Point(5, 5);
            labelSelectedYear.Font = new Font(labelSelectedYear.Font.Name, 10);
            // Starts with the InitialSelectedYear text until other code changes it.
            labelSelectedYear.Text = InitialSelectedYear;
            labelSelectedYear.AutoSize = true;
            labelSelectedYear.Visible = true;
        }
        /// <summary>
        /// Puts the folder status label 25 pixels below the year label, at y = 30, in a larger
        /// 12-point font so it stands out.
        /// </summary>
        private void Creat_labelFolderStatus()
        {
            if (labelFolderStatus != null) labelFolderStatus.Dispose();
            labelFolderStatus = new Label();
            panelMonthSelect.Controls.Add(labelFolderStatus);
            labelFolderStatus.Location = new Point(5, 30);
            labelFolderStatus.Font = new Font(labelFolderStatus.Font.Name, 12);
            labelFolderStatus.Text = InitialFolderStatus;
            labelFolderStatus.AutoSize = true;
            labelFolderStatus.Visible = true;
        }

        /// <summary>
        /// Adds the drive caption to panelMonthSelect. Its x position uses the
        /// SizeYpanelMonthSelect value, and its y = 7 sits 2 pixels below the combo boxes at y = 5.
        /// </summary>
        private void Creat_labelDriveSelect()
        {
            if (labelDriveSelect != null) labelDriveSelect.Dispose();
            labelDriveSelect = new Label();
            panelMonthSelect.Controls.Add(labelDriveSelect);
            labelDriveSelect.Location = new Point(SizeYpanelMonthSelect, 7);
            labelDriveSelect.Font = new Font(labelDriveSelect.Font.Name, 11);
            labelDriveSelect.Text = "ドライブ";
            labelDriveSelect.AutoSize = true;
            labelDriveSelect.Visible = true;
        }

        /// <summary>
        /// Adds the drive selector to panelMonthSelect at x = TopXcomboBoxDriveSelect, with a fixed
        /// size of 75 by 25.
        /// </summary>
        private void Creat_comboBoxDriveSelect()
        {
            if (comboBoxDriveSelect != null) comboBoxDriveSelect.Dispose();
            comboBoxDriveSelect = new ComboBox();
            panelMonthSelect.Controls.Add(comboBoxDriveSelect);
            comboBoxDriveSelect.Location = new Point(TopXcomboBoxDriveSelect, 5);
            comboBoxDriveSelect.Size = new Size(75, 25);
            comboBoxDriveSelect.Font = new Font(comboBoxDriveSelect.Font.Name, 11);
            // The new combo has an empty list; the "C:" set next is only its edit text, not a
            // selectable entry, until items are added.
            comboBoxDriveSelect.Items.Clear();
            comboBoxDriveSelect.Text = "C:";
            // SelectionChangeCommitted fires when the user picks an entry, not when code sets Text
            // or SelectedIndex, so setting "C:" here does not call the handler.
            comboBoxDriveSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxDriveSelect_SelectionChangeCommitted);
            comboBoxDriveSelect.Visible = true;
        }

        /// <summary>
        /// Adds the year caption at the fixed x = 295, to the right of the drive controls, at the
        /// same y = 7 as the drive caption.
        /// </summary>
        private void Creat_labelYearSelect()
        {
            if (labelYearSelect != null) labelYearSelect.Dispose();
            labelYearSelect = new Label();
            panelMonthSelect.Controls.Add(labelYearSelect);
            labelYearSelect.Location = new Point(295, 7);
            labelYearSelect.Font = new Font(labelYearSelect.Font.Name, 11);
            labelYearSelect.Text = "実施年";
            labelYearSelect.AutoSize = true;
            labelYearSelect.Visible = true;
        }

        /// <summary>
        /// Adds the year selector to panelMonthSelect at x = TopXcomboBoxYearSelect, 90 by 25, with
        /// no entries and blank text.
        /// </summary>
        private void Creat_comboBoxYearSelect()
        {
            if (comboBoxYearSelect != null) comboBoxYearSelect.Dispose();
            comboBoxYearSelect = new ComboBox();
            panelMonthSelect.Controls.Add(comboBoxYearSelect);
            comboBoxYearSelect.Location = new Point(TopXcomboBoxYearSelect, 5);
            comboBoxYearSelect.Size = new Size(90, 25);
            comboBoxYearSelect.Font = new Font(comboBoxYearSelect.Font.Name, 11);
            comboBoxYearSelect.Items.Clear();
            comboBoxYearSelect.Text = "";
            // As with the drive combo, only a user's choice raises this event; filling or setting
            // the combo from code does not.
            comboBoxYearSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxYearSelect_SelectionChangeCommitted);
            // AutoSize lets the combo adjust to its font, so the 90 by 25 size set above may not
            // hold exactly.
            comboBoxYearSelect.AutoSize = true;
            comboBoxYearSelect.Visible = true;
        }

        /// <summary>
        /// Builds the top-left panel that holds the year, folder and drive controls. It must run
        /// after the by-date page exists and before any method that adds controls to this panel.
        /// </summary>
        private void Creat_panelMonthSelect()
        {
            if (panelMonthSelect != null) panelMonthSelect.Dispose();
            panelMonthSelect = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelMonthSelect);
            panelMonthSelect.Name = "panelMonthSelect";
            panelMonthSelect.Location = new Point(1, 1);
            // Width 466 is shared by the three left-side panels, so they line up in one column
            // starting at x = 1.
            panelMonthSelect.Size = new Size(466, SizeYpanelMonthSelect);
            panelMonthSelect.BorderStyle = BorderStyle.FixedSingle;
            panelMonthSelect.Visible = true;
        }

        /// <summary>
        /// Builds the day selection panel below the month panel at y = TopYpanelDaySelect, 466 by
        /// 246. It starts hidden.
        /// </summary>
        private void Creat_panelDaySelect()
        {
            if (panelDaySelect != null) panelDaySelect.Dispose();
            panelDaySelect = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelDaySelect);
            panelDaySelect.Name = "panelDaySelect";
            panelDaySelect.Location = new Point(1, TopYpanelDaySelect);
            panelDaySelect.Size = new Size(466, 246);
            panelDaySelect.BorderStyle = BorderStyle.FixedSingle;
            panelDaySelect.Visible = false;
        }

        /// <summary>
        /// Builds the MAC selection panel at y = TopYpanelMACSelect, the same 466 by 246 size as
        /// the day panel, also hidden at first.
        /// </summary>
        private void Creat_panelMACSelect()
        {
            if (panelMACSelect != null) panelMACSelect.Dispose();
            panelMACSelect = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelMACSelect);
            panelMACSelect.Name = "panelMACSelect";
            panelMACSelect.Location = new Point(1, TopYpanelMACSelect);
            panelMACSelect.Size = new Size(466, 246);
            panelMACSelect.BorderStyle = BorderStyle.FixedSingle;
            panelMACSelect.Visible = false;
        }


        /// <summary>
        /// Builds the container for sensor 0's graph on the by-date page; the labels, buttons and
        /// picker below are all placed inside it.
        /// </summary>
        private void Creat_panelGraphBoxSensor0()
        {
            if (panelGraphBoxSensor0 != null) panelGraphBoxSensor0.Dispose();
            panelGraphBoxSensor0 = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelGraphBoxSensor0);
            panelGraphBoxSensor0.Name = "panelGraphBoxSensor0";
            // With the left column at x = 1 and 466 wide, it ends at x = 467, so x = 468 starts
            // this panel just right of it.
            panelGraphBoxSensor0.Location = new Point(468, 1);
            panelGraphBoxSensor0.Size = new Size(SizeXpanelGraphBoxSensor, SizeYpanelGraphBoxSensor);
            panelGraphBoxSensor0.MouseHover += new System.EventHandler(panelGraphBoxSensor0_MouseHover);
            // Click and DoubleClick are both wired; in WinForms a double-click raises Click first
            // and then DoubleClick, so the Click handler also runs on a double-click.
            panelGraphBoxSensor0.Click += new System.EventHandler(panelGraphBoxSensor0_Click);
            panelGraphBoxSensor0.DoubleClick += new System.EventHandler(panelGraphBoxSensor0_DoubleClick);
            panelGraphBoxSensor0.BorderStyle = BorderStyle.FixedSingle;
            // The panel and every child built below start hidden and must be shown by other code.
            panelGraphBoxSensor0.Visible = false;
        }


        /// <summary>
        /// Adds the graph title at the top-left corner of panelGraphBoxSensor0, 11-point, hidden at
        /// first.
        /// </summary>
        private void Creat_labelGraphBox0Title()
        {
            if (labelGraphBox0Title != null) labelGraphBox0Title.Dispose();
            labelGraphBox0Title = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraphBox0Title);
            labelGraphBox0Title.Location = new Point(5, 5);
            labelGraphBox0Title.Font = new Font(labelGraphBox0Title.Font.Name, 11);
            labelGraphBox0Title.Text = NamegraphBox0Title;
            labelGraphBox0Title.AutoSize = true;
            labelGraphBox0Title.Visible = false;
        }


        /// <summary>
        /// Places the x-axis minimum label under the graph's left end. Example: with
        /// graphBoxSensor0 at (130, 40) and height 280, x = 130 - 120 + 110 = 120 and y = 40 + 280
        /// + 5 = 325.
        /// </summary>
        private void Creat_labelGraph0XMin()
        {
            if (labelGraph0XMin != null) labelGraph0XMin.Dispose();
            labelGraph0XMin = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraph0XMin);
            labelGraph0XMin.Location = new Point(graphBoxSensor0.Location.X - 120 + 110, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5);
            labelGraph0XMin.Font = new Font(labelGraph0XMin.Font.Name, 11);
            labelGraph0XMin.Text = "XMin";
            labelGraph0XMin.AutoSize = true;
            labelGraph0XMin.Visible = false;
        }

        /// <summary>
        /// Places the x-axis maximum label under the graph's right end. Example: graph at (130,
        /// 40), width 600, height 280 gives x = 130 + 600 - 120 = 610 and y = 325.
        /// </summary>
        private void Creat_labelGraph0XMax()
        {
            if (labelGraph0XMax != null) labelGraph0XMax.Dispose();
            labelGraph0XMax = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraph0XMax);
            labelGraph0XMax.Location = new Point(graphBoxSensor0.Location.X + graphBoxSensor0.Width - 120, graphBoxSensor0.Location.Y + graphBoxSensor0.Height + 5);
            labelGraph0XMax.Font = new Font(labelGraph0XMax.Font.Name, 11);
            labelGraph0XMax.Text = "XMax";
            labelGraph0XMax.AutoSize = true;
            labelGraph0XMax.Visible = false;
        }

        /// <summary>
        /// Places the y-axis minimum label to the left of the graph, OffsetXgraphBoxYAxis pixels
        /// from its left edge, 10 pixels above its bottom. Example: graph at (130, 40), height 280
        /// gives y = 310.
        /// </summary>
        private void Creat_labelGraph0YMin()
        {
            if (labelGraph0YMin != null) labelGraph0YMin.Dispose();
            labelGraph0YMin = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraph0YMin);
            labelGraph0YMin.Location = new Point(graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor0.Location.Y + graphBoxSensor0.Height - 10);
            labelGraph0YMin.Font = new Font(labelGraph0YMin.Font.Name, 11);
            labelGraph0YMin.Text = "YMin";
            labelGraph0YMin.AutoSize = true;
            labelGraph0YMin.Visible = false;
        }

        /// <summary>
        /// Places the y-axis maximum label at the same x as YMin, 5 pixels above the graph's top
        /// edge. Example: graph top at y = 40 gives y = 40 - 10 + 5 = 35.
        /// </summary>
        private void Creat_labelGraph0YMax()
        {
            if (labelGraph0YMax != null) labelGraph0YMax.Dispose();
            labelGraph0YMax = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraph0YMax);
            labelGraph0YMax.Location = new Point(graphBoxSensor0.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor0.Location.Y - 10 + 5);
            labelGraph0YMax.Font = new Font(labelGraph0YMax.Font.Name, 11);
            labelGraph0YMax.Text = "YMax";
            labelGraph0YMax.AutoSize = true;
            labelGraph0YMax.Visible = false;
        }

        /// <summary>
        /// Places the upper-limit caption 20 pixels above the graph's top edge and 100 pixels in
        /// from its left edge. Example: graph at (130, 40) gives (230, 20).
        /// </summary>
        private void Creat_labelGraph0PermittedMax()
        {
            if (labelGraph0PermittedMax != null) labelGraph0PermittedMax.Dispose();
            labelGraph0PermittedMax = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraph0PermittedMax);
            labelGraph0PermittedMax.Location = new Point(graphBoxSensor0.Location.X + 100, graphBoxSensor0.Location.Y - 20);
            labelGraph0PermittedMax.Font = new Font(labelGraph0PermittedMax.Font.Name, 11);
            labelGraph0PermittedMax.Text=NamegraphBoxPermittedMax;
            labelGraph0PermittedMax.AutoSize = true;
            labelGraph0PermittedMax.Visible = false;
        }

        /// <summary>
        /// Places the lower-limit caption on the same row as the upper-limit caption, at
        /// OffsetXgraphBoxMin pixels in from the graph's left edge.
        /// </summary>
        private void Creat_labelGraph0PermittedMin()
        {
            if (labelGraph0PermittedMin != null) labelGraph0PermittedMin.Dispose();
            labelGraph0PermittedMin = new Label();
            panelGraphBoxSensor0.Controls.Add(labelGraph0PermittedMin);
            labelGraph0PermittedMin.Location = new Point(graphBoxSensor0.Location.X + OffsetXgraphBoxMin, graphBoxSensor0.Location.Y - 20);
            labelGraph0PermittedMin.Font = new Font(labelGraph0PermittedMin.Font.Name, 11);
            labelGraph0PermittedMin.Text = NamegraphBoxPermittedMin;
            labelGraph0PermittedMin.AutoSize = true;
            labelGraph0PermittedMin.Visible = false;
        }

        /// <summary>
        /// Adds the magnification button to sensor 0's graph panel, with hover and click handlers,
        /// hidden at first.
        /// </summary>
        private void Creat_buttonGraphBoxMagnification0()
        {
            if (buttonGraphBoxMagnification0 != null) buttonGraphBoxMagnification0.Dispose();
            buttonGraphBoxMagnification0 = new Button();
            panelGraphBoxSensor0.Controls.Add(buttonGraphBoxMagnification0);
            // The three command buttons are each 110 by 25 and sit in the margin left of the
            // graph at y = 62, 122 and 182, clear of the graph and its axis labels.
            buttonGraphBoxMagnification0.Size = new Size(110, 25);
            buttonGraphBoxMagnification0.Location = new Point(5, 62);
            buttonGraphBoxMagnification0.Text = NamegraphButtonMag;
            buttonGraphBoxMagnification0.Font = new Font(buttonGraphBoxMagnification0.Font.Name, 11);
            buttonGraphBoxMagnification0.MouseHover += new System.EventHandler(buttonGraphBoxMagnification0_MouseHover);
            buttonGraphBoxMagnification0.Click += new System.EventHandler(buttonGraphBoxMagnification0_Click);
            buttonGraphBoxMagnification0.Visible = false;


        }

        /// <summary>
        /// Adds the start-time button in the middle slot of the left margin, hidden at first.
        /// </summary>
        private void Creat_buttonGraphBoxDateStartTime0()
        {
            if (buttonGraphBoxDateStartTime0 != null) buttonGraphBoxDateStartTime0.Dispose();
            buttonGraphBoxDateStartTime0 = new Button();
            panelGraphBoxSensor0.Controls.Add(buttonGraphBoxDateStartTime0);
            buttonGraphBoxDateStartTime0.Size = new Size(110, 25);
            // The start-time picker opens below the graph, at 120 by 337.
            buttonGraphBoxDateStartTime0.Location = new Point(5, 122);
            buttonGraphBoxDateStartTime0.Font = new Font(buttonGraphBoxDateStartTime0.Font.Name, 11);
            buttonGraphBoxDateStartTime0.Text = NamegraphButtonStart;
            buttonGraphBoxDateStartTime0.MouseHover += new System.EventHandler(buttonGraphBoxDateStartTime0_MouseHover);
            buttonGraphBoxDateStartTime0.Click += new System.EventHandler(buttonGraphBoxDateStartTime0_Click);
            buttonGraphBoxDateStartTime0.Visible = false;
        }

        /// <summary>
        /// Adds the start-time picker to sensor 0's graph panel, 640 by 30, hidden at first.
        /// </summary>
        private void Creat_DateTimePickerStartTime0()
        {
            if (DateTimePickerStartTime0 != null) DateTimePickerStartTime0.Dispose();
            DateTimePickerStartTime0 = new DateTimePicker();
            panelGraphBoxSensor0.Controls.Add(DateTimePickerStartTime0);
            DateTimePickerStartTime0.Size = new Size(640, 30);
            DateTimePickerStartTime0.Location = new Point(120, 337);
            DateTimePickerStartTime0.Font = new Font(DateTimePickerStartTime0.Font.Name, 11);
            // Format Time shows only the time of day. ShowUpDown replaces the drop-down calendar
            // with spin buttons, and with no check box the picker always holds a value.
            DateTimePickerStartTime0.Format = DateTimePickerFormat.Time;
            DateTimePickerStartTime0.ShowCheckBox = false;
            DateTimePickerStartTime0.ShowUpDown = true;
            DateTimePickerStartTime0.MouseHover += new System.EventHandler(DateTimePickerStartTime0_MouseHover);
            // MouseLeave is wired along with MouseHover, so the handler pair can react both when
            // the pointer rests on the picker and when it leaves.
            DateTimePickerStartTime0.MouseLeave += new System.EventHandler(DateTimePickerStartTime0_MouseLeave);
            DateTimePickerStartTime0.Visible = false;
        }

        /// <summary>
        /// Adds the third command button in the lowest slot of the left margin, showing
        /// NamegraphButtonAllData text, hidden at first.
        /// </summary>
        private void Creat_buttonGraphBoxOnlyNormal0()
        {
            if (buttonGraphBoxOnlyNormal0 != null) buttonGraphBoxOnlyNormal0.Dispose();
            buttonGraphBoxOnlyNormal0 = new Button();
            panelGraphBoxSensor0.Controls.Add(buttonGraphBoxOnlyNormal0);
            buttonGraphBoxOnlyNormal0.Size = new Size(110, 25);
            buttonGraphBoxOnlyNormal0.Location = new Point(5, 182);
            buttonGraphBoxOnlyNormal0.Font = new Font(buttonGraphBoxOnlyNormal0.Font.Name, 11);
            buttonGraphBoxOnlyNormal0.Text = NamegraphButtonAllData;
            buttonGraphBoxOnlyNormal0.MouseHover += new System.EventHandler(buttonGraphBoxOnlyNormal0_MouseHover);
            buttonGraphBoxOnlyNormal0.Click += new System.EventHandler(buttonGraphBoxOnlyNormal0_Click);
            buttonGraphBoxOnlyNormal0.Visible = false;
        }


        /// <summary>
        /// Builds sensor 1's graph panel with the same size and events as sensor 0's, placed at x =
        /// 478.
        /// </summary>
        private void Creat_panelGraphBoxSensor1()
        {
            if (panelGraphBoxSensor1 != null) panelGraphBoxSensor1.Dispose();
            panelGraphBoxSensor1 = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelGraphBoxSensor1);
            panelGraphBoxSensor1.Name = "panelGraphBoxSensor1";
            panelGraphBoxSensor1.Location = new Point(478, 1);
            panelGraphBoxSensor1.Size = new Size(SizeXpanelGraphBoxSensor, SizeYpanelGraphBoxSensor);
            panelGraphBoxSensor1.MouseHover += new System.EventHandler(panelGraphBoxSensor1_MouseHover);
            panelGraphBoxSensor1.Click += new System.EventHandler(panelGraphBoxSensor1_Click);
            panelGraphBoxSensor1.DoubleClick += new System.EventHandler(panelGraphBoxSensor1_DoubleClick);
            panelGraphBoxSensor1.BorderStyle = BorderStyle.FixedSingle;
            panelGraphBoxSensor1.Visible = false;
        }


        /// <summary>
        /// Adds sensor 1's title at the top-left corner of its panel; Creat_panelGraphBoxSensor1
        /// must run first.
        /// </summary>
        private void Creat_labelGraphBox1Title()
        {
            if (labelGraphBox1Title != null) labelGraphBox1Title.Dispose();
            labelGraphBox1Title = new Label();
            panelGraphBoxSensor1.Controls.Add(labelGraphBox1Title);
            labelGraphBox1Title.Location = new Point(5, 5);
            labelGraphBox1Title.Font = new Font(labelGraphBox1Title.Font.Name, 11);
            labelGraphBox1Title.Text = NamegraphBox1Title;
            labelGraphBox1Title.AutoSize = true;
            labelGraphBox1Title.Visible = false;
        }



    }
}

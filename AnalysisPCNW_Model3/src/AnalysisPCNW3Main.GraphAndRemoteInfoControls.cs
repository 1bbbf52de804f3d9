/*
 * Builds the controls of the search-by-date view in code, one control per method: axis and limit
 * labels, three stacked action buttons and a start-time picker for each of two graph panels, the
 * second graph's container panel, and the captions and parameter text boxes of the
 * remote-information panel. Every method follows one pattern: dispose the control the field
 * already holds, create a new one, add it to its parent, then set its place, font and caption.
 * Because of this pattern, calling a method again replaces its control instead of adding a second
 * one. The graph labels take their positions from graphBoxSensor1 or graphBoxSensor2, so the graph
 * box and its panel must exist first, and each start-time button must be created before the picker
 * that copies its location. All controls start hidden except the second graph's magnification
 * button.
 */
using System;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;

using PCNW_M3;

namespace AnalysisPCNW_Model3
{
    public partial class AnalysisPCNW3Main : Form
    {
        #region  初期化ロードフォーム
        /// <summary>
        /// Creates the x-axis minimum label under the first graph, with the placeholder caption
        /// XMin. graphBoxSensor1 and panelGraphBoxSensor1 must already exist, because the position
        /// is read from the graph box and the label is added to the panel.
        /// </summary>
        private void Creat_labelGraph1XMin()
        {
            // Disposing the label from an earlier call also removes it from its parent's Controls
            // collection, so calling this method again leaves one label rather than two.
            if (labelGraph1XMin != null)
            {
                labelGraph1XMin.Dispose();
            }
            labelGraph1XMin = new Label();
            // The label is parented before its font is touched: Font is an ambient property, so
            // once inside the panel it reports the panel's font, and the font line below keeps
            // that family while changing only the size to 11 points.
            panelGraphBoxSensor1.Controls.Add(labelGraph1XMin);
            // X - 120 + 110 nets to 10 px left of the graph box's left edge, and Y is 5 px below
            // its bottom; a box at (120, 40) that is 200 high puts the label at (110, 245).
            labelGraph1XMin.Location = new Point(graphBoxSensor1.Location.X - 120 + 110, graphBoxSensor1.Location.Y + graphBoxSensor1.Height + 5);
            labelGraph1XMin.Font = new Font(labelGraph1XMin.Font.Name, 11);
            labelGraph1XMin.Text = "XMin";
            labelGraph1XMin.AutoSize = true;
            labelGraph1XMin.Visible = false;
        }
        /// <summary>
        /// Creates the x-axis maximum label under the first graph, on the same row as XMin.
        /// </summary>
        private void Creat_labelGraph1XMax()
        {
            if (labelGraph1XMax != null)
            {
                labelGraph1XMax.Dispose();
            }
            labelGraph1XMax = new Label();
            panelGraphBoxSensor1.Controls.Add(labelGraph1XMax);
            // X + Width - 120 places the label 120 px in from the graph's right edge; a box at x
            // 120 and 600 wide gives x 600, on the row 5 px below the box.
            labelGraph1XMax.Location = new Point(graphBoxSensor1.Location.X + graphBoxSensor1.Width - 120, graphBoxSensor1.Location.Y + graphBoxSensor1.Height + 5);
            labelGraph1XMax.Font = new Font(labelGraph1XMax.Font.Name, 11);
            labelGraph1XMax.Text = "XMax";
            labelGraph1XMax.AutoSize = true;
            labelGraph1XMax.Visible = false;
        }
        /// <summary>
        /// Creates the y-axis minimum label in the strip to the left of the first graph.
        /// </summary>
        private void Creat_labelGraph1YMin()
        {
            if (labelGraph1YMin != null)
            {
                labelGraph1YMin.Dispose();
            }
            labelGraph1YMin = new Label();
            panelGraphBoxSensor1.Controls.Add(labelGraph1YMin);
            // x is the graph's left edge minus OffsetXgraphBoxYAxis; y is 10 px above the bottom
            // edge, so a box at y 40 and 200 high puts the label's top at 230.
            labelGraph1YMin.Location = new Point(graphBoxSensor1.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor1.Location.Y + graphBoxSensor1.Height - 10);
            labelGraph1YMin.Font = new Font(labelGraph1YMin.Font.Name, 11);
            labelGraph1YMin.Text = "YMin";
            labelGraph1YMin.AutoSize = true;
            labelGraph1YMin.Visible = false;
        }
        /// <summary>
        /// Creates the y-axis maximum label in the same left strip as YMin.
        /// </summary>
        private void Creat_labelGraph1YMax()
        {
            if (labelGraph1YMax != null)
            {
                labelGraph1YMax.Dispose();
            }
            labelGraph1YMax = new Label();
            panelGraphBoxSensor1.Controls.Add(labelGraph1YMax);
            // Y - 10 + 5 nets to 5 px above the graph's top edge: a box at y 40 puts the label at
            // y 35.
            labelGraph1YMax.Location = new Point(graphBoxSensor1.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor1.Location.Y - 10 + 5);
            labelGraph1YMax.Font = new Font(labelGraph1YMax.Font.Name, 11);
            labelGraph1YMax.Text = "YMax";
            labelGraph1YMax.AutoSize = true;
            labelGraph1YMax.Visible = false;
        }
        /// <summary>
        /// Creates the upper permitted-limit caption above the first graph, with the text
        /// NamegraphBoxPermittedMax that the second graph's caption also uses.
        /// </summary>
        private void Creat_labelGraph1PermittedMax()
        {
            if (labelGraph1PermittedMax != null)
            {
                labelGraph1PermittedMax.Dispose();
            }
            labelGraph1PermittedMax = new Label();
            panelGraphBoxSensor1.Controls.Add(labelGraph1PermittedMax);
            // Placed 20 px above the graph's top edge and 100 px in from its left edge; the
            // lower-limit caption shares this row but is offset by OffsetXgraphBoxMin instead.
            labelGraph1PermittedMax.Location = new Point(graphBoxSensor1.Location.X + 100, graphBoxSensor1.Location.Y - 20);
            labelGraph1PermittedMax.Font = new Font(labelGraph1PermittedMax.Font.Name, 11);
            labelGraph1PermittedMax.Text = NamegraphBoxPermittedMax;
            labelGraph1PermittedMax.AutoSize = true;
            labelGraph1PermittedMax.Visible = false;
        }
        /// <summary>
        /// Creates the lower permitted-limit caption on the row above the first graph.
        /// </summary>
        private void Creat_labelGraph1PermittedMin()
        {
            if (labelGraph1PermittedMin != null)
            {
                labelGraph1PermittedMin.Dispose();
            }
            labelGraph1PermittedMin = new Label();
            panelGraphBoxSensor1.Controls.Add(labelGraph1PermittedMin);
            labelGraph1PermittedMin.Location = new Point(graphBoxSensor1.Location.X + OffsetXgraphBoxMin, graphBoxSensor1.Location.Y - 20);
            labelGraph1PermittedMin.Font = new Font(labelGraph1PermittedMin.Font.Name, 11);
            labelGraph1PermittedMin.Text = NamegraphBoxPermittedMin;
            labelGraph1PermittedMin.AutoSize = true;
            labelGraph1PermittedMin.Visible = false;
        }
        /// <summary>
        /// Creates the first graph's magnification button, the top one of the three stacked action
        /// buttons, and wires its hover and click handlers.
        /// </summary>
        private void Creat_buttonGraphBoxMagnification1()
        {
            if (buttonGraphBoxMagnification1 != null)
            {
                buttonGraphBoxMagnification1.Dispose();
            }
            buttonGraphBoxMagnification1 = new Button();
            panelGraphBoxSensor1.Controls.Add(buttonGraphBoxMagnification1);
            // The three action buttons in each graph panel are 110×25 and stacked in the left
            // margin at y = 62, 122 and 182, clear of the graph.
            buttonGraphBoxMagnification1.Size = new Size(110, 25);
            buttonGraphBoxMagnification1.Location = new Point(5, 62);
            buttonGraphBoxMagnification1.Text = NamegraphButtonMag;
            buttonGraphBoxMagnification1.Font = new Font(buttonGraphBoxMagnification1.Font.Name, 11);
            // Handlers are attached only to the new button. The previous button was disposed
            // instead of reused, so repeated calls never subscribe the same handler twice on one
            // button.
            buttonGraphBoxMagnification1.MouseHover += new System.EventHandler(buttonGraphBoxMagnification1_MouseHover);
            buttonGraphBoxMagnification1.Click += new System.EventHandler(buttonGraphBoxMagnification1_Click);
            buttonGraphBoxMagnification1.Visible = false; 
        }
        /// <summary>
        /// Creates the first graph's start-time button, the middle one of the three stacked action
        /// buttons.
        /// </summary>
        private void Creat_buttonGraphBoxDateStartTime1()
        {
            if (buttonGraphBoxDateStartTime1 != null)
            {
                buttonGraphBoxDateStartTime1.Dispose();
            }
            buttonGraphBoxDateStartTime1 = new Button();
            panelGraphBoxSensor1.Controls.Add(buttonGraphBoxDateStartTime1);
            // The caption is the same as on the first graph's start-time button.
            buttonGraphBoxDateStartTime1.Size = new Size(110, 25);
            buttonGraphBoxDateStartTime1.Location = new Point(5, 122);
            buttonGraphBoxDateStartTime1.Font = new Font(buttonGraphBoxDateStartTime1.Font.Name, 11);
            buttonGraphBoxDateStartTime1.Text = NamegraphButtonStart;
            buttonGraphBoxDateStartTime1.MouseHover += new EventHandler(buttonGraphBoxDateStartTime1_MouseHover);
            buttonGraphBoxDateStartTime1.Click += new System.EventHandler(buttonGraphBoxDateStartTime1_Click);
            buttonGraphBoxDateStartTime1.Visible = false ;
        }
        /// <summary>
        /// Creates the time picker for the first graph's start time. It takes the start-time
        /// button's position, so Creat_buttonGraphBoxDateStartTime1 has to run first; if it has
        /// not, the field is null and reading its Location throws NullReferenceException.
        /// </summary>
        private void Creat_DateTimePickerStartTime1()
        {
            if (DateTimePickerStartTime1 != null)
            {
                DateTimePickerStartTime1.Dispose();
            }
            DateTimePickerStartTime1 = new DateTimePicker();
            panelGraphBoxSensor1.Controls.Add(DateTimePickerStartTime1);
            // Location is a Point value copied once, so the picker lands exactly over the button
            // at (5, 122) and does not follow the button if the button moves later.
            DateTimePickerStartTime1.Location = new Point(buttonGraphBoxDateStartTime1.Location.X, buttonGraphBoxDateStartTime1.Location.Y);
            DateTimePickerStartTime1.Font = new Font(DateTimePickerStartTime1.Font.Name, 11);
            // Time format together with ShowUpDown shows only the time of day, edited with spin
            // arrows instead of a drop-down calendar; no check box is shown beside the value.
            DateTimePickerStartTime1.Format = DateTimePickerFormat.Time;
            DateTimePickerStartTime1.ShowCheckBox = false;
            DateTimePickerStartTime1.ShowUpDown = true;
            // Only a hover handler is attached; the picker gets no click or value-changed handler
            // here.
            DateTimePickerStartTime1.MouseHover += new System.EventHandler(DateTimePickerStartTime1_MouseHover);
            DateTimePickerStartTime1.Visible = false;
        }
        /// <summary>
        /// Creates the lowest of the three action buttons, captioned with NamegraphButtonAllData.
        /// </summary>
        private void Creat_buttonGraphBoxOnlyNormal1()
        {
            if (buttonGraphBoxOnlyNormal1 != null)
            {
                buttonGraphBoxOnlyNormal1.Dispose();
            }
            buttonGraphBoxOnlyNormal1 = new Button();
            panelGraphBoxSensor1.Controls.Add(buttonGraphBoxOnlyNormal1);
            buttonGraphBoxOnlyNormal1.Size = new Size(110, 25);
            buttonGraphBoxOnlyNormal1.Location = new Point(5, 182);
            buttonGraphBoxOnlyNormal1.Font = new Font(buttonGraphBoxOnlyNormal1.Font.Name, 11);
            buttonGraphBoxOnlyNormal1.Text = NamegraphButtonAllData;
            buttonGraphBoxOnlyNormal1.MouseHover += new EventHandler(buttonGraphBoxOnlyNormal1_MouseHover);
            buttonGraphBoxOnlyNormal1.Click += new System.EventHandler(buttonGraphBoxOnlyNormal1_Click);
            buttonGraphBoxOnlyNormal1.Visible = false ;
        }
        /// <summary>
        /// Creates the container for the second graph directly on tabPageMainSearchByDate.
        /// Disposing an existing panel also disposes every control inside it, so after this runs,
        /// the second graph's labels, buttons and picker must be rebuilt on the new panel by
        /// calling their Creat_ methods again.
        /// </summary>
        private void Creat_panelGraphBoxSensor2()
        {
            if (panelGraphBoxSensor2 != null)
            {
                panelGraphBoxSensor2.Dispose();
            }
            panelGraphBoxSensor2 = new Panel();
            tabPageMainSearchByDate.Controls.Add(panelGraphBoxSensor2);
            // A control created in code has no Name unless one is given; this one is set to match
            // the field.
            panelGraphBoxSensor2.Name = "panelGraphBoxSensor2";
            // Fixed at x 488, 1 px below the top of the tab page; its size comes from the shared
            // SizeXpanelGraphBoxSensor and SizeYpanelGraphBoxSensor values.
            panelGraphBoxSensor2.Location = new Point(488, 1);
            panelGraphBoxSensor2.Size = new Size(SizeXpanelGraphBoxSensor, SizeYpanelGraphBoxSensor);
            // The panel handles hover, click and double click itself. Clicks land here only over
            // empty panel area, because child controls raise their own click events.
            panelGraphBoxSensor2.MouseHover += new System.EventHandler(panelGraphBoxSensor2_MouseHover);
            panelGraphBoxSensor2.Click += new System.EventHandler(panelGraphBoxSensor2_Click);
            panelGraphBoxSensor2.DoubleClick += new System.EventHandler(panelGraphBoxSensor2_DoubleClick);
            panelGraphBoxSensor2.BorderStyle  = BorderStyle.FixedSingle;
            panelGraphBoxSensor2.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's title label at the panel's top-left corner (5, 5).
        /// </summary>
        private void Creat_labelGraphBox2Title()
        {
            if (labelGraphBox2Title != null)
            {
                labelGraphBox2Title.Dispose();
            }
            labelGraphBox2Title = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraphBox2Title);
            labelGraphBox2Title.Location = new Point(5, 5);
            labelGraphBox2Title.Font = new Font(labelGraphBox2Title.Font.Name, 11);
            labelGraphBox2Title.Text = NamegraphBox2Title;
            labelGraphBox2Title.AutoSize = true;
            labelGraphBox2Title.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's x-axis minimum label with the same offsets as the first
        /// graph, but measured from graphBoxSensor2, which must exist before this runs.
        /// </summary>
        private void Creat_labelGraph2XMin()
        {
            if (labelGraph2XMin != null)
            {
                labelGraph2XMin.Dispose();
            }
            labelGraph2XMin = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraph2XMin);
            // Same arithmetic as the first graph: 10 px left of the box and 5 px below its bottom.
            labelGraph2XMin.Location = new Point(graphBoxSensor2.Location.X - 120 + 110, graphBoxSensor2.Location.Y + graphBoxSensor2.Height + 5);
            labelGraph2XMin.Font = new Font(labelGraph2XMin.Font.Name, 11);
            labelGraph2XMin.Text = "XMin";
            labelGraph2XMin.AutoSize = true;
            labelGraph2XMin.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's x-axis maximum label.
        /// </summary>
        private void Creat_labelGraph2XMax()
        {
            if (labelGraph2XMax != null)
            {
                labelGraph2XMax.Dispose();
            }
            labelGraph2XMax = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraph2XMax);
            // 120 px in from the right edge of graphBoxSensor2, on the row below its bottom.
            labelGraph2XMax.Location = new Point(graphBoxSensor2.Location.X + graphBoxSensor2.Width - 120, graphBoxSensor2.Location.Y + graphBoxSensor2.Height + 5);
            labelGraph2XMax.Font = new Font(labelGraph2XMax.Font.Name, 11);
            labelGraph2XMax.Text = "XMax";
            labelGraph2XMax.AutoSize = true;
            labelGraph2XMax.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's y-axis minimum label.
        /// </summary>
        private void Creat_labelGraph2YMin()
        {
            if (labelGraph2YMin != null)
            {
                labelGraph2YMin.Dispose();
            }
            labelGraph2YMin = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraph2YMin);
            // OffsetXgraphBoxYAxis left of the box and 10 px above its bottom edge.
            labelGraph2YMin.Location = new Point(graphBoxSensor2.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor2.Location.Y + graphBoxSensor2.Height - 10);
            labelGraph2YMin.Font = new Font(labelGraph2YMin.Font.Name, 11);
            labelGraph2YMin.Text = "YMin";
            labelGraph2YMin.AutoSize = true;
            labelGraph2YMin.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's y-axis maximum label.
        /// </summary>
        private void Creat_labelGraph2YMax()
        {
            if (labelGraph2YMax != null)
            {
                labelGraph2YMax.Dispose();
            }
            labelGraph2YMax = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraph2YMax);
            // 5 px above the top edge of graphBoxSensor2.
            labelGraph2YMax.Location = new Point(graphBoxSensor2.Location.X - OffsetXgraphBoxYAxis, graphBoxSensor2.Location.Y - 10 + 5);
            labelGraph2YMax.Font = new Font(labelGraph2YMax.Font.Name, 11);
            labelGraph2YMax.Text = "YMax";
            labelGraph2YMax.AutoSize = true;
            labelGraph2YMax.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's upper-limit caption, 20 px above the box and 100 px in from
        /// its left edge.
        /// </summary>
        private void Creat_labelGraph2PermittedMax()
        {
            if (labelGraph2PermittedMax != null)
            {
                labelGraph2PermittedMax.Dispose();
            }
            labelGraph2PermittedMax = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraph2PermittedMax);
            labelGraph2PermittedMax.Location = new Point(graphBoxSensor2.Location.X + 100, graphBoxSensor2.Location.Y - 20);
            labelGraph2PermittedMax.Font = new Font(labelGraph2PermittedMax.Font.Name, 11);
            labelGraph2PermittedMax.Text = NamegraphBoxPermittedMax;
            labelGraph2PermittedMax.AutoSize = true;
            labelGraph2PermittedMax.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's lower-limit caption on the same row, offset by
        /// OffsetXgraphBoxMin.
        /// </summary>
        private void Creat_labelGraph2PermittedMin()
        {
            if (labelGraph2PermittedMin != null)
            {
                labelGraph2PermittedMin.Dispose();
            }
            labelGraph2PermittedMin = new Label();
            panelGraphBoxSensor2.Controls.Add(labelGraph2PermittedMin);
            labelGraph2PermittedMin.Location = new Point(graphBoxSensor2.Location.X + OffsetXgraphBoxMin, graphBoxSensor2.Location.Y - 20);
            labelGraph2PermittedMin.Font = new Font(labelGraph2PermittedMin.Font.Name, 11);
            labelGraph2PermittedMin.Text = NamegraphBoxPermittedMin;
            labelGraph2PermittedMin.AutoSize = true;
            labelGraph2PermittedMin.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's magnification button at (5, 62).
        /// </summary>
        private void Creat_buttonGraphBoxMagnification2()
        {
            if (buttonGraphBoxMagnification2 != null)
            {
                buttonGraphBoxMagnification2.Dispose();
            }
            buttonGraphBoxMagnification2 = new Button();
            panelGraphBoxSensor2.Controls.Add(buttonGraphBoxMagnification2);
            buttonGraphBoxMagnification2.Size = new Size(110, 25);
            buttonGraphBoxMagnification2.Location = new Point(5, 62);
            buttonGraphBoxMagnification2.Text = NamegraphButtonMag;
            buttonGraphBoxMagnification2.Font = new Font(buttonGraphBoxMagnification2.Font.Name, 11);
            buttonGraphBoxMagnification2.MouseHover += new System.EventHandler(buttonGraphBoxMagnification2_MouseHover);
            buttonGraphBoxMagnification2.Click += new System.EventHandler(buttonGraphBoxMagnification2_Click);
            // Unlike every other control built here, this button is visible as soon as it is
            // created.
            buttonGraphBoxMagnification2.Visible = true;
        }
        /// <summary>
        /// Creates the second graph's start-time button at (5, 122).
        /// </summary>
        private void Creat_buttonGraphBoxDateStartTime2()
        {
            if (buttonGraphBoxDateStartTime2 != null)
            {
                buttonGraphBoxDateStartTime2.Dispose();
            }
            buttonGraphBoxDateStartTime2 = new Button();
            panelGraphBoxSensor2.Controls.Add(buttonGraphBoxDateStartTime2);
            buttonGraphBoxDateStartTime2.Size = new Size(110, 25);
            buttonGraphBoxDateStartTime2.Location = new Point(5, 122);
            buttonGraphBoxDateStartTime2.Font = new Font(buttonGraphBoxDateStartTime2.Font.Name, 11);
            buttonGraphBoxDateStartTime2.Text = NamegraphButtonStart;
            buttonGraphBoxDateStartTime2.MouseHover += new EventHandler(buttonGraphBoxDateStartTime2_MouseHover);
            buttonGraphBoxDateStartTime2.Click += new System.EventHandler(buttonGraphBoxDateStartTime2_Click);
            buttonGraphBoxDateStartTime2.Visible = false ;
        }
        /// <summary>
        /// Creates the second graph's start-time picker over its button. The button must be created
        /// first, because its Location is read here.
        /// </summary>
        private void Creat_DateTimePickerStartTime2()
        {
            if (DateTimePickerStartTime2 != null)
            {
                DateTimePickerStartTime2.Dispose();
            }
            DateTimePickerStartTime2 = new DateTimePicker();
            panelGraphBoxSensor2.Controls.Add(DateTimePickerStartTime2);
            DateTimePickerStartTime2.Location = new Point(buttonGraphBoxDateStartTime2.Location.X, buttonGraphBoxDateStartTime2.Location.Y);
            // No Format, ShowUpDown or ShowCheckBox is set, so this picker keeps the
            // DateTimePicker defaults: a long date with a drop-down calendar, unlike the first
            // graph's time-only spin picker.
            DateTimePickerStartTime2.Font = new Font(DateTimePickerStartTime2.Font.Name, 11);
            DateTimePickerStartTime2.MouseHover += new System.EventHandler(DateTimePickerStartTime2_MouseHover);
            DateTimePickerStartTime2.Visible = false;
        }
        /// <summary>
        /// Creates the second graph's lowest action button at (5, 182).
        /// </summary>
        private void Creat_buttonGraphBoxOnlyNormal2()
        {
            if (buttonGraphBoxOnlyNormal2 != null)
            {
                buttonGraphBoxOnlyNormal2.Dispose();
            }
            buttonGraphBoxOnlyNormal2 = new Button();
            panelGraphBoxSensor2.Controls.Add(buttonGraphBoxOnlyNormal2);
            buttonGraphBoxOnlyNormal2.Size = new Size(110, 25);
            buttonGraphBoxOnlyNormal2.Location = new Point(5, 182);
            buttonGraphBoxOnlyNormal2.Font = new Font(buttonGraphBoxOnlyNormal2.Font.Name, 11);
            buttonGraphBoxOnlyNormal2.Text = NamegraphButtonAllData;
            buttonGraphBoxOnlyNormal2.MouseHover += new EventHandler(buttonGraphBoxOnlyNormal2_MouseHover);
            buttonGraphBoxOnlyNormal2.Click += new System.EventHandler(buttonGraphBoxOnlyNormal2_Click);
            buttonGraphBoxOnlyNormal2.Visible = false ;
        }
        /// <summary>
        /// Creates the remote name caption at (4, 15) on panelRemoteDaySearch. It is the first of a
        /// left-hand column of captions at x 4.
        /// </summary>
        private void Creat_labelRemoteName()
        {
            if (labelRemoteName != null)
            {
                labelRemoteName.Dispose();
            }
            labelRemoteName = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteName);
            labelRemoteName.Location = new Point(4, 15);
            labelRemoteName.Font = new Font(labelRemoteName.Font.Name, 10);
            labelRemoteName.Text = NameRemoteName ;
            labelRemoteName.AutoSize = true;
            labelRemoteName.Visible = false;
        }
        private void Creat_labelRemoteSite()
        {
            if (labelRemoteSite != null)
            {
                labelRemoteSite.Dispose();
            }
            labelRemoteSite = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteSite);
            // Its y comes from SizeYbuttonSearchItemUpDown, so changing that value also moves this
            // caption.
            labelRemoteSite.Location = new Point(4, SizeYbuttonSearchItemUpDown);
            labelRemoteSite.Font = new Font(labelRemoteSite.Font.Name, 10);
            labelRemoteSite.Text = NameRemoteSite;
            labelRemoteSite.AutoSize = true;
            labelRemoteSite.Visible = false;
        }
        private void Creat_labelRemoteMAC()
        {
            if (labelRemoteMAC != null)
            {
                labelRemoteMAC.Dispose();
            }
            labelRemoteMAC = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteMAC);
            // Its y is OffsetXgraphBoxYAxis, the same value that sets the graphs' y-axis labels
            // apart from the graph boxes. Changing that value moves this caption too.
            labelRemoteMAC.Location = new Point(4, OffsetXgraphBoxYAxis);
            labelRemoteMAC.Font = new Font(labelRemoteMAC.Font.Name, 10);
            labelRemoteMAC.Text = NameRemoteMAC;
            labelRemoteMAC.AutoSize = true;
            labelRemoteMAC.Visible = false;
        }
        private void Creat_labelRemoteInterval()
        {
            if (labelRemoteInterval != null)
            {
                labelRemoteInterval.Dispose();
            }
            labelRemoteInterval = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteInterval);
            // Fixed at y 90; the sensor column headers follow on the row at y 115.
            labelRemoteInterval.Location = new Point(4, 90);
            labelRemoteInterval.Font = new Font(labelRemoteInterval.Font.Name, 10);
            labelRemoteInterval.Text = NameRemoteInterval;
            labelRemoteInterval.AutoSize = true;
            labelRemoteInterval.Visible = false;
        }
        /// <summary>
        /// Creates the upper-limit row caption. The row captions step 25 px down from y 143: upper
        /// limit 143, lower limit 168, ADCA 193, ADCB 218, and the two calibration rows at 243 and
        /// 268.
        /// </summary>
        private void Creat_labelRemoteTilePermittedMax()
        {
            if (labelRemoteTilePermittedMax != null)
            {
                labelRemoteTilePermittedMax.Dispose();
            }
            labelRemoteTilePermittedMax = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteTilePermittedMax);
            labelRemoteTilePermittedMax.Location = new Point(4, 143);
            // Row captions use 9 points, one size smaller than the 10-point captions and headers
            // above them.
            labelRemoteTilePermittedMax.Font = new Font(labelRemoteTilePermittedMax.Font.Name, 9);
            labelRemoteTilePermittedMax.Text = NameRemoteTitleMax;
            labelRemoteTilePermittedMax.AutoSize = true;
            labelRemoteTilePermittedMax.Visible = false;

        }
        /// <summary>
        /// Creates the lower-limit row caption at y 168.
        /// </summary>
        private void Creat_labelRemoteTilePermittedMin()
        {
            if (labelRemoteTilePermittedMin != null)
            {
                labelRemoteTilePermittedMin.Dispose();
            }
            labelRemoteTilePermittedMin = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteTilePermittedMin);
            labelRemoteTilePermittedMin.Location = new Point(4, 168);
            labelRemoteTilePermittedMin.Font = new Font(labelRemoteTilePermittedMin.Font.Name, 9);
            labelRemoteTilePermittedMin.Text = NameRemoteTitleMin;
            labelRemoteTilePermittedMin.AutoSize = true;
            labelRemoteTilePermittedMin.Visible = false;

        }
        /// <summary>
        /// Creates the ADCA row caption at y 193.
        /// </summary>
        private void Creat_labelRemoteTileADCA()
        {
            if (labelRemoteTileADCA != null)
            {
                labelRemoteTileADCA.Dispose();
            }
            labelRemoteTileADCA = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteTileADCA);
            labelRemoteTileADCA.Location = new Point(4, 193);
            labelRemoteTileADCA.Font = new Font(labelRemoteTileADCA.Font.Name, 9);
            labelRemoteTileADCA.Text = NameRemoteTitleADCA;
            labelRemoteTileADCA.AutoSize = true;
            labelRemoteTileADCA.Visible = false;
        }
        /// <summary>
        /// Creates the ADCB row caption at y 218.
        /// </summary>
        private void Creat_labelRemoteTileADCB()
        {
            if (labelRemoteTileADCB != null)
            {
                labelRemoteTileADCB.Dispose();
            }
            labelRemoteTileADCB = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteTileADCB);
            labelRemoteTileADCB.Location = new Point(4, 218);
            labelRemoteTileADCB.Font = new Font(labelRemoteTileADCB.Font.Name, 9);
            labelRemoteTileADCB.Text = NameRemoteTitleADCB;
            labelRemoteTileADCB.AutoSize = true;
            labelRemoteTileADCB.Visible = false;
        }

        /// <summary>
        /// Creates the first calibration row caption at y 243; it starts with no text.
        /// </summary>
        private void Creat_labelRemoteTileCalibA()
        {
            if (labelRemoteTileCalibA != null)
            {
                labelRemoteTileCalibA.Dispose();
            }
            labelRemoteTileCalibA = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteTileCalibA);
            labelRemoteTileCalibA.Location = new Point(4, 243);
            labelRemoteTileCalibA.Font = new Font(labelRemoteTileCalibA.Font.Name, 9);
            labelRemoteTileCalibA.Text = "";
            labelRemoteTileCalibA.AutoSize = true;
            labelRemoteTileCalibA.Visible = false ;
        }
        /// <summary>
        /// Creates the second calibration row caption at y 268, which also starts blank.
        /// </summary>
        private void Creat_labelRemoteTileCalibB()
        {
            if (labelRemoteTileCalibB != null)
            {
                labelRemoteTileCalibB.Dispose();
            }
            labelRemoteTileCalibB = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteTileCalibB);
            labelRemoteTileCalibB.Location = new Point(4, 268);
            labelRemoteTileCalibB.Font = new Font(labelRemoteTileCalibB.Font.Name, 9);
            labelRemoteTileCalibB.Text = "";
            labelRemoteTileCalibB.AutoSize = true;
            labelRemoteTileCalibB.Visible = false;
        }

        /// <summary>
        /// Creates the header of the first sensor column at (50, 115), above the text boxes at x
        /// 60.
        /// </summary>
        private void Creat_labelRemoteSensorKind0()
        {
            if (labelRemoteSensorKind0 != null)
            {
                labelRemoteSensorKind0.Dispose();
            }
            labelRemoteSensorKind0 = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteSensorKind0);
            labelRemoteSensorKind0.Location = new Point(50, 115);
            labelRemoteSensorKind0.Font = new Font(labelRemoteSensorKind0.Font.Name, 10);
            labelRemoteSensorKind0.Text = NameRemoteSensor0;
            labelRemoteSensorKind0.AutoSize = true;
            labelRemoteSensorKind0.Visible = false;
        }
        /// <summary>
        /// Creates the upper-limit box in the first sensor column, 75 × 20 at x 60. Its text is
        /// formatted once from the parameter value, so the box shows later parameter changes only
        /// if this method runs again.
        /// </summary>
        private void Creat_textBoxRemotePermittedMax0()
        {
            if (textBoxRemotePermittedMax0 != null)
            {
                textBoxRemotePermittedMax0.Dispose();
            }
            textBoxRemotePermittedMax0 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemotePermittedMax0);
            textBoxRemotePermittedMax0.Size = new Size(75, 20);
            // The y coordinate is PosXRemoteSensor1, the same value used as the x of the second
            // sensor's header.
            textBoxRemotePermittedMax0.Location = new Point(60, PosXRemoteSensor1);
            textBoxRemotePermittedMax0.Font = new Font(textBoxRemotePermittedMax0.Font.Name, 10);
            // Shows two decimals: a limit of 3 appears as 3.00 and 12.5 as 12.50. string.Format
            // uses the current culture, so the decimal separator follows regional settings. Column
            // 0 is filled from Sensor1's parameters.
            textBoxRemotePermittedMax0.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMax );
            textBoxRemotePermittedMax0.Visible = false;
        }
        /// <summary>
        /// Creates the lower-limit box in the first sensor column, 75 × 20 at x 60.
        /// </summary>
        private void Creat_textBoxRemotePernittedMin0()
        {
            if (textBoxRemotePermittedMin0 != null)
            {
                textBoxRemotePermittedMin0.Dispose();
            }
            textBoxRemotePermittedMin0 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemotePermittedMin0);
            textBoxRemotePermittedMin0.Size = new Size(75, 20);
            // y 165 is 3 px above the lower-limit caption at 168, so the box and its caption share
            // a row.
            textBoxRemotePermittedMin0.Location = new Point(60, 165);
            textBoxRemotePermittedMin0.Font = new Font(textBoxRemotePermittedMin0.Font.Name, 10);
            // Same two-decimal format as the upper limit, read from Sensor1.PermittedMin.
            textBoxRemotePermittedMin0.Text = string.Format("{0:0.00}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.PermittedMin );
            textBoxRemotePermittedMin0.Visible = false;
        }
        /// <summary>
        /// Creates the ADCA box in the first sensor column.
        /// </summary>
        private void Creat_textBoxRemoteADCA0()
        {
            if (textBoxRemoteADCA0 != null)
            {
                textBoxRemoteADCA0.Dispose();
            }
            textBoxRemoteADCA0 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemoteADCA0);
            textBoxRemoteADCA0.Size = new Size(75, 20);
            // Its y comes from TopXcomboBoxSearchDriveSelect.
            textBoxRemoteADCA0.Location = new Point(60, TopXcomboBoxSearchDriveSelect);
            textBoxRemoteADCA0.Font = new Font(textBoxRemoteADCA0.Font.Name, 10);
            // Shows ten decimals: 0.25 appears as 0.2500000000.
            textBoxRemoteADCA0.Text = string.Format("{0:0.0000000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCA);
            textBoxRemoteADCA0.Visible = false;
        }
        /// <summary>
        /// Creates the ADCB box in the first sensor column.
        /// </summary>
        private void Creat_textBoxRemoteADCB0()
        {
            if (textBoxRemoteADCB0 != null)
            {
                textBoxRemoteADCB0.Dispose();
            }
            textBoxRemoteADCB0 = new TextBox();
            panelRemoteDaySearch.Controls.Add(textBoxRemoteADCB0);
            textBoxRemoteADCB0.Size = new Size(75, 20);
            // y 215 is 3 px above the ADCB caption at 218, keeping the box on the caption's row.
            textBoxRemoteADCB0.Location = new Point(60, 215);
            textBoxRemoteADCB0.Font = new Font(textBoxRemoteADCB0.Font.Name, 10);
            // Shows six decimals: 0.25 appears as 0.250000.
            textBoxRemoteADCB0.Text = string.Format("{0:0.000000}", PCNW_A3Parameter.AnalyticalRemote.Sensor1.ADCB);
            textBoxRemoteADCB0.Visible = false;
        }
        /// <summary>
        /// Creates the second sensor column's header at x PosXRemoteSensor1, on the same y 115 row
        /// as the first header.
        /// </summary>
        private void Creat_labelRemoteSensorKind1()
        {
            if (labelRemoteSensorKind1 != null)
            {
                labelRemoteSensorKind1.Dispose();
            }
            labelRemoteSensorKind1 = new Label();
            panelRemoteDaySearch.Controls.Add(labelRemoteSensorKind1);
            labelRemoteSensorKind1.Location = new Point(PosXRemoteSensor1, 115);
            labelRemoteSensorKind1.Font = new Font(labelRemoteSensorKind1.Font.Name, 10);
            labelRemoteSensorKind1.Text = NameRemoteSensor1;
            labelRemoteSensorKind1.AutoSize = true;
            labelRemoteSensorKind1.Visible = false;
        }


        #endregion
    }
}

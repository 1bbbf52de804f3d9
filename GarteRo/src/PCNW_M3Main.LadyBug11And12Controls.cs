/*
 * Builds and refreshes the WinForms controls for two remote-unit panels, panelLadyBug11 and
 * panelLadyBug12, each tied to one entry of PCNW_S3Parameter.Remote. Every Creat_ method disposes
 * any previous instance of its control and creates a fresh one. It then attaches the control to
 * its panel, or to a sensor button for unit labels, lays it out from shared position fields,
 * subscribes handlers where it has them and leaves it hidden. Init_LadyBug11 runs these builders
 * with sensor buttons ahead of their nested unit labels. Set_LadyBug11 copies the remote's name,
 * site, MAC, units, limits and a total-duration text into the controls, and Show_LadyBug11 calls
 * it before switching between a graph view and a text view. The index-12 methods repeat the same
 * pattern against Remote[12].
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Net.Sockets;
using PCNW_M3;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Recreates the first sensor button for remote 11. Because a brand-new Button receives the
        /// handler subscriptions, repeated calls never stack Click or MouseHover handlers on one
        /// control; the disposed predecessor takes its own subscriptions with it.
        /// </summary>
        private void Creat_buttonR11S1()
        {
            // Disposing a Control also disposes its child controls, so this also tears down
            // labelUnitR11S1, which lives inside the button. Creat_labelUnitR11S1 must run
            // afterwards to rebuild it.
            if (buttonR11S1 != null)
                buttonR11S1.Dispose();
            buttonR11S1 = new Button();
            // The button is added to the panel before its font is read, so Font.Name below is the
            // family it inherits there; only the size is changed.
            panelLadyBug11.Controls.Add(this.buttonR11S1);
            buttonR11S1.Location = new System.Drawing.Point(5, PosYSensor1);
            buttonR11S1.Size = new System.Drawing.Size(115, 50);
            // Keeps the inherited font family but sets 24 points, large enough for the reading
            // shown on the button face.
            buttonR11S1.Font = new Font(buttonR11S1.Font.Name, 24);
            buttonR11S1.BackColor = System.Drawing.Color.FromName("White");
            // An active sensor starts with the "--" placeholder and an inactive one with an empty
            // face. Set_LadyBug11 later writes "--" to all three buttons whatever their Active
            // flag.
            if (PCNW_S3Parameter.Remote[11].Sensor1.Active)
                buttonR11S1.Text = "--";
            else
                buttonR11S1.Text = "";
            buttonR11S1.Click += new EventHandler(this.buttonR11S1_Click);
            buttonR11S1.MouseHover += new EventHandler(this.buttonR11S1_MouseHover);
            // An inactive sensor's button is disabled, so the user cannot raise its Click handler.
            buttonR11S1.Enabled = PCNW_S3Parameter.Remote[11].Sensor1.Active;
            // Starts hidden; Show_LadyBug11 decides when it appears.
            buttonR11S1.Visible = false;
        }
        /// <summary>
        /// The unit label is a child of buttonR11S1, not of the panel, so PosXUnitDisp and
        /// PosYUnitDisp are offsets inside the button's client area. The button must already exist;
        /// with a null buttonR11S1 the Controls.Add line throws NullReferenceException.
        /// </summary>
        private void Creat_labelUnitR11S1()
        {
            // If buttonR11S1 was recreated in the meantime, this label was already disposed along
            // with its old parent. Calling Dispose again on a disposed control has no further
            // effect.
            if (labelUnitR11S1 != null)
                labelUnitR11S1.Dispose();
            labelUnitR11S1 = new Label();
            buttonR11S1.Controls.Add(this.labelUnitR11S1);
            labelUnitR11S1.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR11S1.Font = new Font(labelUnitR11S1.Font.Name, 9);
            // AutoSize lets the label grow to fit the unit text assigned in Set_LadyBug11, so no
            // Size is set.
            labelUnitR11S1.AutoSize = true;
            labelUnitR11S1.Visible = false;
        }

        /// <summary>
        /// Same pattern as Creat_buttonR11S1 for the second sensor, at PosYSensor2 in the same left
        /// column, gated by Sensor2.Active.
        /// </summary>
        private void Creat_buttonR11S2()
        {
            if (buttonR11S2 != null)
                buttonR11S2.Dispose();
            buttonR11S2 = new Button();
            panelLadyBug11.Controls.Add(this.buttonR11S2);
            buttonR11S2.Location = new System.Drawing.Point(5, PosYSensor2);
            buttonR11S2.Size = new System.Drawing.Size(115, 50);
            buttonR11S2.Font = new Font(buttonR11S2.Font.Name, 24);
            buttonR11S2.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[11].Sensor2.Active)
                buttonR11S2.Text = "--";
            else
                buttonR11S2.Text = "";
            buttonR11S2.Click += new EventHandler(this.buttonR11S2_Click);
            buttonR11S2.MouseHover += new EventHandler(this.buttonR11S2_MouseHover);
            buttonR11S2.Enabled = PCNW_S3Parameter.Remote[11].Sensor2.Active;
            buttonR11S2.Visible = false;
        }
        /// <summary>
        /// Nested in buttonR11S2, so that button must be created first, as with the first sensor's
        /// label.
        /// </summary>
        private void Creat_labelUnitR11S2()
        {
            if (labelUnitR11S2 != null)
                labelUnitR11S2.Dispose();
            labelUnitR11S2 = new Label();
            buttonR11S2.Controls.Add(this.labelUnitR11S2);
            labelUnitR11S2.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR11S2.Font = new Font(labelUnitR11S2.Font.Name, 9);
            labelUnitR11S2.AutoSize = true;
            labelUnitR11S2.Visible = false;
        }

        /// <summary>
        /// Third sensor button for remote 11, at PosYSensor3, with its text and Enabled state taken
        /// from Sensor3.Active.
        /// </summary>
        private void Creat_buttonR11S3()
        {
            if (buttonR11S3 != null)
                buttonR11S3.Dispose();
            buttonR11S3 = new Button();
            panelLadyBug11.Controls.Add(this.buttonR11S3);
            buttonR11S3.Location = new System.Drawing.Point(5, PosYSensor3);
            buttonR11S3.Size = new System.Drawing.Size(115, 50);
            buttonR11S3.Font = new Font(buttonR11S3.Font.Name, 24);
            buttonR11S3.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[11].Sensor3.Active)
                buttonR11S3.Text = "--";
            else
                buttonR11S3.Text = "";
            buttonR11S3.Click += new EventHandler(this.buttonR11S3_Click);
            buttonR11S3.MouseHover += new EventHandler(this.buttonR11S3_MouseHover);
            buttonR11S3.Enabled = PCNW_S3Parameter.Remote[11].Sensor3.Active;
            buttonR11S3.Visible = false;
        }
        /// <summary>
        /// Nested in buttonR11S3; a null or later-recreated button breaks or discards this label in
        /// the same way as for sensor one.
        /// </summary>
        private void Creat_labelUnitR11S3()
        {
            if (labelUnitR11S3 != null)
                labelUnitR11S3.Dispose();
            labelUnitR11S3 = new Label();
            buttonR11S3.Controls.Add(this.labelUnitR11S3);
            labelUnitR11S3.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR11S3.Font = new Font(labelUnitR11S3.Font.Name, 9);
            labelUnitR11S3.AutoSize = true;
            labelUnitR11S3.Visible = false;
        }

        /// <summary>
        /// MAC address label in the panel's left column on the PosYMAC row. Its text is filled by
        /// Set_LadyBug11 through Utillities.Convert_MactoString.
        /// </summary>
        private void Creat_labelMAC11()
        {
            if (labelMAC11 != null)
                labelMAC11.Dispose();
            labelMAC11 = new Label();
            panelLadyBug11.Controls.Add(this.labelMAC11);
            labelMAC11.Location = new System.Drawing.Point(5, PosYMAC);
            labelMAC11.Font = new Font(labelMAC11.Font.Name, 9);
            labelMAC11.AutoSize = true;
            labelMAC11.Visible = false;
        }

        /// <summary>
        /// Remote name label at 10.5 points on the PosYRemoteName row, filled from RemoteName in
        /// Set_LadyBug11.
        /// </summary>
        private void Creat_labelLadyBugName11()
        {
            if (labelLadyBugName11 != null)
                labelLadyBugName11.Dispose();
            labelLadyBugName11 = new Label();
            panelLadyBug11.Controls.Add(this.labelLadyBugName11);
            labelLadyBugName11.Location = new System.Drawing.Point(5, PosYRemoteName);
            labelLadyBugName11.Font = new Font(labelLadyBugName11.Font.Name, 10.5F);
            labelLadyBugName11.AutoSize = true;
            labelLadyBugName11.Visible = false;
        }

        /// <summary>
        /// Site label on the PosYRemoteSite row, filled from RemoteSite in Set_LadyBug11.
        /// </summary>
        private void Creat_labelLadyBugSite11()
        {
            if (labelLadyBugSite11 != null)
                labelLadyBugSite11.Dispose();
            labelLadyBugSite11 = new Label();
            panelLadyBug11.Controls.Add(this.labelLadyBugSite11);
            labelLadyBugSite11.Location = new System.Drawing.Point(5, PosYRemoteSite);
            labelLadyBugSite11.Font = new Font(labelLadyBugSite11.Font.Name, 10.5F);
            labelLadyBugSite11.AutoSize = true;
            labelLadyBugSite11.Visible = false;
        }
        /// <summary>
        /// Warning button with the same 115x50 footprint as the sensor buttons, at PosWarningY,
        /// showing WarningText on a pink face. Show_LadyBug11 forces it hidden every time it runs.
        /// </summary>
        private void Creat_buttonWarning11()
        {
            if (buttonWarning11 != null)
                buttonWarning11.Dispose();
            buttonWarning11 = new Button();
            panelLadyBug11.Controls.Add(this.buttonWarning11);
            // FlatAppearance border size and colour only take effect when FlatStyle is Flat, so
            // this must stay set for the red border to show.
            buttonWarning11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonWarning11.Location = new System.Drawing.Point(5, PosWarningY);
            buttonWarning11.Size = new System.Drawing.Size(115, 50);
            buttonWarning11.FlatAppearance.BorderSize = 2;
            buttonWarning11.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red");
            buttonWarning11.BackColor = System.Drawing.Color.FromName("Pink");
            buttonWarning11.Font = new Font(buttonWarning11.Font.Name, 24);
            buttonWarning11.Text = WarningText;
            buttonWarning11.Click += new EventHandler(this.buttonWarning11_Click);
            buttonWarning11.MouseHover += new EventHandler(this.buttonWarning11_MouseHover);
            buttonWarning11.Visible = false;
        }
        /// <summary>
        /// Graph area: a 460x260 gray PictureBox with a single-line border. Its content is drawn by
        /// GraphBoxLadyBug11_Paint, which WinForms calls whenever the box is shown or invalidated.
        /// </summary>
        private void Creat_GraphBoxLadyBug11()
        {
            if (GraphBoxLadyBug11 != null)
                GraphBoxLadyBug11.Dispose();
            GraphBoxLadyBug11 = new PictureBox();
            panelLadyBug11.Controls.Add(GraphBoxLadyBug11);
            GraphBoxLadyBug11.Location = new System.Drawing.Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug11.Size = new System.Drawing.Size(460, 260);
            GraphBoxLadyBug11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GraphBoxLadyBug11.BackColor = System.Drawing.Color.FromName("Gray");
            GraphBoxLadyBug11.Paint += new PaintEventHandler(this.GraphBoxLadyBug11_Paint);
            GraphBoxLadyBug11.Click += new EventHandler(this.GraphBoxLadyBug11_Click);
            GraphBoxLadyBug11.Visible = false;
        }
        /// <summary>
        /// Upper permitted-limit caption at (PosXUpperLimit, PosYLimit). It shares its row with
        /// labelPermitMin11, which sits at PosXLowerLimit.
        /// </summary>
        private void Creat_labelPermitMax11()
        {
            if(labelPermitMax11 != null)
                labelPermitMax11.Dispose();
            labelPermitMax11 = new Label();
            panelLadyBug11.Controls.Add(this.labelPermitMax11);
            labelPermitMax11.Location = new System.Drawing.Point(PosXUpperLimit, PosYLimit);
            labelPermitMax11.Font = new Font(labelPermitMax11.Font.Name, 10.5F);
            labelPermitMax11.AutoSize = true;
            labelPermitMax11.Visible = false;
        }
        /// <summary>
        /// Lower permitted-limit caption on the PosYLimit row; its text is formatted from the same
        /// selected sensor as the upper one.
        /// </summary>
        private void Creat_labelPermitMin11()
        {
            if (labelPermitMin11 != null)
                labelPermitMin11.Dispose();
            labelPermitMin11 = new Label();
            panelLadyBug11.Controls.Add(this.labelPermitMin11);
            labelPermitMin11.Location = new System.Drawing.Point(PosXLowerLimit, PosYLimit);
            labelPermitMin11.Font = new Font(labelPermitMin11.Font.Name, 10.5F);
            labelPermitMin11.AutoSize = true;
            labelPermitMin11.Visible = false;
        }
        /// <summary>
        /// Y-axis top value label at (PosXAxisY, PosYAxisYMax); it is paired with labelYDispMin11
        /// on the same X at PosYAxisYMin.
        /// </summary>
        private void Creat_labelYDispMax11()
        {
            if(labelYDispMax11 != null)
                labelYDispMax11.Dispose();
            labelYDispMax11 = new Label();
            panelLadyBug11.Controls.Add(this.labelYDispMax11);
            labelYDispMax11.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax11.Font = new Font(labelYDispMax11.Font.Name, 9);
            labelYDispMax11.AutoSize = true;
            labelYDispMax11.Visible = false;
        }
        /// <summary>
        /// Y-axis bottom value label; it shows the selected sensor's AbsoluteMin with one decimal.
        /// </summary>
        private void Creat_labelYDispMin11()
        {
            if (labelYDispMin11 != null)
                labelYDispMin11.Dispose();
            labelYDispMin11 = new Label();
            panelLadyBug11.Controls.Add(this.labelYDispMin11);
            labelYDispMin11.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin11.Font = new Font(labelYDispMin11.Font.Name, 9);
            labelYDispMin11.AutoSize = true;
            labelYDispMin11.Visible = false;
        }
        /// <summary>
        /// X-axis end label at (PosXAxisX, PosYAxisX). Set_LadyBug11 writes the total measurement
        /// duration here.
        /// </summary>
        private void Creat_labelXDispMax11()
        {
            if (labelXDispMax11 != null)
                labelXDispMax11.Dispose();
            labelXDispMax11 = new Label();
            panelLadyBug11.Controls.Add(this.labelXDispMax11);
            labelXDispMax11.Location = new System.Drawing.Point(PosXAxisX, PosYAxisX);
            labelXDispMax11.Font = new Font(labelXDispMax11.Font.Name, 9);
            labelXDispMax11.AutoSize = true;
            labelXDispMax11.Visible = false;
        }
        /// <summary>
        /// Text-view alternative to the graph: a 500x300 RichTextBox at PosXRichText.
        /// Show_LadyBug11 shows it only when Show2 is true, and hides the graph and its labels at
        /// the same time.
        /// </summary>
        private void Creat_richTextBoxLadyBug11()
        {
            if (richTextBoxLadyBug11 != null)
                richTextBoxLadyBug11.Dispose();
            richTextBoxLadyBug11 = new RichTextBox();
            panelLadyBug11.Controls.Add(this.richTextBoxLadyBug11);
            richTextBoxLadyBug11.Location = new System.Drawing.Point(PosXRichText, 4);
            richTextBoxLadyBug11.Size = new Size(500, 300);
            richTextBoxLadyBug11.Visible = false;
        }
        /// <summary>
        /// Builds every control of panel 11, each starting hidden. It must run before Set_LadyBug11
        /// or Show_LadyBug11, which read these fields without null checks.
        /// </summary>
        private void Init_LadyBug11()
        {
            Creat_buttonSelect11();
            Creat_buttonTest11();
            Creat_labelMAC11();
            Creat_labelLadyBugName11();
            Creat_labelLadyBugSite11();
            // Sensor buttons come before the unit labels because each label is added to its
            // button, and recreating a button disposes the label inside it.
            Creat_buttonR11S1();
            Creat_buttonR11S2();
            Creat_buttonR11S3();
            Creat_labelUnitR11S1();
            Creat_labelUnitR11S2();
            Creat_labelUnitR11S3();
            Creat_labelPermitMax11();
            Creat_labelPermitMin11();
            Creat_labelYDispMax11();
            Creat_labelYDispMin11();
            Creat_labelXDispMax11();
            Creat_buttonWarning11();
            Creat_GraphBoxLadyBug11();
            Creat_richTextBoxLadyBug11();
        }
        /// <summary>
        /// Copies remote 11's configuration into the already created controls without touching
        /// visibility. Every control field is dereferenced, so Init_LadyBug11 must have run.
        /// </summary>
        private void Set_LadyBug11()
        {
            labelLadyBugName11.Text = PCNW_S3Parameter.Remote[11].RemoteName;
            labelLadyBugSite11.Text = PCNW_S3Parameter.Remote[11].RemoteSite;
            labelMAC11.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[11].MacAddress);
            // Resets every reading to the placeholder, including inactive sensors that Creat_ left
            // blank.
            buttonR11S1.Text = "--";
            buttonR11S2.Text = "--";
            buttonR11S3.Text = "--";
            // Re-reads the Active flags so a configuration change enables or disables buttons
            // without recreating them.
            buttonR11S1.Enabled = PCNW_S3Parameter.Remote[11].Sensor1.Active;
            buttonR11S2.Enabled = PCNW_S3Parameter.Remote[11].Sensor2.Active;
            buttonR11S3.Enabled = PCNW_S3Parameter.Remote[11].Sensor3.Active;
            // Unit texts come from each sensor's Kind through EnumName_Unit and appear in the
            // small labels nested in the sensor buttons.
            labelUnitR11S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor1.Kind);
            labelUnitR11S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor2.Kind);
            labelUnitR11S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[11].Sensor3.Kind);
            // Chooses which sensor's limits label the graph. It starts as Sensor1; DispSensor 1
            // selects Sensor2 and 2 selects Sensor3, while 0 or any other value falls through to
            // Sensor1.
            PCNW_S3Parameter.Sensor_Type s1 = PCNW_S3Parameter.Remote[11].Sensor1;
            switch (PCNW_S3Parameter.Remote[11].DispSensor)
            {
                case 1: s1 = PCNW_S3Parameter.Remote[11].Sensor2; break;
                case 2: s1 = PCNW_S3Parameter.Remote[11].Sensor3; break;
                default: break;
            }
            // Limits print with two decimals followed by the unit text. For example, a
            // PermittedMax of 12.5 prints as 12.50 and then the sensor's unit.
            labelPermitMax11.Text = string.Format("許容最大：{0:0.00} {1}", s1.PermittedMax, PCNW_S3Constant.EnumName_Unit(s1.Kind));
            labelPermitMin11.Text = string.Format("許容最小：{0:0.00} {1}", s1.PermittedMin, PCNW_S3Constant.EnumName_Unit(s1.Kind));
            // Axis ends use one decimal and no unit, so an AbsoluteMax of 100 shows "100.0". These
            // come from the absolute range, not the permitted limits.
            labelYDispMax11.Text = string.Format("{0:0.0}", s1.AbsoluteMax);
            labelYDispMin11.Text = string.Format("{0:0.0}", s1.AbsoluteMin);
            // Starts from the default DateTime (year 1, January 1, midnight) so that the time of
            // day reads directly as elapsed time. The day count is the whole days since it.
            DateTime elapsed = new DateTime();
            // Adds Sampling milliseconds once per measurement, so the total is Max_Measurement ×
            // Sampling ms. For instance, 1500 samples at 60000 ms give 90,000,000 ms, which is 25
            // hours. A total past DateTime.MaxValue, or a negative one before year 1, makes
            // AddMilliseconds throw ArgumentOutOfRangeException.
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
                elapsed = elapsed.AddMilliseconds(PCNW_S3Parameter.Remote[11].Sampling);
            // The duration text is built from days, hours and minutes only; seconds are dropped
            // and zero parts are left out. Tracing 25 hours: Days is 1, Hour is 1 and Minute is 0,
            // giving the prefix followed by 1日1時間. A total under one minute leaves only the
            // prefix.
            string str2 = "所要時間：";
            if ((elapsed - new DateTime()).Days > 0)
                str2 += string.Format("{0}日", (elapsed - new DateTime()).Days);
            // Hour and Minute are time-of-day parts of the DateTime, so they are the remainders
            // after whole days and hours, not running totals.
            if (elapsed.Hour > 0)
                str2 += string.Format("{0}時間", elapsed.Hour);
            if (elapsed.Minute > 0)
                str2 += string.Format("{0}分", elapsed.Minute);
            labelXDispMax11.Text = str2;
        }
        /// <summary>
        /// Refreshes all texts and then applies visibility. With Show1 false, everything is hidden.
        /// With Show1 true and Show2 false, the graph appears with its limit and axis labels. With
        /// both true, the rich text box appears instead. Identity labels, sensor buttons and units
        /// follow Show1 alone.
        /// </summary>
        private void Show_LadyBug11(bool Show1, bool Show2)
        {
            // Set_LadyBug11 runs even when everything is being hidden, so Init_LadyBug11 must
            // precede any call.
            Set_LadyBug11();
            buttonSelect11.Visible = Show1;
            buttonTest11.Visible = Show1;
            labelLadyBugName11.Visible = Show1;
            labelLadyBugSite11.Visible = Show1;
            labelMAC11.Visible = Show1;
            buttonR11S1.Visible = Show1;
            buttonR11S2.Visible = Show1;
            buttonR11S3.Visible = Show1;
            labelUnitR11S1.Visible = Show1;
            labelUnitR11S2.Visible = Show1;
            labelUnitR11S3.Visible = Show1;
            // The limit and axis labels belong to the graph view, so they use the same Show1 &&
            // !Show2 condition as GraphBoxLadyBug11.
            labelPermitMax11.Visible = Show1 && !Show2;
            labelPermitMin11.Visible = Show1 && !Show2;
            labelYDispMax11.Visible = Show1 && !Show2;
            labelYDispMin11.Visible = Show1 && !Show2;
            labelXDispMax11.Visible = Show1 && !Show2;
            // The warning button is reset to hidden on every call, whatever the flags are.
            buttonWarning11.Visible = false;
            GraphBoxLadyBug11.Visible = Show1 && !Show2;
            richTextBoxLadyBug11.Visible = Show1 && Show2;
        }
        /// <summary>
        /// Panel-12 select button at (47,5), on the same row as buttonTest12 at (2,5), 75 wide and
        /// SizeYTest high. Its fixed caption is set below.
        /// </summary>
        private void Creat_buttonSelect12()
        {
            if (buttonSelect12 != null)
                buttonSelect12.Dispose();
            buttonSelect12 = new Button();
            panelLadyBug12.Controls.Add(this.buttonSelect12);
            buttonSelect12.Location = new System.Drawing.Point(47, 5);
            buttonSelect12.Size = new System.Drawing.Size(75, SizeYTest);
            buttonSelect12.Font = new Font(buttonSelect12.Font.Name, 10);
            // Flat style is what makes the blue border settings further down take effect. Setting
            // them after Visible=false makes no difference, because the button is not shown yet.
            buttonSelect12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonSelect12.Text = "主画面";
            buttonSelect12.Click += new EventHandler(this.buttonSelect12_Click);
            buttonSelect12.MouseHover += new EventHandler(this.buttonSelect12_MouseHover);
            buttonSelect12.Visible = false;
            buttonSelect12.FlatAppearance.BorderSize = 2;
            buttonSelect12.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Blue");
            buttonSelect12.BackColor = System.Drawing.Color.FromName("LightGreen");
        }
        /// <summary>
        /// Panel-12 test button at (2,5), sized SizeXTest by SizeYTest, with a flat green border on
        /// light green.
        /// </summary>
        private void Creat_buttonTest12()
        {
            if (buttonTest12 != null)
                buttonTest12.Dispose();
            buttonTest12 = new Button();
            panelLadyBug12.Controls.Add(this.buttonTest12);
            buttonTest12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonTest12.Location = new System.Drawing.Point(2, 5);
            buttonTest12.Size = new System.Drawing.Size(SizeXTest, SizeYTest);
            buttonTest12.FlatAppearance.BorderSize = 2;
            buttonTest12.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Green");
            buttonTest12.BackColor = System.Drawing.Color.FromName("LightGreen");
            buttonTest12.Text = "照合";
            buttonTest12.Click += new EventHandler(this.buttonTest12_Click);
            buttonTest12.MouseHover += new EventHandler(this.buttonTest12_MouseHover);
            buttonTest12.Visible = false;
        }
        /// <summary>
        /// Panel-12 counterpart of Creat_buttonR11S1, reading Remote[12].Sensor1 for its text and
        /// Enabled state.
        /// </summary>
        private void Creat_buttonR12S1()
        {
            if (buttonR12S1 != null)
                buttonR12S1.Dispose();
            buttonR12S1 = new Button();
            panelLadyBug12.Controls.Add(this.buttonR12S1);
            buttonR12S1.Location = new System.Drawing.Point(5, PosYSensor1);
            buttonR12S1.Size = new System.Drawing.Size(115, 50);
            buttonR12S1.Font = new Font(buttonR12S1.Font.Name, 24);
            buttonR12S1.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[12].Sensor1.Active)
                buttonR12S1.Text = "--";
            else
                buttonR12S1.Text = "";
            buttonR12S1.Click += new EventHandler(this.buttonR12S1_Click);
            buttonR12S1.MouseHover += new EventHandler(this.buttonR12S1_MouseHover);
            buttonR12S1.Enabled = PCNW_S3Parameter.Remote[12].Sensor1.Active;
            buttonR12S1.Visible = false;
        }
        /// <summary>
        /// Nested in buttonR12S1. As for panel 11, the button must be created first, and recreating
        /// that button disposes this label with it.
        /// </summary>
        private void Creat_labelUnitR12S1()
        {
            if (labelUnitR12S1 != null)
                labelUnitR12S1.Dispose();
            labelUnitR12S1 = new Label();
            buttonR12S1.Controls.Add(this.labelUnitR12S1);
            labelUnitR12S1.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR12S1.Font = new Font(labelUnitR12S1.Font.Name, 9);
            labelUnitR12S1.AutoSize = true;
            labelUnitR12S1.Visible = false;
        }

        /// <summary>
        /// Second sensor button of remote 12 at PosYSensor2, enabled only when Sensor2.Active.
        /// </summary>
        private void Creat_buttonR12S2()
        {
            if (buttonR12S2 != null)
                buttonR12S2.Dispose();
            buttonR12S2 = new Button();
            panelLadyBug12.Controls.Add(this.buttonR12S2);
            buttonR12S2.Location = new System.Drawing.Point(5, PosYSensor2);
            buttonR12S2.Size = new System.Drawing.Size(115, 50);
            buttonR12S2.Font = new Font(buttonR12S2.Font.Name, 24);
            buttonR12S2.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[12].Sensor2.Active)
                buttonR12S2.Text = "--";
            else
                buttonR12S2.Text = "";
            buttonR12S2.Click += new EventHandler(this.buttonR12S2_Click);
            buttonR12S2.MouseHover += new EventHandler(this.buttonR12S2_MouseHover);
            buttonR12S2.Enabled = PCNW_S3Parameter.Remote[12].Sensor2.Active;
            buttonR12S2.Visible = false;
        }
        /// <summary>
        /// Nested in buttonR12S2; it needs that button to exist before this runs.
        /// </summary>
        private void Creat_labelUnitR12S2()
        {
            if (labelUnitR12S2 != null)
                labelUnitR12S2.Dispose();
            labelUnitR12S2 = new Label();
            buttonR12S2.Controls.Add(this.labelUnitR12S2);
            labelUnitR12S2.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR12S2.Font = new Font(labelUnitR12S2.Font.Name, 9);
            labelUnitR12S2.AutoSize = true;
            labelUnitR12S2.Visible = false;
        }

        /// <summary>
        /// Third sensor button of remote 12 at PosYSensor3, enabled only when Sensor3.Active.
        /// </summary>
        private void Creat_buttonR12S3()
        {
            if (buttonR12S3 != null)
                buttonR12S3.Dispose();
            buttonR12S3 = new Button();
            panelLadyBug12.Controls.Add(this.buttonR12S3);
            buttonR12S3.Location = new System.Drawing.Point(5, PosYSensor3);
            buttonR12S3.Size = new System.Drawing.Size(115, 50);
            buttonR12S3.Font = new Font(buttonR12S3.Font.Name, 24);
            buttonR12S3.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[12].Sensor3.Active)
                buttonR12S3.Text = "--";
            else
                buttonR12S3.Text = "";
            buttonR12S3.Click += new EventHandler(this.buttonR12S3_Click);
            buttonR12S3.MouseHover += new EventHandler(this.buttonR12S3_MouseHover);
            buttonR12S3.Enabled = PCNW_S3Parameter.Remote[12].Sensor3.Active;
            buttonR12S3.Visible = false;
        }
        /// <summary>
        /// Nested in buttonR12S3, at the same unit offset as the other unit labels.
        /// </summary>
        private void Creat_labelUnitR12S3()
        {
            if (labelUnitR12S3 != null)
                labelUnitR12S3.Dispose();
            labelUnitR12S3 = new Label();
            buttonR12S3.Controls.Add(this.labelUnitR12S3);
            labelUnitR12S3.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR12S3.Font = new Font(labelUnitR12S3.Font.Name, 9);
            labelUnitR12S3.AutoSize = true;
            labelUnitR12S3.Visible = false;
        }

        /// <summary>
        /// Panel-12 MAC label on the PosYMAC row; it starts with no text.
        /// </summary>
        private void Creat_labelMAC12()
        {
            if (labelMAC12 != null)
                labelMAC12.Dispose();
            labelMAC12 = new Label();
            panelLadyBug12.Controls.Add(this.labelMAC12);
            labelMAC12.Location = new System.Drawing.Point(5, PosYMAC);
            labelMAC12.Font = new Font(labelMAC12.Font.Name, 9);
            labelMAC12.AutoSize = true;
            labelMAC12.Visible = false;
        }

        /// <summary>
        /// Panel-12 remote name label at 10.5 points on the PosYRemoteName row.
        /// </summary>
        private void Creat_labelLadyBugName12()
        {
            if (labelLadyBugName12 != null)
                labelLadyBugName12.Dispose();
            labelLadyBugName12 = new Label();
            panelLadyBug12.Controls.Add(this.labelLadyBugName12);
            labelLadyBugName12.Location = new System.Drawing.Point(5, PosYRemoteName);
            labelLadyBugName12.Font = new Font(labelLadyBugName12.Font.Name, 10.5F);
            labelLadyBugName12.AutoSize = true;
            labelLadyBugName12.Visible = false;
        }

        /// <summary>
        /// Panel-12 site label on the PosYRemoteSite row.
        /// </summary>
        private void Creat_labelLadyBugSite12()
        {
            if (labelLadyBugSite12 != null)
                labelLadyBugSite12.Dispose();
            labelLadyBugSite12 = new Label();
            panelLadyBug12.Controls.Add(this.labelLadyBugSite12);
            labelLadyBugSite12.Location = new System.Drawing.Point(5, PosYRemoteSite);
            labelLadyBugSite12.Font = new Font(labelLadyBugSite12.Font.Name, 10.5F);
            labelLadyBugSite12.AutoSize = true;
            labelLadyBugSite12.Visible = false;
        }
        /// <summary>
        /// Panel-12 warning button with the same flat red-bordered pink look and WarningText as
        /// panel 11's.
        /// </summary>
        private void Creat_buttonWarning12()
        {
            if (buttonWarning12 != null)
                buttonWarning12.Dispose();
            buttonWarning12 = new Button();
            panelLadyBug12.Controls.Add(this.buttonWarning12);
            buttonWarning12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            buttonWarning12.Location = new System.Drawing.Point(5, PosWarningY);
            buttonWarning12.Size = new System.Drawing.Size(115, 50);
            buttonWarning12.FlatAppearance.BorderSize = 2;
            buttonWarning12.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red");
            buttonWarning12.BackColor = System.Drawing.Color.FromName("Pink");
            buttonWarning12.Font = new Font(buttonWarning12.Font.Name, 24);
            buttonWarning12.Text = WarningText;
            buttonWarning12.Click += new EventHandler(this.buttonWarning12_Click);
            buttonWarning12.MouseHover += new EventHandler(this.buttonWarning12_MouseHover);
            buttonWarning12.Visible = false;
        }
        /// <summary>
        /// Panel-12 graph box, 460x260 at (PosXGraph, PosYGraph). Its drawing is in
        /// GraphBoxLadyBug12_Paint and its clicks go to GraphBoxLadyBug12_Click.
        /// </summary>
        private void Creat_GraphBoxLadyBug12()
        {
            if (GraphBoxLadyBug12 != null)
                GraphBoxLadyBug12.Dispose();
            GraphBoxLadyBug12 = new PictureBox();
            panelLadyBug12.Controls.Add(GraphBoxLadyBug12);
            GraphBoxLadyBug12.Location = new System.Drawing.Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug12.Size = new System.Drawing.Size(460, 260);
            GraphBoxLadyBug12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GraphBoxLadyBug12.BackColor = System.Drawing.Color.FromName("Gray");
            GraphBoxLadyBug12.Paint += new PaintEventHandler(this.GraphBoxLadyBug12_Paint);
            GraphBoxLadyBug12.Click += new EventHandler(this.GraphBoxLadyBug12_Click);
            GraphBoxLadyBug12.Visible = false;
        }
        /// <summary>
        /// Panel-12 upper permitted-limit caption at (PosXUpperLimit, PosYLimit).
        /// </summary>
        private void Creat_labelPermitMax12()
        {
            if (labelPermitMax12 != null)
                labelPermitMax12.Dispose();
            labelPermitMax12 = new Label();
            panelLadyBug12.Controls.Add(this.labelPermitMax12);
            labelPermitMax12.Location = new System.Drawing.Point(PosXUpperLimit, PosYLimit);
            labelPermitMax12.Font = new Font(labelPermitMax12.Font.Name, 10.5F);
            labelPermitMax12.AutoSize = true;
            labelPermitMax12.Visible = false;
        }
        /// <summary>
        /// Panel-12 lower permitted-limit caption on the same PosYLimit row, at PosXLowerLimit.
        /// </summary>
        private void Creat_labelPermitMin12()
        {
            if (labelPermitMin12 != null)
                labelPermitMin12.Dispose();
            labelPermitMin12 = new Label();
            panelLadyBug12.Controls.Add(this.labelPermitMin12);
            labelPermitMin12.Location = new System.Drawing.Point(PosXLowerLimit, PosYLimit);
            labelPermitMin12.Font = new Font(labelPermitMin12.Font.Name, 10.5F);
            labelPermitMin12.AutoSize = true;
            labelPermitMin12.Visible = false;
        }
        /// <summary>
        /// Panel-12 Y-axis top value label at (PosXAxisY, PosYAxisYMax).
        /// </summary>
        private void Creat_labelYDispMax12()
        {
            if (labelYDispMax12 != null)
                labelYDispMax12.Dispose();
            labelYDispMax12 = new Label();
            panelLadyBug12.Controls.Add(this.labelYDispMax12);
            labelYDispMax12.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax12.Font = new Font(labelYDispMax12.Font.Name, 9);
            labelYDispMax12.AutoSize = true;
            labelYDispMax12.Visible = false;
        }
        /// <summary>
        /// Panel-12 Y-axis bottom value label at (PosXAxisY, PosYAxisYMin), below its top
        /// counterpart on the same X.
        /// </summary>
        private void Creat_labelYDispMin12()
        {
            if (labelYDispMin12 != null)
                labelYDispMin12.Dispose();
            labelYDispMin12 = new Label();
            panelLadyBug12.Controls.Add(this.labelYDispMin12);
            labelYDispMin12.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin12.Font = new Font(labelYDispMin12.Font.Name, 9);
            labelYDispMin12.AutoSize = true;
            labelYDispMin12.Visible = false;
        }
    }
}

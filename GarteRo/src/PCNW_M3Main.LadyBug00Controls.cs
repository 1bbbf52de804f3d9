/*
 * Builds and fills the controls of the first remote-unit panel, panelLadyBug00, which shows the
 * data of PCNW_S3Parameter.Remote[0]. Init_LadyBug00 calls each Creat_ method. Each one disposes
 * any control already held in its field, adds a new one to the panel (or, for the unit labels, to
 * the matching sensor button), sets its place, size and look, wires its handlers and leaves it
 * hidden. Set_LadyBug00 then copies the remote's name, site, MAC, units, the chosen sensor's
 * limits and axis range, and the total measurement time into those controls. Show_LadyBug00
 * refreshes the texts through Set_LadyBug00 and sets visibility, so Init_LadyBug00 must have run
 * before either of them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Timers;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Creates the header button to the right of the test button (x 47 against x 2), with the
        /// same SizeYTest height. The previous instance is disposed first, which detaches it from
        /// panelLadyBug00, so a repeated call leaves one button and the handlers belong to the new
        /// object only.
        /// </summary>
        private void Creat_buttonSelect00()
        {
            if (buttonSelect00 != null) { this.buttonSelect00.Dispose(); }
            buttonSelect00 = new Button();
            panelLadyBug00.Controls.Add(this.buttonSelect00);
            buttonSelect00.Location = new System.Drawing.Point(47, 5);
            buttonSelect00.Size = new System.Drawing.Size(75, SizeYTest);
            // Only the size changes; the font family is taken from the control's default font, the
            // same pattern used for every control in this panel.
            buttonSelect00.Font = new Font(buttonSelect00.Font.Name, 10.0F);
            buttonSelect00.FlatStyle = FlatStyle.Flat;
            buttonSelect00.Text = "主画面";
            buttonSelect00.Click += new System.EventHandler(this.buttonSelect00_Click);
            buttonSelect00.MouseHover += new System.EventHandler(this.buttonSelect00_MouseHover);
            // Every control here starts hidden; visibility is set later by Show_LadyBug00.
            buttonSelect00.Visible = false;
            buttonSelect00.FlatAppearance.BorderSize = 2;
            buttonSelect00.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Blue");
            buttonSelect00.BackColor = System.Drawing.Color.FromName("LightGreen");
        }
        
        /// <summary>
        /// Creates the leftmost header button at (2, 5), sized by SizeXTest and SizeYTest, with a
        /// green flat border that sets it apart from the blue-bordered button beside it.
        /// </summary>
        private void Creat_buttonTest00()
        {
            if (buttonTest00 != null) { this.buttonTest00.Dispose(); }
            buttonTest00 = new Button();
            panelLadyBug00.Controls.Add(this.buttonTest00);
            buttonTest00.FlatStyle = FlatStyle.Flat;
            buttonTest00.Location = new System.Drawing.Point(2, 5);
            buttonTest00.Size = new System.Drawing.Size(SizeXTest, SizeYTest);
            buttonTest00.FlatAppearance.BorderSize = 2;
            buttonTest00.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Green");
            buttonTest00.BackColor = System.Drawing.Color.FromName("LightGreen");
            buttonTest00.Text = "照合";
            buttonTest00.Click += new System.EventHandler(this.buttonTest00_Click);
            buttonTest00.MouseHover += new System.EventHandler(this.buttonTest00_MouseHover);
            buttonTest00.Visible = false;
        }

        /// <summary>
        /// Creates the value button for sensor 1 at PosYSensor1; the buttons for sensors 2 and 3
        /// use the same 115x50 box and 24 pt font at PosYSensor2 and PosYSensor3.
        /// </summary>
        private void Creat_buttonR00S1()
        {
            if (buttonR00S1 != null) { this.buttonR00S1.Dispose(); }
            buttonR00S1 = new Button();
            panelLadyBug00.Controls.Add(this.buttonR00S1);
            buttonR00S1.Location = new System.Drawing.Point(5, PosYSensor1);
            buttonR00S1.Size = new System.Drawing.Size(115, 50);
            buttonR00S1.Font = new Font(buttonR00S1.Font.Name, 24.0F);
            buttonR00S1.BackColor = System.Drawing.Color.FromName("White");
            // An active sensor starts with "--" as a placeholder for its value. An inactive one
            // gets empty text and is disabled below, so it cannot be clicked.
            if (PCNW_S3Parameter.Remote[0].Sensor1.Active)
            {
                buttonR00S1.Text = "--";
            }
            else
            {
                buttonR00S1.Text = "";
            }
            buttonR00S1.Click += new EventHandler(this.buttonR00S1_Click);
            buttonR00S1.MouseHover += new EventHandler(this.buttonR00S1_MouseHover);
            buttonR00S1.Enabled = PCNW_S3Parameter.Remote[0].Sensor1.Active;
            buttonR00S1.Visible = false;
        }

        /// <summary>
        /// The unit label is added to buttonR00S1's Controls, so PosXUnitDisp and PosYUnitDisp are
        /// offsets inside that button, and Creat_buttonR00S1 must run first or buttonR00S1 is null.
        /// Disposing the button also disposes this child label, so a recreated button needs this
        /// method run again.
        /// </summary>
        private void Creat_labelUnitR00S1()
        {
            if (labelUnitR00S1 != null) { this.labelUnitR00S1.Dispose(); }
            labelUnitR00S1 = new Label();
            buttonR00S1.Controls.Add(this.labelUnitR00S1);
            labelUnitR00S1.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR00S1.Font = new Font(labelUnitR00S1.Font.Name, 9.0F);
            labelUnitR00S1.AutoSize = true;
            labelUnitR00S1.Visible = false;
        }

        /// <summary>
        /// Same layout as the sensor 1 button, placed at PosYSensor2 and bound to Sensor2's Active
        /// flag for both text and Enabled.
        /// </summary>
        private void Creat_buttonR00S2()
        {
            if (buttonR00S2 != null) { this.buttonR00S2.Dispose(); }
            buttonR00S2 = new Button();
            panelLadyBug00.Controls.Add(this.buttonR00S2);
            buttonR00S2.Location = new System.Drawing.Point(5, PosYSensor2);
            buttonR00S2.Size = new System.Drawing.Size(115, 50);
            buttonR00S2.Font = new Font(buttonR00S2.Font.Name, 24.0F);
            buttonR00S2.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[0].Sensor2.Active)
            {
                buttonR00S2.Text = "--";
            }
            else
            {
                buttonR00S2.Text = "";
            }
            buttonR00S2.Click += new EventHandler(this.buttonR00S2_Click);
            buttonR00S2.MouseHover += new EventHandler(this.buttonR00S2_MouseHover);
            buttonR00S2.Enabled = PCNW_S3Parameter.Remote[0].Sensor2.Active;
            buttonR00S2.Visible = false;
        }

        /// <summary>
        /// Unit label for sensor 2, hosted inside buttonR00S2, which must already exist.
        /// </summary>
        private void Creat_labelUnitR00S2()
        {
            if (labelUnitR00S2 != null) { this.labelUnitR00S2.Dispose(); }
            labelUnitR00S2 = new Label();
            buttonR00S2.Controls.Add(this.labelUnitR00S2);
            labelUnitR00S2.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR00S2.Font = new Font(labelUnitR00S2.Font.Name, 9.0F);
            labelUnitR00S2.AutoSize = true;
            labelUnitR00S2.Visible = false;
        }

        /// <summary>
        /// Sensor 3 button at PosYSensor3; it is enabled only when Sensor3.Active is true.
        /// </summary>
        private void Creat_buttonR00S3()
        {
            if (buttonR00S3 != null) { this.buttonR00S3.Dispose(); }
            buttonR00S3 = new Button();
            panelLadyBug00.Controls.Add(this.buttonR00S3);
            buttonR00S3.Location = new System.Drawing.Point(5, PosYSensor3);
            buttonR00S3.Size = new System.Drawing.Size(115, 50);
            buttonR00S3.Font = new Font(buttonR00S3.Font.Name, 24.0F);
            buttonR00S3.BackColor = System.Drawing.Color.FromName("White");
            if (PCNW_S3Parameter.Remote[0].Sensor3.Active)
            {
                buttonR00S3.Text = "--";
            }
            else
            {
                buttonR00S3.Text = "";
            }
            buttonR00S3.Click += new EventHandler(this.buttonR00S3_Click);
            buttonR00S3.MouseHover += new EventHandler(this.buttonR00S3_MouseHover);
            buttonR00S3.Enabled = PCNW_S3Parameter.Remote[0].Sensor3.Active;
            buttonR00S3.Visible = false;
        }

        /// <summary>
        /// Unit label for sensor 3, hosted inside buttonR00S3, which must already exist.
        /// </summary>
        private void Creat_labelUnitR00S3()
        {
            if (labelUnitR00S3 != null) { this.labelUnitR00S3.Dispose(); }
            labelUnitR00S3 = new Label();
            buttonR00S3.Controls.Add(this.labelUnitR00S3);
            labelUnitR00S3.Location = new System.Drawing.Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR00S3.Font = new Font(labelUnitR00S3.Font.Name, 9.0F);
            labelUnitR00S3.AutoSize = true;
            labelUnitR00S3.Visible = false;
        }

        /// <summary>
        /// Label for the MAC address, placed at PosYMAC; Set_LadyBug00 fills in its text.
        /// </summary>
        private void Creat_labelMAC00()
        {
            if (labelMAC00 != null) { this.labelMAC00.Dispose(); }
                labelMAC00 = new Label();
                panelLadyBug00.Controls.Add(this.labelMAC00);
                labelMAC00.Location = new System.Drawing.Point(5, PosYMAC);
                labelMAC00.Font = new Font(labelMAC00.Font.Name, 9.0F);
                labelMAC00.AutoSize = true;
                labelMAC00.Visible = false;
        }

        /// <summary>
        /// Label for the remote's name at PosYRemoteName; Set_LadyBug00 fills in its text from
        /// RemoteName.
        /// </summary>
        private void Creat_labelLadyBugName00()
        {            
            if (labelLadyBugName00 != null) { this.labelLadyBugName00.Dispose(); }
            labelLadyBugName00 = new Label();
            panelLadyBug00.Controls.Add(this.labelLadyBugName00);
            labelLadyBugName00.Location = new System.Drawing.Point(5, PosYRemoteName);
            labelLadyBugName00.Font = new Font(labelLadyBugName00.Font.Name, 10.5F);
            labelLadyBugName00.AutoSize = true;
            labelLadyBugName00.Visible = false;
        }

        /// <summary>
        /// Label for the remote's site at PosYRemoteSite; Set_LadyBug00 fills in its text from
        /// RemoteSite.
        /// </summary>
        private void Creat_labelLadyBugSite00()
        {
            if (labelLadyBugSite00 != null) { this.labelLadyBugSite00.Dispose(); }
            labelLadyBugSite00 = new Label();
            panelLadyBug00.Controls.Add(this.labelLadyBugSite00);
            labelLadyBugSite00.Location = new System.Drawing.Point(5, PosYRemoteSite);
            labelLadyBugSite00.Font = new Font(labelLadyBugSite00.Font.Name, 10.5F);
            labelLadyBugSite00.AutoSize = true;
            labelLadyBugSite00.Visible = false;
        }

        /// <summary>
        /// Creates the warning button in the same 115x50 box and 24 pt font as the sensor buttons,
        /// at PosWarningY. Its text is read from WarningText at creation time, so a later change to
        /// WarningText reaches the button only when this method runs again.
        /// </summary>
        private void Creat_buttonWarning00()
        {  
            if (buttonWarning00 != null) { this.buttonWarning00.Dispose(); }
            buttonWarning00 = new Button();
            panelLadyBug00.Controls.Add(this.buttonWarning00);
            buttonWarning00.FlatStyle = FlatStyle.Flat;
            buttonWarning00.Location = new System.Drawing.Point(5, PosWarningY);
            buttonWarning00.Size = new System.Drawing.Size(115, 50);
            buttonWarning00.FlatAppearance.BorderSize = 2;
            buttonWarning00.FlatAppearance.BorderColor = System.Drawing.Color.FromName("Red");
            buttonWarning00.BackColor = System.Drawing.Color.FromName("Pink");
            buttonWarning00.Font = new Font(buttonWarning00.Font.Name, 24.0F);
            buttonWarning00.Text = WarningText;
            buttonWarning00.Click += new EventHandler(this.buttonWarning00_Click);
            buttonWarning00.MouseHover += new EventHandler(this.buttonWarning00_MouseHover);
            buttonWarning00.Visible = false;
        }

        /// <summary>
        /// Graph area of 460x260 at PosXGraph, PosYGraph. What it shows is drawn by
        /// GraphBoxLadyBug00_Paint, which runs whenever the box repaints.
        /// </summary>
        private void Creat_GraphBoxLadyBug00()
        {  
            if (GraphBoxLadyBug00 != null) { this.GraphBoxLadyBug00.Dispose(); }
            GraphBoxLadyBug00 = new PictureBox();
            panelLadyBug00.Controls.Add(this.GraphBoxLadyBug00);   
            GraphBoxLadyBug00.Location = new System.Drawing.Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug00.Size = new System.Drawing.Size(460, 260);
            GraphBoxLadyBug00.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug00.BackColor = Color.FromName("Gray");
            GraphBoxLadyBug00.Paint += new PaintEventHandler(GraphBoxLadyBug00_Paint);
            GraphBoxLadyBug00.Click += new EventHandler(GraphBoxLadyBug00_Click);
            GraphBoxLadyBug00.Visible = false;
        }

        /// <summary>
        /// Upper permitted-limit label at PosXUpperLimit. It shares PosYLimit with the lower-limit
        /// label, so both sit on one row.
        /// </summary>
        private void Creat_labelPermitMax00()
        { 
            if (labelPermitMax00 != null) { this.labelPermitMax00.Dispose(); }
            labelPermitMax00 = new Label();
            panelLadyBug00.Controls.Add(this.labelPermitMax00);
            labelPermitMax00.Location = new System.Drawing.Point(PosXUpperLimit, PosYLimit);
            labelPermitMax00.Font = new Font(labelPermitMax00.Font.Name, 10.5F);
            labelPermitMax00.AutoSize = true;
            labelPermitMax00.Visible = false;
        }

        private void Creat_labelPermitMin00()
        {            
            if (labelPermitMin00 != null) { this.labelPermitMin00.Dispose(); }
                labelPermitMin00 = new Label();
                panelLadyBug00.Controls.Add(this.labelPermitMin00);
                labelPermitMin00.Location = new System.Drawing.Point(PosXLowerLimit, PosYLimit);
                labelPermitMin00.Font = new Font(labelPermitMin00.Font.Name, 10.5F);
                labelPermitMin00.AutoSize = true;
                labelPermitMin00.Visible = false;
        }

        /// <summary>
        /// Label for the top of the graph's Y axis. It shares PosXAxisY with the bottom label, so
        /// the two line up vertically.
        /// </summary>
        private void Creat_labelYDispMax00()
        {            
            if (labelYDispMax00 != null) { this.labelYDispMax00.Dispose(); }
                labelYDispMax00 = new Label();
                panelLadyBug00.Controls.Add(this.labelYDispMax00);
                labelYDispMax00.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMax);
                labelYDispMax00.Font = new Font(labelYDispMax00.Font.Name, 9.0F);
                labelYDispMax00.AutoSize = true;
                labelYDispMax00.Visible = false;
        }

        private void Creat_labelYDispMin00()
        {           
            if (labelYDispMin00 != null) { this.labelYDispMin00.Dispose(); }
                labelYDispMin00 = new Label();
                panelLadyBug00.Controls.Add(this.labelYDispMin00);
                labelYDispMin00.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMin);
                labelYDispMin00.Font = new Font(labelYDispMin00.Font.Name, 9.0F);
                labelYDispMin00.AutoSize = true;
                labelYDispMin00.Visible = false;
        }

        /// <summary>
        /// Label under the graph that receives the total measurement-time text built in
        /// Set_LadyBug00.
        /// </summary>
        private void Creat_labelXDispMax00()
        {           
            if (labelXDispMax00 != null) { this.labelXDispMax00.Dispose(); }
                labelXDispMax00 = new Label();
                panelLadyBug00.Controls.Add(this.labelXDispMax00);
                labelXDispMax00.Location = new System.Drawing.Point(PosXAxisX, PosYAxisX);
                labelXDispMax00.Font = new Font(labelXDispMax00.Font.Name, 9.0F);
                labelXDispMax00.AutoSize = true;
                labelXDispMax00.Visible = false;
        }

        /// <summary>
        /// Text box of 500x300 at PosXRichText, y 4. Show_LadyBug00 shows it in place of the graph
        /// when Show2 is true.
        /// </summary>
        private void Creat_richTextBoxLadyBug00()
        {  
            if (richTextBoxLadyBug00 != null) { this.richTextBoxLadyBug00.Dispose(); }
                richTextBoxLadyBug00 = new RichTextBox();
                panelLadyBug00.Controls.Add(this.richTextBoxLadyBug00);
                richTextBoxLadyBug00.Location = new System.Drawing.Point(PosXRichText, 4);
                richTextBoxLadyBug00.Size = new System.Drawing.Size(500, 300);
                richTextBoxLadyBug00.Visible = false;
        }

        /// <summary>
        /// Order matters: each sensor button is built before its unit label, because the label is
        /// added to the button. Calling this again replaces every control and registers handlers
        /// only on the new objects.
        /// </summary>
        private void Init_LadyBug00()
        {
            Creat_buttonSelect00();
            Creat_buttonTest00();
            Creat_labelMAC00();
            Creat_labelLadyBugName00();
            Creat_labelLadyBugSite00();
            Creat_buttonR00S1();
            Creat_buttonR00S2();
            Creat_buttonR00S3();
            Creat_labelUnitR00S1();
            Creat_labelUnitR00S2();
            Creat_labelUnitR00S3();
            Creat_labelPermitMax00();
            Creat_labelPermitMin00();
            Creat_labelYDispMax00();
            Creat_labelYDispMin00();
            Creat_labelXDispMax00();
            Creat_buttonWarning00();
            Creat_GraphBoxLadyBug00();
            Creat_richTextBoxLadyBug00();
        }

        /// <summary>
        /// Copies Remote[0]'s settings into the controls, so every field must already be non-null.
        /// The sensor texts are reset to "--" whatever the Active flag is, while Enabled still
        /// follows Active.
        /// </summary>
        private void Set_LadyBug00()
        {
            labelLadyBugName00.Text = PCNW_S3Parameter.Remote[0].RemoteName;
            labelLadyBugSite00.Text = PCNW_S3Parameter.Remote[0].RemoteSite;
            labelMAC00.Text = LPR2430ERAV2.Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[0].MacAddress);
            buttonR00S1.Text = "--";
            buttonR00S2.Text = "--";
            buttonR00S3.Text = "--";
            buttonR00S1.Enabled = PCNW_S3Parameter.Remote[0].Sensor1.Active;
            buttonR00S2.Enabled = PCNW_S3Parameter.Remote[0].Sensor2.Active;
            buttonR00S3.Enabled = PCNW_S3Parameter.Remote[0].Sensor3.Active;
            labelUnitR00S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor1.Kind);
            labelUnitR00S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor2.Kind);
            labelUnitR00S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor3.Kind);

            // DispSensor picks the sensor whose limits and axis range are shown: 0, 1 and 2 select
            // Sensor1, Sensor2 and Sensor3, and any other value, such as 7, falls back to Sensor1.
            PCNW_S3Parameter.Sensor_Type st = PCNW_S3Parameter.Remote[0].Sensor1;
            switch (PCNW_S3Parameter.Remote[0].DispSensor) {
                case 0: st = PCNW_S3Parameter.Remote[0].Sensor1;break;
                case 1: st = PCNW_S3Parameter.Remote[0].Sensor2; break;
                case 2: st = PCNW_S3Parameter.Remote[0].Sensor3; break;
                default: st = PCNW_S3Parameter.Remote[0].Sensor1; break;
            }

            // Limits show two decimals plus the unit name; for example, PermittedMax 12.5 with
            // unit text "U" gives "許容最大：12.50 U".
            labelPermitMax00.Text = string.Format("許容最大：{0:0.00} {1}",
                    st.PermittedMax,PCNW_S3Constant.EnumName_Unit(st.Kind));

            labelPermitMin00.Text = string.Format("許容最小：{0:0.00} {1}",
                    st.PermittedMin, PCNW_S3Constant.EnumName_Unit(st.Kind));

            // Axis ends show one decimal; for example, AbsoluteMax 100 gives "100.0".
            labelYDispMax00.Text = string.Format("{0:0.0}", st.AbsoluteMax);
            labelYDispMin00.Text = string.Format("{0:0.0}", st.AbsoluteMin);

            // Starts from midnight of day one and adds Sampling milliseconds once per measurement
            // slot, so t ends Max_Measurement × Sampling ms later. A total beyond
            // DateTime.MaxValue makes AddMilliseconds throw ArgumentOutOfRangeException.
            DateTime t = DateTime.MinValue;
            for(int i=0;i<PCNW_S3Constant.Max_Measurement;i++)
            {
                t = t.AddMilliseconds(PCNW_S3Parameter.Remote[0].Sampling);
            }

            string s = "所要時間：";
            // Whole days are taken from the span since MinValue. Only days, hours and minutes are
            // shown; seconds are dropped.
            if ((t - DateTime.MinValue).Days > 0) { s += string.Format("{0}日", (t - DateTime.MinValue).Days); }
            // Because the count starts at midnight, t.Hour and t.Minute are what remains after
            // whole days. For example, 90,000,000 ms is 25 hours, giving "所要時間：1日1時間"; a zero
            // minute part is left out. A total under one minute leaves only the prefix.
            if ((t.Hour) > 0) { s += string.Format("{0}時間", t.Hour); }
            if ((t.Minute) > 0) { s += string.Format("{0}分", t.Minute); }

            labelXDispMax00.Text = s;
        }

        /// <summary>
        /// Show1 is the master switch: with Show1 false every control is hidden. With Show1 true,
        /// Show2 false shows the graph with its limit and axis labels, and Show2 true hides those
        /// and shows the rich text box instead.
        /// </summary>
        private void Show_LadyBug00(bool Show1,bool Show2)
        {
            // Show2 = true -> テキストOPEN画面を表示する
            
            Set_LadyBug00();
            // The header, name, site, MAC and sensor controls follow Show1 alone, whatever Show2
            // is.
            buttonSelect00.Visible = Show1;
            buttonTest00.Visible = Show1;
            labelLadyBugName00.Visible = Show1;
            labelLadyBugSite00.Visible = Show1;
            labelMAC00.Visible = Show1;
            buttonR00S1.Visible = Show1;
            buttonR00S2.Visible = Show1;
            buttonR00S3.Visible = Show1;
            labelUnitR00S1.Visible = Show1;
            labelUnitR00S2.Visible = Show1;
            labelUnitR00S3.Visible = Show1;
            labelPermitMax00.Visible = (Show1 && !Show2);
            labelPermitMin00.Visible = (Show1 && !Show2);
            labelYDispMax00.Visible = (Show1 && !Show2);
            labelYDispMin00.Visible = (Show1 && !Show2);
            labelXDispMax00.Visible = (Show1 && !Show2);
            // The warning button is hidden here whatever the flags are.
            buttonWarning00.Visible = false;
            GraphBoxLadyBug00.Visible = (Show1 && !Show2);
            richTextBoxLadyBug00.Visible = (Show1 && Show2);
        }
    }
}

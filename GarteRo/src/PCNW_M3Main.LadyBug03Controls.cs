/*
 * Builds and fills the controls that show Remote[3] inside panelLadyBug03. Each Creat_ method
 * disposes any earlier instance held in its field, creates a fresh control, adds it to the panel,
 * sets layout and font, and leaves it hidden. The unit labels are the exception: they are added
 * inside their sensor buttons rather than the panel. Init_LadyBug03 runs the creators, all three
 * sensor buttons before the unit labels. Set_LadyBug03 writes the name, site, MAC, units, limits
 * and total measurement time from Remote[3]. Show_LadyBug03 refreshes those texts and then decides
 * which controls are visible.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        //
        // R#03S2
        //
        private void Creat_buttonR03S2()
        {
            // A control left from an earlier call is disposed first, so re-running the creator
            // replaces it. In WinForms, Dispose also takes the control off panelLadyBug03 and
            // disposes its children, such as labelUnitR03S2.
            if (buttonR03S2 != null)
            {
                buttonR03S2.Dispose();
            }

            // The Click and MouseHover handlers below are wired onto this new instance only, so
            // each re-creation starts with exactly one subscription of each.
            buttonR03S2 = new System.Windows.Forms.Button();
            panelLadyBug03.Controls.Add(buttonR03S2);

            // Location is relative to panelLadyBug03. x=5 is the shared left column, and
            // PosYSensor2 gives sensor 2 its own row.
            buttonR03S2.Location = new System.Drawing.Point(5, PosYSensor2);
            buttonR03S2.Size = new System.Drawing.Size(115, 50);
            // Takes the family name of the inherited default font and changes only the size, to 24
            // pt.
            buttonR03S2.Font = new System.Drawing.Font(buttonR03S2.Font.Name, 24.0F);
            buttonR03S2.BackColor = Color.FromName("White");

            // An active sensor starts with the placeholder "--". An inactive one starts blank and
            // is disabled below.
            if ((PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor2.Active) == true)
	        {
        		buttonR03S2.Text = "--";
	        }
	        else
	        {
        		buttonR03S2.Text = "";
	        }
            buttonR03S2.Click += new System.EventHandler(this.buttonR03S2_Click);
            buttonR03S2.MouseHover += new System.EventHandler(this.buttonR03S2_MouseHover);

            // Enabled follows Sensor2.Active as read at creation; Set_LadyBug03 reapplies it on
            // every refresh.
            buttonR03S2.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor2.Active;

            // Hidden until Show_LadyBug03 sets Visible from its Show1 argument.
            buttonR03S2.Visible = false;
        }

        /// <summary>
        /// Creates the unit label for sensor 2 inside buttonR03S2 rather than on the panel, so
        /// buttonR03S2 must already exist. On a first run, a null button makes the Controls call
        /// throw.
        /// </summary>
        private void Creat_labelUnitR03S2()
        {
            if (labelUnitR03S2 != null)
            {
                labelUnitR03S2.Dispose();
            }

            labelUnitR03S2 = new System.Windows.Forms.Label();
            buttonR03S2.Controls.Add(labelUnitR03S2);

            // PosXUnitDisp and PosYUnitDisp are offsets inside the button, so every sensor button
            // shows its unit at the same spot.
            labelUnitR03S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR03S2.Font = new System.Drawing.Font(labelUnitR03S2.Font.Name, 9.0F);

            // AutoSize lets the label fit whatever unit name Set_LadyBug03 writes from the
            // sensor's Kind.
            labelUnitR03S2.AutoSize = true;
            labelUnitR03S2.Visible = false;
        }

        //
        // R#03S3
        //
        private void Creat_buttonR03S3()
        {
            // Same replace-and-rebuild steps as sensor 2, driven by Remote[3].Sensor3 and placed
            // at row PosYSensor3.
            if (buttonR03S3 != null)
            {
                buttonR03S3.Dispose();
            }

            buttonR03S3 = new System.Windows.Forms.Button();
            panelLadyBug03.Controls.Add(buttonR03S3);

            buttonR03S3.Location = new System.Drawing.Point(5, PosYSensor3);
            buttonR03S3.Size = new System.Drawing.Size(115, 50);
            buttonR03S3.Font = new System.Drawing.Font(buttonR03S3.Font.Name, 24.0F);
            buttonR03S3.BackColor = Color.FromName("White");

            if ((PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor3.Active) == true)
	        {
        		buttonR03S3.Text = "--";
	        }
	        else
	        {
        		buttonR03S3.Text = "";
	        }
            buttonR03S3.Click += new System.EventHandler(this.buttonR03S3_Click);
            buttonR03S3.MouseHover += new System.EventHandler(this.buttonR03S3_MouseHover);

            // A disabled button raises no Click, so an inactive sensor's handler cannot run from
            // this button.
            buttonR03S3.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor3.Active;

            buttonR03S3.Visible = false;
        }

        /// <summary>
        /// Unit label for sensor 3; it depends on buttonR03S3 existing, just as the sensor 2 label
        /// depends on its button.
        /// </summary>
        private void Creat_labelUnitR03S3()
        {
            if (labelUnitR03S3 != null)
            {
                labelUnitR03S3.Dispose();
            }

            labelUnitR03S3 = new System.Windows.Forms.Label();
            buttonR03S3.Controls.Add(labelUnitR03S3);

            labelUnitR03S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR03S3.Font = new System.Drawing.Font(labelUnitR03S3.Font.Name, 9.0F);

            labelUnitR03S3.AutoSize = true;
            labelUnitR03S3.Visible = false;
        }


        //
        // <label>MAC address
        //
        private void Creat_labelMAC03()
        {
            if (labelMAC03 != null)
            {
                labelMAC03.Dispose();
            }

            // Filled by Set_LadyBug03 with the MAC address converted to text by
            // Utillities.Convert_MactoString.
            labelMAC03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelMAC03);

            // Left column x=5 at row PosYMAC; the 9 pt font matches the unit and axis labels.
            labelMAC03.Location = new System.Drawing.Point(5, PosYMAC);
            labelMAC03.Font = new System.Drawing.Font(labelMAC03.Font.Name, 9.0F);

            labelMAC03.AutoSize = true;
            labelMAC03.Visible = false;
        }


        //
        // <label>Beacon name
        //
        private void Creat_labelLadyBugName03()
        {
            if (labelLadyBugName03 != null)
            {
                labelLadyBugName03.Dispose();
            }

            // Name and site labels share the left column and a 10.5 pt font, on rows
            // PosYRemoteName and PosYRemoteSite.
            labelLadyBugName03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelLadyBugName03);

            labelLadyBugName03.Location = new System.Drawing.Point(5, PosYRemoteName);
            labelLadyBugName03.Font = new System.Drawing.Font(labelLadyBugName03.Font.Name, 10.5f);

            labelLadyBugName03.AutoSize = true;
            labelLadyBugName03.Visible = false;
        }


        //
        // <label>Beacon site
        //
        private void Creat_labelLadyBugSite03()
        {
            if (labelLadyBugSite03 != null)
            {
                labelLadyBugSite03.Dispose();
            }

            labelLadyBugSite03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelLadyBugSite03);

            labelLadyBugSite03.Location = new System.Drawing.Point(5, PosYRemoteSite);
            labelLadyBugSite03.Font = new System.Drawing.Font(labelLadyBugSite03.Font.Name, 10.5f);

            labelLadyBugSite03.AutoSize = true;
            labelLadyBugSite03.Visible = false;
        }


        //
        // <button>Warning
        //
        private void Creat_buttonWarning03()
        {
            if (buttonWarning03 != null)
            {
                buttonWarning03.Dispose();
            }

            buttonWarning03 = new System.Windows.Forms.Button();

            panelLadyBug03.Controls.Add(buttonWarning03);

            // FlatStyle.Flat is needed for the FlatAppearance border width and red border color
            // below to be drawn.
            buttonWarning03.FlatStyle = FlatStyle.Flat;
            // Same left column and 115x50 size as the sensor buttons, on its own row PosWarningY.
            buttonWarning03.Location = new System.Drawing.Point(5, PosWarningY);
            buttonWarning03.Size = new System.Drawing.Size(115, 50);
            buttonWarning03.FlatAppearance.BorderSize = 2;
            buttonWarning03.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning03.BackColor = Color.FromName("Pink");

            buttonWarning03.Font = new System.Drawing.Font(buttonWarning03.Font.Name, 24.0F);
            // Text comes from the shared WarningText member. Show_LadyBug03 sets this button
            // hidden on every call.
            buttonWarning03.Text = WarningText;
            buttonWarning03.Click += new System.EventHandler(this.buttonWarning03_Click);
            buttonWarning03.MouseHover += new System.EventHandler(this.buttonWarning03_MouseHover);

            buttonWarning03.Visible = false;
        }


        //
        // Creat_GraphBox03
        //
        private void Creat_GraphBoxLadyBug03()
        {
            if (GraphBoxLadyBug03 != null)
            {
                GraphBoxLadyBug03.Dispose();
            }

            // No Image is assigned here. What the box shows comes from GraphBoxLadyBug03_Paint,
            // which WinForms calls each time the box needs repainting.
            GraphBoxLadyBug03 = new System.Windows.Forms.PictureBox();

            panelLadyBug03.Controls.Add(GraphBoxLadyBug03);

            // 460x260 at PosXGraph/PosYGraph; the gray background shows wherever the Paint handler
            // draws nothing.
            GraphBoxLadyBug03.Location = new System.Drawing.Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug03.Size = new System.Drawing.Size(460, 260);

            GraphBoxLadyBug03.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug03.BackColor = Color.FromName("Gray");

            GraphBoxLadyBug03.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxLadyBug03_Paint);
            GraphBoxLadyBug03.Click += new System.EventHandler(this.GraphBoxLadyBug03_Click);
            GraphBoxLadyBug03.Visible = false;
        }


        //
        // <label>Permitted max value
        //
        private void Creat_labelPermitMax03()
        {
            if (labelPermitMax03 != null)
            {
                labelPermitMax03.Dispose();
            }

            labelPermitMax03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelPermitMax03);

            // The upper and lower limit labels share row PosYLimit and differ only in x,
            // PosXUpperLimit versus PosXLowerLimit. Set_LadyBug03 writes the chosen sensor's
            // limits with two decimals.
            labelPermitMax03.Location = new System.Drawing.Point(PosXUpperLimit, PosYLimit);
            labelPermitMax03.Font = new System.Drawing.Font(labelPermitMax03.Font.Name, 10.5f);

            labelPermitMax03.AutoSize = true;
            labelPermitMax03.Visible = false;
        }


        //
        // <label>Permitted min value
        //
        private void Creat_labelPermitMin03()
        {
            if (labelPermitMin03 != null)
            {
                labelPermitMin03.Dispose();
            }

            labelPermitMin03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelPermitMin03);

            labelPermitMin03.Location = new System.Drawing.Point(PosXLowerLimit, PosYLimit);
            labelPermitMin03.Font = new System.Drawing.Font(labelPermitMin03.Font.Name, 10.5f);

            labelPermitMin03.AutoSize = true;
            labelPermitMin03.Visible = false;
        }

        //
        // <label>Y Disp max value
        //
        private void Creat_labelYDispMax03()
        {
            if (labelYDispMax03 != null)
            {
                labelYDispMax03.Dispose();
            }

            labelYDispMax03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelYDispMax03);

            // The Y-axis end labels share column PosXAxisY, with rows PosYAxisYMax and
            // PosYAxisYMin for the top and bottom values.
            labelYDispMax03.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax03.Font = new System.Drawing.Font(labelYDispMax03.Font.Name, 9.0F);

            labelYDispMax03.AutoSize = true;
            labelYDispMax03.Visible = false;
        }

        //
        // <label>Y Disp min value
        //
        private void Creat_labelYDispMin03()
        {
            if (labelYDispMin03 != null)
            {
                labelYDispMin03.Dispose();
            }

            labelYDispMin03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelYDispMin03);

            labelYDispMin03.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin03.Font = new System.Drawing.Font(labelYDispMin03.Font.Name, 9.0F);

            labelYDispMin03.AutoSize = true;
            labelYDispMin03.Visible = false;
        }

        /// <summary>
        /// Creates the label at PosXAxisX/PosYAxisX that Set_LadyBug03 fills with the total time
        /// one full set of measurements spans.
        /// </summary>
        private void Creat_labelXDispMax03()
        {
            if (labelXDispMax03 != null)
            {
                labelXDispMax03.Dispose();
            }

            labelXDispMax03 = new System.Windows.Forms.Label();

            panelLadyBug03.Controls.Add(labelXDispMax03);

            labelXDispMax03.Location = new System.Drawing.Point(PosXAxisX, PosYAxisX);
            labelXDispMax03.Font = new System.Drawing.Font(labelXDispMax03.Font.Name, 9.0F);

            labelXDispMax03.AutoSize = true;
            labelXDispMax03.Visible = false;
        }

        /// <summary>
        /// Creates the 500x300 text box that Show_LadyBug03 shows in place of the graph and its
        /// labels when Show2 is true. Its y is fixed at 4 instead of coming from a Pos member.
        /// </summary>
        private void Creat_richTextBoxLadyBug03()
        {
            if (richTextBoxLadyBug03 != null)
            {
                richTextBoxLadyBug03.Dispose();
            }

            richTextBoxLadyBug03 = new System.Windows.Forms.RichTextBox();

            panelLadyBug03.Controls.Add(richTextBoxLadyBug03);

            richTextBoxLadyBug03.Location = new System.Drawing.Point(PosXRichText, 4);
            richTextBoxLadyBug03.Size = new System.Drawing.Size(500, 300);

            richTextBoxLadyBug03.Visible = false;
        }


        //
        // Init_LadyBug03
        //
        private void Init_LadyBug03()
        {
            // <button>Select
            Creat_buttonSelect03();
            // <button>Test
            Creat_buttonTest03();

            // <label>MAC address
            Creat_labelMAC03();

            // <label>Beacon name
            Creat_labelLadyBugName03();

            // <label>Beacon site
            Creat_labelLadyBugSite03();

            // R#03S1
            Creat_buttonR03S1();

            // R#03S2
            Creat_buttonR03S2();

            // R#03S3
            Creat_buttonR03S3();

            // R#03S1
            Creat_labelUnitR03S1();

            // R#03S2
            Creat_labelUnitR03S2();

            // R#03S3
            Creat_labelUnitR03S3();


            // <label>Permitted max value
            Creat_labelPermitMax03();

            // <label>Permitted min value
            Creat_labelPermitMin03();

            // <label>Y Disp max value
            Creat_labelYDispMax03();

            // <label>Y Disp min value
            Creat_labelYDispMin03();

            // <label>X Disp max value
            Creat_labelXDispMax03();

            // Warning
            Creat_buttonWarning03();

            // Creat_GraphBox03
            Creat_GraphBoxLadyBug03();

            // Every unit-label creator runs after all three sensor buttons exist, because each
            // label is added to its button's Controls. Reversing that order throws
            // NullReferenceException on a first run.
            Creat_richTextBoxLadyBug03();
        }



        //
        // Set_LadyBug03
        //
        private void Set_LadyBug03()
        {
            //
            // <label>Beacon name
            //
            labelLadyBugName03.Text = PCNW_M3.PCNW_S3Parameter.Remote[3].RemoteName;

            //
            // <label>Beacon site
            //
            labelLadyBugSite03.Text = PCNW_M3.PCNW_S3Parameter.Remote[3].RemoteSite;

            //
            // <label>MAC address
            //

            labelMAC03.Text = Utillities.Convert_MactoString(PCNW_M3.PCNW_S3Parameter.Remote[3].MacAddress);

            //
            // buttonR03S1/2/3.Text 値なし表示
            //
            buttonR03S1.Text = "--";
            // Every refresh resets all three readings to "--", including inactive sensors that the
            // creators left blank.
            buttonR03S2.Text = "--";
            buttonR03S3.Text = "--";


            //
            // ボタンの有効無効 
            //
            buttonR03S1.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor1.Active;
            // Enabled is re-read here, so a change to a sensor's Active flag shows on the next Set
            // or Show call.
            buttonR03S2.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor2.Active;
            buttonR03S3.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor3.Active;


            // Each unit label shows the unit name for its own sensor's Kind, via EnumName_Unit.
            labelUnitR03S1.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor1.Kind);
            labelUnitR03S2.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor2.Kind);
            labelUnitR03S3.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor3.Kind);


            // Sensor1 is the default and stays selected when DispSensor matches neither case
            // below, including 0.
            PCNW_M3.PCNW_S3Parameter.Sensor_Type tmpSensor = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor1;

            // DispSensor 1 selects Sensor2 and 2 selects Sensor3. The selected sensor drives the
            // limit and axis labels below. For example, a PermittedMax of 12.345 is shown as 12.35
            // followed by its unit, and an AbsoluteMax of 50 as 50.0.
            switch (PCNW_M3.PCNW_S3Parameter.Remote[3].DispSensor)
            {
                case 1:
                    tmpSensor = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor2;
                    break;
                case 2:
                    tmpSensor = PCNW_M3.PCNW_S3Parameter.Remote[3].Sensor3;
                    break;
            }


            //
            // <label>Permitted max value
            //
            labelPermitMax03.Text = string.Format(
                "許容最大：{0:0.00} {1}",
                tmpSensor.PermittedMax,
                PCNW_M3.PCNW_S3Constant.EnumName_Unit(tmpSensor.Kind)
            );


            //
            // <label>Permitted min value
            //
            labelPermitMin03.Text = string.Format(
                "許容最小：{0:0.00} {1}",
                tmpSensor.PermittedMin,
                PCNW_M3.PCNW_S3Constant.EnumName_Unit(tmpSensor.Kind)
            );



            //
            // <label>Y Disp max value
            //
            labelYDispMax03.Text = string.Format("{0:0.0}", tmpSensor.AbsoluteMax);


            //
            // <label>Y Disp min value
            //
            labelYDispMin03.Text = string.Format("{0:0.0}", tmpSensor.AbsoluteMin);


            // new DateTime() is midnight of day 1, month 1, year 1. The time added to it is read
            // back as whole days since it, Hour and Minute as a duration.
            DateTime tmpDateTime = new DateTime();

            // The total is Sampling milliseconds added Max_Measurement times. For example,
            // Sampling 600000 (ten minutes) with 1000 measurements totals 10000 minutes, printed
            // below as 6日22時間40分.
            for (int i = 0; i < PCNW_M3.PCNW_S3Constant.Max_Measurement; i++)
            {
                tmpDateTime = tmpDateTime.AddMilliseconds(PCNW_M3.PCNW_S3Parameter.Remote[3].Sampling);
            }

            // Days, hours and minutes are each appended only when nonzero, and seconds are
            // dropped. A total under one minute leaves just this prefix.
            string TimeStr = "所要時間：";

            // The whole days elapsed are counted from the default DateTime, also past a month.
            if (((tmpDateTime - new DateTime()).Days) > 0)
            {
                TimeStr += string.Format("{0}日", (tmpDateTime - new DateTime()).Days);
            }
            // Hour and Minute are the parts left over after whole days, so they range 0-23 and
            // 0-59.
            if (tmpDateTime.Hour > 0)
            {
                TimeStr += string.Format("{0}時間", tmpDateTime.Hour);
            }
            if (tmpDateTime.Minute > 0)
            {
                TimeStr += string.Format("{0}分", tmpDateTime.Minute);
            }

            // For example, Sampling 60000 with 1000 measurements gives 1000 minutes, shown as
            // 16時間40分 with no day part.
            labelXDispMax03.Text = TimeStr;
        }


        //
        // Show_LadyBug03
        //
        private void Show_LadyBug03(bool Show1, bool Show2)
        {
            // Texts and Enabled states are refreshed first, so each show reflects the current
            // Remote[3] settings. Init_LadyBug03 must have run, since every control is
            // dereferenced.
            Set_LadyBug03();

            // Show1 controls the header buttons, name, site, MAC, sensor buttons and unit labels
            // together.
            buttonSelect03.Visible = Show1;
            buttonTest03.Visible = Show1;

            //
            // <label>Beacon name
            //
            labelLadyBugName03.Visible = Show1;

            //
            // <label>Beacon site
            //
            labelLadyBugSite03.Visible = Show1;

            //
            // <label>MAC address
            //
            labelMAC03.Visible = Show1;

            //
            // BLE
            //
            buttonR03S1.Visible = Show1;
            buttonR03S2.Visible = Show1;
            buttonR03S3.Visible = Show1;


            // Unit labels are children of the sensor buttons, so they appear only where their
            // button is also visible.
            labelUnitR03S1.Visible = Show1;
            labelUnitR03S2.Visible = Show1;
            labelUnitR03S3.Visible = Show1;


            //
            // 表示
            //
            labelPermitMax03.Visible = Show1 && (!Show2);
            // With Show1 true, Show2 picks the view: false shows the graph with its limit and axis
            // labels, and true shows only richTextBoxLadyBug03. With Show1 false, both views are
            // hidden whatever Show2 is.
            labelPermitMin03.Visible = Show1 && (!Show2);
            labelYDispMax03.Visible = Show1 && (!Show2);
            labelYDispMin03.Visible = Show1 && (!Show2);
            labelXDispMax03.Visible = Show1 && (!Show2);
            // The warning button is hidden on every call, regardless of the flags.
            buttonWarning03.Visible = false;


            GraphBoxLadyBug03.Visible = Show1 && (!Show2);
            richTextBoxLadyBug03.Visible = Show1 && (Show2);
        }
    }
}

/*
 * Creates the controls that show Remote[4] inside panelLadyBug04: header buttons, sensor buttons
 * with unit labels nested in them, MAC, name and site labels, a warning button, a graph box, limit
 * and axis labels, and a rich text box. Each Creat_ method disposes its field's previous control
 * and builds a fresh one on the panel, or on its sensor button for unit labels. It wires the new
 * control's handlers and leaves it hidden. Init_LadyBug04 runs them all, sensor buttons before
 * unit labels. The sensor buttons take their starting text and Enabled state from Remote[4] at
 * creation time.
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
        // <button>選択
        //
        private void Creat_buttonSelect04()
        {
            // A control from an earlier call is disposed first, which also detaches it from
            // panelLadyBug04, so the creator can be run again to rebuild it.
            if (buttonSelect04 != null)
            {
                buttonSelect04.Dispose();
            }

            buttonSelect04 = new System.Windows.Forms.Button();
            panelLadyBug04.Controls.Add(buttonSelect04);

            // Sits at x=47 on the top row y=5, to the right of the test button at x=2. Both
            // heights come from SizeYTest; this width is fixed at 75, while the test button's
            // width is SizeXTest.
            buttonSelect04.Location = new System.Drawing.Point(47, 5);
            buttonSelect04.Size = new System.Drawing.Size(75, SizeYTest);
            // Keeps the inherited font family and sets only the size, 10 pt.
            buttonSelect04.Font = new System.Drawing.Font(buttonSelect04.Font.Name, 10.0F);

            // Flat style is what lets the FlatAppearance border settings further down take effect.
            buttonSelect04.FlatStyle = FlatStyle.Flat;

            buttonSelect04.Text = "主画面";
            buttonSelect04.Click += new System.EventHandler(this.buttonSelect04_Click);
            buttonSelect04.MouseHover += new System.EventHandler(this.buttonSelect04_MouseHover);

            // Hidden at creation. Setting the border and colors after Visible makes no difference
            // to how it looks once shown.
            buttonSelect04.Visible = false;
            buttonSelect04.FlatAppearance.BorderSize = 2;
            buttonSelect04.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect04.BackColor = Color.FromName("LightGreen");
        }


        //
        // <button>照合
        //
        private void Creat_buttonTest04()
        {
            if (buttonTest04 != null)
            {
                buttonTest04.Dispose();
            }

            buttonTest04 = new System.Windows.Forms.Button();
            panelLadyBug04.Controls.Add(buttonTest04);

            // Flat style is set first; the green 2-pixel border below relies on it.
            buttonTest04.FlatStyle = FlatStyle.Flat;
            buttonTest04.Location = new System.Drawing.Point(2, 5);
            // Unlike the select button, no font is set, so this one keeps the default font. Its
            // size comes entirely from SizeXTest and SizeYTest.
            buttonTest04.Size = new System.Drawing.Size(SizeXTest, SizeYTest);
            buttonTest04.FlatAppearance.BorderSize = 2;
            buttonTest04.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest04.BackColor = Color.FromName("LightGreen");

            buttonTest04.Text = "照合";
            // Handlers go on the new instance only, so repeated creation never stacks
            // subscriptions.
            buttonTest04.Click += new System.EventHandler(this.buttonTest04_Click);
            buttonTest04.MouseHover += new System.EventHandler(this.buttonTest04_MouseHover);

            buttonTest04.Visible = false;
        }


        //
        // R#04S1
        //
        private void Creat_buttonR04S1()
        {
            // Rebuilding this button also disposes any unit label still nested inside it, since
            // disposing a control disposes its children.
            if (buttonR04S1 != null)
            {
                buttonR04S1.Dispose();
            }

            buttonR04S1 = new System.Windows.Forms.Button();
            panelLadyBug04.Controls.Add(buttonR04S1);

            // Left column x=5, row PosYSensor1. Sensors 2 and 3 use PosYSensor2 and PosYSensor3
            // with the same 115x50 size.
            buttonR04S1.Location = new System.Drawing.Point(5, PosYSensor1);
            buttonR04S1.Size = new System.Drawing.Size(115, 50);
            buttonR04S1.Font = new System.Drawing.Font(buttonR04S1.Font.Name, 24.0F);
            buttonR04S1.BackColor = Color.FromName("White");
            // An active sensor starts with the placeholder "--" and an inactive one with empty
            // text.
            if ((PCNW_M3.PCNW_S3Parameter.Remote[4].Sensor1.Active) == true)
            {
                buttonR04S1.Text = "--";
            }
            else
            {
                buttonR04S1.Text = "";
            }
            buttonR04S1.Click += new System.EventHandler(this.buttonR04S1_Click);
            buttonR04S1.MouseHover += new System.EventHandler(this.buttonR04S1_MouseHover);

            // A disabled button raises no Click, so an inactive sensor's handler cannot run from
            // this button.
            buttonR04S1.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[4].Sensor1.Active;

            // Like every control built here, it starts hidden.
            buttonR04S1.Visible = false;
        }

        /// <summary>
        /// Places the unit label inside buttonR04S1, so that button must already exist;
        /// Init_LadyBug04 creates all sensor buttons before any unit label.
        /// </summary>
        private void Creat_labelUnitR04S1()
        {
            if (labelUnitR04S1 != null)
            {
                labelUnitR04S1.Dispose();
            }

            labelUnitR04S1 = new System.Windows.Forms.Label();
            buttonR04S1.Controls.Add(labelUnitR04S1);

            // Coordinates are inside the button, not the panel, giving every sensor button the
            // same unit position.
            labelUnitR04S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR04S1.Font = new System.Drawing.Font(labelUnitR04S1.Font.Name, 9.0F);

            // AutoSize sizes the label to its text, which stays empty until a unit name is
            // written.
            labelUnitR04S1.AutoSize = true;
            labelUnitR04S1.Visible = false;
        }

        //
        // R#04S2
        //
        private void Creat_buttonR04S2()
        {
            // Sensor 2 follows the sensor 1 steps, using Remote[4].Sensor2 and row PosYSensor2.
            if (buttonR04S2 != null)
            {
                buttonR04S2.Dispose();
            }

            buttonR04S2 = new System.Windows.Forms.Button();
            panelLadyBug04.Controls.Add(buttonR04S2);

            buttonR04S2.Location = new System.Drawing.Point(5, PosYSensor2);
            buttonR04S2.Size = new System.Drawing.Size(115, 50);
            buttonR04S2.Font = new System.Drawing.Font(buttonR04S2.Font.Name, 24.0F);
            buttonR04S2.BackColor = Color.FromName("White");

            if ((PCNW_M3.PCNW_S3Parameter.Remote[4].Sensor2.Active) == true)
            {
                buttonR04S2.Text = "--";
            }
            else
            {
                buttonR04S2.Text = "";
            }
            buttonR04S2.Click += new System.EventHandler(this.buttonR04S2_Click);
            buttonR04S2.MouseHover += new System.EventHandler(this.buttonR04S2_MouseHover);

            buttonR04S2.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[4].Sensor2.Active;

            buttonR04S2.Visible = false;
        }

        /// <summary>
        /// Unit label nested in buttonR04S2. It is hidden along with the button as well as by its
        /// own Visible flag.
        /// </summary>
        private void Creat_labelUnitR04S2()
        {
            if (labelUnitR04S2 != null)
            {
                labelUnitR04S2.Dispose();
            }

            labelUnitR04S2 = new System.Windows.Forms.Label();
            buttonR04S2.Controls.Add(labelUnitR04S2);

            labelUnitR04S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR04S2.Font = new System.Drawing.Font(labelUnitR04S2.Font.Name, 9.0F);

            labelUnitR04S2.AutoSize = true;
            labelUnitR04S2.Visible = false;
        }

        //
        // R#04S3
        //
        private void Creat_buttonR04S3()
        {
            // Sensor 3 follows the same steps, using Remote[4].Sensor3 and row PosYSensor3.
            if (buttonR04S3 != null)
            {
                buttonR04S3.Dispose();
            }

            buttonR04S3 = new System.Windows.Forms.Button();
            panelLadyBug04.Controls.Add(buttonR04S3);

            buttonR04S3.Location = new System.Drawing.Point(5, PosYSensor3);
            buttonR04S3.Size = new System.Drawing.Size(115, 50);
            buttonR04S3.Font = new System.Drawing.Font(buttonR04S3.Font.Name, 24.0F);
            buttonR04S3.BackColor = Color.FromName("White");

            if ((PCNW_M3.PCNW_S3Parameter.Remote[4].Sensor3.Active) == true)
            {
                buttonR04S3.Text = "--";
            }
            else
            {
                buttonR04S3.Text = "";
            }
            buttonR04S3.Click += new System.EventHandler(this.buttonR04S3_Click);
            buttonR04S3.MouseHover += new System.EventHandler(this.buttonR04S3_MouseHover);

            buttonR04S3.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[4].Sensor3.Active;

            buttonR04S3.Visible = false;
        }

        /// <summary>
        /// Unit label nested in buttonR04S3, which must be created first.
        /// </summary>
        private void Creat_labelUnitR04S3()
        {
            if (labelUnitR04S3 != null)
            {
                labelUnitR04S3.Dispose();
            }

            labelUnitR04S3 = new System.Windows.Forms.Label();
            buttonR04S3.Controls.Add(labelUnitR04S3);

            labelUnitR04S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR04S3.Font = new System.Drawing.Font(labelUnitR04S3.Font.Name, 9.0F);

            labelUnitR04S3.AutoSize = true;
            labelUnitR04S3.Visible = false;
        }


        //
        // <label>MAC address
        //
        private void Creat_labelMAC04()
        {
            if (labelMAC04 != null)
            {
                labelMAC04.Dispose();
            }

            // Gets its text later; only its position, 9 pt font and AutoSize are fixed here.
            labelMAC04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelMAC04);

            labelMAC04.Location = new System.Drawing.Point(5, PosYMAC);
            labelMAC04.Font = new System.Drawing.Font(labelMAC04.Font.Name, 9.0F);

            labelMAC04.AutoSize = true;
            labelMAC04.Visible = false;
        }


        //
        // <label>Beacon name
        //
        private void Creat_labelLadyBugName04()
        {
            if (labelLadyBugName04 != null)
            {
                labelLadyBugName04.Dispose();
            }

            labelLadyBugName04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelLadyBugName04);

            // Name and site labels share the left column and a 10.5 pt font, on rows
            // PosYRemoteName and PosYRemoteSite.
            labelLadyBugName04.Location = new System.Drawing.Point(5, PosYRemoteName);
            labelLadyBugName04.Font = new System.Drawing.Font(labelLadyBugName04.Font.Name, 10.5f);

            labelLadyBugName04.AutoSize = true;
            labelLadyBugName04.Visible = false;
        }


        //
        // <label>Beacon site
        //
        private void Creat_labelLadyBugSite04()
        {
            if (labelLadyBugSite04 != null)
            {
                labelLadyBugSite04.Dispose();
            }

            labelLadyBugSite04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelLadyBugSite04);

            labelLadyBugSite04.Location = new System.Drawing.Point(5, PosYRemoteSite);
            labelLadyBugSite04.Font = new System.Drawing.Font(labelLadyBugSite04.Font.Name, 10.5f);

            labelLadyBugSite04.AutoSize = true;
            labelLadyBugSite04.Visible = false;
        }


        //
        // <button>Warning
        //
        private void Creat_buttonWarning04()
        {
            if (buttonWarning04 != null)
            {
                buttonWarning04.Dispose();
            }

            buttonWarning04 = new System.Windows.Forms.Button();

            panelLadyBug04.Controls.Add(buttonWarning04);

            // FlatStyle.Flat must be set for the red 2-pixel border to be drawn.
            buttonWarning04.FlatStyle = FlatStyle.Flat;
            // Same left column and 115x50 size as the sensor buttons, on its own row PosWarningY.
            buttonWarning04.Location = new System.Drawing.Point(5, PosWarningY);
            buttonWarning04.Size = new System.Drawing.Size(115, 50);
            buttonWarning04.FlatAppearance.BorderSize = 2;
            buttonWarning04.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning04.BackColor = Color.FromName("Pink");

            buttonWarning04.Font = new System.Drawing.Font(buttonWarning04.Font.Name, 24.0F);
            // Text is the shared WarningText value, read once at creation.
            buttonWarning04.Text = WarningText;
            buttonWarning04.Click += new System.EventHandler(this.buttonWarning04_Click);
            buttonWarning04.MouseHover += new System.EventHandler(this.buttonWarning04_MouseHover);

            buttonWarning04.Visible = false;
        }


        //
        // Creat_GraphBox04
        //
        private void Creat_GraphBoxLadyBug04()
        {
            if (GraphBoxLadyBug04 != null)
            {
                GraphBoxLadyBug04.Dispose();
            }

            // No image is assigned. The box's content is drawn by GraphBoxLadyBug04_Paint over the
            // gray background, and WinForms raises it whenever the box repaints.
            GraphBoxLadyBug04 = new System.Windows.Forms.PictureBox();

            panelLadyBug04.Controls.Add(GraphBoxLadyBug04);

            GraphBoxLadyBug04.Location = new System.Drawing.Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug04.Size = new System.Drawing.Size(460, 260);

            GraphBoxLadyBug04.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug04.BackColor = Color.FromName("Gray");

            // Both handlers are attached to the new box, so a rebuild keeps painting and click
            // handling working.
            GraphBoxLadyBug04.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxLadyBug04_Paint);
            GraphBoxLadyBug04.Click += new System.EventHandler(this.GraphBoxLadyBug04_Click);
            GraphBoxLadyBug04.Visible = false;
        }


        //
        // <label>Permitted max value
        //
        private void Creat_labelPermitMax04()
        {
            if (labelPermitMax04 != null)
            {
                labelPermitMax04.Dispose();
            }

            labelPermitMax04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelPermitMax04);

            // The limit labels share row PosYLimit; max sits at PosXUpperLimit and min at
            // PosXLowerLimit.
            labelPermitMax04.Location = new System.Drawing.Point(PosXUpperLimit, PosYLimit);
            labelPermitMax04.Font = new System.Drawing.Font(labelPermitMax04.Font.Name, 10.5f);

            labelPermitMax04.AutoSize = true;
            labelPermitMax04.Visible = false;
        }


        //
        // <label>Permitted min value
        //
        private void Creat_labelPermitMin04()
        {
            if (labelPermitMin04 != null)
            {
                labelPermitMin04.Dispose();
            }

            labelPermitMin04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelPermitMin04);

            labelPermitMin04.Location = new System.Drawing.Point(PosXLowerLimit, PosYLimit);
            labelPermitMin04.Font = new System.Drawing.Font(labelPermitMin04.Font.Name, 10.5f);

            labelPermitMin04.AutoSize = true;
            labelPermitMin04.Visible = false;
        }

        //
        // <label>Y Disp max value
        //
        private void Creat_labelYDispMax04()
        {
            if (labelYDispMax04 != null)
            {
                labelYDispMax04.Dispose();
            }

            labelYDispMax04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelYDispMax04);

            // The Y-axis labels share column PosXAxisY, with the top at PosYAxisYMax and the
            // bottom at PosYAxisYMin.
            labelYDispMax04.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax04.Font = new System.Drawing.Font(labelYDispMax04.Font.Name, 9.0F);

            labelYDispMax04.AutoSize = true;
            labelYDispMax04.Visible = false;
        }

        //
        // <label>Y Disp min value
        //
        private void Creat_labelYDispMin04()
        {
            if (labelYDispMin04 != null)
            {
                labelYDispMin04.Dispose();
            }

            labelYDispMin04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelYDispMin04);

            labelYDispMin04.Location = new System.Drawing.Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin04.Font = new System.Drawing.Font(labelYDispMin04.Font.Name, 9.0F);

            labelYDispMin04.AutoSize = true;
            labelYDispMin04.Visible = false;
        }

        /// <summary>
        /// Creates the X-axis end label at PosXAxisX/PosYAxisX, 9 pt like the Y-axis labels.
        /// </summary>
        private void Creat_labelXDispMax04()
        {
            if (labelXDispMax04 != null)
            {
                labelXDispMax04.Dispose();
            }

            labelXDispMax04 = new System.Windows.Forms.Label();

            panelLadyBug04.Controls.Add(labelXDispMax04);

            labelXDispMax04.Location = new System.Drawing.Point(PosXAxisX, PosYAxisX);
            labelXDispMax04.Font = new System.Drawing.Font(labelXDispMax04.Font.Name, 9.0F);

            labelXDispMax04.AutoSize = true;
            labelXDispMax04.Visible = false;
        }

        /// <summary>
        /// Creates a 500x300 rich text box at PosXRichText with a fixed y of 4, hidden like the
        /// other controls.
        /// </summary>
        private void Creat_richTextBoxLadyBug04()
        {
            if (richTextBoxLadyBug04 != null)
            {
                richTextBoxLadyBug04.Dispose();
            }

            richTextBoxLadyBug04 = new System.Windows.Forms.RichTextBox();

            panelLadyBug04.Controls.Add(richTextBoxLadyBug04);

            richTextBoxLadyBug04.Location = new System.Drawing.Point(PosXRichText, 4);
            richTextBoxLadyBug04.Size = new System.Drawing.Size(500, 300);

            richTextBoxLadyBug04.Visible = false;
        }


        //
        // Init_LadyBug04
        //
        private void Init_LadyBug04()
        {
            // <button>Select
            Creat_buttonSelect04();
            // <button>Test
            Creat_buttonTest04();

            // <label>MAC address
            Creat_labelMAC04();

            // <label>Beacon name
            Creat_labelLadyBugName04();

            // <label>Beacon site
            Creat_labelLadyBugSite04();

            // R#04S1
            Creat_buttonR04S1();

            // R#04S2
            Creat_buttonR04S2();

            // R#04S3
            Creat_buttonR04S3();

            // R#04S1
            Creat_labelUnitR04S1();

            // R#04S2
            Creat_labelUnitR04S2();

            // R#04S3
            Creat_labelUnitR04S3();


            // <label>Permitted max value
            Creat_labelPermitMax04();

            // <label>Permitted min value
            Creat_labelPermitMin04();

            // <label>Y Disp max value
            Creat_labelYDispMax04();

            // <label>Y Disp min value
            Creat_labelYDispMin04();

            // <label>X Disp max value
            Creat_labelXDispMax04();

            // Warning
            Creat_buttonWarning04();

            // Creat_GraphBox04
            Creat_GraphBoxLadyBug04();

            // The unit-label creators run after all three sensor buttons because they add into
            // those buttons. On a first run, reversing the order throws NullReferenceException.
            Creat_richTextBoxLadyBug04();
        }


    }
}

/*
 * Builds, fills and shows the Windows Forms controls of the per-remote panels 07, 08 and 09. Each
 * Creat_ method disposes the control currently held in its field, then creates a fresh hidden one
 * on its panel, sets its layout from shared position fields and wires its handlers. Init_LadyBug08
 * runs these builders so that each sensor button exists before the unit label placed inside it.
 * Set_LadyBug08 then copies the settings of entry 8 of the static PCNW_S3Parameter.Remote table
 * into the control texts and enabled states. Show_LadyBug07 and Show_LadyBug08 refresh those texts
 * and switch the panel between a graph view and a text view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using PCNW_M3;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class PCNW_M3Main : System.Windows.Forms.Form
    {
        #region LadyBug07 methods

        /// <summary>
        /// Refreshes panel 07 through Set_LadyBug07, then sets visibility from two flags. Show1
        /// turns the whole panel on or off, and Show2 picks the view. Show1 true with Show2 false
        /// shows the graph, limit labels and axis labels and hides the text box. Both true hides
        /// those and shows the text box. Show1 false hides everything.
        /// </summary>
        private void Show_LadyBug07(bool Show1, bool Show2)
        {
            // Texts are refreshed before any visibility change, so the panel appears with current
            // values.
            Set_LadyBug07();

            buttonSelect07.Visible = Show1;
            buttonTest07.Visible = Show1;
            labelLadyBugName07.Visible = Show1;
            labelLadyBugSite07.Visible = Show1;
            labelMAC07.Visible = Show1;

            buttonR07S1.Visible = Show1;
            buttonR07S2.Visible = Show1;
            buttonR07S3.Visible = Show1;
            labelUnitR07S1.Visible = Show1;
            labelUnitR07S2.Visible = Show1;
            labelUnitR07S3.Visible = Show1;

            // The graph-view parts appear only when Show1 is true and Show2 is false.
            labelPermitMax07.Visible = Show1 && (!Show2);
            labelPermitMin07.Visible = Show1 && (!Show2);
            labelYDispMax07.Visible = Show1 && (!Show2);
            labelYDispMin07.Visible = Show1 && (!Show2);
            labelXDispMax07.Visible = Show1 && (!Show2);
            // The warning button is hidden whatever the flags are; this method does not show it.
            buttonWarning07.Visible = false;
            GraphBoxLadyBug07.Visible = Show1 && (!Show2);
            // The text box is shown only when both flags are true, which is exactly when the
            // graph-view parts above are hidden.
            richTextBoxLadyBug07.Visible = Show1 && (Show2);
        }

        #endregion
        #region LadyBug08 methods

        /// <summary>
        /// Builds the select button at (47,5), to the right of the test button. Like every Creat_
        /// method here, it disposes any earlier instance first, so a repeated call replaces the
        /// control instead of stacking a second one on the panel. The new control stays hidden
        /// until Show_LadyBug08 reveals it.
        /// </summary>
        private void Creat_buttonSelect08()
        {
            if (buttonSelect08 != null)
            {
                // Disposing a WinForms control also removes it from its parent's Controls
                // collection, so the old button leaves the panel together with its handlers.
                buttonSelect08.Dispose();
            }
            buttonSelect08 = new Button();
            panelLadyBug08.Controls.Add(buttonSelect08);
            buttonSelect08.Location = new Point(47, 5);
            buttonSelect08.Size = new Size(75, SizeYTest);
            // The new Font keeps the default family name and changes only the point size, here to
            // 10.
            buttonSelect08.Font = new Font(buttonSelect08.Font.Name, 10.0F);
            buttonSelect08.FlatStyle = FlatStyle.Flat;
            buttonSelect08.Text = "主画面";
            // Handlers are attached only to the fresh instance, so recreating the button does not
            // double the Click calls.
            buttonSelect08.Click += new System.EventHandler(this.buttonSelect08_Click);
            buttonSelect08.MouseHover += new System.EventHandler(this.buttonSelect08_MouseHover);
            buttonSelect08.Visible = false;
            buttonSelect08.FlatAppearance.BorderSize = 2;
            buttonSelect08.FlatAppearance.BorderColor = Color.FromName("Blue"); 
            buttonSelect08.BackColor = Color.FromName("LightGreen"); 
        }

        /// <summary>
        /// Builds the test button at the panel's top-left corner (2,5). Its height comes from
        /// SizeYTest, the same field the select button uses, so both sit on one row.
        /// </summary>
        private void Creat_buttonTest08()
        {
            if (buttonTest08 != null)
            {
                buttonTest08.Dispose();
            }
            buttonTest08 = new Button();
            panelLadyBug08.Controls.Add(buttonTest08);
            buttonTest08.FlatStyle = FlatStyle.Flat;
            buttonTest08.Location = new Point(2, 5);
            buttonTest08.Size = new Size(SizeXTest, SizeYTest);
            buttonTest08.FlatAppearance.BorderSize = 2;
            buttonTest08.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest08.BackColor = Color.FromName("LightGreen");
            buttonTest08.Text = "照合";
            buttonTest08.Click += new System.EventHandler(this.buttonTest08_Click);
            buttonTest08.MouseHover += new System.EventHandler(this.buttonTest08_MouseHover);
            buttonTest08.Visible = false;
        }

        /// <summary>
        /// Builds the large reading button for sensor 1 of remote 8 at height PosYSensor1. Its
        /// starting text and its enabled state both follow Sensor1.Active in the shared parameter
        /// table.
        /// </summary>
        private void Creat_buttonR08S1()
        {
            if (buttonR08S1 != null)
            {
                buttonR08S1.Dispose();
            }
            buttonR08S1 = new Button();
            panelLadyBug08.Controls.Add(buttonR08S1);
            buttonR08S1.Location = new Point(5, PosYSensor1);
            buttonR08S1.Size = new Size(115, 50);
            buttonR08S1.Font = new Font(buttonR08S1.Font.Name, 24.0F);
            buttonR08S1.BackColor = Color.FromName("White");
            // An active sensor starts with "--" and an inactive one with empty text.
            if (PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor1.Active == true)
            {
                buttonR08S1.Text = "--";
            }
            else
            {
                buttonR08S1.Text = "";
            }
            buttonR08S1.Click += new System.EventHandler(this.buttonR08S1_Click);
            buttonR08S1.MouseHover += new System.EventHandler(this.buttonR08S1_MouseHover);

            // The button is disabled when the sensor is inactive, so it raises no Click for an
            // unused channel.
            buttonR08S1.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor1.Active;
            buttonR08S1.Visible = false;
        }

        /// <summary>
        /// Creates the small unit label inside buttonR08S1 rather than on the panel, so
        /// (PosXUnitDisp, PosYUnitDisp) is measured from the button's corner. buttonR08S1 must
        /// already exist, or the Controls access fails; Init_LadyBug08 keeps this order.
        /// </summary>
        private void Creat_labelUnitR08S1()
        {
            if (labelUnitR08S1 != null)
            {
                labelUnitR08S1.Dispose();
            }
            labelUnitR08S1 = new Label();

            // Disposing a button also disposes its child controls. Whenever buttonR08S1 is
            // rebuilt, this label has to be rebuilt after it.
            buttonR08S1.Controls.Add(labelUnitR08S1);
            labelUnitR08S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR08S1.Font = new Font(labelUnitR08S1.Font.Name, 9.0F);
            labelUnitR08S1.AutoSize = true;
            labelUnitR08S1.Visible = false;
        }

        /// <summary>
        /// Builds the reading button for Sensor2 of remote 8 at PosYSensor2. Its text and enabled
        /// state follow Sensor2.Active, as for sensor 1.
        /// </summary>
        private void Creat_buttonR08S2()
        {
            if (buttonR08S2 != null)
            {
                buttonR08S2.Dispose();
            }
            buttonR08S2 = new Button();
            panelLadyBug08.Controls.Add(buttonR08S2);
            buttonR08S2.Location = new Point(5, PosYSensor2);
            buttonR08S2.Size = new Size(115, 50);
            buttonR08S2.Font = new Font(buttonR08S2.Font.Name, 24.0F);
            buttonR08S2.BackColor = Color.FromName("White");
            if (PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor2.Active == true)
            {
                buttonR08S2.Text = "--";
            }
            else
            {
                buttonR08S2.Text = "";
            }
            buttonR08S2.Click += new System.EventHandler(this.buttonR08S2_Click);
            buttonR08S2.MouseHover += new System.EventHandler(this.buttonR08S2_MouseHover);
            buttonR08S2.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor2.Active;
            buttonR08S2.Visible = false;
        }

        /// <summary>
        /// Creates the unit label hosted inside buttonR08S2, so that button must be created first.
        /// </summary>
        private void Creat_labelUnitR08S2()
        {
            if (labelUnitR08S2 != null)
            {
                labelUnitR08S2.Dispose();
            }
            labelUnitR08S2 = new Label();

            buttonR08S2.Controls.Add(labelUnitR08S2);
            labelUnitR08S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR08S2.Font = new Font(labelUnitR08S2.Font.Name, 9.0F);
            labelUnitR08S2.AutoSize = true;
            labelUnitR08S2.Visible = false;
        }

        /// <summary>
        /// Builds the reading button for Sensor3 of remote 8 at PosYSensor3, with text and enabled
        /// state taken from Sensor3.Active.
        /// </summary>
        private void Creat_buttonR08S3()
        {
            if (buttonR08S3 != null)
            {
                buttonR08S3.Dispose();
            }
            buttonR08S3 = new Button();
            panelLadyBug08.Controls.Add(buttonR08S3);
            buttonR08S3.Location = new Point(5, PosYSensor3);
            buttonR08S3.Size = new Size(115, 50);
            buttonR08S3.Font = new Font(buttonR08S3.Font.Name, 24.0F);
            buttonR08S3.BackColor = Color.FromName("White");
            if (PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor3.Active == true)
            {
                buttonR08S3.Text = "--";
            }
            else
            {
                buttonR08S3.Text = "";
            }
            buttonR08S3.Click += new System.EventHandler(this.buttonR08S3_Click);
            buttonR08S3.MouseHover += new System.EventHandler(this.buttonR08S3_MouseHover);
            buttonR08S3.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor3.Active;
            buttonR08S3.Visible = false;
        }

        /// <summary>
        /// Creates the unit label hosted inside buttonR08S3, which must already exist.
        /// </summary>
        private void Creat_labelUnitR08S3()
        {
            if (labelUnitR08S3 != null)
            {
                labelUnitR08S3.Dispose();
            }
            labelUnitR08S3 = new Label();

            buttonR08S3.Controls.Add(labelUnitR08S3);
            labelUnitR08S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR08S3.Font = new Font(labelUnitR08S3.Font.Name, 9.0F);
            labelUnitR08S3.AutoSize = true;
            labelUnitR08S3.Visible = false;
        }

        /// <summary>
        /// Creates the MAC label at row PosYMAC. Its text is filled in later by Set_LadyBug08.
        /// </summary>
        private void Creat_labelMAC08()
        {
            if (labelMAC08 != null)
            {
                labelMAC08.Dispose();
            }
            labelMAC08 = new Label();

            panelLadyBug08.Controls.Add(labelMAC08);
            labelMAC08.Location = new Point(5, PosYMAC);
            labelMAC08.Font = new Font(labelMAC08.Font.Name, 9.0F);
            labelMAC08.AutoSize = true;
            labelMAC08.Visible = false;
        }

        /// <summary>
        /// Creates the name label at row PosYRemoteName. Set_LadyBug08 fills it from RemoteName.
        /// </summary>
        private void Creat_labelLadyBugName08()
        {
            if (labelLadyBugName08 != null)
            {
                labelLadyBugName08.Dispose();
            }
            labelLadyBugName08 = new Label();

            panelLadyBug08.Controls.Add(labelLadyBugName08);
            labelLadyBugName08.Location = new Point(5, PosYRemoteName);
            labelLadyBugName08.Font = new Font(labelLadyBugName08.Font.Name, 10.5F);
            labelLadyBugName08.AutoSize = true;
            labelLadyBugName08.Visible = false;
        }

        /// <summary>
        /// Creates the site label at row PosYRemoteSite. Set_LadyBug08 fills it from RemoteSite.
        /// </summary>
        private void Creat_labelLadyBugSite08()
        {
            if (labelLadyBugSite08 != null)
            {
                labelLadyBugSite08.Dispose();
            }
            labelLadyBugSite08 = new Label();

            panelLadyBug08.Controls.Add(labelLadyBugSite08);
            labelLadyBugSite08.Location = new Point(5, PosYRemoteSite);
            labelLadyBugSite08.Font = new Font(labelLadyBugSite08.Font.Name, 10.5F);
            labelLadyBugSite08.AutoSize = true;
            labelLadyBugSite08.Visible = false;
        }

        /// <summary>
        /// Builds a pink warning button with a red border at PosWarningY. It has the same 115x50
        /// size and 24-point font as the reading buttons, and its text comes from the shared
        /// WarningText field. Show_LadyBug08 always hides it.
        /// </summary>
        private void Creat_buttonWarning08()
        {
            if (buttonWarning08 != null)
            {
                buttonWarning08.Dispose();
            }
            buttonWarning08 = new Button();
            panelLadyBug08.Controls.Add(buttonWarning08);
            buttonWarning08.FlatStyle = FlatStyle.Flat;
            buttonWarning08.Location = new Point(5, PosWarningY);
            buttonWarning08.Size = new Size(115, 50);
            buttonWarning08.FlatAppearance.BorderSize = 2;
            buttonWarning08.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning08.BackColor = Color.FromName("Pink");
            buttonWarning08.Font = new Font(buttonWarning08.Font.Name, 24.0F);
            buttonWarning08.Text = WarningText;
            buttonWarning08.Click += new System.EventHandler(this.buttonWarning08_Click);
            buttonWarning08.MouseHover += new System.EventHandler(this.buttonWarning08_MouseHover);
            buttonWarning08.Visible = false;
        }

        /// <summary>
        /// Builds a 460x260 gray picture box at (PosXGraph, PosYGraph). Its content is drawn by
        /// GraphBoxLadyBug08_Paint, which runs each time the box repaints.
        /// </summary>
        private void Creat_GraphBoxLadyBug08()
        {
            if (GraphBoxLadyBug08 != null)
            {
                GraphBoxLadyBug08.Dispose();
            }
            GraphBoxLadyBug08 = new PictureBox();
            panelLadyBug08.Controls.Add(GraphBoxLadyBug08);
            GraphBoxLadyBug08.Location = new Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug08.Size = new Size(460, 260);
            GraphBoxLadyBug08.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug08.BackColor = Color.FromName("Gray");
            GraphBoxLadyBug08.Paint += new System.Windows.Forms.PaintEventHandler(GraphBoxLadyBug08_Paint);
            GraphBoxLadyBug08.Click += new System.EventHandler(this.GraphBoxLadyBug08_Click);
            GraphBoxLadyBug08.Visible = false;
        }

        /// <summary>
        /// Creates the upper permitted-limit label at PosXUpperLimit, on the same row PosYLimit as
        /// the lower-limit label.
        /// </summary>
        private void Creat_labelPermitMax08()
        {
            if (labelPermitMax08 != null)
            {
                labelPermitMax08.Dispose();
            }
            labelPermitMax08 = new Label();

            panelLadyBug08.Controls.Add(labelPermitMax08);
            labelPermitMax08.Location = new Point(PosXUpperLimit, PosYLimit);
            labelPermitMax08.Font = new Font(labelPermitMax08.Font.Name, 10.5F);
            labelPermitMax08.AutoSize = true;
            labelPermitMax08.Visible = false;
        }

        /// <summary>
        /// Creates the lower permitted-limit label at PosXLowerLimit on row PosYLimit.
        /// </summary>
        private void Creat_labelPermitMin08()
        {
            if (labelPermitMin08 != null)
            {
                labelPermitMin08.Dispose();
            }
            labelPermitMin08 = new Label();

            panelLadyBug08.Controls.Add(labelPermitMin08);
            labelPermitMin08.Location = new Point(PosXLowerLimit, PosYLimit);
            labelPermitMin08.Font = new Font(labelPermitMin08.Font.Name, 10.5F);
            labelPermitMin08.AutoSize = true;
            labelPermitMin08.Visible = false;
        }

        /// <summary>
        /// Creates the Y-axis top label at (PosXAxisY, PosYAxisYMax). The matching bottom label is
        /// placed at PosYAxisYMin.
        /// </summary>
        private void Creat_labelYDispMax08()
        {
            if (labelYDispMax08 != null)
            {
                labelYDispMax08.Dispose();
            }
            labelYDispMax08 = new Label();

            panelLadyBug08.Controls.Add(labelYDispMax08);
            labelYDispMax08.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax08.Font = new Font(labelYDispMax08.Font.Name, 9.0F);
            labelYDispMax08.AutoSize = true;
            labelYDispMax08.Visible = false;
        }

        /// <summary>
        /// Creates the Y-axis bottom label. Set_LadyBug08 gives it the sensor's AbsoluteMin.
        /// </summary>
        private void Creat_labelYDispMin08()
        {
            if (labelYDispMin08 != null)
            {
                labelYDispMin08.Dispose();
            }
            labelYDispMin08 = new Label();

            panelLadyBug08.Controls.Add(labelYDispMin08);
            labelYDispMin08.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin08.Font = new Font(labelYDispMin08.Font.Name, 9.0F);
            labelYDispMin08.AutoSize = true;
            labelYDispMin08.Visible = false;
        }

        /// <summary>
        /// Creates the X-axis label. Set_LadyBug08 sets its text to the total measuring time it
        /// computes.
        /// </summary>
        private void Creat_labelXDispMax08()
        {
            if (labelXDispMax08 != null)
            {
                labelXDispMax08.Dispose();
            }
            labelXDispMax08 = new Label();

            panelLadyBug08.Controls.Add(labelXDispMax08);
            labelXDispMax08.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax08.Font = new Font(labelXDispMax08.Font.Name, 9.0F);
            labelXDispMax08.AutoSize = true;
            labelXDispMax08.Visible = false;
        }

        /// <summary>
        /// Creates a 500x300 rich text box at (PosXRichText, 4) with no handlers. It replaces the
        /// graph view when Show2 is true.
        /// </summary>
        private void Creat_richTextBoxLadyBug08()
        {
            if (richTextBoxLadyBug08 != null)
            {
                richTextBoxLadyBug08.Dispose();
            }
            richTextBoxLadyBug08 = new RichTextBox();
            panelLadyBug08.Controls.Add(richTextBoxLadyBug08);
            richTextBoxLadyBug08.Location = new Point(PosXRichText, 4);
            richTextBoxLadyBug08.Size = new Size(500, 300);
            richTextBoxLadyBug08.Visible = false;
        }

        /// <summary>
        /// Creates every control of panel 8, all hidden. This must run before Set_LadyBug08 or
        /// Show_LadyBug08, since both read these fields without null checks. Each sensor button is
        /// built before its unit label because the label is added to the button's Controls.
        /// </summary>
        private void Init_LadyBug08()
        {
            Creat_buttonSelect08();
            Creat_buttonTest08();
            Creat_labelMAC08();
            Creat_labelLadyBugName08();
            Creat_labelLadyBugSite08();
            Creat_buttonR08S1();
            Creat_buttonR08S2();
            Creat_buttonR08S3();
            Creat_labelUnitR08S1();
            Creat_labelUnitR08S2();
            Creat_labelUnitR08S3();
            Creat_labelPermitMax08();
            Creat_labelPermitMin08();
            Creat_labelYDispMax08();
            Creat_labelYDispMin08();
            Creat_labelXDispMax08();
            Creat_buttonWarning08();
            Creat_GraphBoxLadyBug08();
            Creat_richTextBoxLadyBug08();
        }

        /// <summary>
        /// Copies the settings of Remote[8] into the panel's texts and enabled states without
        /// touching visibility. The graph-side labels describe a single sensor, chosen by
        /// DispSensor.
        /// </summary>
        private void Set_LadyBug08()
        {
            labelLadyBugName08.Text = PCNW_M3.PCNW_S3Parameter.Remote[8].RemoteName;
            labelLadyBugSite08.Text = PCNW_M3.PCNW_S3Parameter.Remote[8].RemoteSite;
            labelMAC08.Text = LPR2430ERAV2.Utillities.Convert_MactoString(PCNW_M3.PCNW_S3Parameter.Remote[8].MacAddress);

            // Unlike the Creat_ builders, this sets "--" on all three reading buttons whether or
            // not the sensor is active. The Enabled lines below still grey out the inactive ones.
            buttonR08S1.Text = "--";
            buttonR08S2.Text = "--";
            buttonR08S3.Text = "--";
            buttonR08S1.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor1.Active;
            buttonR08S2.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor2.Active;
            buttonR08S3.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor3.Active;

            // EnumName_Unit turns each sensor's Kind into the unit text shown in the small label
            // inside its button.
            labelUnitR08S1.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor1.Kind);
            labelUnitR08S2.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor2.Kind);
            labelUnitR08S3.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor3.Kind);

            // Sensor1 is the default choice. DispSensor 1 selects Sensor2 and 2 selects Sensor3;
            // any other value, including 0 or an out-of-range number, falls back to Sensor1.
            PCNW_M3.PCNW_S3Parameter.Sensor_Type sensor = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor1;
            switch (PCNW_M3.PCNW_S3Parameter.Remote[8].DispSensor)
            {
                case 1:
                    sensor = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor2;
                    break;
                case 2:
                    sensor = PCNW_M3.PCNW_S3Parameter.Remote[8].Sensor3;
                    break;
            }

            // The limits always get two decimals. PermittedMax 12.5 with unit text u gives
            // "許容最大：12.50 u".
            labelPermitMax08.Text = string.Format("許容最大：{0:0.00} {1}", sensor.PermittedMax, PCNW_M3.PCNW_S3Constant.EnumName_Unit(sensor.Kind));
            labelPermitMin08.Text = string.Format("許容最小：{0:0.00} {1}", sensor.PermittedMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(sensor.Kind));
            // The axis labels use one decimal, so AbsoluteMax 100 shows "100.0".
            labelYDispMax08.Text = string.Format("{0:0.0}", sensor.AbsoluteMax);
            labelYDispMin08.Text = string.Format("{0:0.0}", sensor.AbsoluteMin);

            // elapsed starts at the default DateTime (year 1, midnight), so what is added equals
            // the span itself: Sampling milliseconds times Max_Measurement. For example, 60000 ms
            // with 1000 measurements gives 60,000,000 ms, which is 16 h 40 min. A negative total
            // would throw, because it falls before the earliest DateTime.
            DateTime elapsed = new DateTime();
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
            {
                elapsed = elapsed.AddMilliseconds(PCNW_M3.PCNW_S3Parameter.Remote[8].Sampling);
            }
            // Parts are appended only when they are non-zero, and seconds are dropped. The example
            // above yields "所要時間：16時間40分", and a total under one minute leaves only the prefix.
            string text = "所要時間：";
            // Whole elapsed days are counted from the default DateTime, also for a span of 30
            // days or more.
            if ((elapsed - new DateTime()).Days > 0)
            {
                text += string.Format("{0}日", (elapsed - new DateTime()).Days);
            }
            // Hour and Minute are time-of-day components, so they hold what remains after whole
            // days. A span of 25 h 5 min gives 1日1時間5分.
            if (elapsed.Hour > 0)
            {
                text += string.Format("{0}時間", elapsed.Hour);
            }
            if (elapsed.Minute > 0)
            {
                text += string.Format("{0}分", elapsed.Minute);
            }
            labelXDispMax08.Text = text;
        }

        /// <summary>
        /// Refreshes panel 8 and applies the same two-flag rule as Show_LadyBug07. Show1 gates the
        /// panel, and Show2 selects the text box instead of the graph and its limit and axis
        /// labels.
        /// </summary>
        private void Show_LadyBug08(bool Show1, bool Show2)
        {
            // Set_LadyBug08 runs on every call, so each show re-reads Remote[8]. It fails with a
            // null reference if Init_LadyBug08 has not created the controls.
            Set_LadyBug08();

            buttonSelect08.Visible = Show1;
            buttonTest08.Visible = Show1;
            labelLadyBugName08.Visible = Show1;
            labelLadyBugSite08.Visible = Show1;
            labelMAC08.Visible = Show1;

            buttonR08S1.Visible = Show1;
            buttonR08S2.Visible = Show1;
            buttonR08S3.Visible = Show1;
            labelUnitR08S1.Visible = Show1;
            labelUnitR08S2.Visible = Show1;
            labelUnitR08S3.Visible = Show1;

            // These parts appear only in graph mode: Show1 true and Show2 false.
            labelPermitMax08.Visible = Show1 && (!Show2);
            labelPermitMin08.Visible = Show1 && (!Show2);
            labelYDispMax08.Visible = Show1 && (!Show2);
            labelYDispMin08.Visible = Show1 && (!Show2);
            labelXDispMax08.Visible = Show1 && (!Show2);
            // The warning button is hidden here regardless of either flag.
            buttonWarning08.Visible = false;
            GraphBoxLadyBug08.Visible = Show1 && (!Show2);
            // The text box is visible only when both flags are true, the exact opposite case of
            // the graph parts.
            richTextBoxLadyBug08.Visible = Show1 && (Show2);
        }

        #endregion
        #region LadyBug09 methods

        /// <summary>
        /// The LadyBug09 builders mirror the LadyBug08 ones but work on panelLadyBug09 and read
        /// entry 9 of Remote. This one replaces the select button at (47,5) and leaves it hidden.
        /// </summary>
        private void Creat_buttonSelect09()
        {
            if (buttonSelect09 != null)
            {
                // The old instance is disposed first, which also removes it from panelLadyBug09,
                // so the panel holds one select button after a rebuild.
                buttonSelect09.Dispose();
            }
            buttonSelect09 = new Button();
            panelLadyBug09.Controls.Add(buttonSelect09);
            buttonSelect09.Location = new Point(47, 5);
            buttonSelect09.Size = new Size(75, SizeYTest);
            buttonSelect09.Font = new Font(buttonSelect09.Font.Name, 10.0F);
            buttonSelect09.FlatStyle = FlatStyle.Flat;
            buttonSelect09.Text = "主画面";
            buttonSelect09.Click += new System.EventHandler(this.buttonSelect09_Click);
            buttonSelect09.MouseHover += new System.EventHandler(this.buttonSelect09_MouseHover);
            buttonSelect09.Visible = false;
            buttonSelect09.FlatAppearance.BorderSize = 2;
            buttonSelect09.FlatAppearance.BorderColor = Color.FromName("Blue"); 
            buttonSelect09.BackColor = Color.FromName("LightGreen"); 
        }

        /// <summary>
        /// Builds the test button of panel 9 at (2,5), on the same row as its select button.
        /// </summary>
        private void Creat_buttonTest09()
        {
            if (buttonTest09 != null)
            {
                buttonTest09.Dispose();
            }
            buttonTest09 = new Button();
            panelLadyBug09.Controls.Add(buttonTest09);
            buttonTest09.FlatStyle = FlatStyle.Flat;
            buttonTest09.Location = new Point(2, 5);
            buttonTest09.Size = new Size(SizeXTest, SizeYTest);
            buttonTest09.FlatAppearance.BorderSize = 2;
            buttonTest09.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest09.BackColor = Color.FromName("LightGreen");
            buttonTest09.Text = "照合";
            buttonTest09.Click += new System.EventHandler(this.buttonTest09_Click);
            buttonTest09.MouseHover += new System.EventHandler(this.buttonTest09_MouseHover);
            buttonTest09.Visible = false;
        }

        /// <summary>
        /// Builds the reading button for sensor 1 of remote 9 at PosYSensor1. Its text is "--" when
        /// Sensor1.Active is true and empty otherwise, and it is disabled when the sensor is
        /// inactive.
        /// </summary>
        private void Creat_buttonR09S1()
        {
            if (buttonR09S1 != null)
            {
                buttonR09S1.Dispose();
            }
            buttonR09S1 = new Button();
            panelLadyBug09.Controls.Add(buttonR09S1);
            buttonR09S1.Location = new Point(5, PosYSensor1);
            buttonR09S1.Size = new Size(115, 50);
            buttonR09S1.Font = new Font(buttonR09S1.Font.Name, 24.0F);
            buttonR09S1.BackColor = Color.FromName("White");
            if (PCNW_M3.PCNW_S3Parameter.Remote[9].Sensor1.Active == true)
            {
                buttonR09S1.Text = "--";
            }
            else
            {
                buttonR09S1.Text = "";
            }
            buttonR09S1.Click += new System.EventHandler(this.buttonR09S1_Click);
            buttonR09S1.MouseHover += new System.EventHandler(this.buttonR09S1_MouseHover);

            buttonR09S1.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[9].Sensor1.Active;
            buttonR09S1.Visible = false;
        }

        /// <summary>
        /// Creates the unit label inside buttonR09S1, so the button must exist first. Rebuilding
        /// the button disposes this child, so the label has to be rebuilt after it.
        /// </summary>
        private void Creat_labelUnitR09S1()
        {
            if (labelUnitR09S1 != null)
            {
                labelUnitR09S1.Dispose();
            }
            labelUnitR09S1 = new Label();

            buttonR09S1.Controls.Add(labelUnitR09S1);
            labelUnitR09S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR09S1.Font = new Font(labelUnitR09S1.Font.Name, 9.0F);
            labelUnitR09S1.AutoSize = true;
            labelUnitR09S1.Visible = false;
        }

        /// <summary>
        /// Builds the reading button for Sensor2 of remote 9 at PosYSensor2, with text and enabled
        /// state taken from Sensor2.Active.
        /// </summary>
        private void Creat_buttonR09S2()
        {
            if (buttonR09S2 != null)
            {
                buttonR09S2.Dispose();
            }
            buttonR09S2 = new Button();
            panelLadyBug09.Controls.Add(buttonR09S2);
            buttonR09S2.Location = new Point(5, PosYSensor2);
            buttonR09S2.Size = new Size(115, 50);
            buttonR09S2.Font = new Font(buttonR09S2.Font.Name, 24.0F);
            buttonR09S2.BackColor = Color.FromName("White");
            if (PCNW_M3.PCNW_S3Parameter.Remote[9].Sensor2.Active == true)
            {
                buttonR09S2.Text = "--";
            }
            else
            {
                buttonR09S2.Text = "";
            }
            buttonR09S2.Click += new System.EventHandler(this.buttonR09S2_Click);
            buttonR09S2.MouseHover += new System.EventHandler(this.buttonR09S2_MouseHover);
            buttonR09S2.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[9].Sensor2.Active;
            buttonR09S2.Visible = false;
        }

        /// <summary>
        /// Creates the unit label hosted inside buttonR09S2, which must already exist.
        /// </summary>
        private void Creat_labelUnitR09S2()
        {
            if (labelUnitR09S2 != null)
            {
                labelUnitR09S2.Dispose();
            }
            labelUnitR09S2 = new Label();

            buttonR09S2.Controls.Add(labelUnitR09S2);
            labelUnitR09S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR09S2.Font = new Font(labelUnitR09S2.Font.Name, 9.0F);
            labelUnitR09S2.AutoSize = true;
            labelUnitR09S2.Visible = false;
        }

        /// <summary>
        /// Builds the reading button for Sensor3 of remote 9 at PosYSensor3, with text and enabled
        /// state taken from Sensor3.Active.
        /// </summary>
        private void Creat_buttonR09S3()
        {
            if (buttonR09S3 != null)
            {
                buttonR09S3.Dispose();
            }
            buttonR09S3 = new Button();
            panelLadyBug09.Controls.Add(buttonR09S3);
            buttonR09S3.Location = new Point(5, PosYSensor3);
            buttonR09S3.Size = new Size(115, 50);
            buttonR09S3.Font = new Font(buttonR09S3.Font.Name, 24.0F);
            buttonR09S3.BackColor = Color.FromName("White");
            if (PCNW_M3.PCNW_S3Parameter.Remote[9].Sensor3.Active == true)
            {
                buttonR09S3.Text = "--";
            }
            else
            {
                buttonR09S3.Text = "";
            }
            buttonR09S3.Click += new System.EventHandler(this.buttonR09S3_Click);
            buttonR09S3.MouseHover += new System.EventHandler(this.buttonR09S3_MouseHover);
            buttonR09S3.Enabled = PCNW_M3.PCNW_S3Parameter.Remote[9].Sensor3.Active;
            buttonR09S3.Visible = false;
        }

        /// <summary>
        /// Creates the unit label hosted inside buttonR09S3, which must already exist.
        /// </summary>
        private void Creat_labelUnitR09S3()
        {
            if (labelUnitR09S3 != null)
            {
                labelUnitR09S3.Dispose();
            }
            labelUnitR09S3 = new Label();

            buttonR09S3.Controls.Add(labelUnitR09S3);
            labelUnitR09S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR09S3.Font = new Font(labelUnitR09S3.Font.Name, 9.0F);
            labelUnitR09S3.AutoSize = true;
            labelUnitR09S3.Visible = false;
        }

        /// <summary>
        /// Creates the MAC label of panel 9 at row PosYMAC, hidden and with no text yet.
        /// </summary>
        private void Creat_labelMAC09()
        {
            if (labelMAC09 != null)
            {
                labelMAC09.Dispose();
            }
            labelMAC09 = new Label();

            panelLadyBug09.Controls.Add(labelMAC09);
            labelMAC09.Location = new Point(5, PosYMAC);
            labelMAC09.Font = new Font(labelMAC09.Font.Name, 9.0F);
            labelMAC09.AutoSize = true;
            labelMAC09.Visible = false;
        }

        /// <summary>
        /// Creates the name label of panel 9 at row PosYRemoteName in 10.5-point type.
        /// </summary>
        private void Creat_labelLadyBugName09()
        {
            if (labelLadyBugName09 != null)
            {
                labelLadyBugName09.Dispose();
            }
            labelLadyBugName09 = new Label();

            panelLadyBug09.Controls.Add(labelLadyBugName09);
            labelLadyBugName09.Location = new Point(5, PosYRemoteName);
            labelLadyBugName09.Font = new Font(labelLadyBugName09.Font.Name, 10.5F);
            labelLadyBugName09.AutoSize = true;
            labelLadyBugName09.Visible = false;
        }

        /// <summary>
        /// Creates the site label of panel 9 at row PosYRemoteSite in 10.5-point type.
        /// </summary>
        private void Creat_labelLadyBugSite09()
        {
            if (labelLadyBugSite09 != null)
            {
                labelLadyBugSite09.Dispose();
            }
            labelLadyBugSite09 = new Label();

            panelLadyBug09.Controls.Add(labelLadyBugSite09);
            labelLadyBugSite09.Location = new Point(5, PosYRemoteSite);
            labelLadyBugSite09.Font = new Font(labelLadyBugSite09.Font.Name, 10.5F);
            labelLadyBugSite09.AutoSize = true;
            labelLadyBugSite09.Visible = false;
        }

        /// <summary>
        /// Builds the warning button of panel 9 with the same pink and red style and the same
        /// WarningText as panel 8. Its Click and MouseHover go to the handlers for panel 9.
        /// </summary>
        private void Creat_buttonWarning09()
        {
            if (buttonWarning09 != null)
            {
                buttonWarning09.Dispose();
            }
            buttonWarning09 = new Button();
            panelLadyBug09.Controls.Add(buttonWarning09);
            buttonWarning09.FlatStyle = FlatStyle.Flat;
            buttonWarning09.Location = new Point(5, PosWarningY);
            buttonWarning09.Size = new Size(115, 50);
            buttonWarning09.FlatAppearance.BorderSize = 2;
            buttonWarning09.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning09.BackColor = Color.FromName("Pink");
            buttonWarning09.Font = new Font(buttonWarning09.Font.Name, 24.0F);
            buttonWarning09.Text = WarningText;
            buttonWarning09.Click += new System.EventHandler(this.buttonWarning09_Click);
            buttonWarning09.MouseHover += new System.EventHandler(this.buttonWarning09_MouseHover);
            buttonWarning09.Visible = false;
        }
        #endregion
    }
}

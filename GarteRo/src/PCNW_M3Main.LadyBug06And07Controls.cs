/*
 * Builds, fills and shows the WinForms controls for the panels of two remote units, entries 6 and
 * 7 of PCNW_S3Parameter.Remote. Each Creat_ method replaces one control. It disposes any earlier
 * instance, creates a new one and adds it to the unit's panel, or for unit labels to the sensor
 * button. It then positions the control from the form's shared position fields, attaches handlers
 * and leaves it hidden. Init_ runs the creators, Set_ copies names, MAC address, sensor states,
 * limits and total measurement time into the controls, and Show_LadyBug06 refreshes through Set_
 * before choosing what is visible. Set_ and Show_ dereference the created fields, so Init_ must
 * run first.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using LPR2430ERAV2;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {

        #region LadyBug06

        /// <summary>
        /// Creates the hidden label that Set_LadyBug06 fills with the unit's MAC text. Disposing an
        /// earlier instance first also detaches it from panelLadyBug06, so a second call leaves one
        /// label rather than two stacked ones. Every Creat_ method in this file follows the same
        /// replace-then-add pattern.
        /// </summary>
        private void Creat_labelMAC06()
        {
            if (labelMAC06 != null) labelMAC06.Dispose();
            labelMAC06 = new Label();
            panelLadyBug06.Controls.Add(labelMAC06);
            labelMAC06.Location = new Point(5, PosYMAC);
            // Keeps the label's default font family and changes only the size, here 9 points.
            labelMAC06.Font = new Font(labelMAC06.Font.Name, 9);
            labelMAC06.AutoSize = true;
            labelMAC06.Visible = false;
        }

        /// <summary>
        /// Label for the remote's name, filled from RemoteName by Set_LadyBug06 and placed on the
        /// shared PosYRemoteName row, so both units' panels line up.
        /// </summary>
        private void Creat_labelLadyBugName06()
        {
            if (labelLadyBugName06 != null) labelLadyBugName06.Dispose();
            labelLadyBugName06 = new Label();
            panelLadyBug06.Controls.Add(labelLadyBugName06);
            labelLadyBugName06.Location = new Point(5, PosYRemoteName);
            labelLadyBugName06.Font = new Font(labelLadyBugName06.Font.Name, 10.5F);
            labelLadyBugName06.AutoSize = true;
            labelLadyBugName06.Visible = false;
        }

        /// <summary>
        /// Label for the remote's site, filled from RemoteSite by Set_LadyBug06, on the
        /// PosYRemoteSite row at the same left margin as the name.
        /// </summary>
        private void Creat_labelLadyBugSite06()
        {
            if (labelLadyBugSite06 != null) labelLadyBugSite06.Dispose();
            labelLadyBugSite06 = new Label();
            panelLadyBug06.Controls.Add(labelLadyBugSite06);
            labelLadyBugSite06.Location = new Point(5, PosYRemoteSite);
            labelLadyBugSite06.Font = new Font(labelLadyBugSite06.Font.Name, 10.5F);
            labelLadyBugSite06.AutoSize = true;
            labelLadyBugSite06.Visible = false;
        }

        /// <summary>
        /// Warning button with the same 115×50 size and 24 pt font as the sensor readout buttons,
        /// but with a red border on pink. Its text is read from WarningText once, here, so a later
        /// change to WarningText shows only after the button is recreated.
        /// </summary>
        private void Creat_buttonWarning06()
        {
            if (buttonWarning06 != null) buttonWarning06.Dispose();
            buttonWarning06 = new Button();
            panelLadyBug06.Controls.Add(buttonWarning06);
            buttonWarning06.FlatStyle = FlatStyle.Flat;
            buttonWarning06.Location = new Point(5, PosWarningY);
            buttonWarning06.Size = new Size(115, 50);
            buttonWarning06.FlatAppearance.BorderSize = 2;
            buttonWarning06.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning06.BackColor = Color.FromName("Pink");
            buttonWarning06.Font = new Font(buttonWarning06.Font.Name, 24);
            buttonWarning06.Text = WarningText;
            // Each new instance gets exactly one subscription per event, so rebuilding the button
            // does not make a click run the handler twice.
            buttonWarning06.Click += new EventHandler(buttonWarning06_Click);
            buttonWarning06.MouseHover += new EventHandler(buttonWarning06_MouseHover);
            // Stays hidden after creation; Show_LadyBug06 also forces it hidden on every call.
            buttonWarning06.Visible = false;
        }

        /// <summary>
        /// Fixed 460×260 gray box at PosXGraph/PosYGraph. Its picture comes from
        /// GraphBoxLadyBug06_Paint each time the box repaints, and clicks go to
        /// GraphBoxLadyBug06_Click. It is visible only when Show_LadyBug06 gets Show1 true and
        /// Show2 false.
        /// </summary>
        private void Creat_GraphBoxLadyBug06()
        {
            if (GraphBoxLadyBug06 != null) GraphBoxLadyBug06.Dispose();
            GraphBoxLadyBug06 = new PictureBox();
            panelLadyBug06.Controls.Add(GraphBoxLadyBug06);
            GraphBoxLadyBug06.Location = new Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug06.Size = new Size(460, 260);
            GraphBoxLadyBug06.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug06.BackColor = Color.FromName("Gray");
            GraphBoxLadyBug06.Paint += new PaintEventHandler(GraphBoxLadyBug06_Paint);
            GraphBoxLadyBug06.Click += new EventHandler(GraphBoxLadyBug06_Click);
            GraphBoxLadyBug06.Visible = false;
        }

        /// <summary>
        /// Upper permitted-limit label. It shares the PosYLimit row with the lower-limit label and
        /// is set apart only by PosXUpperLimit versus PosXLowerLimit.
        /// </summary>
        private void Creat_labelPermitMax06()
        {
            if (labelPermitMax06 != null) labelPermitMax06.Dispose();
            labelPermitMax06 = new Label();
            panelLadyBug06.Controls.Add(labelPermitMax06);
            labelPermitMax06.Location = new Point(PosXUpperLimit, PosYLimit);
            labelPermitMax06.Font = new Font(labelPermitMax06.Font.Name, 10.5F);
            labelPermitMax06.AutoSize = true;
            labelPermitMax06.Visible = false;
        }

        /// <summary>
        /// Lower permitted-limit label. Its text comes from the displayed sensor's PermittedMin in
        /// Set_LadyBug06.
        /// </summary>
        private void Creat_labelPermitMin06()
        {
            if (labelPermitMin06 != null) labelPermitMin06.Dispose();
            labelPermitMin06 = new Label();
            panelLadyBug06.Controls.Add(labelPermitMin06);
            labelPermitMin06.Location = new Point(PosXLowerLimit, PosYLimit);
            labelPermitMin06.Font = new Font(labelPermitMin06.Font.Name, 10.5F);
            labelPermitMin06.AutoSize = true;
            labelPermitMin06.Visible = false;
        }

        /// <summary>
        /// Top end of the graph's Y axis. Set_LadyBug06 writes the displayed sensor's AbsoluteMax
        /// into it.
        /// </summary>
        private void Creat_labelYDispMax06()
        {
            if (labelYDispMax06 != null) labelYDispMax06.Dispose();
            labelYDispMax06 = new Label();
            panelLadyBug06.Controls.Add(labelYDispMax06);
            labelYDispMax06.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax06.Font = new Font(labelYDispMax06.Font.Name, 9);
            labelYDispMax06.AutoSize = true;
            labelYDispMax06.Visible = false;
        }

        /// <summary>
        /// Bottom end of the graph's Y axis, written from AbsoluteMin. It sits on the same
        /// PosXAxisY column as the top label.
        /// </summary>
        private void Creat_labelYDispMin06()
        {
            if (labelYDispMin06 != null) labelYDispMin06.Dispose();
            labelYDispMin06 = new Label();
            panelLadyBug06.Controls.Add(labelYDispMin06);
            labelYDispMin06.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin06.Font = new Font(labelYDispMin06.Font.Name, 9);
            labelYDispMin06.AutoSize = true;
            labelYDispMin06.Visible = false;
        }

        /// <summary>
        /// Although placed at the X-axis position, this label gets the total measurement time text
        /// that Set_LadyBug06 builds.
        /// </summary>
        private void Creat_labelXDispMax06()
        {
            if (labelXDispMax06 != null) labelXDispMax06.Dispose();
            labelXDispMax06 = new Label();
            panelLadyBug06.Controls.Add(labelXDispMax06);
            labelXDispMax06.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax06.Font = new Font(labelXDispMax06.Font.Name, 9);
            labelXDispMax06.AutoSize = true;
            labelXDispMax06.Visible = false;
        }

        /// <summary>
        /// Rich text box at a fixed y of 4 and 500×300 in size. Show_LadyBug06 shows it in place of
        /// the graph view when both flags are true.
        /// </summary>
        private void Creat_richTextBoxLadyBug06()
        {
            if (richTextBoxLadyBug06 != null) richTextBoxLadyBug06.Dispose();
            richTextBoxLadyBug06 = new RichTextBox();
            panelLadyBug06.Controls.Add(richTextBoxLadyBug06);
            richTextBoxLadyBug06.Location = new Point(PosXRichText, 4);
            richTextBoxLadyBug06.Size = new Size(500, 300);
            richTextBoxLadyBug06.Visible = false;
        }

        /// <summary>
        /// Builds every control of unit 6's panel, all left hidden. Set_LadyBug06 and
        /// Show_LadyBug06 assume these fields are set, so this must run before either of them.
        /// </summary>
        private void Init_LadyBug06()
        {
            Creat_buttonSelect06();
            Creat_buttonTest06();

            Creat_labelMAC06();
            Creat_labelLadyBugName06();
            Creat_labelLadyBugSite06();

            Creat_buttonR06S1();
            Creat_buttonR06S2();
            Creat_buttonR06S3();
            Creat_labelUnitR06S1();
            Creat_labelUnitR06S2();
            Creat_labelUnitR06S3();

            Creat_labelPermitMax06();
            Creat_labelPermitMin06();
            Creat_labelYDispMax06();
            Creat_labelYDispMin06();
            Creat_labelXDispMax06();
            Creat_buttonWarning06();

            Creat_GraphBoxLadyBug06();
            Creat_richTextBoxLadyBug06();

      }

      /// <summary>
      /// Copies unit 6's configuration into its controls without touching visibility. It indexes
      /// Remote[6] directly, so Remote must have at least seven entries, and every label and button
      /// used here must already exist.
      /// </summary>
      private void Set_LadyBug06()
      {
            labelLadyBugName06.Text = PCNW_S3Parameter.Remote[6].RemoteName;
            labelLadyBugSite06.Text = PCNW_S3Parameter.Remote[6].RemoteSite;
            // The MAC address is turned into display text by Utillities.Convert_MactoString.
            labelMAC06.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[6].MacAddress);

            // Every readout is reset to the "--" placeholder whatever the sensor state. Enabled
            // then follows Active, so an inactive sensor ends up as a disabled button showing
            // "--".
            buttonR06S1.Text = "--";
            buttonR06S2.Text = "--";
            buttonR06S3.Text = "--";

            buttonR06S1.Enabled = PCNW_S3Parameter.Remote[6].Sensor1.Active;
            buttonR06S2.Enabled = PCNW_S3Parameter.Remote[6].Sensor2.Active;
            buttonR06S3.Enabled = PCNW_S3Parameter.Remote[6].Sensor3.Active;

            // Each unit label gets the name of its sensor's Kind from EnumName_Unit.
            labelUnitR06S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor1.Kind);
            labelUnitR06S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor2.Kind);
            labelUnitR06S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[6].Sensor3.Kind);

            // Chooses which sensor the limit and axis labels describe. DispSensor 1 selects
            // Sensor2, 2 selects Sensor3, and 0 or any other value, such as 5, falls back to
            // Sensor1.
            PCNW_S3Parameter.Sensor_Type work = PCNW_S3Parameter.Remote[6].Sensor1;
            switch (PCNW_S3Parameter.Remote[6].DispSensor)
            {
                case 1:
                    work = PCNW_S3Parameter.Remote[6].Sensor2;
                    break;
                case 2:
                    work = PCNW_S3Parameter.Remote[6].Sensor3;
                    break;
            }
            // The labels read "permitted maximum" and "permitted minimum". Each limit is written
            // with two decimals and the chosen sensor's unit, so PermittedMax 12.5 gives
            // "許容最大：12.50" followed by the unit name.
            labelPermitMax06.Text = string.Format("許容最大：{0:0.00} {1}", work.PermittedMax,
                                            PCNW_S3Constant.EnumName_Unit(work.Kind));
            labelPermitMin06.Text = string.Format("許容最小：{0:0.00} {1}", work.PermittedMin,
                                            PCNW_S3Constant.EnumName_Unit(work.Kind));
            // Axis ends use one decimal, so an AbsoluteMax of 100 gives "100.0".
            labelYDispMax06.Text = string.Format("{0:0.0}", work.AbsoluteMax);
            labelYDispMin06.Text = string.Format("{0:0.0}", work.AbsoluteMin);

            // Starts at the default DateTime, so the time elapsed since it gives the number of
            // whole days added.
            DateTime tmDateTime = new DateTime();

            // Adds Sampling milliseconds once per measurement slot, so the end value lies
            // Max_Measurement × Sampling ms after the start. If the running total would fall
            // before DateTime.MinValue, for example with a negative Sampling, AddMilliseconds
            // throws ArgumentOutOfRangeException.
            for (int lp = 0; lp < PCNW_S3Constant.Max_Measurement; lp++)
            {
                tmDateTime = tmDateTime.AddMilliseconds(PCNW_S3Parameter.Remote[6].Sampling);
            }

            // Text reads "required time", followed by days (日), hours (時間) and minutes (分).
            // Seconds and milliseconds are dropped, so a total under one minute leaves only the
            // prefix. Example: 1500 slots at 60000 ms give 90,000,000 ms = 25 h, so Days is 1,
            // Hour 1 and Minute 0, and the text is "所要時間：1日1時間".
            string work2 = "所要時間：";
            // The day count comes from the TimeSpan, not from tmDateTime.Day, because Day starts
            // at 1 on the default date and would overstate the count by one.
            if ((tmDateTime - new DateTime()).Days > 0) work2 += string.Format("{0}日", (tmDateTime - new DateTime()).Days);
            // Hour and Minute are the time-of-day parts of the end value. They hold what is left
            // after whole days and whole hours (0–23 and 0–59), not running totals.
            if (tmDateTime.Hour > 0) work2 += string.Format("{0}時間", tmDateTime.Hour);
            if (tmDateTime.Minute > 0) work2 += string.Format("{0}分", tmDateTime.Minute);
            labelXDispMax06.Text = work2;
      }

      /// <summary>
      /// Refreshes texts through Set_LadyBug06 on every call, then sets visibility. With Show1
      /// false everything is hidden, whatever Show2 is. With Show1 true and Show2 false, the graph
      /// and its limit and axis labels show. With both true, the rich text box shows instead of
      /// them. The header and sensor controls follow Show1 alone.
      /// </summary>
      private void Show_LadyBug06(bool Show1, bool Show2)
      {
           Set_LadyBug06();

           buttonSelect06.Visible = Show1;
           buttonTest06.Visible = Show1;

           labelLadyBugName06.Visible = Show1;
           labelLadyBugSite06.Visible = Show1;
           labelMAC06.Visible = Show1;

           buttonR06S1.Visible = Show1;
           buttonR06S2.Visible = Show1;
           buttonR06S3.Visible = Show1;
           labelUnitR06S1.Visible = Show1;
           labelUnitR06S2.Visible = Show1;
           labelUnitR06S3.Visible = Show1;

           labelPermitMax06.Visible = (Show1 && (!Show2));
           labelPermitMin06.Visible = (Show1 && (!Show2));
           labelYDispMax06.Visible = (Show1 && (!Show2));
           labelYDispMin06.Visible = (Show1 && (!Show2));
           labelXDispMax06.Visible = (Show1 && (!Show2));
           // The warning button is hidden on every call, whatever the flags.
           buttonWarning06.Visible = false;
           GraphBoxLadyBug06.Visible = (Show1 && (!Show2));
           richTextBoxLadyBug06.Visible = (Show1 && Show2);
      }

      #endregion

      #region LadyBug07

      /// <summary>
      /// "Main screen" button, 75 wide at x 47, beside the test button at x 2 and sharing its
      /// SizeYTest height. It has a blue border, which sets it apart from the test button's green
      /// one.
      /// </summary>
      private void Creat_buttonSelect07()
      {
            if (buttonSelect07 != null) buttonSelect07.Dispose();
            buttonSelect07 = new Button();
            panelLadyBug07.Controls.Add(buttonSelect07);
            buttonSelect07.Location = new Point(47, 5);
            buttonSelect07.Size = new Size(75, SizeYTest);
            buttonSelect07.Font = new Font(buttonSelect07.Font.Name, 10);
            buttonSelect07.FlatStyle = FlatStyle.Flat;
            buttonSelect07.Text = "主画面";
            buttonSelect07.Click += new EventHandler(buttonSelect07_Click);
            buttonSelect07.MouseHover += new EventHandler(buttonSelect07_MouseHover);
            buttonSelect07.Visible = false;
            buttonSelect07.FlatAppearance.BorderSize = 2;
            buttonSelect07.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect07.BackColor = Color.FromName("LightGreen");
      }
      
      /// <summary>
      /// "Verify" button at the panel's left edge, sized by the shared SizeXTest/SizeYTest fields.
      /// Click and hover go to the unit-7 test handlers.
      /// </summary>
      private void Creat_buttonTest07()
      {
           if (buttonTest07 != null) buttonTest07.Dispose();
           buttonTest07 = new Button();
           panelLadyBug07.Controls.Add(buttonTest07);
           buttonTest07.FlatStyle = FlatStyle.Flat;
           buttonTest07.Location = new Point(2, 5);
           buttonTest07.Size = new Size(SizeXTest, SizeYTest);
           buttonTest07.FlatAppearance.BorderSize = 2;
           buttonTest07.FlatAppearance.BorderColor = Color.FromName("Green");
           buttonTest07.BackColor = Color.FromName("LightGreen");
           buttonTest07.Text = "照合";
           buttonTest07.Click += new EventHandler(buttonTest07_Click);
           buttonTest07.MouseHover += new EventHandler(buttonTest07_MouseHover);
           buttonTest07.Visible = false;
      }

      /// <summary>
      /// Sensor 1 readout button for unit 7. It reads Remote[7].Sensor1.Active at creation, so
      /// parameter data must be loaded before Init_LadyBug07. If active, it shows "--" and is
      /// enabled; if not, it is empty and disabled. Set_LadyBug07 later overwrites the text with
      /// "--" in both cases.
      /// </summary>
      private void Creat_buttonR07S1()
      {
            if (buttonR07S1 != null) buttonR07S1.Dispose();
            buttonR07S1 = new Button();
            panelLadyBug07.Controls.Add(buttonR07S1);
            buttonR07S1.Location = new Point(5, PosYSensor1);
            buttonR07S1.Size = new Size(115, 50);
            buttonR07S1.Font = new Font(buttonR07S1.Font.Name, 24);
            buttonR07S1.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[7].Sensor1.Active)
                buttonR07S1.Text = "--";
            else
                buttonR07S1.Text = "";
            buttonR07S1.Click += new EventHandler(buttonR07S1_Click);
            buttonR07S1.MouseHover += new EventHandler(buttonR07S1_MouseHover);
            buttonR07S1.Enabled = PCNW_S3Parameter.Remote[7].Sensor1.Active;
            buttonR07S1.Visible = false;

          }

      /// <summary>
      /// Added to buttonR07S1's Controls, not the panel, so PosXUnitDisp/PosYUnitDisp are offsets
      /// from the button's corner and the label moves and hides with the button. buttonR07S1 must
      /// already exist. Disposing that button also disposes this label as its child.
      /// </summary>
      private void Creat_labelUnitR07S1()
      {
          if (labelUnitR07S1 != null) labelUnitR07S1.Dispose();
          labelUnitR07S1 = new Label();
          buttonR07S1.Controls.Add(labelUnitR07S1);
          labelUnitR07S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
          labelUnitR07S1.Font = new Font(labelUnitR07S1.Font.Name, 9);
          labelUnitR07S1.AutoSize = true;
          labelUnitR07S1.Visible = false;
      }

      /// <summary>
      /// Same as the sensor 1 button but for Sensor2, placed at PosYSensor2.
      /// </summary>
      private void Creat_buttonR07S2()
      {
          if (buttonR07S2 != null) buttonR07S2.Dispose();
          buttonR07S2 = new Button();
          panelLadyBug07.Controls.Add(buttonR07S2);
          buttonR07S2.Location = new Point(5, PosYSensor2);
          buttonR07S2.Size = new Size(115, 50);
          buttonR07S2.Font = new Font(buttonR07S2.Font.Name, 24);
          buttonR07S2.BackColor = Color.FromName("White");
          if (PCNW_S3Parameter.Remote[7].Sensor2.Active)
              buttonR07S2.Text = "--";
          else
              buttonR07S2.Text = "";
          buttonR07S2.Click += new EventHandler(buttonR07S2_Click);
          buttonR07S2.MouseHover += new EventHandler(buttonR07S2_MouseHover);
          buttonR07S2.Enabled = PCNW_S3Parameter.Remote[7].Sensor2.Active;
          buttonR07S2.Visible = false;
      }

      /// <summary>
      /// The unit label for sensor 2 sits inside buttonR07S2 at the same offset, so every unit name
      /// appears in the same spot within its button.
      /// </summary>
      private void Creat_labelUnitR07S2()
      {
          if (labelUnitR07S2 != null) labelUnitR07S2.Dispose();
          labelUnitR07S2 = new Label();
          buttonR07S2.Controls.Add(labelUnitR07S2);
          labelUnitR07S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
          labelUnitR07S2.Font = new Font(labelUnitR07S2.Font.Name, 9);
          labelUnitR07S2.AutoSize = true;
          labelUnitR07S2.Visible = false;
      }

      /// <summary>
      /// Same as the sensor 1 button but for Sensor3, placed at PosYSensor3.
      /// </summary>
      private void Creat_buttonR07S3()
      {
          if (buttonR07S3 != null) buttonR07S3.Dispose();
          buttonR07S3 = new Button();
          panelLadyBug07.Controls.Add(buttonR07S3);
          buttonR07S3.Location = new Point(5, PosYSensor3);
          buttonR07S3.Size = new Size(115, 50);
          buttonR07S3.Font = new Font(buttonR07S3.Font.Name, 24);
          buttonR07S3.BackColor = Color.FromName("White");
          if (PCNW_S3Parameter.Remote[7].Sensor3.Active)
              buttonR07S3.Text = "--";
          else
              buttonR07S3.Text = "";
          buttonR07S3.Click += new EventHandler(buttonR07S3_Click);
          buttonR07S3.MouseHover += new EventHandler(buttonR07S3_MouseHover);
          buttonR07S3.Enabled = PCNW_S3Parameter.Remote[7].Sensor3.Active;
          buttonR07S3.Visible = false;
      }

      /// <summary>
      /// Unit label for sensor 3, placed inside buttonR07S3. The button must be created first.
      /// </summary>
      private void Creat_labelUnitR07S3()
      {
          if (labelUnitR07S3 != null) labelUnitR07S3.Dispose();
          labelUnitR07S3 = new Label();
          buttonR07S3.Controls.Add(labelUnitR07S3);
          labelUnitR07S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
          labelUnitR07S3.Font = new Font(labelUnitR07S3.Font.Name, 9);
          labelUnitR07S3.AutoSize = true;
          labelUnitR07S3.Visible = false;
      }

      /// <summary>
      /// MAC label for unit 7, on the shared PosYMAC row. Its text is set in Set_LadyBug07.
      /// </summary>
      private void Creat_labelMAC07()
      {
          if (labelMAC07 != null) labelMAC07.Dispose();
          labelMAC07 = new Label();
          panelLadyBug07.Controls.Add(labelMAC07);
          labelMAC07.Location = new Point(5, PosYMAC);
          labelMAC07.Font = new Font(labelMAC07.Font.Name, 9);
          labelMAC07.AutoSize = true;
          labelMAC07.Visible = false;
      }

      /// <summary>
      /// Name label for unit 7, at the same position and size as unit 6's.
      /// </summary>
      private void Creat_labelLadyBugName07()
      {
          if (labelLadyBugName07 != null) labelLadyBugName07.Dispose();
          labelLadyBugName07 = new Label();
          panelLadyBug07.Controls.Add(labelLadyBugName07);
          labelLadyBugName07.Location = new Point(5, PosYRemoteName);
          labelLadyBugName07.Font = new Font(labelLadyBugName07.Font.Name, 10.5F);
          labelLadyBugName07.AutoSize = true;
          labelLadyBugName07.Visible = false;
      }

      /// <summary>
      /// Site label for unit 7, on the PosYRemoteSite row.
      /// </summary>
      private void Creat_labelLadyBugSite07()
      {
          if (labelLadyBugSite07 != null) labelLadyBugSite07.Dispose();
          labelLadyBugSite07 = new Label();
          panelLadyBug07.Controls.Add(labelLadyBugSite07);
          labelLadyBugSite07.Location = new Point(5, PosYRemoteSite);
          labelLadyBugSite07.Font = new Font(labelLadyBugSite07.Font.Name, 10.5F);
          labelLadyBugSite07.AutoSize = true;
          labelLadyBugSite07.Visible = false;
      }

      /// <summary>
      /// Warning button for unit 7. Like unit 6's, it takes WarningText only when created and
      /// starts hidden.
      /// </summary>
      private void Creat_buttonWarning07()
      {
            if (buttonWarning07 != null) buttonWarning07.Dispose();
            buttonWarning07 = new Button();
            panelLadyBug07.Controls.Add(buttonWarning07);
            buttonWarning07.FlatStyle = FlatStyle.Flat;
            buttonWarning07.Location = new Point(5, PosWarningY);
            buttonWarning07.Size = new Size(115, 50);
            buttonWarning07.FlatAppearance.BorderSize = 2;
            buttonWarning07.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning07.BackColor = Color.FromName("Pink");
            buttonWarning07.Font = new Font(buttonWarning07.Font.Name, 24);
            buttonWarning07.Text = WarningText;
            buttonWarning07.Click += new EventHandler(buttonWarning07_Click);
            buttonWarning07.MouseHover += new EventHandler(buttonWarning07_MouseHover);
            buttonWarning07.Visible = false;
      }

      /// <summary>
      /// Graph box for unit 7, drawn by GraphBoxLadyBug07_Paint whenever it repaints.
      /// </summary>
      private void Creat_GraphBoxLadyBug07()
      {
          if (GraphBoxLadyBug07 != null) GraphBoxLadyBug07.Dispose();
          GraphBoxLadyBug07 = new PictureBox();
          panelLadyBug07.Controls.Add(GraphBoxLadyBug07);
          GraphBoxLadyBug07.Location = new Point(PosXGraph, PosYGraph);
          GraphBoxLadyBug07.Size = new Size(460, 260);
          GraphBoxLadyBug07.BorderStyle = BorderStyle.FixedSingle;
          GraphBoxLadyBug07.BackColor = Color.FromName("Gray");
          GraphBoxLadyBug07.Paint += new PaintEventHandler(GraphBoxLadyBug07_Paint);
          GraphBoxLadyBug07.Click += new EventHandler(GraphBoxLadyBug07_Click);
          GraphBoxLadyBug07.Visible = false;
      }

      /// <summary>
      /// Upper-limit label for unit 7, on the PosYLimit row.
      /// </summary>
      private void Creat_labelPermitMax07()
      {
          if (labelPermitMax07 != null) labelPermitMax07.Dispose();
          labelPermitMax07 = new Label();
          panelLadyBug07.Controls.Add(labelPermitMax07);
          labelPermitMax07.Location = new Point(PosXUpperLimit, PosYLimit);
          labelPermitMax07.Font = new Font(labelPermitMax07.Font.Name, 10.5F);
          labelPermitMax07.AutoSize = true;
          labelPermitMax07.Visible = false;
      }

      /// <summary>
      /// Lower-limit label for unit 7, on the same row at PosXLowerLimit.
      /// </summary>
      private void Creat_labelPermitMin07()
      {
          if (labelPermitMin07 != null) labelPermitMin07.Dispose();
          labelPermitMin07 = new Label();
          panelLadyBug07.Controls.Add(labelPermitMin07);
          labelPermitMin07.Location = new Point(PosXLowerLimit, PosYLimit);
          labelPermitMin07.Font = new Font(labelPermitMin07.Font.Name, 10.5F);
          labelPermitMin07.AutoSize = true;
          labelPermitMin07.Visible = false;
      }

      /// <summary>
      /// Top Y-axis label for unit 7, written from AbsoluteMax.
      /// </summary>
      private void Creat_labelYDispMax07()
      {
          if (labelYDispMax07 != null) labelYDispMax07.Dispose();
          labelYDispMax07 = new Label();
          panelLadyBug07.Controls.Add(labelYDispMax07);
          labelYDispMax07.Location = new Point(PosXAxisY, PosYAxisYMax);
          labelYDispMax07.Font = new Font(labelYDispMax07.Font.Name, 9);
          labelYDispMax07.AutoSize = true;
          labelYDispMax07.Visible = false;
      }

      /// <summary>
      /// Bottom Y-axis label for unit 7, written from AbsoluteMin.
      /// </summary>
      private void Creat_labelYDispMin07()
      {
          if (labelYDispMin07 != null) labelYDispMin07.Dispose();
          labelYDispMin07 = new Label();
          panelLadyBug07.Controls.Add(labelYDispMin07);
          labelYDispMin07.Location = new Point(PosXAxisY, PosYAxisYMin);
          labelYDispMin07.Font = new Font(labelYDispMin07.Font.Name, 9);
          labelYDispMin07.AutoSize = true;
          labelYDispMin07.Visible = false;
      }

      /// <summary>
      /// Set_LadyBug07 writes the total measurement time into this label.
      /// </summary>
      private void Creat_labelXDispMax07()
      {
          if (labelXDispMax07 != null) labelXDispMax07.Dispose();
          labelXDispMax07 = new Label();
          panelLadyBug07.Controls.Add(labelXDispMax07);
          labelXDispMax07.Location = new Point(PosXAxisX, PosYAxisX);
          labelXDispMax07.Font = new Font(labelXDispMax07.Font.Name, 9);
          labelXDispMax07.AutoSize = true;
          labelXDispMax07.Visible = false;
      }

      /// <summary>
      /// Rich text box for unit 7, with the same fixed position and size as unit 6's.
      /// </summary>
      private void Creat_richTextBoxLadyBug07()
      {
          if (richTextBoxLadyBug07 != null) richTextBoxLadyBug07.Dispose();
          richTextBoxLadyBug07 = new RichTextBox();
          panelLadyBug07.Controls.Add(richTextBoxLadyBug07);
          richTextBoxLadyBug07.Location = new Point(PosXRichText, 4);
          richTextBoxLadyBug07.Size = new Size(500, 300);
          richTextBoxLadyBug07.Visible = false;
      }

      /// <summary>
      /// The three sensor buttons are created before their unit labels because each
      /// Creat_labelUnitR07Sn adds its label to the matching button. In the other order the first
      /// run hits a null button. Rebuilding a button also disposes its child label, so the label's
      /// creator has to run again after the button's.
      /// </summary>
      private void Init_LadyBug07()
      {
            Creat_buttonSelect07();
            Creat_buttonTest07();

            Creat_labelMAC07();
            Creat_labelLadyBugName07();
            Creat_labelLadyBugSite07();

            Creat_buttonR07S1();
            Creat_buttonR07S2();
            Creat_buttonR07S3();
            Creat_labelUnitR07S1();
            Creat_labelUnitR07S2();
            Creat_labelUnitR07S3();

            Creat_labelPermitMax07();
            Creat_labelPermitMin07();
            Creat_labelYDispMax07();
            Creat_labelYDispMin07();
            Creat_labelXDispMax07();
            Creat_buttonWarning07();

            Creat_GraphBoxLadyBug07();
            Creat_richTextBoxLadyBug07();

      }

      /// <summary>
      /// Same refresh as Set_LadyBug06, reading Remote[7] instead, so Remote needs at least eight
      /// entries. Visibility is not changed.
      /// </summary>
      private  void Set_LadyBug07()
      {
          labelLadyBugName07.Text = PCNW_S3Parameter.Remote[7].RemoteName;
          labelLadyBugSite07.Text = PCNW_S3Parameter.Remote[7].RemoteSite;
          labelMAC07.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[7].MacAddress);

          // Readouts go back to "--" even for inactive sensors, unlike at creation where inactive
          // ones are left empty.
          buttonR07S1.Text = "--";
          buttonR07S2.Text = "--";
          buttonR07S3.Text = "--";

          buttonR07S1.Enabled = PCNW_S3Parameter.Remote[7].Sensor1.Active;
          buttonR07S2.Enabled = PCNW_S3Parameter.Remote[7].Sensor2.Active;
          buttonR07S3.Enabled = PCNW_S3Parameter.Remote[7].Sensor3.Active;

          labelUnitR07S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor1.Kind);
          labelUnitR07S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor2.Kind);
          labelUnitR07S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[7].Sensor3.Kind);

          // DispSensor 1 picks Sensor2 and 2 picks Sensor3. Any other value keeps Sensor1, the
          // default set here.
          PCNW_S3Parameter.Sensor_Type work = PCNW_S3Parameter.Remote[7].Sensor1;
          switch (PCNW_S3Parameter.Remote[7].DispSensor)
          {
              case 1:
                  work = PCNW_S3Parameter.Remote[7].Sensor2;
                  break;
              case 2:
                  work = PCNW_S3Parameter.Remote[7].Sensor3;
                  break;
          }

          // Limits use two decimals plus the chosen sensor's unit, in the same format as unit 6.
          labelPermitMax07.Text = string.Format("許容最大：{0:0.00} {1}", work.PermittedMax,
                                          PCNW_S3Constant.EnumName_Unit(work.Kind));
          labelPermitMin07.Text = string.Format("許容最小：{0:0.00} {1}", work.PermittedMin, 
                                          PCNW_S3Constant.EnumName_Unit(work.Kind));
          labelYDispMax07.Text = string.Format("{0:0.0}", work.AbsoluteMax);
          labelYDispMin07.Text = string.Format("{0:0.0}", work.AbsoluteMin);

          DateTime tmDateTime = new DateTime();

          // After the loop, the end value equals Max_Measurement × Sampling milliseconds from the
          // start. A zero Sampling leaves it at the start, and the text becomes just the prefix.
          for (int lp = 0; lp < PCNW_S3Constant.Max_Measurement; lp++)
          {
              tmDateTime = tmDateTime.AddMilliseconds(PCNW_S3Parameter.Remote[7].Sampling);
          }

          // Whole days are counted from the default DateTime; zero-valued parts are
          // left out of the text.
          string work2 = "所要時間：";
          // The days come from the difference of the two DateTime values, because the Day property
          // of the start date is already 1.
          if ((tmDateTime - new DateTime()).Days > 0) work2 += string.Format("{0}日", (tmDateTime - new DateTime()).Days);
          if (tmDateTime.Hour > 0) work2 += string.Format("{0}時間", tmDateTime.Hour);
          if (tmDateTime.Minute > 0) work2 += string.Format("{0}分", tmDateTime.Minute);
          labelXDispMax07.Text = work2;
      }

      #endregion

    }
}

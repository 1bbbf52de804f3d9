/*
 * Builds and refreshes the on-screen block for one receiver, indexed 5 in the shared
 * PCNW_S3Parameter.Remote table, plus the refresh and show steps for receiver 4 and the first few
 * controls for receiver 6. Each Creat_ method throws away any earlier control in its field and
 * makes a fresh, hidden one on the receiver's panel. Init_LadyBug05 runs them in an order where
 * each sensor button exists before the unit label placed inside it. Set_LadyBug05 copies names,
 * MAC text, units, limits and an elapsed-time caption from the parameter table into those
 * controls. Show_LadyBug05 calls Set and then uses two flags to choose what is visible: nothing,
 * the graph view, or the text box view.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO.Ports;
using PCNW_M3;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Makes the selection button at the panel's top row, next to the test button, which sits
        /// at x 2 and is SizeXTest wide.
        /// </summary>
        private void Creat_buttonSelect05()
        {
            // Disposing a control also takes it out of its parent's Controls collection, so
            // calling this method again leaves no stale copy on the panel; on the first call the
            // field is null and nothing happens.
            buttonSelect05?.Dispose();
            buttonSelect05 = new Button();
            // The control goes on the panel before its font is read, so the font name taken below
            // comes from the panel's font. Only the size is changed here.
            panelLadyBug05.Controls.Add(buttonSelect05);
            buttonSelect05.Location = new Point(47, 5);
            buttonSelect05.Size = new Size(75, SizeYTest);
            buttonSelect05.Font = new Font(buttonSelect05.Font.Name, 10);
            buttonSelect05.FlatStyle = FlatStyle.Flat;
            buttonSelect05.Text = "主画面";
            buttonSelect05.Click += new EventHandler(this.buttonSelect05_Click);
            buttonSelect05.MouseHover += new EventHandler(this.buttonSelect05_MouseHover);
            // Every control built here starts hidden; Show_LadyBug05 sets the real visibility
            // later.
            buttonSelect05.Visible = false;
            buttonSelect05.FlatAppearance.BorderSize = 2;
            buttonSelect05.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect05.BackColor = Color.FromName("LightGreen");
        }
        /// <summary>
        /// Makes the flat test button at the panel's top-left corner. Its height, SizeYTest, is
        /// shared with the selection button so the two line up.
        /// </summary>
        private void Creat_buttonTest05()
        {
            buttonTest05?.Dispose();
            buttonTest05 = new Button();
            panelLadyBug05.Controls.Add(buttonTest05);
            buttonTest05.FlatStyle = FlatStyle.Flat;
            buttonTest05.Location = new Point(2, 5);
            buttonTest05.Size = new Size(SizeXTest, SizeYTest);
            buttonTest05.FlatAppearance.BorderSize = 2;
            buttonTest05.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest05.BackColor = Color.FromName("LightGreen");
            buttonTest05.Text = "照合";
            buttonTest05.Click += new EventHandler(this.buttonTest05_Click);
            buttonTest05.MouseHover += new EventHandler(this.buttonTest05_MouseHover);
            buttonTest05.Visible = false;
        }
        /// <summary>
        /// Makes the large reading button for sensor 1. Sensors 2 and 3 use the same layout and
        /// differ only in their Y position, PosYSensor2 and PosYSensor3.
        /// </summary>
        private void Creat_buttonR05S1()
        {
            buttonR05S1?.Dispose();
            buttonR05S1 = new Button();
            panelLadyBug05.Controls.Add(buttonR05S1);
            buttonR05S1.Location = new Point(5, PosYSensor1);
            buttonR05S1.Size = new Size(115, 50);
            buttonR05S1.Font = new Font(buttonR05S1.Font.Name, 24);
            buttonR05S1.BackColor = Color.FromName("White");
            // An inactive sensor gets an empty caption and a disabled button. An active one shows
            // "--" until a reading is written.
            if (PCNW_S3Parameter.Remote[5].Sensor1.Active) buttonR05S1.Text = "--";
            else buttonR05S1.Text = "";
            buttonR05S1.Click += new EventHandler(this.buttonR05S1_Click);
            buttonR05S1.MouseHover += new EventHandler(this.buttonR05S1_MouseHover);
            buttonR05S1.Enabled = PCNW_S3Parameter.Remote[5].Sensor1.Active;
            buttonR05S1.Visible = false;
        }
        /// <summary>
        /// The unit label is a child of the sensor-1 button, not of the panel. So buttonR05S1 must
        /// already exist when this runs, and recreating that button disposes this label along with
        /// it, which means this method has to run again afterwards.
        /// </summary>
        private void Creat_labelUnitR05S1()
        {
            labelUnitR05S1?.Dispose();
            labelUnitR05S1 = new Label();
            buttonR05S1.Controls.Add(labelUnitR05S1);
            // These coordinates are measured inside the button, so the unit text sits in the same
            // spot on all three sensor buttons.
            labelUnitR05S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            // The label was added to the button before this line, so the font name comes from the
            // button's font. The size drops to 9 points.
            labelUnitR05S1.Font = new Font(labelUnitR05S1.Font.Name, 9);
            labelUnitR05S1.AutoSize = true;
            labelUnitR05S1.Visible = false;
        }
        private void Creat_buttonR05S2()
        {
            buttonR05S2?.Dispose();
            buttonR05S2 = new Button();
            panelLadyBug05.Controls.Add(buttonR05S2);
            buttonR05S2.Location = new Point(5, PosYSensor2);
            buttonR05S2.Size = new Size(115, 50);
            buttonR05S2.Font = new Font(buttonR05S2.Font.Name, 24);
            buttonR05S2.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[5].Sensor2.Active) buttonR05S2.Text = "--";
            else buttonR05S2.Text = "";
            buttonR05S2.Click += new EventHandler(this.buttonR05S2_Click);
            buttonR05S2.MouseHover += new EventHandler(this.buttonR05S2_MouseHover);
            buttonR05S2.Enabled = PCNW_S3Parameter.Remote[5].Sensor2.Active;
            buttonR05S2.Visible = false;
        }
        private void Creat_labelUnitR05S2()
        {
            labelUnitR05S2?.Dispose();
            labelUnitR05S2 = new Label();
            buttonR05S2.Controls.Add(labelUnitR05S2);
            labelUnitR05S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR05S2.Font = new Font(labelUnitR05S2.Font.Name, 9);
            labelUnitR05S2.AutoSize = true;
            labelUnitR05S2.Visible = false;
        }
        private void Creat_buttonR05S3()
        {
            buttonR05S3?.Dispose();
            buttonR05S3 = new Button();
            panelLadyBug05.Controls.Add(buttonR05S3);
            buttonR05S3.Location = new Point(5, PosYSensor3);
            buttonR05S3.Size = new Size(115, 50);
            buttonR05S3.Font = new Font(buttonR05S3.Font.Name, 24);
            buttonR05S3.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[5].Sensor3.Active) buttonR05S3.Text = "--";
            else buttonR05S3.Text = "";
            buttonR05S3.Click += new EventHandler(this.buttonR05S3_Click);
            buttonR05S3.MouseHover += new EventHandler(this.buttonR05S3_MouseHover);
            buttonR05S3.Enabled = PCNW_S3Parameter.Remote[5].Sensor3.Active;
            buttonR05S3.Visible = false;
        }
        private void Creat_labelUnitR05S3()
        {
            labelUnitR05S3?.Dispose();
            labelUnitR05S3 = new Label();
            buttonR05S3.Controls.Add(labelUnitR05S3);
            labelUnitR05S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR05S3.Font = new Font(labelUnitR05S3.Font.Name, 9);
            labelUnitR05S3.AutoSize = true;
            labelUnitR05S3.Visible = false;
        }
        /// <summary>
        /// Label for the receiver's MAC address text. Set_LadyBug05 fills it in.
        /// </summary>
        private void Creat_labelMAC05()
        {
            labelMAC05?.Dispose();
            labelMAC05 = new Label();
            panelLadyBug05.Controls.Add(labelMAC05);
            labelMAC05.Location = new Point(5, PosYMAC);
            labelMAC05.Font = new Font(labelMAC05.Font.Name, 9);
            labelMAC05.AutoSize = true;
            labelMAC05.Visible = false;
        }
        /// <summary>
        /// Name and site labels use 10.5-point text and sit at PosYRemoteName and PosYRemoteSite.
        /// </summary>
        private void Creat_labelLadyBugName05()
        {
            labelLadyBugName05?.Dispose();
            labelLadyBugName05 = new Label();
            panelLadyBug05.Controls.Add(labelLadyBugName05);
            labelLadyBugName05.Location = new Point(5, PosYRemoteName);
            labelLadyBugName05.Font = new Font(labelLadyBugName05.Font.Name, 10.5f);
            labelLadyBugName05.AutoSize = true;
            labelLadyBugName05.Visible = false;
        }
        private void Creat_labelLadyBugSite05()
        {
            labelLadyBugSite05?.Dispose();
            labelLadyBugSite05 = new Label();
            panelLadyBug05.Controls.Add(labelLadyBugSite05);
            labelLadyBugSite05.Location = new Point(5, PosYRemoteSite);
            labelLadyBugSite05.Font = new Font(labelLadyBugSite05.Font.Name, 10.5f);
            labelLadyBugSite05.AutoSize = true;
            labelLadyBugSite05.Visible = false;
        }
        /// <summary>
        /// The warning button uses the sensor buttons' 115 by 50 size and 24-point text, placed at
        /// PosWarningY. Show_LadyBug05 always hides it, so it can only become visible through code
        /// elsewhere.
        /// </summary>
        private void Creat_buttonWarning05()
        {
            buttonWarning05?.Dispose();
            buttonWarning05 = new Button();
            panelLadyBug05.Controls.Add(buttonWarning05);
            buttonWarning05.FlatStyle = FlatStyle.Flat;
            buttonWarning05.Location = new Point(5, PosWarningY);
            buttonWarning05.Size = new Size(115, 50);
            buttonWarning05.FlatAppearance.BorderSize = 2;
            buttonWarning05.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning05.BackColor = Color.FromName("Pink");
            buttonWarning05.Font = new Font(buttonWarning05.Font.Name, 24);
            buttonWarning05.Text = WarningText;
            buttonWarning05.Click += new EventHandler(this.buttonWarning05_Click);
            buttonWarning05.MouseHover += new EventHandler(this.buttonWarning05_MouseHover);
            buttonWarning05.Visible = false;
        }
        /// <summary>
        /// The 460 by 260 graph area. Its pixels are drawn in GraphBoxLadyBug05_Paint, and it is
        /// visible only in the graph view.
        /// </summary>
        private void Creat_GraphBoxLadyBug05()
        {
            GraphBoxLadyBug05?.Dispose();
            GraphBoxLadyBug05 = new PictureBox();
            panelLadyBug05.Controls.Add(GraphBoxLadyBug05);
            GraphBoxLadyBug05.Location = new Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug05.Size = new Size(460, 260);
            GraphBoxLadyBug05.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug05.BackColor = Color.FromName("Gray");
            GraphBoxLadyBug05.Paint += new PaintEventHandler(this.GraphBoxLadyBug05_Paint);
            GraphBoxLadyBug05.Click += new EventHandler(this.GraphBoxLadyBug05_Click);
            GraphBoxLadyBug05.Visible = false;
        }
        /// <summary>
        /// The two permitted-limit labels share the row PosYLimit, with the upper limit at
        /// PosXUpperLimit and the lower at PosXLowerLimit.
        /// </summary>
        private void Creat_labelPermitMax05()
        {
            labelPermitMax05?.Dispose();
            labelPermitMax05 = new Label();
            panelLadyBug05.Controls.Add(labelPermitMax05);
            labelPermitMax05.Location = new Point(PosXUpperLimit, PosYLimit);
            labelPermitMax05.Font = new Font(labelPermitMax05.Font.Name, 10.5f);
            labelPermitMax05.AutoSize = true;
            labelPermitMax05.Visible = false;
        }
        private void Creat_labelPermitMin05()
        {
            labelPermitMin05?.Dispose();
            labelPermitMin05 = new Label();
            panelLadyBug05.Controls.Add(labelPermitMin05);
            labelPermitMin05.Location = new Point(PosXLowerLimit, PosYLimit);
            labelPermitMin05.Font = new Font(labelPermitMin05.Font.Name, 10.5f);
            labelPermitMin05.AutoSize = true;
            labelPermitMin05.Visible = false;
        }
        /// <summary>
        /// The Y-axis top and bottom value labels share the column PosXAxisY. The elapsed-time
        /// label below sits at PosXAxisX, PosYAxisX.
        /// </summary>
        private void Creat_labelYDispMax05()
        {
            labelYDispMax05?.Dispose();
            labelYDispMax05 = new Label();
            panelLadyBug05.Controls.Add(labelYDispMax05);
            labelYDispMax05.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax05.Font = new Font(labelYDispMax05.Font.Name, 9);
            labelYDispMax05.AutoSize = true;
            labelYDispMax05.Visible = false;
        }
        private void Creat_labelYDispMin05()
        {
            labelYDispMin05?.Dispose();
            labelYDispMin05 = new Label();
            panelLadyBug05.Controls.Add(labelYDispMin05);
            labelYDispMin05.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin05.Font = new Font(labelYDispMin05.Font.Name, 9);
            labelYDispMin05.AutoSize = true;
            labelYDispMin05.Visible = false;
        }
        private void Creat_labelXDispMax05()
        {
            labelXDispMax05?.Dispose();
            labelXDispMax05 = new Label();
            panelLadyBug05.Controls.Add(labelXDispMax05);
            labelXDispMax05.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax05.Font = new Font(labelXDispMax05.Font.Name, 9);
            labelXDispMax05.AutoSize = true;
            labelXDispMax05.Visible = false;
        }
        /// <summary>
        /// The 500 by 300 text box is the alternative to the graph view and is shown only when
        /// Show_LadyBug05 gets true for both flags.
        /// </summary>
        private void Creat_richTextBoxLadyBug05()
        {
            richTextBoxLadyBug05?.Dispose();
            richTextBoxLadyBug05 = new RichTextBox();
            panelLadyBug05.Controls.Add(richTextBoxLadyBug05);
            richTextBoxLadyBug05.Location = new Point(PosXRichText, 4);
            richTextBoxLadyBug05.Size = new Size(500, 300);
            richTextBoxLadyBug05.Visible = false;
        }
        /// <summary>
        /// Builds every control for receiver 5. The order matters only where a control is placed
        /// inside another one.
        /// </summary>
        private void Init_LadyBug05()
        {
            Creat_buttonSelect05();
            Creat_buttonTest05();
            Creat_labelMAC05();
            Creat_labelLadyBugName05();
            Creat_labelLadyBugSite05();
            Creat_buttonR05S1();
            Creat_buttonR05S2();
            Creat_buttonR05S3();
            // The unit labels come after the three sensor buttons because each label is added to
            // its button's Controls collection.
            Creat_labelUnitR05S1();
            Creat_labelUnitR05S2();
            Creat_labelUnitR05S3();
            Creat_labelPermitMax05();
            Creat_labelPermitMin05();
            Creat_labelYDispMax05();
            Creat_labelYDispMin05();
            Creat_labelXDispMax05();
            Creat_buttonWarning05();
            Creat_GraphBoxLadyBug05();
            Creat_richTextBoxLadyBug05();
        }
        /// <summary>
        /// Copies receiver 5's settings into the controls Init_LadyBug05 made. If Init has not run,
        /// the fields are still null and the first assignment throws.
        /// </summary>
        private void Set_LadyBug05()
        {
            labelLadyBugName05.Text = PCNW_S3Parameter.Remote[5].RemoteName;		// ラベルネーム受信機ラベル
            labelLadyBugSite05.Text = PCNW_S3Parameter.Remote[5].RemoteSite;		// ラベルネーム測定箇所	
            // The MAC address is turned into display text by Utillities.Convert_MactoString.
            labelMAC05.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[5].MacAddress); // LBのMACアドレス文字列

            // The captions are reset to "--" here whether or not the sensor is active. Only the
            // Enabled state below follows Active.
            buttonR05S1.Text = "--";
            buttonR05S2.Text = "--";
            buttonR05S3.Text = "--";
            buttonR05S1.Enabled = PCNW_S3Parameter.Remote[5].Sensor1.Active;
            buttonR05S2.Enabled = PCNW_S3Parameter.Remote[5].Sensor2.Active;
            buttonR05S3.Enabled = PCNW_S3Parameter.Remote[5].Sensor3.Active;
            labelUnitR05S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor1.Kind);
            labelUnitR05S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor2.Kind);
            labelUnitR05S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[5].Sensor3.Kind);

            // Sensor 1 is the default, so a DispSensor value other than 0, 1 or 2 still picks
            // sensor 1 for the limit and axis labels.
            PCNW_S3Parameter.Sensor_Type myKind = PCNW_S3Parameter.Remote[5].Sensor1;
            switch (PCNW_S3Parameter.Remote[5].DispSensor)
            {
                case 0:
                    myKind = PCNW_S3Parameter.Remote[5].Sensor1;
                    break;
                case 1:
                    myKind = PCNW_S3Parameter.Remote[5].Sensor2;
                    break;
                case 2:
                    myKind = PCNW_S3Parameter.Remote[5].Sensor3;
                    break;
            }
            // Permitted limits show two decimals followed by the chosen sensor's unit, for example
            // a PermittedMax of 12.345 becomes "12.35" plus the unit. The axis labels below show
            // one decimal and no unit.
            labelPermitMax05.Text = string.Format("許容最大：{0:0.00} {1}", myKind.PermittedMax, PCNW_S3Constant.EnumName_Unit(myKind.Kind)); //プロット範囲＆警報値&許容値　変更
            labelPermitMin05.Text = string.Format("許容最小：{0:0.00} {1}", myKind.PermittedMin, PCNW_S3Constant.EnumName_Unit(myKind.Kind)); //プロット範囲＆警報値&許容値　変更
            labelYDispMax05.Text = string.Format("{0:0.0}", myKind.AbsoluteMax); // プロット範囲＆警報値&許容値　変更
            labelYDispMin05.Text = string.Format("{0:0.0}", myKind.AbsoluteMin); // プロット範囲＆警報値&許容値　変更

            // new DateTime() is the earliest DateTime value, midnight on day one. Adding to it
            // gives a time whose parts can be read as an elapsed span.
            DateTime mydateT = new DateTime();             // X軸 経過時間文字列
            // Sampling milliseconds are added once per measurement, so the total is Sampling times
            // Max_Measurement. For example, 1000 ms and 100 measurements add up to 100 s. If the
            // total passes DateTime's upper limit, or goes below its lower one when Sampling is
            // negative, AddMilliseconds throws.
            for (int kk = 0; kk < PCNW_S3Constant.Max_Measurement; kk++)
            {
                mydateT = mydateT.AddMilliseconds( PCNW_S3Parameter.Remote[5].Sampling);   //period
            }
            string myst = "所要時間：";
            // Whole elapsed days are counted from the default date.
            // Seconds are never shown, and a span under one minute leaves only the prefix text.
            if (((mydateT - new DateTime()).Days) > 0)
            {
                myst = myst + string.Format("{0}日", (mydateT - new DateTime()).Days);
            }
            // Hour and Minute are the time-of-day parts, not totals. A 25-hour span gives 1 day
            // and Hour 1, so the caption reads prefix + "1日1時間". The 100 s example has Hour 0 and
            // Minute 1, so it reads prefix + "1分".
            if (mydateT.Hour > 0)
            {
                myst = myst + string.Format("{0}時間", mydateT.Hour);

            }
            if (mydateT.Minute > 0)
            {
                myst = myst + string.Format("{0}分", mydateT.Minute);
            }
            // A zero Sampling leaves the caption as only the prefix.
            labelXDispMax05.Text = myst;
        }
        /// <summary>
        /// Show1 turns the whole receiver block on or off. Show2, which matters only while Show1 is
        /// true, picks the text box view over the graph view.
        /// </summary>
        private void Show_LadyBug05(bool Show1, bool Show2)
        {
            // Texts are refreshed before anything becomes visible, so a shown block never has
            // stale names or limits.
            Set_LadyBug05();
            buttonSelect05.Visible = Show1;
            buttonTest05.Visible = Show1;
            labelLadyBugName05.Visible = Show1;
            labelLadyBugSite05.Visible = Show1;
            labelMAC05.Visible = Show1;
            buttonR05S1.Visible = Show1;
            buttonR05S2.Visible = Show1;
            buttonR05S3.Visible = Show1;
            labelUnitR05S1.Visible = Show1;
            labelUnitR05S2.Visible = Show1;
            labelUnitR05S3.Visible = Show1;
            // The limit labels, axis labels and graph belong to the graph view. Show1 true with
            // Show2 false shows them, and any other pair of flags hides them.
            labelPermitMax05.Visible = Show1 && !Show2;
            labelPermitMin05.Visible = Show1 && !Show2;
            labelYDispMax05.Visible = Show1 && !Show2;
            labelYDispMin05.Visible = Show1 && !Show2;
            labelXDispMax05.Visible = Show1 && !Show2;
            // The warning button is hidden every time the block is shown or hidden.
            buttonWarning05.Visible = false;
            GraphBoxLadyBug05.Visible = Show1 && !Show2;
            // Same as Show1 && Show2: the text box appears only when both flags are true, so it
            // never shares the screen with the graph.
            richTextBoxLadyBug05.Visible = Show1 ? Show2 : false;
        }

        /// <summary>
        /// Receiver 4's version of Set_LadyBug05. It reads Remote[4] and writes to the receiver-4
        /// controls, with the same "--" captions, Sensor1 fallback and decimal formats.
        /// </summary>
        private void Set_LadyBug04()
        {
            labelLadyBugName04.Text = PCNW_S3Parameter.Remote[4].RemoteName;	// ラベルネーム受信機ラベル
            labelLadyBugSite04.Text = PCNW_S3Parameter.Remote[4].RemoteSite;        // ラベルネーム測定箇所
            labelMAC04.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[4].MacAddress);  // LBのMACアドレス 文字列
            buttonR04S1.Text = "--";
            buttonR04S2.Text = "--";
            buttonR04S3.Text = "--";
            buttonR04S1.Enabled = PCNW_S3Parameter.Remote[4].Sensor1.Active;
            buttonR04S2.Enabled = PCNW_S3Parameter.Remote[4].Sensor2.Active;
            buttonR04S3.Enabled = PCNW_S3Parameter.Remote[4].Sensor3.Active;
            labelUnitR04S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor1.Kind);
            labelUnitR04S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor2.Kind);
            labelUnitR04S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[4].Sensor3.Kind);
            // As for receiver 5, any DispSensor outside 0 to 2 leaves sensor 1 selected.
            PCNW_S3Parameter.Sensor_Type myKind = PCNW_S3Parameter.Remote[4].Sensor1;
            switch (PCNW_S3Parameter.Remote[4].DispSensor)
            {
                case 0:
                    myKind = PCNW_S3Parameter.Remote[4].Sensor1;
                    break;
                case 1:
                    myKind = PCNW_S3Parameter.Remote[4].Sensor2;
                    break;
                case 2:
                    myKind = PCNW_S3Parameter.Remote[4].Sensor3;
                    break;
            }
            labelPermitMax04.Text = string.Format("許容最大：{0:0.00} {1}", myKind.PermittedMax, PCNW_S3Constant.EnumName_Unit(myKind.Kind)); //プロット範囲＆警報値&許容値　変更
            labelPermitMin04.Text = string.Format("許容最小：{0:0.00} {1}", myKind.PermittedMin, PCNW_S3Constant.EnumName_Unit(myKind.Kind)); //プロット範囲＆警報値&許容値　変更
            labelYDispMax04.Text = string.Format("{0:0.0}", myKind.AbsoluteMax);  // プロット範囲＆警報値&許容値　変更
            labelYDispMin04.Text = string.Format("{0:0.0}", myKind.AbsoluteMin);  // プロット範囲＆警報値&許容値　変更

            // Like receiver 5, the span is 2048 times Sampling from the default date, with whole
            // days counted from it and seconds dropped.
            DateTime mydateT = new DateTime();             // X軸 経過時間文字列
            for (int kk = 0; kk < PCNW_S3Constant.Max_Measurement; kk++)
            {
                mydateT = mydateT.AddMilliseconds(PCNW_S3Parameter.Remote[4].Sampling);   //period
            }
            string myst = "所要時間：";
            // As for receiver 5, days come from the whole span, hours and minutes from the time of
            // day, and seconds are dropped.
            if (((mydateT - new DateTime()).Days) > 0)
            {
                myst = myst + string.Format("{0}日", (mydateT - new DateTime()).Days);
            }
            if (mydateT.Hour > 0)
            {
                myst = myst + string.Format("{0}時間", mydateT.Hour);

            }
            if (mydateT.Minute > 0)
            {
                myst = myst + string.Format("{0}分", mydateT.Minute);
            }
            labelXDispMax04.Text = myst;
        }
        /// <summary>
        /// Receiver 4's version of Show_LadyBug05, with the same flag rules: Set first, the warning
        /// button always hidden, and the graph and text box never visible together.
        /// </summary>
        private void Show_LadyBug04(bool Show1, bool Show2)
        {
            Set_LadyBug04();
            buttonSelect04.Visible = Show1;
            buttonTest04.Visible = Show1;
            labelLadyBugName04.Visible = Show1;
            labelLadyBugSite04.Visible = Show1;
            labelMAC04.Visible = Show1;
            buttonR04S1.Visible = Show1;
            buttonR04S2.Visible = Show1;
            buttonR04S3.Visible = Show1;
            labelUnitR04S1.Visible = Show1;
            labelUnitR04S2.Visible = Show1;
            labelUnitR04S3.Visible = Show1;
            labelPermitMax04.Visible = Show1 && !Show2;
            labelPermitMin04.Visible = Show1 && !Show2;
            labelYDispMax04.Visible = Show1 && !Show2;
            labelYDispMin04.Visible = Show1 && !Show2;
            labelXDispMax04.Visible = Show1 && !Show2;
            buttonWarning04.Visible = false;
            GraphBoxLadyBug04.Visible = Show1 && !Show2;
            richTextBoxLadyBug04.Visible = Show1 ? Show2 : false;
        }

        /// <summary>
        /// Receiver 6's controls start here. They copy receiver 5's layout, captions and colours,
        /// and differ only in panelLadyBug06, the Remote[6] entry and the handler names.
        /// </summary>
        private void Creat_buttonSelect06()
        {
            buttonSelect06?.Dispose();
            buttonSelect06 = new Button();
            panelLadyBug06.Controls.Add(buttonSelect06);
            buttonSelect06.Location = new Point(47, 5);
            buttonSelect06.Size = new Size(75, SizeYTest);
            buttonSelect06.Font = new Font(buttonSelect06.Font.Name, 10);
            buttonSelect06.FlatStyle = FlatStyle.Flat;
            buttonSelect06.Text = "主画面";
            buttonSelect06.Click += new EventHandler(this.buttonSelect06_Click);
            buttonSelect06.MouseHover += new EventHandler(this.buttonSelect06_MouseHover);
            buttonSelect06.Visible = false;
            buttonSelect06.FlatAppearance.BorderSize = 2;
            buttonSelect06.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect06.BackColor = Color.FromName("LightGreen");
        }
        private void Creat_buttonTest06()
        {
            buttonTest06?.Dispose();
            buttonTest06 = new Button();
            panelLadyBug06.Controls.Add(buttonTest06);
            buttonTest06.FlatStyle = FlatStyle.Flat;
            buttonTest06.Location = new Point(2, 5);
            buttonTest06.Size = new Size(SizeXTest, SizeYTest);
            buttonTest06.FlatAppearance.BorderSize = 2;
            buttonTest06.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest06.BackColor = Color.FromName("LightGreen");
            buttonTest06.Text = "照合";
            buttonTest06.Click += new EventHandler(this.buttonTest06_Click);
            buttonTest06.MouseHover += new EventHandler(this.buttonTest06_MouseHover);
            buttonTest06.Visible = false;
        }
        /// <summary>
        /// Sensor 1 button for receiver 6. Its text and Enabled state follow
        /// Remote[6].Sensor1.Active, exactly as for receiver 5.
        /// </summary>
        private void Creat_buttonR06S1()
        {
            buttonR06S1?.Dispose();
            buttonR06S1 = new Button();
            panelLadyBug06.Controls.Add(buttonR06S1);
            buttonR06S1.Location = new Point(5, PosYSensor1);
            buttonR06S1.Size = new Size(115, 50);
            buttonR06S1.Font = new Font(buttonR06S1.Font.Name, 24);
            buttonR06S1.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[6].Sensor1.Active) buttonR06S1.Text = "--";
            else buttonR06S1.Text = "";
            buttonR06S1.Click += new EventHandler(this.buttonR06S1_Click);
            buttonR06S1.MouseHover += new EventHandler(this.buttonR06S1_MouseHover);
            buttonR06S1.Enabled = PCNW_S3Parameter.Remote[6].Sensor1.Active;
            buttonR06S1.Visible = false;
        }
        /// <summary>
        /// Receiver 6's unit labels also live inside their sensor buttons, so each button must be
        /// created first, and recreating a button means recreating its label.
        /// </summary>
        private void Creat_labelUnitR06S1()
        {
            labelUnitR06S1?.Dispose();
            labelUnitR06S1 = new Label();
            buttonR06S1.Controls.Add(labelUnitR06S1);
            labelUnitR06S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR06S1.Font = new Font(labelUnitR06S1.Font.Name, 9);
            labelUnitR06S1.AutoSize = true;
            labelUnitR06S1.Visible = false;
        }
        private void Creat_buttonR06S2()
        {
            buttonR06S2?.Dispose();
            buttonR06S2 = new Button();
            panelLadyBug06.Controls.Add(buttonR06S2);
            buttonR06S2.Location = new Point(5, PosYSensor2);
            buttonR06S2.Size = new Size(115, 50);
            buttonR06S2.Font = new Font(buttonR06S2.Font.Name, 24);
            buttonR06S2.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[6].Sensor2.Active) buttonR06S2.Text = "--";
            else buttonR06S2.Text = "";
            buttonR06S2.Click += new EventHandler(this.buttonR06S2_Click);
            buttonR06S2.MouseHover += new EventHandler(this.buttonR06S2_MouseHover);
            buttonR06S2.Enabled = PCNW_S3Parameter.Remote[6].Sensor2.Active;
            buttonR06S2.Visible = false;
        }
        private void Creat_labelUnitR06S2()
        {
            labelUnitR06S2?.Dispose();
            labelUnitR06S2 = new Label();
            buttonR06S2.Controls.Add(labelUnitR06S2);
            labelUnitR06S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR06S2.Font = new Font(labelUnitR06S2.Font.Name, 9);
            labelUnitR06S2.AutoSize = true;
            labelUnitR06S2.Visible = false;
        }
        private void Creat_buttonR06S3()
        {
            buttonR06S3?.Dispose();
            buttonR06S3 = new Button();
            panelLadyBug06.Controls.Add(buttonR06S3);
            buttonR06S3.Location = new Point(5, PosYSensor3);
            buttonR06S3.Size = new Size(115, 50);
            buttonR06S3.Font = new Font(buttonR06S3.Font.Name, 24);
            buttonR06S3.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[6].Sensor3.Active) buttonR06S3.Text = "--";
            else buttonR06S3.Text = "";
            buttonR06S3.Click += new EventHandler(this.buttonR06S3_Click);
            buttonR06S3.MouseHover += new EventHandler(this.buttonR06S3_MouseHover);
            buttonR06S3.Enabled = PCNW_S3Parameter.Remote[6].Sensor3.Active;
            buttonR06S3.Visible = false;
        }
        private void Creat_labelUnitR06S3()
        {
            labelUnitR06S3?.Dispose();
            labelUnitR06S3 = new Label();
            buttonR06S3.Controls.Add(labelUnitR06S3);
            labelUnitR06S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR06S3.Font = new Font(labelUnitR06S3.Font.Name, 9);
            labelUnitR06S3.AutoSize = true;
            labelUnitR06S3.Visible = false;
        }
    }
}

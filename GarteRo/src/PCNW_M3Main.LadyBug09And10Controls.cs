/*
 * Builds and refreshes the widget groups for two remote panels, 09 and 10, plus the first two
 * buttons of group 11. Each Creat_ method disposes whatever control its field still holds, creates
 * a new one, attaches it to the group's panel (the unit labels go onto a sensor button instead),
 * styles it and leaves it hidden. Init_ methods call the creators in a fixed order. Set_ methods
 * copy name, site, MAC, sensor units, limits, axis values and a run-time estimate from
 * PCNW_S3Parameter.Remote into the control texts. Show_ methods call Set_ and then switch
 * visibility, so Init_ must have run first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        #region ていへんてていぐるーぷ
        /// <summary>
        /// Builds the group 09 graph area: a 460×260 gray PictureBox with a single border at
        /// (PosXGraph, PosYGraph). Its Paint and Click go to GraphBoxLadyBug09_Paint and
        /// GraphBoxLadyBug09_Click.
        /// </summary>
        private void Creat_GraphBoxLadyBug09()
        {
            // The old control is disposed before the field is overwritten, so calling the creator
            // again rebuilds the box instead of leaving an orphaned copy on the panel.
            if (GraphBoxLadyBug09 != null)
                GraphBoxLadyBug09.Dispose();

            GraphBoxLadyBug09 = new PictureBox();
            this.panelLadyBug09.Controls.Add(this.GraphBoxLadyBug09);
            GraphBoxLadyBug09.Location = new Point(PosXGraph, PosYGraph);             //位置
            GraphBoxLadyBug09.Size = new System.Drawing.Size(460, 260); //大きさ
            GraphBoxLadyBug09.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug09.BackColor = Color.FromName("Gray");
            // Handlers are attached only to this new instance; the disposed one keeps its own
            // subscriptions and is no longer reachable through the field.
            GraphBoxLadyBug09.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxLadyBug09_Paint);
            GraphBoxLadyBug09.Click += new System.EventHandler(this.GraphBoxLadyBug09_Click);
            // Stays hidden until Show_LadyBug09 is called with the first flag true and the second
            // false.
            GraphBoxLadyBug09.Visible = false;                        //初期状態は非表示
        }
        /// <summary>
        /// Creates the upper-limit label at (PosXUpperLimit, PosYLimit). Its text is written later
        /// by Set_LadyBug09, so AutoSize lets its width follow that text.
        /// </summary>
        private void Creat_labelPermitMax09()
        {
            if (labelPermitMax09!= null)
                labelPermitMax09.Dispose();

            labelPermitMax09 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug09.Controls.Add(this.labelPermitMax09);
            labelPermitMax09.Location = new Point(PosXUpperLimit, PosYLimit);
            // The new Font reuses only the family name of the label's default font and sets a 10.5
            // pt size, so any other style of the default is not carried over.
            labelPermitMax09.Font = new Font(labelPermitMax09.Font.Name, 10.5f);
            labelPermitMax09.AutoSize = true;
            labelPermitMax09.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Lower-limit counterpart of the upper-limit label: same row PosYLimit and same size, but
        /// placed at PosXLowerLimit.
        /// </summary>
        private void Creat_labelPermitMin09()
        {
            if (labelPermitMin09 != null)
                labelPermitMin09.Dispose();

            labelPermitMin09 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug09.Controls.Add(this.labelPermitMin09);
            labelPermitMin09.Location = new Point(PosXLowerLimit, PosYLimit);
            labelPermitMin09.Font = new Font(labelPermitMin09.Font.Name, 10.5f);
            labelPermitMin09.AutoSize = true;
            labelPermitMin09.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Label for the top of the graph's Y axis, at (PosXAxisY, PosYAxisYMax); Set_LadyBug09
        /// fills it with the viewed sensor's AbsoluteMax.
        /// </summary>
        private void Creat_labelYDispMax09()
        {
            if (labelYDispMax09 != null)
                labelYDispMax09.Dispose();

            labelYDispMax09 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug09.Controls.Add(this.labelYDispMax09);
            labelYDispMax09.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax09.Font = new Font(labelYDispMax09.Font.Name, 9);
            labelYDispMax09.AutoSize = true;
            labelYDispMax09.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Label for the bottom of the Y axis, sharing the x position PosXAxisY with the top label;
        /// it receives AbsoluteMin.
        /// </summary>
        private void Creat_labelYDispMin09()
        {
            if (labelYDispMin09 != null)
                labelYDispMin09.Dispose();

            labelYDispMin09 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug09.Controls.Add(this.labelYDispMin09);
            labelYDispMin09.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin09.Font = new Font(labelYDispMin09.Font.Name, 9);
            labelYDispMin09.AutoSize = true;
            labelYDispMin09.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Label under the X axis at (PosXAxisX, PosYAxisX); Set_LadyBug09 writes the estimated
        /// total measuring time into it rather than a number.
        /// </summary>
        private void Creat_labelXDispMax09()
        {
            if (labelXDispMax09 != null)
                labelXDispMax09.Dispose();

            labelXDispMax09 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug09.Controls.Add(this.labelXDispMax09);
            labelXDispMax09.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax09.Font = new Font(labelXDispMax09.Font.Name, 9);
            labelXDispMax09.AutoSize = true;
            labelXDispMax09.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Creates the 500×300 rich text box at (PosXRichText, 4). Show_LadyBug09 shows it only in
        /// place of the graph, when both flags are true.
        /// </summary>
        private void Creat_richTextBoxLadyBug09()
        {
            if (richTextBoxLadyBug09 != null)
                richTextBoxLadyBug09.Dispose();

            richTextBoxLadyBug09 = new RichTextBox();
            this.panelLadyBug09.Controls.Add(this.richTextBoxLadyBug09);

            richTextBoxLadyBug09.Location = new Point(PosXRichText, 4);
            richTextBoxLadyBug09.Size = new System.Drawing.Size(500, 300);
            richTextBoxLadyBug09.Visible = false;
        }
        /// <summary>
        /// Creates every control of group 09. The sensor buttons are created before their unit
        /// labels, and all fields must be filled before Set_LadyBug09 or Show_LadyBug09 touch them.
        /// Calling this again recreates each control through the dispose-and-replace step in the
        /// creators.
        /// </summary>
        private void Init_LadyBug09()
        {
            Creat_buttonSelect09();
            Creat_buttonTest09();
            Creat_labelMAC09();
            Creat_labelLadyBugName09();
            Creat_labelLadyBugSite09();
            Creat_buttonR09S1();
            Creat_buttonR09S2();
            Creat_buttonR09S3();
            Creat_labelUnitR09S1();
            Creat_labelUnitR09S2();
            Creat_labelUnitR09S3();

            Creat_labelPermitMax09();
            Creat_labelPermitMin09();
            Creat_labelYDispMax09();
            Creat_labelYDispMin09();
            Creat_labelXDispMax09();

            Creat_buttonWarning09();
            Creat_GraphBoxLadyBug09();
            Creat_richTextBoxLadyBug09();
        }

        /// <summary>
        /// Fills the group 09 texts from PCNW_S3Parameter.Remote[9]. It is called on every
        /// Show_LadyBug09, so the labels always reflect the current parameter list.
        /// </summary>
        private void Set_LadyBug09()
        {
            //PCNW_S3ParameterのList Remoteをそのまま利用して設定を行う
            labelLadyBugName09.Text = PCNW_S3Parameter.Remote[9].RemoteName;
            labelLadyBugSite09.Text = PCNW_S3Parameter.Remote[9].RemoteSite;
            labelMAC09.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[9].MacAddress);

            // Sensor readings are reset to the placeholder "--" each time the group is refreshed.
            buttonR09S1.Text = "--";
            buttonR09S2.Text = "--";
            buttonR09S3.Text = "--";

            // Enabled follows each sensor's Active flag, so an inactive sensor's button shows "--"
            // but cannot be clicked.
            buttonR09S1.Enabled = PCNW_S3Parameter.Remote[9].Sensor1.Active;
            buttonR09S2.Enabled = PCNW_S3Parameter.Remote[9].Sensor2.Active;
            buttonR09S3.Enabled = PCNW_S3Parameter.Remote[9].Sensor3.Active;

            // Unit names come from EnumName_Unit on each sensor's Kind and go into the small
            // labels that sit on the sensor buttons.
            labelUnitR09S1.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor1.Kind);
            labelUnitR09S2.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor2.Kind);
            labelUnitR09S3.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[9].Sensor3.Kind);

            // DispSensor picks which sensor's limits and range the graph labels show: 0, 1 or 2
            // for sensors 1 to 3. Any other value keeps this Sensor1 default.
            PCNW_S3Parameter.Sensor_Type _View = PCNW_S3Parameter.Remote[9].Sensor1;
            switch (PCNW_S3Parameter.Remote[9].DispSensor)
            {
                case 0:
                    _View = PCNW_S3Parameter.Remote[9].Sensor1;
                    break;
                case 1:
                    _View = PCNW_S3Parameter.Remote[9].Sensor2;
                    break;
                case 2:
                    _View = PCNW_S3Parameter.Remote[9].Sensor3;
                    break;
            }
            // Limits are shown with two decimals plus the viewed sensor's unit; for example, a
            // PermittedMax of 3.14159 becomes "3.14" followed by the unit name.
            labelPermitMax09.Text = string.Format("許容最大：{0:0.00} {1}", _View.PermittedMax, PCNW_M3.PCNW_S3Constant.EnumName_Unit(_View.Kind));
            labelPermitMin09.Text = string.Format("許容最小：{0:0.00} {1}", _View.PermittedMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(_View.Kind));

            // Y axis labels use one decimal; for example, an AbsoluteMax of 99.96 is shown as
            // "100.0".
            labelYDispMax09.Text = string.Format("{0:0.0}", _View.AbsoluteMax);
            labelYDispMin09.Text = string.Format("{0:0.0}", _View.AbsoluteMin);

            // Starts from the default DateTime (midnight of year 1) and adds Sampling milliseconds
            // once per measurement, Max_Measurement times. The result is offset from that start by
            // Sampling × Max_Measurement ms.
            DateTime _Time = new DateTime();
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
            {
                _Time = _Time.AddMilliseconds(PCNW_S3Parameter.Remote[9].Sampling);
            }
            string _Disp = "所要時間：";
            // Whole days are counted from the default DateTime. Example: Sampling 60000 ms
            // gives 2048 min, which is shown as "1日10時間8分".
            if ((_Time - new DateTime()).Days > 0)
                _Disp += string.Format("{0}日", (_Time - new DateTime()).Days);
            // Hour and Minute are the time-of-day parts left over after whole days. Seconds are
            // never shown, so a 90 s total gives only "1分", and a total under one minute leaves
            // just the "所要時間：" prefix.
            if ((_Time.Hour) > 0)
                _Disp += string.Format("{0}時間", _Time.Hour);
            if ((_Time.Minute) > 0)
                _Disp += string.Format("{0}分", _Time.Minute);
            labelXDispMax09.Text = _Disp;
        }
        /// <summary>
        /// The first flag shows or hides the whole group. The second flag picks the rich text box
        /// (true) or the graph with its limit and axis labels (false).
        /// </summary>
        private void Show_LadyBug09(bool Show1,bool Show2)
        {//オブジェクトの表示(引数表示オンオフ　グラフ表示オンオフ）
            // Texts are refreshed before any control becomes visible, so a newly shown group never
            // displays stale values.
            Set_LadyBug09();

            buttonSelect09.Visible = Show1;
            buttonTest09.Visible = Show1;
            labelLadyBugName09.Visible = Show1;
            labelLadyBugSite09.Visible = Show1;
            labelMAC09.Visible = Show1;
            buttonR09S1.Visible = Show1;
            buttonR09S2.Visible = Show1;
            buttonR09S3.Visible = Show1;
            labelUnitR09S1.Visible = Show1;
            labelUnitR09S2.Visible = Show1;
            labelUnitR09S3.Visible = Show1;

            // Limit and axis labels belong to the graph view, so they follow the graph box's
            // visibility exactly.
            labelPermitMax09.Visible = (Show1 && !Show2);
            labelPermitMin09.Visible = (Show1 && !Show2);
            labelYDispMax09.Visible = (Show1 && !Show2);
            labelYDispMin09.Visible = (Show1 && !Show2);
            labelXDispMax09.Visible = (Show1 && !Show2);

            // The warning button is hidden on every call, whatever the flags are.
            buttonWarning09.Visible = false;
            GraphBoxLadyBug09.Visible = (Show1 && !Show2);
            // Visible only when both flags are true, so the graph and the text box are never shown
            // at the same time.
            richTextBoxLadyBug09.Visible = Show1 && Show2;
        }
        #endregion

        #region ていへんてていぐるーぷ
        /// <summary>
        /// Creates group 10's select button at (47, 5), 75 wide and SizeYTest high, with a blue
        /// flat border on light green. Its Click and MouseHover go to the buttonSelect10 handlers.
        /// </summary>
        private void Creat_buttonSelect10()
        {
            // The earlier button, if any, is disposed first so a repeated call replaces it rather
            // than stacking a second one on panelLadyBug10.
            if (buttonSelect10 != null)
                buttonSelect10.Dispose();

            buttonSelect10 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.buttonSelect10);
            buttonSelect10.Location = new Point(47, 5);                  //位置
            buttonSelect10.Size = new Size(75, SizeYTest);                        //大きさ
            buttonSelect10.Font = new Font(buttonSelect10.Font.Name, 10f);
            buttonSelect10.FlatStyle = FlatStyle.Flat;
            buttonSelect10.Text = "主画面";         //参照ボタンの表示
            buttonSelect10.Click += new System.EventHandler(this.buttonSelect10_Click);
            buttonSelect10.MouseHover += new System.EventHandler(this.buttonSelect10_MouseHover);
            buttonSelect10.Visible = false;                        //初期状態は非表示
            // FlatAppearance settings apply because FlatStyle is Flat; setting them after Visible
            // has no effect on the result since the button is still hidden.
            buttonSelect10.FlatAppearance.BorderSize = 2;
            buttonSelect10.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect10.BackColor = Color.FromName("LightGreen");

        }

        /// <summary>
        /// Creates group 10's test button at (2, 5), sized SizeXTest × SizeYTest, with a green flat
        /// border, and wires its Click and MouseHover handlers.
        /// </summary>
        private void Creat_buttonTest10()
        {
            if (buttonTest10 != null)
                buttonTest10.Dispose();

            buttonTest10 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.buttonTest10);
            buttonTest10.FlatStyle = FlatStyle.Flat;
            buttonTest10.Location = new Point(2, 5);                  //位置
            buttonTest10.Size = new Size(SizeXTest, SizeYTest);                        //大きさ
            buttonTest10.FlatAppearance.BorderSize = 2;
            buttonTest10.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest10.BackColor = Color.FromName("LightGreen");
            buttonTest10.Text = "照合";         //参照ボタンの表示
            buttonTest10.Click += new System.EventHandler(this.buttonTest10_Click);
            buttonTest10.MouseHover += new System.EventHandler(this.buttonTest10_MouseHover);
            buttonTest10.Visible = false;                        //初期状態は非表示
        }

        /// <summary>
        /// Creates the first sensor button of group 10: 115×50 at (5, PosYSensor1), white, with a
        /// 24 pt font for the reading. It reads the same Remote entry that Set_LadyBug10 uses.
        /// </summary>
        private void Creat_buttonR10S1()
        {
            if (buttonR10S1 != null)
                buttonR10S1.Dispose();

            buttonR10S1 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.buttonR10S1);

            buttonR10S1.Location = new Point(5, PosYSensor1);                  //位置
            buttonR10S1.Size = new Size(115, 50);                        //大きさ
            buttonR10S1.Font = new Font(buttonR10S1.Font.Name, 24f);
            buttonR10S1.BackColor = Color.FromName("White");

            // An active sensor starts with the "--" placeholder and an inactive one with empty
            // text. Set_LadyBug10 later writes "--" for all three regardless.
            if (PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Active == true)
                buttonR10S1.Text = "--";         //参照ボタンの表示
            else
                buttonR10S1.Text = "";         //参照ボタンの表示

            buttonR10S1.Click += new System.EventHandler(this.buttonR10S1_Click);
            buttonR10S1.MouseHover += new System.EventHandler(this.buttonR10S1_MouseHover);
            // Enabled uses the same Active flag as the text choice above, so an inactive sensor's
            // button starts blank and disabled.
            buttonR10S1.Enabled = PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Active;
            buttonR10S1.Visible = false;                        //初期状態は非表示
        }

        /// <summary>
        /// Creates the unit label for sensor 1. It is added to buttonR10S1's own Controls, so
        /// (PosXUnitDisp, PosYUnitDisp) is relative to the button. buttonR10S1 must already exist,
        /// which Init_LadyBug10 ensures by calling this after the button creators.
        /// </summary>
        private void Creat_labelUnitR10S1()
        {
            if (labelUnitR10S1 != null)
                labelUnitR10S1.Dispose();

            labelUnitR10S1 = new Label();
            //ボタンをパネルに貼り付ける
            this.buttonR10S1.Controls.Add(this.labelUnitR10S1);
            labelUnitR10S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR10S1.Font = new Font(labelUnitR10S1.Font.Name, 9);
            labelUnitR10S1.AutoSize = true;
            // Being a child of the button, this label also needs the button itself visible to
            // appear; Show_LadyBug10 sets both from the same flag.
            labelUnitR10S1.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Second sensor button, the same as the first but at PosYSensor2, with its text and
        /// Enabled taken from Sensor2.Active.
        /// </summary>
        private void Creat_buttonR10S2()
        {
            if (buttonR10S2 != null)
                buttonR10S2.Dispose();

            buttonR10S2 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.buttonR10S2);

            buttonR10S2.Location = new Point(5, PosYSensor2);                  //位置
            buttonR10S2.Size = new Size(115, 50);                        //大きさ
            buttonR10S2.Font = new Font(buttonR10S2.Font.Name, 24f);
            buttonR10S2.BackColor = Color.FromName("White");

            if (PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Active == true)
                buttonR10S2.Text = "--";         //参照ボタンの表示
            else
                buttonR10S2.Text = "";         //参照ボタンの表示

            buttonR10S2.Click += new System.EventHandler(this.buttonR10S2_Click);
            buttonR10S2.MouseHover += new System.EventHandler(this.buttonR10S2_MouseHover);
            buttonR10S2.Enabled = PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Active;
            buttonR10S2.Visible = false;                        //初期状態は非表示
        }

        /// <summary>
        /// Unit label for sensor 2, placed on buttonR10S2 at the same relative offset as the other
        /// unit labels; the button must be created first.
        /// </summary>
        private void Creat_labelUnitR10S2()
        {
            if (labelUnitR10S2 != null)
                labelUnitR10S2.Dispose();

            labelUnitR10S2 = new Label();
            //ボタンをパネルに貼り付ける
            this.buttonR10S2.Controls.Add(this.labelUnitR10S2);
            labelUnitR10S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR10S2.Font = new Font(labelUnitR10S2.Font.Name, 9);
            labelUnitR10S2.AutoSize = true;
            labelUnitR10S2.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Third sensor button at PosYSensor3, driven by Sensor3.Active in the same way as the
        /// other two.
        /// </summary>
        private void Creat_buttonR10S3()
        {
            if (buttonR10S3 != null)
                buttonR10S3.Dispose();

            buttonR10S3 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.buttonR10S3);
            buttonR10S3.Location = new Point(5, PosYSensor3);                  //位置
            buttonR10S3.Size = new Size(115, 50);                        //大きさ
            buttonR10S3.Font = new Font(buttonR10S3.Font.Name, 24f);
            buttonR10S3.BackColor = Color.FromName("White");

            if (PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Active == true)
                buttonR10S3.Text = "--";         //参照ボタンの表示
            else
                buttonR10S3.Text = "";         //参照ボタンの表示

            buttonR10S3.Click += new System.EventHandler(this.buttonR10S3_Click);
            buttonR10S3.MouseHover += new System.EventHandler(this.buttonR10S3_MouseHover);
            buttonR10S3.Enabled = PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Active;
            buttonR10S3.Visible = false;                        //初期状態は非表示
        }
        /// <summary>
        /// Unit label for sensor 3, a child of buttonR10S3, so it needs that button to exist before
        /// this runs.
        /// </summary>
        private void Creat_labelUnitR10S3()
        {
            if (labelUnitR10S3 != null)
                labelUnitR10S3.Dispose();

            labelUnitR10S3 = new Label();
            //ボタンをパネルに貼り付ける
            this.buttonR10S3.Controls.Add(this.labelUnitR10S3);
            labelUnitR10S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR10S3.Font = new Font(labelUnitR10S3.Font.Name, 9);
            labelUnitR10S3.AutoSize = true;
            labelUnitR10S3.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// MAC address label at (5, PosYMAC) in 9 pt; Set_LadyBug10 fills it through
        /// Utillities.Convert_MactoString.
        /// </summary>
        private void Creat_labelMAC10()
        {
            if (labelMAC10 != null)
                labelMAC10.Dispose();

            labelMAC10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelMAC10);
            labelMAC10.Location = new Point(5, PosYMAC);
            labelMAC10.Font = new Font(labelMAC10.Font.Name, 9);
            labelMAC10.AutoSize = true;
            labelMAC10.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Remote name label at (5, PosYRemoteName), 10.5 pt and autosized to the name written by
        /// Set_LadyBug10.
        /// </summary>
        private void Creat_labelLadyBugName10()
        {
            if (labelLadyBugName10 != null)
                labelLadyBugName10.Dispose();

            labelLadyBugName10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelLadyBugName10);
            labelLadyBugName10.Location = new Point(5, PosYRemoteName);
            labelLadyBugName10.Font = new Font(labelLadyBugName10.Font.Name, 10.5f);
            labelLadyBugName10.AutoSize = true;
            labelLadyBugName10.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Remote site label at (5, PosYRemoteSite), styled like the name label.
        /// </summary>
        private void Creat_labelLadyBugSite10()
        {
            if (labelLadyBugSite10 != null)
                labelLadyBugSite10.Dispose();

            labelLadyBugSite10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelLadyBugSite10);
            labelLadyBugSite10.Location = new Point(5, PosYRemoteSite);
            labelLadyBugSite10.Font = new Font(labelLadyBugSite10.Font.Name, 10.5f);
            labelLadyBugSite10.AutoSize = true;
            labelLadyBugSite10.Visible = false;                        //最初は非表示
        }

        /// <summary>
        /// Creates the warning button: 115×50 at (5, PosWarningY), pink with a red flat border and
        /// a 24 pt WarningText caption. Show_LadyBug10 keeps it hidden on every call.
        /// </summary>
        private void Creat_buttonWarning10()
        {
            if (buttonWarning10 != null)
                buttonWarning10.Dispose();

            buttonWarning10 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.buttonWarning10);

            buttonWarning10.FlatStyle = FlatStyle.Flat;
            buttonWarning10.Location = new Point(5, PosWarningY);                  //位置
            buttonWarning10.Size = new Size(115, 50);                        //大きさ
            buttonWarning10.FlatAppearance.BorderSize = 2;
            buttonWarning10.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning10.BackColor = Color.FromName("Pink");
            buttonWarning10.Font = new Font(buttonWarning10.Font.Name, 24f);

            buttonWarning10.Text = WarningText;
            buttonWarning10.Click += new System.EventHandler(this.buttonWarning10_Click);
            buttonWarning10.MouseHover += new System.EventHandler(this.buttonWarning10_MouseHover);
            buttonWarning10.Visible = false;                        //初期状態は非表示
        }

        /// <summary>
        /// Graph area for group 10, identical in size and style to group 09's, with its Paint and
        /// Click wired to the GraphBoxLadyBug10 handlers.
        /// </summary>
        private void Creat_GraphBoxLadyBug10()
        {
            if (GraphBoxLadyBug10 != null)
                GraphBoxLadyBug10.Dispose();

            GraphBoxLadyBug10 = new PictureBox();
            this.panelLadyBug10.Controls.Add(this.GraphBoxLadyBug10);
            GraphBoxLadyBug10.Location = new Point(PosXGraph, PosYGraph);             //位置
            GraphBoxLadyBug10.Size = new System.Drawing.Size(460, 260); //大きさ
            GraphBoxLadyBug10.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug10.BackColor = Color.FromName("Gray");
            GraphBoxLadyBug10.Paint += new System.Windows.Forms.PaintEventHandler(this.GraphBoxLadyBug10_Paint);
            GraphBoxLadyBug10.Click += new System.EventHandler(this.GraphBoxLadyBug10_Click);
            GraphBoxLadyBug10.Visible = false;                        //初期状態は非表示
        }
        /// <summary>
        /// Upper-limit label for group 10 at (PosXUpperLimit, PosYLimit); Set_LadyBug10 writes the
        /// viewed sensor's PermittedMax and unit into it.
        /// </summary>
        private void Creat_labelPermitMax10()
        {
            if (labelPermitMax10 != null)
                labelPermitMax10.Dispose();

            labelPermitMax10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelPermitMax10);
            labelPermitMax10.Location = new Point(PosXUpperLimit, PosYLimit);
            labelPermitMax10.Font = new Font(labelPermitMax10.Font.Name, 10.5f);
            labelPermitMax10.AutoSize = true;
            labelPermitMax10.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Lower-limit label on the same row at PosXLowerLimit, filled with PermittedMin.
        /// </summary>
        private void Creat_labelPermitMin10()
        {
            if (labelPermitMin10 != null)
                labelPermitMin10.Dispose();

            labelPermitMin10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelPermitMin10);
            labelPermitMin10.Location = new Point(PosXLowerLimit, PosYLimit);
            labelPermitMin10.Font = new Font(labelPermitMin10.Font.Name, 10.5f);
            labelPermitMin10.AutoSize = true;
            labelPermitMin10.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Top Y-axis label at (PosXAxisY, PosYAxisYMax), filled with AbsoluteMax to one decimal.
        /// </summary>
        private void Creat_labelYDispMax10()
        {
            if (labelYDispMax10 != null)
                labelYDispMax10.Dispose();

            labelYDispMax10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelYDispMax10);
            labelYDispMax10.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax10.Font = new Font(labelYDispMax10.Font.Name, 9);
            labelYDispMax10.AutoSize = true;
            labelYDispMax10.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// Bottom Y-axis label at (PosXAxisY, PosYAxisYMin), filled with AbsoluteMin to one
        /// decimal.
        /// </summary>
        private void Creat_labelYDispMin10()
        {
            if (labelYDispMin10 != null)
                labelYDispMin10.Dispose();

            labelYDispMin10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelYDispMin10);
            labelYDispMin10.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin10.Font = new Font(labelYDispMin10.Font.Name, 9);
            labelYDispMin10.AutoSize = true;
            labelYDispMin10.Visible = false;                        //最初は非表示
        }
        /// <summary>
        /// X-axis label at (PosXAxisX, PosYAxisX) that receives the run-time text built in
        /// Set_LadyBug10.
        /// </summary>
        private void Creat_labelXDispMax10()
        {
            if (labelXDispMax10 != null)
                labelXDispMax10.Dispose();

            labelXDispMax10 = new Label();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug10.Controls.Add(this.labelXDispMax10);
            labelXDispMax10.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax10.Font = new Font(labelXDispMax10.Font.Name, 9);
            labelXDispMax10.AutoSize = true;
            labelXDispMax10.Visible = false;                        //最初は非表示
        }

        /// <summary>
        /// Rich text box for group 10, 500×300 at (PosXRichText, 4), shown only when Show_LadyBug10
        /// gets both flags true.
        /// </summary>
        private void Creat_richTextBoxLadyBug10()
        {
            if (richTextBoxLadyBug10 != null)
                richTextBoxLadyBug10.Dispose();

            richTextBoxLadyBug10 = new RichTextBox();
            this.panelLadyBug10.Controls.Add(this.richTextBoxLadyBug10);

            richTextBoxLadyBug10.Location = new Point(PosXRichText, 4);
            richTextBoxLadyBug10.Size = new System.Drawing.Size(500, 300);
            richTextBoxLadyBug10.Visible = false;
        }

        /// <summary>
        /// Creates all group 10 controls. The three sensor buttons must come before the unit
        /// labels, because those labels are added to the buttons' Controls and would fail on a null
        /// button.
        /// </summary>
        private void Init_LadyBug10()
        {
            Creat_buttonSelect10();
            Creat_buttonTest10();
            Creat_labelMAC10();
            Creat_labelLadyBugName10();
            Creat_labelLadyBugSite10();
            Creat_buttonR10S1();
            Creat_buttonR10S2();
            Creat_buttonR10S3();
            Creat_labelUnitR10S1();
            Creat_labelUnitR10S2();
            Creat_labelUnitR10S3();

            Creat_labelPermitMax10();
            Creat_labelPermitMin10();
            Creat_labelYDispMax10();
            Creat_labelYDispMin10();
            Creat_labelXDispMax10();

            Creat_buttonWarning10();
            Creat_GraphBoxLadyBug10();
            Creat_richTextBoxLadyBug10();
        }

        /// <summary>
        /// Fills the group 10 texts from PCNW_S3Parameter.Remote at index PosYLimit, following the
        /// same steps as Set_LadyBug09.
        /// </summary>
        private void Set_LadyBug10()
        {
            //PCNW_S3ParameterのList Remoteをそのまま利用して設定を行う
            labelLadyBugName10.Text = PCNW_S3Parameter.Remote[PosYLimit].RemoteName;
            labelLadyBugSite10.Text = PCNW_S3Parameter.Remote[PosYLimit].RemoteSite;
            labelMAC10.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[PosYLimit].MacAddress);

            // Overwrites the creators' text with "--" for all three buttons, including inactive
            // sensors that started with an empty caption.
            buttonR10S1.Text = "--";
            buttonR10S2.Text = "--";
            buttonR10S3.Text = "--";

            // Inactive sensors stay disabled even though they now show "--".
            buttonR10S1.Enabled = PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Active;
            buttonR10S2.Enabled = PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Active;
            buttonR10S3.Enabled = PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Active;

            labelUnitR10S1.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor1.Kind);
            labelUnitR10S2.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor2.Kind);
            labelUnitR10S3.Text = PCNW_M3.PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PosYLimit].Sensor3.Kind);

            // With a DispSensor outside 0 to 2, the Sensor1 default stays in place for the limit
            // and axis labels.
            PCNW_S3Parameter.Sensor_Type _View = PCNW_S3Parameter.Remote[PosYLimit].Sensor1;
            switch (PCNW_S3Parameter.Remote[PosYLimit].DispSensor)
            {
                case 0:
                    _View = PCNW_S3Parameter.Remote[PosYLimit].Sensor1;
                    break;
                case 1:
                    _View = PCNW_S3Parameter.Remote[PosYLimit].Sensor2;
                    break;
                case 2:
                    _View = PCNW_S3Parameter.Remote[PosYLimit].Sensor3;
                    break;
            }
            labelPermitMax10.Text = string.Format("許容最大：{0:0.00} {1}", _View.PermittedMax, PCNW_M3.PCNW_S3Constant.EnumName_Unit(_View.Kind));
            labelPermitMin10.Text = string.Format("許容最小：{0:0.00} {1}", _View.PermittedMin, PCNW_M3.PCNW_S3Constant.EnumName_Unit(_View.Kind));

            labelYDispMax10.Text = string.Format("{0:0.0}", _View.AbsoluteMax);
            labelYDispMin10.Text = string.Format("{0:0.0}", _View.AbsoluteMin);

            // Total time is Sampling × Max_Measurement ms, accumulated from the default DateTime.
            // For example, a 1 h 30 min total gives "1時間30分" with no day part.
            DateTime _Time = new DateTime();
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
            {
                _Time = _Time.AddMilliseconds(PCNW_S3Parameter.Remote[PosYLimit].Sampling);
            }
            string _Disp = "所要時間：";
            // Whole days are counted from the default DateTime.
            if ((_Time - new DateTime()).Days > 0)
                _Disp += string.Format("{0}日", (_Time - new DateTime()).Days);
            if ((_Time.Hour) > 0)
                _Disp += string.Format("{0}時間", _Time.Hour);
            if ((_Time.Minute) > 0)
                _Disp += string.Format("{0}分", _Time.Minute);
            labelXDispMax10.Text = _Disp;
        }
        /// <summary>
        /// Same visibility scheme as group 09: the first flag gates everything, and the second flag
        /// swaps the graph view for the rich text box.
        /// </summary>
        private void Show_LadyBug10(bool Show1, bool Show2)
        {//オブジェクトの表示(引数表示オンオフ　グラフ表示オンオフ）
            // Set_LadyBug10 dereferences every control field, so Init_LadyBug10 must have run
            // before the first call.
            Set_LadyBug10();

            buttonSelect10.Visible = Show1;
            buttonTest10.Visible = Show1;
            labelLadyBugName10.Visible = Show1;
            labelLadyBugSite10.Visible = Show1;
            labelMAC10.Visible = Show1;
            buttonR10S1.Visible = Show1;
            buttonR10S2.Visible = Show1;
            buttonR10S3.Visible = Show1;
            labelUnitR10S1.Visible = Show1;
            labelUnitR10S2.Visible = Show1;
            labelUnitR10S3.Visible = Show1;

            // Graph-related labels are visible only in graph mode (Show1 true, Show2 false).
            labelPermitMax10.Visible = (Show1 && !Show2);
            labelPermitMin10.Visible = (Show1 && !Show2);
            labelYDispMax10.Visible = (Show1 && !Show2);
            labelYDispMin10.Visible = (Show1 && !Show2);
            labelXDispMax10.Visible = (Show1 && !Show2);

            buttonWarning10.Visible = false;
            GraphBoxLadyBug10.Visible = (Show1 && !Show2);
            // Mutually exclusive with GraphBoxLadyBug10: at most one of the two is visible.
            richTextBoxLadyBug10.Visible = Show1 && Show2;
        }
        #endregion


        #region ていへんてていぐるーぷ
        /// <summary>
        /// Creates group 11's select button on panelLadyBug11, with the same position, size, colors
        /// and hidden start as the group 10 select button, wired to the buttonSelect11 handlers.
        /// </summary>
        private void Creat_buttonSelect11()
        {
            if (buttonSelect11 != null)
                buttonSelect11.Dispose();

            buttonSelect11 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug11.Controls.Add(this.buttonSelect11);
            buttonSelect11.Location = new Point(47, 5);                  //位置
            buttonSelect11.Size = new Size(75, SizeYTest);                        //大きさ
            buttonSelect11.Font = new Font(buttonSelect11.Font.Name, 10f);
            buttonSelect11.FlatStyle = FlatStyle.Flat;
            buttonSelect11.Text = "主画面";         //参照ボタンの表示
            buttonSelect11.Click += new System.EventHandler(this.buttonSelect11_Click);
            buttonSelect11.MouseHover += new System.EventHandler(this.buttonSelect11_MouseHover);
            buttonSelect11.Visible = false;                        //初期状態は非表示
            buttonSelect11.FlatAppearance.BorderSize = 2;
            buttonSelect11.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect11.BackColor = Color.FromName("LightGreen");

        }

        /// <summary>
        /// Creates group 11's test button at (2, 5), SizeXTest × SizeYTest, with a green flat
        /// border, wired to the buttonTest11 Click and MouseHover handlers and hidden until shown.
        /// </summary>
        private void Creat_buttonTest11()
        {
            if (buttonTest11 != null)
                buttonTest11.Dispose();

            buttonTest11 = new Button();
            //ボタンをパネルに貼り付ける
            this.panelLadyBug11.Controls.Add(this.buttonTest11);
            buttonTest11.FlatStyle = FlatStyle.Flat;
            buttonTest11.Location = new Point(2, 5);                  //位置
            buttonTest11.Size = new Size(SizeXTest, SizeYTest);                        //大きさ
            buttonTest11.FlatAppearance.BorderSize = 2;
            buttonTest11.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest11.BackColor = Color.FromName("LightGreen");
            buttonTest11.Text = "照合";         //参照ボタンの表示
            buttonTest11.Click += new System.EventHandler(this.buttonTest11_Click);
            buttonTest11.MouseHover += new System.EventHandler(this.buttonTest11_MouseHover);
            buttonTest11.Visible = false;                        //初期状態は非表示
        }
        #endregion
    }
}

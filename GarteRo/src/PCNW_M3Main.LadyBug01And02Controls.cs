/*
 * Builds the WinForms controls for the per-unit logger panels at runtime and fills them from the
 * shared PCNW_S3Parameter.Remote table: index 1 feeds panelLadyBug01, index 2 feeds panelLadyBug02
 * and index 3 feeds panelLadyBug03. Every Creat_ method in this file disposes any earlier instance
 * held in its field, makes a fresh control, attaches it to its panel (or, for unit labels, to its
 * sensor button) and leaves it hidden. Init_LadyBug01 and Init_LadyBug02 call the creators in a
 * fixed sequence, so each sensor button exists before the unit label placed inside it.
 * Show_LadyBug01 and Show_LadyBug02 first refresh all texts through Set_LadyBug01 and
 * Set_LadyBug02, then switch visibility between a graph view and a rich text view.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LPR2430ERAV2;
using System.Media;
using PCNW_M3;

namespace GarteRo
{
    /// <summary>
    /// LPR2430試験画面のタブの作成と表示・非表示処理
    /// </summary>
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// 動的ロギング最低限荷重ラベルの生成
        /// </summary>
        private void Creat_labelPermitMin01()
        {
            // Disposing the old label removes it from panelLadyBug01's Controls, so calling this
            // creator again replaces the label instead of leaving a stale copy on the panel.
            if (labelPermitMin01 != null) labelPermitMin01.Dispose();
            labelPermitMin01 = new Label();
            panelLadyBug01.Controls.Add(labelPermitMin01);
            labelPermitMin01.Location = new Point(PosXLowerLimit, PosYLimit);
            // Keeps the font family the new label inherited and changes only its size, here 10.5
            // points; the other creators use the same pattern with 9, 10 or 24 points.
            labelPermitMin01.Font = new Font(labelPermitMin01.Font.Name, 10.5f);
            labelPermitMin01.AutoSize = true;
            // The label starts hidden with no text. Set_LadyBug01 fills it in, and Show_LadyBug01
            // makes it visible only when the graph view is chosen.
            labelPermitMin01.Visible = false;
        }
        /// <summary>
        /// 動的ロギング縦軸最大値ラベルの生成
        /// </summary>
        private void Creat_labelYDispMax01()
        {
            if (labelYDispMax01 != null) labelYDispMax01.Dispose();
            labelYDispMax01 = new Label();
            panelLadyBug01.Controls.Add(labelYDispMax01);
            // This label shares its X position with labelYDispMin01, which sits at PosYAxisYMin,
            // so the two values line up as the top and bottom of the vertical scale.
            labelYDispMax01.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax01.Font = new Font(labelYDispMax01.Font.Name, 9f);
            labelYDispMax01.AutoSize = true;
            labelYDispMax01.Visible = false;
        }
        /// <summary>
        /// 動的ロギング縦軸最小値ラベルの生成
        /// </summary>
        private void Creat_labelYDispMin01()
        {
            if (labelYDispMin01 != null) labelYDispMin01.Dispose();
            labelYDispMin01 = new Label();
            panelLadyBug01.Controls.Add(labelYDispMin01);
            labelYDispMin01.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin01.Font = new Font(labelYDispMin01.Font.Name, 9f);
            labelYDispMin01.AutoSize = true;
            labelYDispMin01.Visible = false;
        }
        /// <summary>
        /// 動的ロギング横軸Period表示ラベルの生成
        /// </summary>
        private void Creat_labelXDispMax01()
        {
            if (labelXDispMax01 != null) labelXDispMax01.Dispose();
            labelXDispMax01 = new Label();
            panelLadyBug01.Controls.Add(labelXDispMax01);
            // Its text is the 所要時間 string that Set_LadyBug01 derives from the sampling interval.
            labelXDispMax01.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax01.Font = new Font(labelXDispMax01.Font.Name, 9f);
            labelXDispMax01.AutoSize = true;
            labelXDispMax01.Visible = false;
        }
        /// <summary>
        /// 動的ロギン親機テキストボックスの生成
        /// </summary>
        private void Creat_richTextBoxLadyBug01()
        {
            if (richTextBoxLadyBug01 != null) richTextBoxLadyBug01.Dispose();
            richTextBoxLadyBug01 = new RichTextBox();
            panelLadyBug01.Controls.Add(richTextBoxLadyBug01);
            richTextBoxLadyBug01.Location = new Point(PosXRichText, 4);
            // The box is a fixed 500 by 300 pixels. Show_LadyBug01 never makes it visible at the
            // same time as GraphBoxLadyBug01, so the two act as alternative views of the panel.
            richTextBoxLadyBug01.Size= new Size(500, 300);
            richTextBoxLadyBug01.Visible = false;
        }
        /// <summary>
        /// 動的ロギングの親機の初期化
        /// </summary>
        private void Init_LadyBug01()
        {
            // Every control created here must exist before Set_LadyBug01 or Show_LadyBug01 runs,
            // because both write to these fields without null checks. Running this again replaces
            // every control with a fresh, hidden one.
            Creat_buttonSelect01();
            Creat_buttonTest01();
            Creat_labelMAC01();
            Creat_labelLadyBugName01();
            Creat_labelLadyBugSite01();
            Creat_buttonR01S1();
            Creat_buttonR01S2();
            Creat_buttonR01S3();
            Creat_labelUnitR01S1();
            Creat_labelUnitR01S2();
            Creat_labelUnitR01S3();
            Creat_labelPermitMax01();
            Creat_labelPermitMin01();
            Creat_labelYDispMax01();
            Creat_labelYDispMin01();
            Creat_labelXDispMax01();
            Creat_buttonWarning01();
            Creat_GraphBoxLadyBug01();
            Creat_richTextBoxLadyBug01();
        }
        /// <summary>
        /// 動的ロギング親機の表示設定
        /// </summary>
        private void Set_LadyBug01()
        {
            // Remote[1] supplies every value shown on panel 01, in the same way that Set_LadyBug02
            // reads Remote[2] for panel 02.
            labelLadyBugName01.Text = PCNW_S3Parameter.Remote[1].RemoteName;
            labelLadyBugSite01.Text = PCNW_S3Parameter.Remote[1].RemoteSite;
            labelMAC01.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[1].MacAddress);
            // All three sensor buttons get the "--" placeholder here whatever their Active flag
            // is. Active only decides, in the next lines, whether a button can be clicked.
            buttonR01S1.Text = "--";
            buttonR01S2.Text = "--";
            buttonR01S3.Text = "--";
            buttonR01S1.Enabled = PCNW_S3Parameter.Remote[1].Sensor1.Active;
            buttonR01S2.Enabled = PCNW_S3Parameter.Remote[1].Sensor2.Active;
            buttonR01S3.Enabled = PCNW_S3Parameter.Remote[1].Sensor3.Active;
            // Each unit label shows the unit name that PCNW_S3Constant.EnumName_Unit gives for its
            // own sensor's Kind, so the three can differ.
            labelUnitR01S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor1.Kind);
            labelUnitR01S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor2.Kind);
            labelUnitR01S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[1].Sensor3.Kind);
            PCNW_S3Parameter.Sensor_Type sense;
            // The default label shares case 0, so any DispSensor value other than 1 or 2,
            // including out-of-range values, falls back to Sensor1 for the limit and axis labels.
            // The shared default also ensures sense is assigned on every path, which C# requires
            // before it is read.
            switch (PCNW_S3Parameter.Remote[1].DispSensor)
            {
                default:
                case 0:
                    sense = PCNW_S3Parameter.Remote[1].Sensor1;
                    break;
                case 1:
                    sense = PCNW_S3Parameter.Remote[1].Sensor2;
                    break;
                case 2:
                    sense = PCNW_S3Parameter.Remote[1].Sensor3;
                    break;
            }
            // Shows two decimals followed by a space and the displayed sensor's unit name. For
            // example, a PermittedMax of 12.3 gives 許容最大：12.30 and then the unit.
            labelPermitMax01.Text = string.Format("許容最大：{0:0.00} {1}", sense.PermittedMax, PCNW_S3Constant.EnumName_Unit(sense.Kind));
            labelPermitMin01.Text = string.Format("許容最小：{0:0.00} {1}", sense.PermittedMin, PCNW_S3Constant.EnumName_Unit(sense.Kind));
            // The axis ends use one decimal, so an AbsoluteMax of 100 shows as 100.0 and an
            // AbsoluteMin of -5 shows as -5.0. No unit is added here.
            labelYDispMax01.Text = string.Format("{0:0.0}", sense.AbsoluteMax);
            labelYDispMin01.Text = string.Format("{0:0.0}", sense.AbsoluteMin);
            DateTime  TimerPeriod;
            // The count starts from DateTime's default of day 1 at midnight, so the elapsed days
            // are the whole days since it and hours and minutes can be read directly from the
            // time of day.
            TimerPeriod = new DateTime();
            // The loop adds Sampling milliseconds once per measurement, so the total span is
            // Sampling × Max_Measurement ms. For example, a Sampling of 1000 with a
            // Max_Measurement of 3600 gives 3,600,000 ms, exactly one hour. Each AddMilliseconds
            // call must stay inside DateTime's range, so a negative Sampling (below the starting
            // value) or a very large total throws ArgumentOutOfRangeException.
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement ; i++)
            {
                TimerPeriod = TimerPeriod.AddMilliseconds(PCNW_S3Parameter.Remote[1].Sampling);
            }
            // A part is appended only when it is nonzero, and seconds are never shown. A total
            // under one minute, or a Sampling of 0, therefore leaves the label reading just 所要時間：.
            string DispText = "所要時間：";
            // Whole days are counted from the default DateTime, so a span past a month keeps its
            // full day count.
            if((TimerPeriod - new DateTime()).Days>0)
            {
                DispText += string.Format("{0}日", (TimerPeriod - new DateTime()).Days);
            }
            // Hour is the time of day (0–23) of the summed DateTime, which means the hours left
            // over after whole days. For example, 36 hours gives Days 1 and Hour 12, so the text
            // becomes 所要時間：1日12時間.
            if (TimerPeriod.Hour> 0)
            {
                DispText += string.Format("{0}時間", TimerPeriod.Hour);
            }
            // Minute is the 0–59 remainder after whole hours. For example, 90 minutes reads
            // 1時間30分, while 90 seconds reads 1分 because the remaining 30 seconds are dropped.
            if (TimerPeriod.Minute > 0)
            {
                DispText += string.Format("{0}分", TimerPeriod.Minute);
            }
            labelXDispMax01.Text = DispText;
        }
        /// <summary>
        /// 動的ロギング親機の表示
        /// </summary>
        /// <param name="Show1">表示・非表示フラグ</param>
        /// <param name="Show2">テキストボックス表示フラグ</param>
        private void Show_LadyBug01(bool Show1, bool Show2)
        {
            // Set_LadyBug01 runs first on every call, so each show or hide re-reads Remote[1] and
            // resets the sensor buttons to "--", even when Show1 is false.
            Set_LadyBug01();
            buttonSelect01.Visible = Show1;
            buttonTest01.Visible = Show1;
            labelLadyBugName01.Visible = Show1;
            labelLadyBugSite01.Visible = Show1;
            labelMAC01.Visible = Show1;
            buttonR01S1.Visible = Show1;
            buttonR01S2.Visible = Show1;
            buttonR01S3.Visible = Show1;
            labelUnitR01S1.Visible = Show1;
            labelUnitR01S2.Visible = Show1;
            labelUnitR01S3.Visible = Show1;
            // Show2 chooses the view only while Show1 is true. When Show2 is false, the graph and
            // its limit and axis labels appear; when Show2 is true, only the rich text box appears
            // in their place. When Show1 is false, everything is hidden.
            labelPermitMax01.Visible = Show1 && (!Show2);
            labelPermitMin01.Visible = Show1 && (!Show2);
            labelYDispMax01.Visible = Show1 && (!Show2);
            labelYDispMin01.Visible = Show1 && (!Show2);
            labelXDispMax01.Visible = Show1 && (!Show2);
            // The warning button is hidden on every call regardless of either flag, so showing or
            // refreshing the panel clears any warning that was on display.
            buttonWarning01.Visible = false;
            GraphBoxLadyBug01.Visible = Show1 && (!Show2);
            richTextBoxLadyBug01.Visible = Show1 && (Show2);
        }
        /// <summary>
        /// 静的ロギングセレクトボタンの生成
        /// </summary>
        private void Creat_buttonSelect02()
        {
            // Each call makes a new Button and subscribes Click and MouseHover on that new
            // instance. Repeated calls therefore do not stack duplicate handlers on one button.
            if (buttonSelect02 != null) buttonSelect02.Dispose();
            buttonSelect02 = new Button();
            panelLadyBug02.Controls.Add(buttonSelect02);
            // The select button sits at (47, 5) and the test button at (2, 5), on the same top
            // row. Both use SizeYTest for their height.
            buttonSelect02.Location = new Point(47, 5);
            buttonSelect02.Size = new Size(75, SizeYTest);
            buttonSelect02.Font = new Font(buttonSelect02.Font.Name, 10);
            buttonSelect02.FlatStyle = FlatStyle.Flat;
            buttonSelect02.Text = "主画面";
            buttonSelect02.Click += buttonSelect02_Click;
            buttonSelect02.MouseHover += buttonSelect02_MouseHover;
            buttonSelect02.Visible = false;
            buttonSelect02.FlatAppearance.BorderSize = 2;
            // Border and background colours are looked up by known colour name, using Blue with
            // LightGreen here and Green with LightGreen for the test button.
            buttonSelect02.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect02.BackColor = Color.FromName("LightGreen");
        }
        /// <summary>
        /// 静的ロギング検査ボタンの生成
        /// </summary>
        private void Creat_buttonTest02()
        {
            if (buttonTest02 != null) buttonTest02.Dispose();
            buttonTest02 = new Button();
            panelLadyBug02.Controls.Add(buttonTest02);
            buttonTest02.FlatStyle = FlatStyle.Flat;
            buttonTest02.Location = new Point(2, 5);
            buttonTest02.Size = new Size(SizeXTest, SizeYTest);
            buttonTest02.FlatAppearance.BorderSize = 2;
            buttonTest02.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest02.BackColor = Color.FromName("LightGreen");
            buttonTest02.Text = "照合";
            buttonTest02.Click += buttonTest02_Click;
            buttonTest02.MouseHover += buttonTest02_MouseHover;
            buttonTest02.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR２S１ボタンの生成
        /// </summary>
        private void Creat_buttonR02S1()
        {
            if (buttonR02S1 != null) buttonR02S1.Dispose();
            buttonR02S1 = new Button();
            panelLadyBug02.Controls.Add(buttonR02S1);
            // The three sensor buttons are stacked at X 5, with Y taken from PosYSensor1,
            // PosYSensor2 and PosYSensor3. Each is 115 by 50 pixels with a 24-point font for the
            // reading.
            buttonR02S1.Location =  new Point(5, PosYSensor1);
            buttonR02S1.Size = new Size(115, 50);
            buttonR02S1.Font = new Font(buttonR02S1.Font.Name, 24f);
            buttonR02S1.BackColor = Color.FromName("White");
            // This reads Remote[2] at creation time, so the parameter table must be loaded before
            // Init_LadyBug02. An inactive sensor starts with empty text, but Set_LadyBug02 later
            // sets "--" on all three buttons.
            if (PCNW_S3Parameter.Remote[2].Sensor1.Active == false)buttonR02S1.Text = "";
            else buttonR02S1.Text = "--";
            buttonR02S1.Click += buttonR02S1_Click;
            buttonR02S1.MouseHover += buttonR02S1_MouseHover;
            // An inactive sensor's button is disabled, so the user cannot trigger its Click or use
            // it.
            buttonR02S1.Enabled = PCNW_S3Parameter.Remote[2].Sensor1.Active;
            buttonR02S1.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR２S１ボタンラベルの生成
        /// </summary>
        private void Creat_labelUnitR02S1()
        {
            if (labelUnitR02S1 != null) labelUnitR02S1.Dispose();
            labelUnitR02S1 = new Label();
            // The label is added to the button, not the panel, so PosXUnitDisp and PosYUnitDisp
            // are measured from the button's corner and the label hides whenever the button does.
            // Disposing a control also disposes its children, so recreating buttonR02S1 destroys
            // this label too, and this creator must run after the button's creator.
            buttonR02S1.Controls.Add(labelUnitR02S1);
            labelUnitR02S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR02S1.Font = new Font(labelUnitR02S1.Font.Name, 9f);
            labelUnitR02S1.AutoSize = true;
            labelUnitR02S1.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR２S２ボタンの生成
        /// </summary>
        private void Creat_buttonR02S2()
        {
            if (buttonR02S2 != null) buttonR02S2.Dispose();
            buttonR02S2 = new Button();
            panelLadyBug02.Controls.Add(buttonR02S2);
            buttonR02S2.Location = new Point(5, PosYSensor2);
            buttonR02S2.Size = new Size(115, 50);
            buttonR02S2.Font = new Font(buttonR02S2.Font.Name, 24f);
            buttonR02S2.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[2].Sensor2.Active == false) buttonR02S2.Text = "";
            else buttonR02S2.Text = "--";
            buttonR02S2.Click += buttonR02S2_Click;
            buttonR02S2.MouseHover += buttonR02S2_MouseHover;
            buttonR02S2.Enabled = PCNW_S3Parameter.Remote[2].Sensor2.Active;
            buttonR02S2.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR２S２ボタンラベルの生成
        /// </summary>
        private void Creat_labelUnitR02S2()
        {
            if (labelUnitR02S2 != null) labelUnitR02S2.Dispose();
            labelUnitR02S2 = new Label();
            buttonR02S2.Controls.Add(labelUnitR02S2);
            labelUnitR02S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR02S2.Font = new Font(labelUnitR02S2.Font.Name, 9f);
            labelUnitR02S2.AutoSize = true;
            labelUnitR02S2.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR２S３ボタンの生成
        /// </summary>
        private void Creat_buttonR02S3()
        {
            if (buttonR02S3 != null) buttonR02S3.Dispose();
            buttonR02S3 = new Button();
            panelLadyBug02.Controls.Add(buttonR02S3);
            buttonR02S3.Location = new Point(5, PosYSensor3);
            buttonR02S3.Size = new Size(115, 50);
            buttonR02S3.Font = new Font(buttonR02S3.Font.Name, 24f);
            buttonR02S3.BackColor = Color.FromName("White");
            if (PCNW_S3Parameter.Remote[2].Sensor3.Active == false) buttonR02S3.Text = "";
            else buttonR02S3.Text = "--";
            buttonR02S3.Click += buttonR02S3_Click;
            buttonR02S3.MouseHover += buttonR02S3_MouseHover;
            buttonR02S3.Enabled = PCNW_S3Parameter.Remote[2].Sensor3.Active;
            buttonR02S3.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR２S３ボタンラベルの生成
        /// </summary>
        private void Creat_labelUnitR02S3()
        {
            if (labelUnitR02S3 != null) labelUnitR02S3.Dispose();
            labelUnitR02S3 = new Label();
            buttonR02S3.Controls.Add(labelUnitR02S3);
            labelUnitR02S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR02S3.Font = new Font(labelUnitR02S3.Font.Name, 9f);
            labelUnitR02S3.AutoSize = true;
            labelUnitR02S3.Visible = false;
        }
        /// <summary>
        /// マックアドレスラベルの生成
        /// </summary>
        private void Creat_labelMAC02()
        {
            // The MAC, name and site labels share X 5 and are placed down the left edge at
            // PosYMAC, PosYRemoteName and PosYRemoteSite.
            if (labelMAC02 != null) labelMAC02.Dispose();
            labelMAC02 = new Label();
            panelLadyBug02.Controls.Add(labelMAC02);
            labelMAC02.Location = new Point(5, PosYMAC);
            labelMAC02.Font = new Font(labelMAC02.Font.Name, 9f);
            labelMAC02.AutoSize = true;
            labelMAC02.Visible = false;
        }
        /// <summary>
        /// LPR2430親機の名称ラベルの生成
        /// </summary>
        private void Creat_labelLadyBugName02()
        {
            if (labelLadyBugName02 != null) labelLadyBugName02.Dispose();
            labelLadyBugName02 = new Label();
            panelLadyBug02.Controls.Add(labelLadyBugName02);
            labelLadyBugName02.Location = new Point(5, PosYRemoteName);
            labelLadyBugName02.Font = new Font(labelLadyBugName02.Font.Name, 10.5f);
            labelLadyBugName02.AutoSize = true;
            labelLadyBugName02.Visible = false;
        }
        /// <summary>
        /// LPR2430親機の設置箇所ラベルの生成
        /// </summary>
        private void Creat_labelLadyBugSite02()
        {
            if (labelLadyBugSite02 != null) labelLadyBugSite02.Dispose();
            labelLadyBugSite02 = new Label();
            panelLadyBug02.Controls.Add(labelLadyBugSite02);
            labelLadyBugSite02.Location = new Point(5, PosYRemoteSite);
            labelLadyBugSite02.Font = new Font(labelLadyBugSite02.Font.Name, 10.5f);
            labelLadyBugSite02.AutoSize = true;
            labelLadyBugSite02.Visible = false;
        }
        /// <summary>
        /// 異常ボタンの生成
        /// </summary>
        private void Creat_buttonWarning02()
        {
            if (buttonWarning02 != null) buttonWarning02.Dispose();
            buttonWarning02 = new Button();
            panelLadyBug02.Controls.Add(buttonWarning02);
            buttonWarning02.FlatStyle = FlatStyle.Flat;
            // The warning button takes the same 115 by 50 size and 24-point font as the sensor
            // buttons, placed at PosWarningY in red and pink.
            buttonWarning02.Location= new Point(5, PosWarningY);
            buttonWarning02.Size = new Size(115, 50);
            buttonWarning02.FlatAppearance.BorderSize = 2;
            buttonWarning02.FlatAppearance.BorderColor = Color.FromName("Red");
            buttonWarning02.BackColor = Color.FromName("Pink");
            buttonWarning02.Font= new Font(buttonWarning02.Font.Name, 24f);
            // The string in WarningText is copied into Text once, at creation. Assigning a new
            // string to WarningText afterwards does not change this button until it is recreated.
            buttonWarning02.Text = WarningText;
            buttonWarning02.Click += buttonWarning02_Click;
            buttonWarning02.MouseHover += buttonWarning02_MouseHover;
            buttonWarning02.Visible = false;
        }
        /// <summary>
        /// 静的ロギンググラフィックボックスの生成
        /// </summary>
        private void Creat_GraphBoxLadyBug02()
        {
            if (GraphBoxLadyBug02 != null) GraphBoxLadyBug02.Dispose();
            GraphBoxLadyBug02 = new PictureBox();
            panelLadyBug02.Controls.Add(GraphBoxLadyBug02);
            // A 460 by 260 gray PictureBox with a single border, placed at PosXGraph and
            // PosYGraph.
            GraphBoxLadyBug02.Location = new Point(PosXGraph, PosYGraph);
            GraphBoxLadyBug02.Size = new Size(460, 260);
            GraphBoxLadyBug02.BorderStyle = BorderStyle.FixedSingle;
            GraphBoxLadyBug02.BackColor = Color.FromName("Gray");
            // No Image is set here. The graph is drawn by GraphBoxLadyBug02_Paint each time
            // WinForms repaints the box.
            GraphBoxLadyBug02.Paint += GraphBoxLadyBug02_Paint;
            GraphBoxLadyBug02.Click += GraphBoxLadyBug02_Click;
            GraphBoxLadyBug02.Visible = false;
        }
        /// <summary>
        /// 静的ロギング最大荷重ラベルの生成
        /// </summary>
        private void Creat_labelPermitMax02()
        {
            if (labelPermitMax02 != null) labelPermitMax02.Dispose();
            labelPermitMax02 = new Label();
            panelLadyBug02.Controls.Add(labelPermitMax02);
            // The upper-limit label sits at PosXUpperLimit and the lower-limit label at
            // PosXLowerLimit, both on the PosYLimit row.
            labelPermitMax02.Location = new Point(PosXUpperLimit, PosYLimit);
            labelPermitMax02.Font = new Font(labelPermitMax02.Font.Name, 10.5f);
            labelPermitMax02.AutoSize = true;
            labelPermitMax02.Visible = false;
        }
        /// <summary>
        /// 静的ロギング最小荷重ラベルの生成
        /// </summary>
        private void Creat_labelPermitMin02()
        {
            if (labelPermitMin02 != null) labelPermitMin02.Dispose();
            labelPermitMin02 = new Label();
            panelLadyBug02.Controls.Add(labelPermitMin02);
            labelPermitMin02.Location = new Point(PosXLowerLimit, PosYLimit);
            labelPermitMin02.Font = new Font(labelPermitMin02.Font.Name, 10.5f);
            labelPermitMin02.AutoSize = true;
            labelPermitMin02.Visible = false;
        }
        /// <summary>
        /// 静的ロギング縦軸最大値ラベルの生成
        /// </summary>
        private void Creat_labelYDispMax02()
        {
            if (labelYDispMax02 != null) labelYDispMax02.Dispose();
            labelYDispMax02 = new Label();
            panelLadyBug02.Controls.Add(labelYDispMax02);
            labelYDispMax02.Location = new Point(PosXAxisY, PosYAxisYMax);
            labelYDispMax02.Font = new Font(labelYDispMax02.Font.Name, 9f);
            labelYDispMax02.AutoSize = true;
            labelYDispMax02.Visible = false;
        }
        /// <summary>
        /// 静的ロギング縦軸最小値ラベルの生成
        /// </summary>
        private void Creat_labelYDispMin02()
        {
            if (labelYDispMin02 != null) labelYDispMin02.Dispose();
            labelYDispMin02 = new Label();
            panelLadyBug02.Controls.Add(labelYDispMin02);
            labelYDispMin02.Location = new Point(PosXAxisY, PosYAxisYMin);
            labelYDispMin02.Font = new Font(labelYDispMin02.Font.Name, 9f);
            labelYDispMin02.AutoSize = true;
            labelYDispMin02.Visible = false;
        }
        /// <summary>
        /// 静的ロギング横軸Period表示ラベルの生成
        /// </summary>
        private void Creat_labelXDispMax02()
        {
            if (labelXDispMax02 != null) labelXDispMax02.Dispose();
            labelXDispMax02 = new Label();
            panelLadyBug02.Controls.Add(labelXDispMax02);
            labelXDispMax02.Location = new Point(PosXAxisX, PosYAxisX);
            labelXDispMax02.Font = new Font(labelXDispMax02.Font.Name, 9f);
            labelXDispMax02.AutoSize = true;
            labelXDispMax02.Visible = false;
        }
        /// <summary>
        /// 静的ロギン親機テキストボックスの生成
        /// </summary>
        private void Creat_richTextBoxLadyBug02()
        {
            if (richTextBoxLadyBug02 != null) richTextBoxLadyBug02.Dispose();
            richTextBoxLadyBug02 = new RichTextBox();
            panelLadyBug02.Controls.Add(richTextBoxLadyBug02);
            richTextBoxLadyBug02.Location= new Point(PosXRichText, 4);
            richTextBoxLadyBug02.Size= new Size(500, 300);
            richTextBoxLadyBug02.Visible = false;
        }
        /// <summary>
        /// 静的ロギングの親機の初期化
        /// </summary>
        private void Init_LadyBug02()
        {
            // All of these controls start hidden, and Show_LadyBug02 reveals them. Set_LadyBug02
            // and Show_LadyBug02 use the fields without null checks, so this method must run
            // first.
            Creat_buttonSelect02();
            Creat_buttonTest02();
            Creat_labelMAC02();
            Creat_labelLadyBugName02();
            Creat_labelLadyBugSite02();
            // The three sensor buttons are created before the three unit labels, because each
            // label is added to its button's own Controls.
            Creat_buttonR02S1();
            Creat_buttonR02S2();
            Creat_buttonR02S3();
            Creat_labelUnitR02S1();
            Creat_labelUnitR02S2();
            Creat_labelUnitR02S3();
            Creat_labelPermitMax02();
            Creat_labelPermitMin02();
            Creat_labelYDispMax02();
            Creat_labelYDispMin02();
            Creat_labelXDispMax02();
            Creat_buttonWarning02();
            Creat_GraphBoxLadyBug02();
            Creat_richTextBoxLadyBug02();
        }
        /// <summary>
        /// 静的ロギング親機の表示設定
        /// </summary>
        private void Set_LadyBug02()
        {
            // Mirrors Set_LadyBug01 but reads Remote[2] and writes only to the panel 02 controls.
            labelLadyBugName02.Text = PCNW_S3Parameter.Remote[2].RemoteName;
            labelLadyBugSite02.Text = PCNW_S3Parameter.Remote[2].RemoteSite;
            labelMAC02.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[2].MacAddress);
            buttonR02S1.Text = "--";
            buttonR02S2.Text = "--";
            buttonR02S3.Text = "--";
            buttonR02S1.Enabled =PCNW_S3Parameter.Remote[2].Sensor1.Active;
            buttonR02S2.Enabled =PCNW_S3Parameter.Remote[2].Sensor2.Active;
            buttonR02S3.Enabled =PCNW_S3Parameter.Remote[2].Sensor3.Active;
            labelUnitR02S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor1.Kind);
            labelUnitR02S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor2.Kind);
            labelUnitR02S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[2].Sensor3.Kind);
            PCNW_S3Parameter.Sensor_Type sense;
            // As in Set_LadyBug01, the default label falls through to Sensor1, so a DispSensor
            // value outside 1 to 2 still displays the first sensor's limits and range.
            switch(PCNW_S3Parameter.Remote[2].DispSensor)
            {
                default:
                case 0:
                    sense = PCNW_S3Parameter.Remote[2].Sensor1;
                    break;
                case 1:
                    sense = PCNW_S3Parameter.Remote[2].Sensor2;
                    break;
                case 2:
                    sense = PCNW_S3Parameter.Remote[2].Sensor3;
                    break;
            }
            labelPermitMax02.Text = string.Format("許容最大：{0:0.00} {1}", sense.PermittedMax, PCNW_S3Constant.EnumName_Unit(sense.Kind));
            labelPermitMin02.Text = string.Format("許容最小：{0:0.00} {1}", sense.PermittedMin, PCNW_S3Constant.EnumName_Unit(sense.Kind));
            labelYDispMax02.Text = string.Format("{0:0.0}", sense.AbsoluteMax);
            labelYDispMin02.Text = string.Format("{0:0.0}", sense.AbsoluteMin);
            DateTime TimerPeriod;
            TimerPeriod = new DateTime();
            // For example, a Sampling of 60000 (one minute) with a Max_Measurement of 2000 sums to
            // 120,000,000 ms, which is 33 hours 20 minutes. That produces 1日, 9時間 and 20分.
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
            {
                TimerPeriod = TimerPeriod.AddMilliseconds(PCNW_S3Parameter.Remote[2].Sampling);
            }
            string DispText = "所要時間：";
            // The day count is the whole days since the default DateTime.
            if((TimerPeriod - new DateTime()).Days>0)
            {
                DispText += string.Format("{0}日", (TimerPeriod - new DateTime()).Days); 
            }
            // Hours and minutes are the time-of-day remainder, so a total of exactly 24 hours
            // shows only 1日, with no 0時間 or 0分 appended.
            if (TimerPeriod.Hour> 0)
            {
                DispText += string.Format("{0}時間", TimerPeriod.Hour);
            }
            if (TimerPeriod.Minute > 0)
            {
                DispText += string.Format("{0}分", TimerPeriod.Minute);
            }
            labelXDispMax02.Text = DispText;
        }
        /// <summary>
        /// 静的ロギング親機の表示
        /// </summary>
        /// <param name="Show1">表示・非表示フラグ</param>
        /// <param name="Show2">テキストボックス表示フラグ</param>
        private void Show_LadyBug02(bool Show1, bool Show2)
        {
            // Refreshing through Set_LadyBug02 before the visibility changes means the panel never
            // appears with text left over from an earlier parameter set.
            Set_LadyBug02();
            buttonSelect02.Visible = Show1;
            buttonTest02.Visible = Show1;
            labelLadyBugName02.Visible = Show1;
            labelLadyBugSite02.Visible = Show1;
            labelMAC02.Visible = Show1;
            buttonR02S1.Visible = Show1;
            buttonR02S2.Visible = Show1;
            buttonR02S3.Visible = Show1;
            labelUnitR02S1.Visible = Show1;
            labelUnitR02S2.Visible = Show1;
            labelUnitR02S3.Visible = Show1;
            // Show1 true with Show2 false shows the graph group, Show1 true with Show2 true shows
            // only richTextBoxLadyBug02, and Show1 false hides both groups.
            labelPermitMax02.Visible = Show1 && (!Show2);
            labelPermitMin02.Visible = Show1 && (!Show2);
            labelYDispMax02.Visible = Show1 && (!Show2);
            labelYDispMin02.Visible = Show1 && (!Show2);
            labelXDispMax02.Visible = Show1 && (!Show2);
            // Always hidden here, whatever the flags, as on panel 01.
            buttonWarning02.Visible = false;
            GraphBoxLadyBug02.Visible = Show1 && (!Show2);
            richTextBoxLadyBug02.Visible = Show1 && (Show2);
        }
        /// <summary>
        /// 親機３セレクトボタンの生成
        /// </summary>
        private void Creat_buttonSelect03()
        {
            // Panel 03 repeats the panel 02 layout at the same coordinates, but its sensor buttons
            // read Remote[3].
            if (buttonSelect03 != null) buttonSelect03.Dispose();
            buttonSelect03 = new Button();
            panelLadyBug03.Controls.Add(buttonSelect03);
            buttonSelect03.Location = new Point(47, 5);
            buttonSelect03.Size = new Size(75, SizeYTest);
            buttonSelect03.Font = new Font(buttonSelect03.Font.Name, 10);
            buttonSelect03.FlatStyle = FlatStyle.Flat;
            buttonSelect03.Text = "主画面";
            buttonSelect03.Click += buttonSelect03_Click;
            buttonSelect03.MouseHover += buttonSelect03_MouseHover;
            buttonSelect03.Visible = false;
            buttonSelect03.FlatAppearance.BorderSize = 2;
            buttonSelect03.FlatAppearance.BorderColor = Color.FromName("Blue");
            buttonSelect03.BackColor = Color.FromName("LightGreen");
        }
        /// <summary>
        /// 親機３検査ボタンの生成
        /// </summary>
        private void Creat_buttonTest03()
        {
            if (buttonTest03 != null) buttonTest03.Dispose();
            buttonTest03 = new Button();
            // The test button keeps the same position, size and colours as on the other panels,
            // with its own Click and MouseHover handlers.
            panelLadyBug03.Controls.Add(buttonTest03);
            buttonTest03.FlatStyle = FlatStyle.Flat;
            buttonTest03.Location = new Point(2, 5);
            buttonTest03.Size = new Size(SizeXTest, SizeYTest);
            buttonTest03.FlatAppearance.BorderSize = 2;
            buttonTest03.FlatAppearance.BorderColor = Color.FromName("Green");
            buttonTest03.BackColor = Color.FromName("LightGreen");
            buttonTest03.Text = "照合";
            buttonTest03.Click += buttonTest03_Click;
            buttonTest03.MouseHover += buttonTest03_MouseHover;
            buttonTest03.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR３S１ボタンの生成
        /// </summary>
        private void Creat_buttonR03S1()
        {
            if (buttonR03S1 != null) buttonR03S1.Dispose();
            buttonR03S1 = new Button();
            panelLadyBug03.Controls.Add(buttonR03S1);
            buttonR03S1.Location = new Point(5, PosYSensor1);
            buttonR03S1.Size = new Size(115, 50);
            buttonR03S1.Font = new Font(buttonR03S1.Font.Name, 24f);
            buttonR03S1.BackColor = Color.FromName("White");
            // Reads Remote[3] at creation time: an inactive sensor gets empty text and a disabled
            // button.
            if (PCNW_S3Parameter.Remote[3].Sensor1.Active == false) buttonR03S1.Text = "";
            else buttonR03S1.Text = "--";
            buttonR03S1.Click += buttonR03S1_Click;
            buttonR03S1.MouseHover += buttonR03S1_MouseHover;
            buttonR03S1.Enabled = PCNW_S3Parameter.Remote[3].Sensor1.Active;
            buttonR03S1.Visible = false;
        }
        /// <summary>
        /// LPR2430SensorR３S１ボタンラベルの生成
        /// </summary>
        private void Creat_labelUnitR03S1()
        {
            if (labelUnitR03S1 != null) labelUnitR03S1.Dispose();
            labelUnitR03S1 = new Label();
            // The unit label is a child of buttonR03S1, so it is positioned relative to the button
            // and is disposed along with it whenever the button is recreated.
            buttonR03S1.Controls.Add(labelUnitR03S1);
            labelUnitR03S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
            labelUnitR03S1.Font = new Font(labelUnitR03S1.Font.Name, 9f);
            labelUnitR03S1.AutoSize = true;
            labelUnitR03S1.Visible = false;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using PCNW_M3;
using LPR2430ERAV2;


namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true. The base call runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    private void Creat_labelXDispMax12()
    {
        // Disposing the old label also takes it out of the panel. Repeated calls therefore replace
        // the control rather than stack copies, and its handlers go with it.
        if (labelXDispMax12 != null)
        {
            labelXDispMax12.Dispose();
        }
        labelXDispMax12 = new Label();
        // The label is added to the panel before its Font is read, so it takes the panel's font
        // name. Only the size then changes, to 9 points.
        panelLadyBug12.Controls.Add(labelXDispMax12);
        labelXDispMax12.Location = new Point(PosXAxisX, PosYAxisX);
        labelXDispMax12.Font = new Font(labelXDispMax12.Font.Name, 9);
        labelXDispMax12.AutoSize = true;
        labelXDispMax12.Visible = false;
    }

    private void Creat_richTextBoxLadyBug12()
    {
        if (richTextBoxLadyBug12 != null)
        {
            richTextBoxLadyBug12.Dispose();
        }
        richTextBoxLadyBug12 = new RichTextBox();
        panelLadyBug12.Controls.Add(richTextBoxLadyBug12);
        richTextBoxLadyBug12.Location = new Point(PosXRichText, 4);
        richTextBoxLadyBug12.Size = new Size(500, 300);
        richTextBoxLadyBug12.Visible = false;
    }

private void Init_LadyBug12()
{
    // Sensor buttons are created before the unit labels because each unit label is added to its
    // button's Controls.
    Creat_buttonSelect12();
    Creat_buttonTest12();
    Creat_labelMAC12();
    Creat_labelLadyBugName12();
    Creat_labelLadyBugSite12();
    Creat_buttonR12S1();
    Creat_buttonR12S2();
    Creat_buttonR12S3();
    Creat_labelUnitR12S1();
    Creat_labelUnitR12S2();
    Creat_labelUnitR12S3();
    Creat_labelPermitMax12();
    Creat_labelPermitMin12();
    Creat_labelYDispMax12();
    Creat_labelYDispMin12();
    Creat_labelXDispMax12();
    Creat_buttonWarning12();
    Creat_GraphBoxLadyBug12();
    Creat_richTextBoxLadyBug12();
}
private void Set_LadyBug12()
{
int i;
labelLadyBugName12.Text = PCNW_S3Parameter.Remote[12].RemoteName;
labelLadyBugSite12.Text = PCNW_S3Parameter.Remote[12].RemoteSite;
labelMAC12.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[12].MacAddress);
// All three buttons read "--" here whatever Active is, whereas creation leaves inactive sensors
// blank. Only Enabled below marks an inactive sensor.
buttonR12S1.Text = "--";
buttonR12S2.Text = "--";
buttonR12S3.Text = "--";
buttonR12S1.Enabled = PCNW_S3Parameter.Remote[12].Sensor1.Active;
buttonR12S2.Enabled = PCNW_S3Parameter.Remote[12].Sensor2.Active;
buttonR12S3.Enabled = PCNW_S3Parameter.Remote[12].Sensor3.Active;
labelUnitR12S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor1.Kind);
labelUnitR12S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor2.Kind);
labelUnitR12S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[12].Sensor3.Kind);
// Starts as Sensor1 so that a DispSensor outside 0–2 still shows sensor 1's limits.
PCNW_S3Parameter.Sensor_Type Sensor = PCNW_S3Parameter.Remote[12].Sensor1;
switch (PCNW_S3Parameter.Remote[12].DispSensor)
{
    case 0:
        Sensor = PCNW_S3Parameter.Remote[12].Sensor1;
        break;
    case 1:
        Sensor = PCNW_S3Parameter.Remote[12].Sensor2;
        break;
    case 2:
        Sensor = PCNW_S3Parameter.Remote[12].Sensor3;
        break;
}
// The limits and their unit come from the sensor chosen by DispSensor and use two decimals. The
// axis labels below use one decimal.
labelPermitMax12.Text = String.Format("許容最大：{0:0.00} {1}", Sensor.PermittedMax, PCNW_S3Constant.EnumName_Unit(Sensor.Kind));
labelPermitMin12.Text = String.Format("許容最小：{0:0.00} {1}", Sensor.PermittedMin, PCNW_S3Constant.EnumName_Unit(Sensor.Kind));
labelYDispMax12.Text = String.Format("{0:0.0}", Sensor.AbsoluteMax);
labelYDispMin12.Text = String.Format("{0:0.0}", Sensor.AbsoluteMin);
DateTime Time = new DateTime();
for (i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
{
    // Adds Sampling milliseconds once per measurement slot, so Time ends Sampling ×
    // Max_Measurement ms after DateTime's zero value. With Sampling 60000 and a Max_Measurement of
    // 1000 that is 60,000,000 ms, shown as "所要時間：16時間40分". A negative Sampling throws once the sum
    // falls below DateTime.MinValue.
    Time = Time.AddMilliseconds(PCNW_S3Parameter.Remote[12].Sampling);
}
string XTime = "所要時間：";
// Whole days come from the TimeSpan because Time.Day counts from 1. Hour and Minute below are then
// the remainder within the last day. Seconds are dropped, and a total under one minute leaves only
// the prefix.
if ((Time - new DateTime()).Days > 0)
{
    XTime += String.Format("{0}日", (Time - new DateTime()).Days);
}
if (Time.Hour > 0)
{
    XTime += String.Format("{0}時間", Time.Hour);
}
if (Time.Minute > 0)
{
    XTime += String.Format("{0}分", Time.Minute);
}
labelXDispMax12.Text = XTime;
}

/// <summary>
/// Show1 turns the whole remote 12 group on or off. While Show1 is set, Show2 selects the text box
/// instead of the graph group.
/// </summary>
private void Show_LadyBug12(bool Show1, bool Show2)
{
    // Texts are refreshed before visibility changes, so the group shows the current remote 12
    // settings when it appears.
    Set_LadyBug12();
    buttonSelect12.Visible = Show1;
    buttonTest12.Visible = Show1;
    labelLadyBugName12.Visible = Show1;
    labelLadyBugSite12.Visible = Show1;
    labelMAC12.Visible = Show1;
    buttonR12S1.Visible = Show1;
    buttonR12S2.Visible = Show1;
    buttonR12S3.Visible = Show1;
    labelUnitR12S1.Visible = Show1;
    labelUnitR12S2.Visible = Show1;
    labelUnitR12S3.Visible = Show1;
    labelPermitMax12.Visible = Show1 && (!Show2);
    labelPermitMin12.Visible = Show1 && (!Show2);
    labelYDispMax12.Visible = Show1 && (!Show2);
    labelYDispMin12.Visible = Show1 && (!Show2);
    labelXDispMax12.Visible = Show1 && (!Show2);
    // The warning button is always left hidden here, whatever Show1 and Show2 are.
    buttonWarning12.Visible = false;
    GraphBoxLadyBug12.Visible = Show1 && (!Show2);
    // This has the same effect as Show1 && Show2. The text box takes the graph's place, so the
    // graph group (limits, axis labels, graph box) and the text box are never visible together.
    richTextBoxLadyBug12.Visible = (!Show2) ? false : Show1;
}
    private void Creat_buttonSelect13()
{
    if (buttonSelect13 != null)
    {
        buttonSelect13.Dispose();
    }
    buttonSelect13 = new Button();
    panelLadyBug13.Controls.Add(buttonSelect13);
    buttonSelect13.Location = new Point(47, 5);
    buttonSelect13.Size = new Size(75, SizeYTest);
    buttonSelect13.Font = new Font(buttonSelect13.Font.Name, 10);
    buttonSelect13.FlatStyle = FlatStyle.Flat;
    buttonSelect13.Text = "主画面";
    // Each call subscribes the handlers on a new Button, so recreating never attaches a handler
    // twice to the same instance.
    buttonSelect13.Click += new EventHandler(buttonSelect13_Click);
    buttonSelect13.MouseHover += new EventHandler(buttonSelect13_MouseHover);
    // Everything is created hidden, and Show_LadyBug13 decides what appears.
    buttonSelect13.Visible = false;
    buttonSelect13.FlatAppearance.BorderSize = 2;
    buttonSelect13.FlatAppearance.BorderColor = Color.FromName("Blue");
    buttonSelect13.BackColor = Color.FromName("LightGreen");
}
    private void Creat_buttonTest13()
    {
        if (buttonTest13 != null)
        {
            buttonTest13.Dispose();
        }
        buttonTest13 = new Button();
        panelLadyBug13.Controls.Add(buttonTest13);
        buttonTest13.FlatStyle = FlatStyle.Flat;
        buttonTest13.Location = new Point(2, 5);
        buttonTest13.Size = new Size(SizeXTest, SizeYTest);
        buttonTest13.FlatAppearance.BorderSize = 2;
        buttonTest13.FlatAppearance.BorderColor = Color.FromName("Green");
        buttonTest13.BackColor = Color.FromName("LightGreen");
        buttonTest13.Text = "照合";
        buttonTest13.Click += new EventHandler(buttonTest13_Click);
        buttonTest13.MouseHover += new EventHandler(buttonTest13_MouseHover);
        buttonTest13.Visible = false;
    }
    private void Creat_buttonR13S1()
    {
        if (buttonR13S1 != null)
        {
            buttonR13S1.Dispose();
        }
        buttonR13S1 = new Button();
        panelLadyBug13.Controls.Add(buttonR13S1);
        buttonR13S1.Location = new Point(5, PosYSensor1);
        buttonR13S1.Size = new Size(115, 50);
        buttonR13S1.Font = new Font(buttonR13S1.Font.Name, 24);
        buttonR13S1.BackColor = Color.FromName("White");
        // An inactive sensor gets an empty caption and stays disabled, while an active one shows
        // "--".
        if (PCNW_S3Parameter.Remote[13].Sensor1.Active)
        {
            buttonR13S1.Text = "--";
        }
        else
        {
            buttonR13S1.Text = "";
        }
        buttonR13S1.Click += new EventHandler(buttonR13S1_Click);
        buttonR13S1.MouseHover += new EventHandler(buttonR13S1_MouseHover);
        buttonR13S1.Enabled = PCNW_S3Parameter.Remote[13].Sensor1.Active;
        buttonR13S1.Visible = false;
    }
    private void Creat_labelUnitR13S1()
    {
        if (labelUnitR13S1 != null)
        {
            labelUnitR13S1.Dispose();
        }
        labelUnitR13S1 = new Label();
        // The unit label is a child of the sensor button, so it moves and hides with the button.
        // Disposing or recreating the button disposes this label too, so the label has to be
        // recreated after its button.
        buttonR13S1.Controls.Add(labelUnitR13S1);
        labelUnitR13S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
        labelUnitR13S1.Font = new Font(labelUnitR13S1.Font.Name, 9);
        labelUnitR13S1.AutoSize = true;
        labelUnitR13S1.Visible = false;
    }
    private void Creat_buttonR13S2()
    {
        if (buttonR13S2 != null)
        {
            buttonR13S2.Dispose();
        }
        buttonR13S2 = new Button();
        panelLadyBug13.Controls.Add(buttonR13S2);
        buttonR13S2.Location = new Point(5, PosYSensor2);
        buttonR13S2.Size = new Size(115, 50);
        buttonR13S2.Font = new Font(buttonR13S2.Font.Name, 24);
        buttonR13S2.BackColor = Color.FromName("White");
        if (PCNW_S3Parameter.Remote[13].Sensor2.Active)
        {
            buttonR13S2.Text = "--";
        }
        else
        {
            buttonR13S2.Text = "";
        }
        buttonR13S2.Click += new EventHandler(buttonR13S2_Click);
        buttonR13S2.MouseHover += new EventHandler(buttonR13S2_MouseHover);
        buttonR13S2.Enabled = PCNW_S3Parameter.Remote[13].Sensor2.Active;
        buttonR13S2.Visible = false;
    }
    private void Creat_labelUnitR13S2()
    {

        if (labelUnitR13S2 != null)
        {
            labelUnitR13S2.Dispose();
        }
        labelUnitR13S2 = new Label();
        buttonR13S2.Controls.Add(labelUnitR13S2);
        labelUnitR13S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
        labelUnitR13S2.Font = new Font(labelUnitR13S2.Font.Name, 9);
        labelUnitR13S2.AutoSize = true;
        labelUnitR13S2.Visible = false;
    }
    private void Creat_buttonR13S3()
    {
        if (buttonR13S3 != null)
        {
            buttonR13S3.Dispose();
        }
        buttonR13S3 = new Button();
        panelLadyBug13.Controls.Add(buttonR13S3);
        buttonR13S3.Location = new Point(5, PosYSensor3);
        buttonR13S3.Size = new Size(115, 50);
        buttonR13S3.Font = new Font(buttonR13S3.Font.Name, 24);
        buttonR13S3.BackColor = Color.FromName("White");
        if (PCNW_S3Parameter.Remote[13].Sensor3.Active)
        {
            buttonR13S3.Text = "--";
        }
        else
        {
            buttonR13S3.Text = "";
        }
        buttonR13S3.Click += new EventHandler(buttonR13S3_Click);
        buttonR13S3.MouseHover += new EventHandler(buttonR13S3_MouseHover);
        buttonR13S3.Enabled = PCNW_S3Parameter.Remote[13].Sensor3.Active;
        buttonR13S3.Visible = false;
    }
    private void Creat_labelUnitR13S3()
    {
        if (labelUnitR13S3 != null)
        {
            labelUnitR13S3.Dispose();
        }
        labelUnitR13S3 = new Label();
        buttonR13S3.Controls.Add(labelUnitR13S3);
        labelUnitR13S3.Location = new Point(PosXUnitDisp, PosYUnitDisp);
        labelUnitR13S3.Font = new Font(labelUnitR13S3.Font.Name, 9);
        labelUnitR13S3.AutoSize = true;
        labelUnitR13S3.Visible = false;
    }
    private void Creat_labelMAC13()
    {
        if (labelMAC13 != null)
        {
            labelMAC13.Dispose();
        }
        labelMAC13 = new Label();
        panelLadyBug13.Controls.Add(labelMAC13);
        labelMAC13.Location = new Point(5, PosYMAC);
        labelMAC13.Font = new Font(labelMAC13.Font.Name, 9);
        labelMAC13.AutoSize = true;
        labelMAC13.Visible = false;
    }
    private void Creat_labelLadyBugName13()
    {
        if (labelLadyBugName13 != null)
        {
            labelLadyBugName13.Dispose();
        }
        labelLadyBugName13 = new Label();
        panelLadyBug13.Controls.Add(labelLadyBugName13);
        labelLadyBugName13.Location = new Point(5, PosYRemoteName);
        labelLadyBugName13.Font = new Font(labelLadyBugName13.Font.Name, 10.5F);
        labelLadyBugName13.AutoSize = true;
        labelLadyBugName13.Visible = false;
    }
    private void Creat_labelLadyBugSite13()
    {
        if (labelLadyBugSite13 != null)
        {
            labelLadyBugSite13.Dispose();
        }
        labelLadyBugSite13 = new Label();
        panelLadyBug13.Controls.Add(labelLadyBugSite13);
        labelLadyBugSite13.Location = new Point(5, PosYRemoteSite);
        labelLadyBugSite13.Font = new Font(labelLadyBugSite13.Font.Name, 10.5F);
        labelLadyBugSite13.AutoSize = true;
        labelLadyBugSite13.Visible = false;
    }
    private void Creat_buttonWarning13()
    {
        if (buttonWarning13 != null)
        {
            buttonWarning13.Dispose();
        }
        buttonWarning13 = new Button();
        panelLadyBug13.Controls.Add(buttonWarning13);
        buttonWarning13.FlatStyle = FlatStyle.Flat;
        buttonWarning13.Location = new Point(5, PosWarningY);
        buttonWarning13.Size = new Size(115, 50);
        buttonWarning13.FlatAppearance.BorderSize = 2;
        buttonWarning13.FlatAppearance.BorderColor = Color.FromName("Red");
        buttonWarning13.BackColor = Color.FromName("Pink");
        buttonWarning13.Font = new Font(buttonWarning13.Font.Name, 24);
        buttonWarning13.Text = WarningText;
        buttonWarning13.Click += new EventHandler(buttonWarning13_Click);
        buttonWarning13.MouseHover += new EventHandler(buttonWarning13_MouseHover);
        buttonWarning13.Visible = false;
    }
    private void Creat_GraphBoxLadyBug13()
    {
        if (GraphBoxLadyBug13 != null)
        {
            GraphBoxLadyBug13.Dispose();
        }
        GraphBoxLadyBug13 = new PictureBox();
        panelLadyBug13.Controls.Add(GraphBoxLadyBug13);
        GraphBoxLadyBug13.Location = new Point(PosXGraph, PosYGraph);
        // 260 is the box height that the drawing code flips Y against (Y = 260 - scaled value).
        GraphBoxLadyBug13.Size = new Size(460, 260);
        GraphBoxLadyBug13.BorderStyle = BorderStyle.FixedSingle;
        GraphBoxLadyBug13.BackColor = Color.FromName("Gray");
        GraphBoxLadyBug13.Paint += new PaintEventHandler(GraphBoxLadyBug13_Paint);
        GraphBoxLadyBug13.Click += new EventHandler(GraphBoxLadyBug13_Click);
        GraphBoxLadyBug13.Visible = false;
    }
    private void Creat_labelPermitMax13()
    {
        if (labelPermitMax13 != null)
        {
            labelPermitMax13.Dispose();
        }
        labelPermitMax13 = new Label();
        panelLadyBug13.Controls.Add(labelPermitMax13);
        labelPermitMax13.Location = new Point(PosXUpperLimit, PosYLimit);
        labelPermitMax13.Font = new Font(labelPermitMax13.Font.Name, 10.5F);
        labelPermitMax13.AutoSize = true;
        labelPermitMax13.Visible = false;
    }
    private void Creat_labelPermitMin13()
    {
        if (labelPermitMin13 != null)
        {
            labelPermitMin13.Dispose();
        }
        labelPermitMin13 = new Label();
        panelLadyBug13.Controls.Add(labelPermitMin13);
        labelPermitMin13.Location = new Point(PosXLowerLimit, PosYLimit);
        labelPermitMin13.Font = new Font(labelPermitMin13.Font.Name, 10.5F);
        labelPermitMin13.AutoSize = true;
        labelPermitMin13.Visible = false;
    }
    private void Creat_labelYDispMax13()
    {
        if (labelYDispMax13 != null)
        {
            labelYDispMax13.Dispose();
        }
        labelYDispMax13 = new Label();
        panelLadyBug13.Controls.Add(labelYDispMax13);
        labelYDispMax13.Location = new Point(PosXAxisY, PosYAxisYMax);
        labelYDispMax13.Font = new Font(labelYDispMax13.Font.Name, 9);
        labelYDispMax13.AutoSize = true;
        labelYDispMax13.Visible = false;
    }
    private void Creat_labelYDispMin13()
    {
        if (labelYDispMin13 != null)
        {
            labelYDispMin13.Dispose();
        }
        labelYDispMin13 = new Label();
        panelLadyBug13.Controls.Add(labelYDispMin13);
        labelYDispMin13.Location = new Point(PosXAxisY, PosYAxisYMin);
        labelYDispMin13.Font = new Font(labelYDispMin13.Font.Name, 9);
        labelYDispMin13.AutoSize = true;
        labelYDispMin13.Visible = false;
    }

    private void Creat_labelXDispMax13()
    {
        if (labelXDispMax13 != null)
        {
            labelXDispMax13.Dispose();
        }
        labelXDispMax13 = new Label();
        panelLadyBug13.Controls.Add(labelXDispMax13);
        labelXDispMax13.Location = new Point(PosXAxisX, PosYAxisX);
        labelXDispMax13.Font = new Font(labelXDispMax13.Font.Name, 9);
        labelXDispMax13.AutoSize = true;
        labelXDispMax13.Visible = false;
    }

    private void Creat_richTextBoxLadyBug13()
    {
        if (richTextBoxLadyBug13 != null)
        {
            richTextBoxLadyBug13.Dispose();
        }
        richTextBoxLadyBug13 = new RichTextBox();
        panelLadyBug13.Controls.Add(richTextBoxLadyBug13);
        richTextBoxLadyBug13.Location = new Point(PosXRichText, 4);
        richTextBoxLadyBug13.Size = new Size(500, 300);
        richTextBoxLadyBug13.Visible = false;
    }

private void Init_LadyBug13()
{
    // Buttons come before unit labels here too, because the labels are added to the buttons.
    Creat_buttonSelect13();
    Creat_buttonTest13();
    Creat_labelMAC13();
    Creat_labelLadyBugName13();
    Creat_labelLadyBugSite13();
    Creat_buttonR13S1();
    Creat_buttonR13S2();
    Creat_buttonR13S3();
    Creat_labelUnitR13S1();
    Creat_labelUnitR13S2();
    Creat_labelUnitR13S3();
    Creat_labelPermitMax13();
    Creat_labelPermitMin13();
    Creat_labelYDispMax13();
    Creat_labelYDispMin13();
    Creat_labelXDispMax13();
    Creat_buttonWarning13();
    Creat_GraphBoxLadyBug13();
    Creat_richTextBoxLadyBug13();
}
private void Set_LadyBug13()
{
int i;
labelLadyBugName13.Text = PCNW_S3Parameter.Remote[13].RemoteName;
labelLadyBugSite13.Text = PCNW_S3Parameter.Remote[13].RemoteSite;
labelMAC13.Text = Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[13].MacAddress);
buttonR13S1.Text = "--";
buttonR13S2.Text = "--";
buttonR13S3.Text = "--";
buttonR13S1.Enabled = PCNW_S3Parameter.Remote[13].Sensor1.Active;
buttonR13S2.Enabled = PCNW_S3Parameter.Remote[13].Sensor2.Active;
buttonR13S3.Enabled = PCNW_S3Parameter.Remote[13].Sensor3.Active;
labelUnitR13S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor1.Kind);
labelUnitR13S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor2.Kind);
labelUnitR13S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[13].Sensor3.Kind);
PCNW_S3Parameter.Sensor_Type Sensor = PCNW_S3Parameter.Remote[13].Sensor1;
// Same fallback as remote 12: the default is Sensor1, and DispSensor values outside 0–2 keep it.
switch (PCNW_S3Parameter.Remote[13].DispSensor)
{
    case 0:
        Sensor = PCNW_S3Parameter.Remote[13].Sensor1;
        break;
    case 1:
        Sensor = PCNW_S3Parameter.Remote[13].Sensor2;
        break;
    case 2:
        Sensor = PCNW_S3Parameter.Remote[13].Sensor3;
        break;
}
labelPermitMax13.Text = String.Format("許容最大：{0:0.00} {1}", Sensor.PermittedMax, PCNW_S3Constant.EnumName_Unit(Sensor.Kind));
labelPermitMin13.Text = String.Format("許容最小：{0:0.00} {1}", Sensor.PermittedMin, PCNW_S3Constant.EnumName_Unit(Sensor.Kind));
labelYDispMax13.Text = String.Format("{0:0.0}", Sensor.AbsoluteMax);
labelYDispMin13.Text = String.Format("{0:0.0}", Sensor.AbsoluteMin);
DateTime Time = new DateTime();
for (i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
{
    // Same total as remote 12: Sampling × Max_Measurement milliseconds past DateTime's zero value.
    Time = Time.AddMilliseconds(PCNW_S3Parameter.Remote[13].Sampling);
}
string XTime = "所要時間：";
if ((Time - new DateTime()).Days > 0)
{
    XTime += String.Format("{0}日", (Time - new DateTime()).Days);
}
if (Time.Hour > 0)
{
    XTime += String.Format("{0}時間", Time.Hour);
}
if (Time.Minute > 0)
{
    XTime += String.Format("{0}分", Time.Minute);
}
labelXDispMax13.Text = XTime;
}

private void Show_LadyBug13(bool Show1, bool Show2)
{
    Set_LadyBug13();
    buttonSelect13.Visible = Show1;
    buttonTest13.Visible = Show1;
    labelLadyBugName13.Visible = Show1;
    labelLadyBugSite13.Visible = Show1;
    labelMAC13.Visible = Show1;
    buttonR13S1.Visible = Show1;
    buttonR13S2.Visible = Show1;
    buttonR13S3.Visible = Show1;
    labelUnitR13S1.Visible = Show1;
    labelUnitR13S2.Visible = Show1;
    labelUnitR13S3.Visible = Show1;
    labelPermitMax13.Visible = Show1 && (!Show2);
    labelPermitMin13.Visible = Show1 && (!Show2);
    labelYDispMax13.Visible = Show1 && (!Show2);
    labelYDispMin13.Visible = Show1 && (!Show2);
    labelXDispMax13.Visible = Show1 && (!Show2);
    buttonWarning13.Visible = false;
    GraphBoxLadyBug13.Visible = Show1 && (!Show2);
    // True only when both Show1 and Show2 are set, so the text box replaces the graph group.
    richTextBoxLadyBug13.Visible = (!Show2) ? false : Show1;
}
    private void Creat_buttonSelect14()
{
    if (buttonSelect14 != null)
    {
        buttonSelect14.Dispose();
    }
    buttonSelect14 = new Button();
    panelLadyBug14.Controls.Add(buttonSelect14);
    buttonSelect14.Location = new Point(47, 5);
    buttonSelect14.Size = new Size(75, SizeYTest);
    buttonSelect14.Font = new Font(buttonSelect14.Font.Name, 10);
    buttonSelect14.FlatStyle = FlatStyle.Flat;
    buttonSelect14.Text = "主画面";
    buttonSelect14.Click += new EventHandler(buttonSelect14_Click);
    buttonSelect14.MouseHover += new EventHandler(buttonSelect14_MouseHover);
    buttonSelect14.Visible = false;
    buttonSelect14.FlatAppearance.BorderSize = 2;
    buttonSelect14.FlatAppearance.BorderColor = Color.FromName("Blue");
    buttonSelect14.BackColor = Color.FromName("LightGreen");
}
    private void Creat_buttonTest14()
    {
        if (buttonTest14 != null)
        {
            buttonTest14.Dispose();
        }
        buttonTest14 = new Button();
        panelLadyBug14.Controls.Add(buttonTest14);
        buttonTest14.FlatStyle = FlatStyle.Flat;
        buttonTest14.Location = new Point(2, 5);
        buttonTest14.Size = new Size(SizeXTest, SizeYTest);
        buttonTest14.FlatAppearance.BorderSize = 2;
        buttonTest14.FlatAppearance.BorderColor = Color.FromName("Green");
        buttonTest14.BackColor = Color.FromName("LightGreen");
        buttonTest14.Text = "照合";
        buttonTest14.Click += new EventHandler(buttonTest14_Click);
        buttonTest14.MouseHover += new EventHandler(buttonTest14_MouseHover);
        buttonTest14.Visible = false;
    }
    private void Creat_buttonR14S1()
    {
        if (buttonR14S1 != null)
        {
            buttonR14S1.Dispose();
        }
        buttonR14S1 = new Button();
        panelLadyBug14.Controls.Add(buttonR14S1);
        buttonR14S1.Location = new Point(5, PosYSensor1);
        buttonR14S1.Size = new Size(115, 50);
        buttonR14S1.Font = new Font(buttonR14S1.Font.Name, 24);
        buttonR14S1.BackColor = Color.FromName("White");
        // Blank caption and disabled for an inactive sensor, matching remotes 12 and 13.
        if (PCNW_S3Parameter.Remote[14].Sensor1.Active)
        {
            buttonR14S1.Text = "--";
        }
        else
        {
            buttonR14S1.Text = "";
        }
        buttonR14S1.Click += new EventHandler(buttonR14S1_Click);
        buttonR14S1.MouseHover += new EventHandler(buttonR14S1_MouseHover);
        buttonR14S1.Enabled = PCNW_S3Parameter.Remote[14].Sensor1.Active;
        buttonR14S1.Visible = false;
    }
    private void Creat_labelUnitR14S1()
    {
        if (labelUnitR14S1 != null)
        {
            labelUnitR14S1.Dispose();
        }
        labelUnitR14S1 = new Label();
        // Added to the button rather than the panel, so buttonR14S1 must already exist; a null
        // button throws here.
        buttonR14S1.Controls.Add(labelUnitR14S1);
        labelUnitR14S1.Location = new Point(PosXUnitDisp, PosYUnitDisp);
        labelUnitR14S1.Font = new Font(labelUnitR14S1.Font.Name, 9);
        labelUnitR14S1.AutoSize = true;
        labelUnitR14S1.Visible = false;
    }
    private void Creat_buttonR14S2()
    {
        if (buttonR14S2 != null)
        {
            buttonR14S2.Dispose();
        }
        buttonR14S2 = new Button();
        panelLadyBug14.Controls.Add(buttonR14S2);
        buttonR14S2.Location = new Point(5, PosYSensor2);
        buttonR14S2.Size = new Size(115, 50);
        buttonR14S2.Font = new Font(buttonR14S2.Font.Name, 24);
        buttonR14S2.BackColor = Color.FromName("White");
        if (PCNW_S3Parameter.Remote[14].Sensor2.Active)
        {
            buttonR14S2.Text = "--";
        }
        else
        {
            buttonR14S2.Text = "";
        }
        buttonR14S2.Click += new EventHandler(buttonR14S2_Click);
        buttonR14S2.MouseHover += new EventHandler(buttonR14S2_MouseHover);
        buttonR14S2.Enabled = PCNW_S3Parameter.Remote[14].Sensor2.Active;
        buttonR14S2.Visible = false;
    }
    private void Creat_labelUnitR14S2()
    {

        if (labelUnitR14S2 != null)
        {
            labelUnitR14S2.Dispose();
        }
        labelUnitR14S2 = new Label();
        buttonR14S2.Controls.Add(labelUnitR14S2);
        labelUnitR14S2.Location = new Point(PosXUnitDisp, PosYUnitDisp);
        labelUnitR14S2.Font = new Font(labelUnitR14S2.Font.Name, 9);
        labelUnitR14S2.AutoSize = true;
        labelUnitR14S2.Visible = false;
    }
    }
}

/*
 * Builds the main monitoring window and fills and shows the panel for remote slot 15 from the
 * shared `PCNW_S3Parameter.Remote` table. The constructor initialises the system parameters before
 * it builds the sixteen remote panels and the shared button panel. `Set_PortName` reflects the
 * serial connection result in the menu, and on success it sets the protocol mode and resets the
 * base unit. `Show_LadyBug15` refreshes slot 15 through `Set_LadyBug15` first, then chooses which
 * controls are visible.
 */
using System;
using System.IO.Ports;
using System.Drawing;
using System.Windows.Forms;
using PCNW_M3;
using LPR2430ERAV2;

namespace GarteRo
{
    /*====================================================================
     * 環境監視無線ネットワークシステム
     *==================================================================*/
    public partial class PCNW_M3Main : Form
    {
        private bool FirstTime = true;
        private PCNW_S3Parameter.Program_Type DummyProgram = new PCNW_S3Parameter.Program_Type();
        private PCNW_S3Parameter.Sensor_Type DummySensor = new PCNW_S3Parameter.Sensor_Type();
        private PCNW_S3Parameter.LadyBug_Type DummyLadyBug = new PCNW_S3Parameter.LadyBug_Type();
        public PCNW_M3Main()
        {
            // Runs first so that every control exists before the parameter and panel setup below
            // touches it.
            InitializeComponent();
            /****************************
             * システム・パラメータの初期化
             ***************************/
            Parameter.Init_Parameter();
            // Parameters are initialised before any panel setup; the argument 16 matches the
            // sixteen panel initialisers 00 to 15 that follow.
            PCNW_M3Parameter.Init_Parameter(16);
            /****************************
             * パネルの表示
             ***************************/
            Init_LadyBug00();
            Init_LadyBug01();
            Init_LadyBug02();
            Init_LadyBug03();
            Init_LadyBug04();
            Init_LadyBug05();
            Init_LadyBug06();
            Init_LadyBug07();
            Init_LadyBug08();
            Init_LadyBug09();
            Init_LadyBug10();
            Init_LadyBug11();
            Init_LadyBug12();
            Init_LadyBug13();
            Init_LadyBug14();
            Init_LadyBug15();
            // The shared button borders are styled after all sixteen remote panels.
            Init_panelLadyBug();
        }
        /*============================================================================================
         * 以下プライベート関数
         *==========================================================================================*/
        /*--------------------------------------------------------------------------------------------
         * 通信ポートの接続状態を表示します
         *-------------------------------------------------------------------------------------------*/
        private void Set_PortName(bool connected)
        {
            // On success, the protocol mode is set and the menu updated before the base reset
            // command is issued.
            if (connected)
            {
                BaseCommand.Set_Protocol(LPR2430ERAV2.Constant.ProtocolMode.Protocol);
                this.toolStripComboBoxComPortSelect.Text = Parameter.comPortName;
                this.toolStripMenuItemComPortName.Text = "接続中 " + Parameter.comPortName.ToString();
                this.toolStripMenuItemComPortName.BackColor = Color.FromName("LightGreen");
                // Hides the port selector once a port is in use, so only the status item shows the
                // active port.
                this.toolStripComboBoxComPortSelect.Visible = false;
                /**********************
                 * ベースリセット（拡張機能モードになる）
                 *********************/
                BaseCommand.Set_Base_Reset();
            }
            else
            {
                // The message box blocks until OK is pressed; only then does the status item
                // switch to its not-connected text and colour.
                MessageBox.Show("接続された親機が見つかりません", "環境変数監視無線ネットワークにようこそ", MessageBoxButtons.OK);
                this.toolStripMenuItemComPortName.Text = "未接続";
                this.toolStripMenuItemComPortName.BackColor = Color.FromName("LightPink");
            }
        }
        private void Set_LadyBug15()
        {
            /*****************************
             * PCNET-S03タブ
             ****************************/
            this.labelLadyBugName15.Text = PCNW_S3Parameter.Remote[15].RemoteName;
            this.labelLadyBugSite15.Text = PCNW_S3Parameter.Remote[15].RemoteSite;
            this.labelMAC15.Text = LPR2430ERAV2.Utillities.Convert_MactoString(PCNW_S3Parameter.Remote[15].MacAddress);
            // Each sensor button's text is reset to "--", and a button is enabled only when that
            // sensor is marked Active.
            this.buttonR15S1.Text = "--";
            this.buttonR15S2.Text = "--";
            this.buttonR15S3.Text = "--";
            this.buttonR15S1.Enabled = PCNW_S3Parameter.Remote[15].Sensor1.Active;
            this.buttonR15S2.Enabled = PCNW_S3Parameter.Remote[15].Sensor2.Active;
            this.buttonR15S3.Enabled = PCNW_S3Parameter.Remote[15].Sensor3.Active;
            this.labelUnitR15S1.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor1.Kind);
            this.labelUnitR15S2.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor2.Kind);
            this.labelUnitR15S3.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[15].Sensor3.Kind);
            // Sensor1 is the fallback: if `DispSensor` matches none of the three cases, the limits
            // below describe Sensor1.
            PCNW_S3Parameter.Sensor_Type sensor = PCNW_S3Parameter.Remote[15].Sensor1;
            switch (PCNW_S3Parameter.Remote[15].DispSensor)
            {
                case (int)PCNW_S3Constant.Sensor_Number.Sensor1:
                    sensor = PCNW_S3Parameter.Remote[15].Sensor1;
                    break;
                case (int)PCNW_S3Constant.Sensor_Number.Sensor2:
                    sensor = PCNW_S3Parameter.Remote[15].Sensor2;
                    break;
                case (int)PCNW_S3Constant.Sensor_Number.Sensor3:
                    sensor = PCNW_S3Parameter.Remote[15].Sensor3;
                    break;
            }
            // Permitted limits get two decimals plus the unit, while the absolute limits below get
            // one decimal and no unit.
            this.labelPermitMax15.Text = String.Format("許容最大：{0:0.00} {1}", sensor.PermittedMax, PCNW_S3Constant.EnumName_Unit(sensor.Kind));
            this.labelPermitMin15.Text = String.Format("許容最小：{0:0.00} {1}", sensor.PermittedMin, PCNW_S3Constant.EnumName_Unit(sensor.Kind));
            this.labelYDispMax15.Text = String.Format("{0:0.0}", sensor.AbsoluteMax);
            this.labelYDispMin15.Text = String.Format("{0:0.0}", sensor.AbsoluteMin);
            // Starts at the default DateTime (midnight of day one) so the accumulated time reads
            // as an elapsed duration.
            DateTime td_time = new DateTime();
            // Adds the sampling interval, taken as milliseconds, once per measurement, so the
            // total is Sampling × Max_Measurement ms.
            for (int i = 0; i < PCNW_S3Constant.Max_Measurement; i++)
            {
                td_time = td_time.AddMilliseconds(PCNW_S3Parameter.Remote[15].Sampling);
            }
            string timeText;
            timeText = "所要時間：";
            // Whole days elapsed are counted from the default DateTime, also past a month.
            if ((td_time - new DateTime()).Days > 0)
            {
                // Days come from the TimeSpan difference, while hours and minutes are read from
                // the clock fields of the resulting DateTime. For example, a 60000 ms interval
                // over 1500 measurements gives 25 hours, shown as "所要時間：1日1時間" because the zero
                // minutes are skipped.
                timeText += String.Format("{0}日", (td_time - new DateTime()).Days); ;
            }
            if (td_time.Hour > 0)
            {
                timeText += String.Format("{0}時間", td_time.Hour);
            }
            // Seconds and milliseconds are never shown; a total under one minute leaves only the
            // "所要時間：" prefix.
            if (td_time.Minute > 0)
            {
                timeText += String.Format("{0}分", td_time.Minute);
            }
            // The computed duration is written into the X-axis maximum label.
            this.labelXDispMax15.Text = timeText;
        }
        private void Show_LadyBug15(bool Show1, bool Show2)
        {
            // Texts are refreshed on every call, even when the slot is being hidden.
            Set_LadyBug15();
            this.buttonSelect15.Visible = Show1;
            this.buttonTest15.Visible = Show1;
            this.labelLadyBugName15.Visible = Show1;
            this.labelLadyBugSite15.Visible = Show1;
            this.labelMAC15.Visible = Show1;
            this.buttonR15S1.Visible = Show1;
            this.buttonR15S2.Visible = Show1;
            this.buttonR15S3.Visible = Show1;
            this.labelUnitR15S1.Visible = Show1;
            this.labelUnitR15S2.Visible = Show1;
            this.labelUnitR15S3.Visible = Show1;

            // Show2 switches a visible slot between the graph with its limit and axis labels and
            // the rich text box. If Show1 is false, both views are hidden.
            this.labelPermitMax15.Visible = (Show1 && !Show2);
            this.labelPermitMin15.Visible = (Show1 && !Show2);
            this.labelYDispMax15.Visible = (Show1 && !Show2);
            this.labelYDispMin15.Visible = (Show1 && !Show2);
            this.labelXDispMax15.Visible = (Show1 && !Show2);
            // The warning button is hidden on every call, whatever the flags.
            this.buttonWarning15.Visible = false;
            this.GraphBoxLadyBug15.Visible = (Show1 && !Show2);
            this.richTextBoxLadyBug15.Visible = (Show1 && Show2);
        }
        private void Init_panelLadyBug()
        {
            /************************
             * ボタンの枠線を設定する
             ***********************/
            this.buttonLadyBugRemote.FlatStyle = FlatStyle.Flat;
            this.buttonLadyBugRemote.FlatAppearance.BorderSize = 2;
            this.buttonLadyBugRemote.FlatAppearance.BorderColor = Color.FromName("DarkBlue");
            /*---------------------------------
             * プログラム
             *-------------------------------*/
            this.buttonLadyBugProgram.FlatStyle = FlatStyle.Flat;
            this.buttonLadyBugProgram.FlatAppearance.BorderSize = 2;
            this.buttonLadyBugProgram.FlatAppearance.BorderColor = Color.FromName("Green");
            /*---------------------------------
             * センサ１
             *-------------------------------*/
            this.buttonLadyBugSensor1.FlatStyle = FlatStyle.Flat;
            this.buttonLadyBugSensor1.FlatAppearance.BorderSize = 2;
            this.buttonLadyBugSensor1.FlatAppearance.BorderColor = Color.FromName("Red");
            /*---------------------------------
             * センサ２
             *-------------------------------*/
            this.buttonLadyBugSensor2.FlatStyle = FlatStyle.Flat;
            this.buttonLadyBugSensor2.FlatAppearance.BorderSize = 2;
            this.buttonLadyBugSensor2.FlatAppearance.BorderColor = Color.FromName("Coral");
            /*---------------------------------
             * センサ３
             *-------------------------------*/
            this.buttonLadyBugSensor3.FlatStyle = FlatStyle.Flat;
            this.buttonLadyBugSensor3.FlatAppearance.BorderSize = 2;
            this.buttonLadyBugSensor3.FlatAppearance.BorderColor = Color.FromName("Orange");
            /*---------------------------------
             * センサパネル
             *-------------------------------*/

            this.buttonSensorKind0.FlatAppearance.BorderSize = 2;
            this.buttonSensorKind0.FlatAppearance.BorderColor = Color.FromName("Black");
            this.buttonSensorKind1.FlatAppearance.BorderSize = 2;
            this.buttonSensorKind1.FlatAppearance.BorderColor = Color.FromName("Orange");
            this.buttonSensorKind2.FlatAppearance.BorderSize = 2;
            this.buttonSensorKind2.FlatAppearance.BorderColor = Color.FromName("Magenta");
            this.buttonSensorKind3.FlatAppearance.BorderSize = 2;
            this.buttonSensorKind3.FlatAppearance.BorderColor = Color.FromName("Lime");
            this.buttonSensorKind4.FlatAppearance.BorderSize = 2;
            this.buttonSensorKind4.FlatAppearance.BorderColor = Color.FromName("Pink");
            this.buttonSensorKind5.FlatAppearance.BorderSize = 2;
            this.buttonSensorKind5.FlatAppearance.BorderColor = Color.FromName("Silver");
        }
    }
}

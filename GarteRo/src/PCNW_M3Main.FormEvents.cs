using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO.Ports;
using LPR2430ERAV2;
using PCNW_M3;


// M3
namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
#if REPEATED_DECLARATION
        public PCNW_M3Main()
        {
            InitializeComponent();
        }
#endif

//  ******************************   VAR & CONSTANTS    *****************************************
#if REPEATED_DECLARATION
        private const int PosYLimit = 10;
        private const string WarningText = "警告";
        private const string WarningCom = "通信";

        private System.Windows.Forms.DialogResult Result;
        private Form Condition;
        private Form Calibration;
        private Form NewNetworkCreation;
#endif



//  *****************************************************************************************
//  ***************   DATA ACQUISITION     **************************************************
//  *****************************************************************************************
        private string String_Look(bool Read)
        {
            string str;
            str = string.Format("測定子機番号: {0}  センサー番号: {1}  既測定数: {2} ", 
                                PCNW_S3Parameter.Selected_Remote + 1,
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].DispSensor + 1,
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].CurrentPosition + 1);

            // For a sensor index other than 0 to 2, only the unit header and the ending are shown.
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].DispSensor)
            {
                case 0:
                    if (Read)
                        str += string.Format("読み値: {0}  ADCA値: {1:0.00000} ",
                                PCNW_S3Parameter.Data[PCNW_S3Parameter.Selected_Remote].MeasuredData1[0],
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.ADCA);
                    else
                        str += string.Format("計算値: {0}  ADCA値: {1:0.00000} ",
                            PCNW_S3Parameter.Data[PCNW_S3Parameter.Selected_Remote].CalculatedData1[0],
                            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.ADCA); 
                    break;
                case 1:
                    if (Read)
                        str += string.Format("読み値: {0}  ADCA値: {1:0.00000} ",
                                PCNW_S3Parameter.Data[PCNW_S3Parameter.Selected_Remote].MeasuredData2[0],
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.ADCA);
                    else
                        str += string.Format("計算値: {0}  ADCA値: {1:0.00000} ",
                            PCNW_S3Parameter.Data[PCNW_S3Parameter.Selected_Remote].CalculatedData2[0],
                            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.ADCA); 
                    break;
                case 2:
                    if (Read)
                        str += string.Format("読み値: {0}  ADCA値: {1:0.00000} ",
                                PCNW_S3Parameter.Data[PCNW_S3Parameter.Selected_Remote].MeasuredData3[0],
                                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.ADCA);
                    else
                        str += string.Format("計算値: {0}  ADCA値: {1:0.00000} ",
                            PCNW_S3Parameter.Data[PCNW_S3Parameter.Selected_Remote].CalculatedData3[0],
                            PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.ADCA); 
                    break;
 
            }
            str += " を測定中";
            return str;
        }
        /// <summary>
        /// Shows or hides the warning button for one remote unit, indexed 0 to 15; any other number
        /// changes nothing and does not beep.
        /// </summary>
        private void Show_WarningBox(int RemoteNumber, bool Show)
        {
            switch (RemoteNumber)
            {
                case 00:
                    // A unit that did not reply gets the red communication label; a unit that
                    // replied but has abnormal data gets the pink warning label.
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning00.BackColor = Color.FromName("Red");
                        buttonWarning00.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning00.BackColor = Color.FromName("Pink");
                        buttonWarning00.Text = WarningText;
                    }
                    buttonWarning00.Visible = Show;
                    // The beep sounds on every call when the alarm is on, including calls that
                    // hide the button.
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 01:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning01.BackColor = Color.FromName("Red");
                        buttonWarning01.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning01.BackColor = Color.FromName("Pink");
                        buttonWarning01.Text = WarningText;
                    }
                    buttonWarning01.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 02:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning02.BackColor = Color.FromName("Red");
                        buttonWarning02.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning02.BackColor = Color.FromName("Pink");
                        buttonWarning02.Text = WarningText;
                    }
                    buttonWarning02.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 03:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning03.BackColor = Color.FromName("Red");
                        buttonWarning03.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning03.BackColor = Color.FromName("Pink");
                        buttonWarning03.Text = WarningText;
                    }
                    buttonWarning03.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 04:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning04.BackColor = Color.FromName("Red");
                        buttonWarning04.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning04.BackColor = Color.FromName("Pink");
                        buttonWarning04.Text = WarningText;
                    }
                    buttonWarning04.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 05:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning05.BackColor = Color.FromName("Red");
                        buttonWarning05.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning05.BackColor = Color.FromName("Pink");
                        buttonWarning05.Text = WarningText;
                    }
                    buttonWarning05.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 06:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning06.BackColor = Color.FromName("Red");
                        buttonWarning06.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning06.BackColor = Color.FromName("Pink");
                        buttonWarning06.Text = WarningText;
                    }
                    buttonWarning06.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 07:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning07.BackColor = Color.FromName("Red");
                        buttonWarning07.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning07.BackColor = Color.FromName("Pink");
                        buttonWarning07.Text = WarningText;
                    }
                    buttonWarning07.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 08:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false) 
                    {
                        buttonWarning08.BackColor = Color.FromName("Red");
                        buttonWarning08.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning08.BackColor = Color.FromName("Pink");
                        buttonWarning08.Text = WarningText;
                    }
                    buttonWarning08.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 09:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning09.BackColor = Color.FromName("Red");
                        buttonWarning09.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning09.BackColor = Color.FromName("Pink");
                        buttonWarning09.Text = WarningText;
                    }
                    buttonWarning09.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 10:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning10.BackColor = Color.FromName("Red");
                        buttonWarning10.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning10.BackColor = Color.FromName("Pink");
                        buttonWarning10.Text = WarningText;
                    }
                    buttonWarning10.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 11:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning11.BackColor = Color.FromName("Red");
                        buttonWarning11.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning11.BackColor = Color.FromName("Pink");
                        buttonWarning11.Text = WarningText;
                    }
                    buttonWarning11.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 12:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning12.BackColor = Color.FromName("Red");
                        buttonWarning12.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning12.BackColor = Color.FromName("Pink");
                        buttonWarning12.Text = WarningText;
                    }
                    buttonWarning12.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 13:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning13.BackColor = Color.FromName("Red");
                        buttonWarning13.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning13.BackColor = Color.FromName("Pink");
                        buttonWarning13.Text = WarningText;
                    }
                    buttonWarning13.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 14:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning14.BackColor = Color.FromName("Red");
                        buttonWarning14.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning14.BackColor = Color.FromName("Pink");
                        buttonWarning14.Text = WarningText;
                    }
                    buttonWarning14.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
                case 15:
                    if (PCNW_S3Parameter.Got_Reply(RemoteNumber) == false)
                    {
                        buttonWarning15.BackColor = Color.FromName("Red");
                        buttonWarning15.Text = WarningCom;
                    }
                    else
                    {
                        buttonWarning15.BackColor = Color.FromName("Pink");
                        buttonWarning15.Text = WarningText;
                    }
                    buttonWarning15.Visible = Show;
                    if (PCNW_S3Parameter.Others.DoAlarm == true) System.Console.Beep();
                    break;
            }
        }
        /// <summary>
        /// Called when the base station stops answering during measurement. The timer is stopped
        /// first so no further tick can poll the port while the message boxes are open.
        /// </summary>
        private void BaseLost()
        {
            timer.Stop();
            MessageBox.Show("無線親機とパソコンの通信が途切れました。測定継続ができません。測定を中止します", "無線親機USB通信エラー",
                            MessageBoxButtons.OK, MessageBoxIcon.Stop);
            // BaseExist is set back to true before Measure() runs.
            PCNW_S3Parameter.BaseExist = true;
            Measure();
            MessageBox.Show("既測定データは保存しました。制御ソフトウエアを終了します。\nUSB通信を回復してから制御ソフトウエアを再起動してください。",
                             "制御ソフトウエアの終了", 
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
            // The form closes after the data is saved. The FormClosed handler then stops the timer
            // and closes the port.
            this.Close();
 
        }

        /// <summary>
        /// Runs every 50 ms. While measuring it polls the network and shows finished results;
        /// otherwise it only reacts to parameter changes. The clock in the status bar is refreshed
        /// on every tick in both cases.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.Go_Measure)
            {
                Acquisition.Measurement();
                // The lost-base check runs right after polling, so the stop happens before any
                // result from this tick is shown.
                if ((PCNW_S3Parameter.Others.MeasureTimeoutEnable == true) &&
                    (PCNW_S3Parameter.BaseExist == false)) BaseLost();
                // The loop covers all sixteen unit slots, so Measure_Done must hold at least
                // sixteen entries.
                for (int i = 0; i < 16; i++)
                {
                    if (PCNW_S3Parameter.Measure_Done[i])
                    {
                        // The warning box is only ever shown from here, never hidden, so it stays
                        // up after the data returns to normal.
                        if (PCNW_S3Parameter.Find_AbnormalData(i)) Show_WarningBox(i, true);
                        Disp_MeasuredResult(i);
                        // The status line always describes the selected unit, whichever unit just
                        // finished.
                        toolStripStatusLabelComment.Text = string.Format("通常測定: {0}", String_Look(true));
                    }
                    // The flag is cleared for every unit on every tick, so each finished
                    // measurement is shown only once.
                    PCNW_S3Parameter.Measure_Done[i] = false;
                }
            }
            else
            {
                if (PCNW_S3Parameter.ParamChanged == true)
                {
                    // NewNetoerkDone is cleared here so a new build request cannot show the
                    // registration from an earlier build.
                    if (PCNW_S3Parameter.NewNetworktoBuild == true)
                    {
                        toolStripMenuItemNewNetworkCreation.Visible = true;
                        PCNW_S3Parameter.NewNetworktoBuild = false;
                        PCNW_S3Parameter.NewNetoerkDone = false;
                    }
                    if (PCNW_S3Parameter.NewNetoerkDone == true)
                    {
                        Show_Registarion();
                        PCNW_S3Parameter.NewNetoerkDone = false;
                    }
                    // ParamChanged is cleared last, after both network flags have been handled in
                    // the same tick.
                    PCNW_S3Parameter.ParamChanged = false;
                }
            }
            System.DateTime datetime = DateTime.Now ;
            string str = datetime.ToShortDateString();
            toolStripStatusLabelDate.Text = " " + str;
            str = string.Format(" {0:00}:{1:00}:{2:00}",
                                datetime.Hour, datetime.Minute, datetime.Second);
            toolStripStatusLabelTime.Text = str;
        }
        /// <summary>
        /// Startup order matters. The serial settings are fixed before the port search, and the
        /// connection state is known before the system files are loaded and the base parameters are
        /// read.
        /// </summary>
        private void PCNW_M3Main_Load(object sender, EventArgs e)
        {
            // PosYLimit sets how many port names the base-station search can return. Empty slots
            // are still added to the combo box.
            string[] PortNameArray = new string[PosYLimit];
            
            Form Welcome = new WelComePage(); Welcome.Show();

            LPR2430ERAV2.Parameter.Set_VirtualComport(Constant.BaudRate.BR9600, Parity.None, StopBits.One);

            // The timer starts before the port is found, so ticks can fire while loading is still
            // going on. They only do work once Go_Measure or ParamChanged is set.
            timer = new Timer();
			timer.Interval = 50;
			timer.Tick += new EventHandler(timer_Tick);
			timer.Start();

            toolStripComboBoxComPortSelect.Text = LPR2430ERAV2.Utillities.FindBaseStationComPort(out PortNameArray);

            for (int k = 0; k < PortNameArray.Length;k++ )
                toolStripComboBoxComPortSelect.Items.Add(PortNameArray[k]);

            Set_PortName(LPR2430ERAV2.Parameter.connected); 
 
            PCNW_S3FileSystem.Load_SystemFiles(true);

            // Base parameters are read only when a port was actually opened.
            if (LPR2430ERAV2.Parameter.connected == true ) BaseCommand.Get_BaseParam();

            // Display rectangles are prepared for all sixteen units, whether or not a unit exists.
            for (int i = 0; i < 16; i++)
            {
                PCNW_S3Parameter.Set_Rect(i);
            }
            this.Text = "環境変数監視無線ネットワーク";
            toolStripStatusLabelComment.Text = "準備ができました";
            Welcome.Close();
        }

        /// <summary>
        /// Runs once the window is visible, so the setup dialogs and forms appear on top of the
        /// main window.
        /// </summary>
        private void PCNW_M3Main_Shown(object sender, EventArgs e)
        {
            // Without a base station the program cannot work, so it tells the user and closes.
            if (PCNW_S3Parameter.BaseExist == true)
            {
                if (PCNW_S3Parameter.NewNetworktoBuild == true)
                {
                    // The user's answer is stored but not checked, because the dialog only has an
                    // OK button.
                    Result = MessageBox.Show("最初に測定ネットワークを自動的に構成します\n親機をパソコンに接続し、子機にセンサーと電源を接続してください" +
                                                      "\nOKを押すと構成が始まります。\u3000準備は良いですか\u3000？", "環境変数監視無線ネットワークシステムにようこそ",
                                                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                    NewNetworkCreation = new NewNetworkCreation();
                    NewNetworkCreation.Show();
                    PCNW_S3Parameter.NewNetworktoBuild = false;
                }
                else
                {
                    Registration();
                }
            }
            else
            {
                MessageBox.Show ("無線親機とパソコン間のUSB通信が正しく行われていない可能性があります。\n作業を中止し、無線親機とパソコンの接続を確認してから制御ソフトウエアを再起動してください"
                                ,"無線親機USB通信エラーの可能性", MessageBoxButtons.OK);
                this.Close();
            }
        }
        /// <summary>
        /// Stops the timer before closing the port, so no tick can poll a closed port.
        /// </summary>
        private void PCNW_M3Main_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer.Stop();
			timer.Dispose();
            Transmitter.ComPort_Close();
        }

//  *****************************************************************************************
//  ***************   METUE COMMAND FUNNCTIONS    *******************************************
//*****************************************************************************************
        private void toolStripMenuItemCalibration_Click(object sender, EventArgs e)
        {
                Calibration = new Calibration();
                Calibration.Show();
        }

        private void toolStripContexMenuMainCalibration_Click(object sender, EventArgs e)
        {
                Calibration = new Calibration();
                Calibration.Show();
        }
        private void toolStripMenuItemParameter_Click(object sender, EventArgs e)
        {
            Condition = new Condition();
            Condition.Show();
        }


        /// <summary>
        /// The registered unit count is reset only after the user confirms. The menu item is hidden
        /// until the timer shows it again.
        /// </summary>
        private void toolStripMenuItemNewNetworkCreation_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("今の構成を破棄して、新しい構成を作成します。本当に実施しますか？", "新ネットワーク構成" ,
                                MessageBoxButtons.OKCancel, MessageBoxIcon.Warning) == DialogResult.OK)
            {
                NewNetworkCreation = new NewNetworkCreation();
                NewNetworkCreation.Show();
                Parameter.Registered_Remote = 0;
                toolStripMenuItemNewNetworkCreation.Visible = false;
            }
        }

        private void toolStripMenuItemComPortName_Click(object sender, EventArgs e)
        {
            toolStripComboBoxComPortSelect.Visible = true;
        }
        /// <summary>
        /// Switches the serial port: the old port is closed, then the chosen one is opened.
        /// </summary>
        private void toolStripComboBoxComPortSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            Parameter.comPortName = toolStripComboBoxComPortSelect.Items[toolStripComboBoxComPortSelect.SelectedIndex].ToString();
            try
            {
                // A failed close still counts as disconnected. The open below then sets the final
                // state.
                Parameter.connected = Transmitter.ComPort_Close();  
            }
            catch
            {
                Parameter.connected = false;
            }
            Parameter.connected = Transmitter.ComPort_Open();
            Set_PortName(Parameter.connected);
            toolStripComboBoxComPortSelect.Visible  = false ;
        }

//  ******************************   TABPAGE CONTROL   *****************************************
        private void Set_tabPageParameter (int tabPage)
        {
            switch (tabPage)
            {
                case 0:
                    if (PCNW_S3Parameter.Remote[0].Exist) Set_LadyBug00();
                    if (PCNW_S3Parameter.Remote[1].Exist) Set_LadyBug01();
                    if (PCNW_S3Parameter.Remote[2].Exist) Set_LadyBug02();
                    if (PCNW_S3Parameter.Remote[3].Exist) Set_LadyBug03();
                    break ;
                 case(1) :
                    if (PCNW_S3Parameter.Remote[4].Exist) Set_LadyBug04();
                    if (PCNW_S3Parameter.Remote[5].Exist) Set_LadyBug05();
                    if (PCNW_S3Parameter.Remote[6].Exist) Set_LadyBug06();
                    if (PCNW_S3Parameter.Remote[7].Exist) Set_LadyBug07();
                    break ;
          }
        }
        private void tabControlMain_Click(object sender, EventArgs e)
        {
            switch (tabControlMain.SelectedIndex)
            {
                case 0:
                    Set_tabPageParameter(0);
                    break;
                case 1:
                    Set_tabPageParameter(1);
                    break;

                // The condition tab can only be opened when no measurement is running; during
                // measurement the first tab is selected instead.
                case 4:
                    if (PCNW_S3Parameter.Go_Measure)
                    {
                        tabControlMain.SelectTab(0);
                    }
                    else
                    {
                        Set_Dummys();
                        Init_tabPageCondition();
                    }
                    break;
            }
        }

//*****************************************************************************************
//  ***************   PANELS   DISPLAY     *******************************************
//*****************************************************************************************

        private void Calcul_Rect(int Remote, int Sensor, int Graf)
        {
            // If the sensor index is not 0 to 2, MaxSize_Y stays 0 and the Y factor divides by
            // zero, giving Infinity.
            double MaxSize_X = 0, MaxSize_Y = 0;

            switch (Sensor)
            {
                case (0):
                    MaxSize_Y = PCNW_S3Parameter.Remote[Remote].Sensor1.AbsoluteMax -
                        PCNW_S3Parameter.Remote[Remote].Sensor1.AbsoluteMin;
                    break;
                case (1):
                    MaxSize_Y = PCNW_S3Parameter.Remote[Remote].Sensor2.AbsoluteMax -
                        PCNW_S3Parameter.Remote[Remote].Sensor2.AbsoluteMin;
                    break;
                case (2):
                    MaxSize_Y = PCNW_S3Parameter.Remote[Remote].Sensor3.AbsoluteMax -
                        PCNW_S3Parameter.Remote[Remote].Sensor3.AbsoluteMin;
                    break;
            }
            switch (Graf)
            {
                case (1):
                    MaxSize_X = this.panelLadyBug00.Width;
                    // Example: a 1024-pixel-wide panel gives 0.5 pixels per sample.
                    PCNW_S3Parameter.Rect[Remote].Coef_LX = MaxSize_X / PCNW_S3Constant.Max_Measurement;
                    PCNW_S3Parameter.Rect[Remote].Coef_LY = panelLadyBug00.Height / MaxSize_Y; ;
                    break;
                default:
                    MaxSize_X = 460;
                    PCNW_S3Parameter.Rect[Remote].Coef_SX = MaxSize_X / PCNW_S3Constant.Max_Measurement;
                    // Example: a range of -20 to 80 gives 100 units, so Coef_SY is 2.6 pixels per
                    // unit.
                    PCNW_S3Parameter.Rect[Remote].Coef_SY = 260 / MaxSize_Y;
                    break;
            }
        }



//*****************************************************************************************
//  ***************       #00  POSITION     *******************************************
//*****************************************************************************************





//    画面制御
        private void panelLadyBug00_Paint(object sender, PaintEventArgs e)
        {
            // Only active units are painted. Graph mode redraws the whole graph each time; the
            // other modes only set the background color.
            if (PCNW_S3Parameter.Remote[0].Active)
            {
                if (PCNW_S3Parameter.MainDisplay[0] == PCNW_S3Constant.MainDisplay_Type.Graph)
                {
                    this.GraphBoxLadyBug00.BackColor = Color.FromName("Gray");
                    System.Drawing.Graphics graph = e.Graphics;
                    graph.Clear(Color.FromName("Gray"));
                    Draw_GraphAllLadyBug00(graph);
                }
                else
                {
                    this.panelLadyBug00.BackColor = Color.FromName(PCNW_S3Parameter.Remote[0].PanelBackColor);
                }
            }
        }
        private void panelLadyBug00_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[0] != PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                toolTipPCNWM3Main.Hide(panelLadyBug00);
                if (PCNW_S3Parameter.CommentShow) toolTipPCNWM3Main.Show("左クリックするとこのビートルが選択され、表示対象となります", panelLadyBug00);
            }
        }
        private void panelLadyBug00_MouseClick(object sender, MouseEventArgs e)
        {
            if (PCNW_S3Parameter.MainDisplay[0] == PCNW_S3Constant.MainDisplay_Type.Graph)
            {
                // Turns the click position back into a sample index using the large-graph scale.
                // Index 0 is the newest measurement.
                int PositionXAxis = (int)(e.X / PCNW_S3Parameter.Rect[0].Coef_LX);
                string str = string.Format("測定値：最新より {0}回目前\n", PositionXAxis);
                // Any index outside 0 to LastDisplayed minus 1 is rejected before the data arrays
                // are read.
                if (((PositionXAxis < 0)) || (PositionXAxis >= PCNW_S3Parameter.Remote[0].LastDisplayed)) str = "測定値外です";
                else
                {
                    str += string.Format("{0}時{1}分{2}秒\n",
                                          PCNW_S3Parameter.Data[0].MeasuredTime[PositionXAxis].Hour,
                                          PCNW_S3Parameter.Data[0].MeasuredTime[PositionXAxis].Minute,
                                          PCNW_S3Parameter.Data[0].MeasuredTime[PositionXAxis].Second);
                    switch (PCNW_S3Parameter.Remote[0].DispSensor)
                    {
                        case (0):
                            str += string.Format("{0:0.00} {1}",
                                PCNW_S3Parameter.Data[0].CalculatedData1[PositionXAxis],
                                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor1.Kind));
                            break;
                        case (1):
                            str += string.Format("{0:0.00} {1}",
                                PCNW_S3Parameter.Data[0].CalculatedData2[PositionXAxis],
                                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor2.Kind));
                            break;
                        case (2):
                            str += string.Format("{0:0.00} {1}",
                                PCNW_S3Parameter.Data[0].CalculatedData3[PositionXAxis],
                                PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[0].Sensor3.Kind));
                            break;
                    }
                }
                toolTipPCNWM3Main.Show(str, panelLadyBug00);
            }
            else
            {
                // Outside graph mode a click selects unit 1, which is index 0, as the unit to
                // display.
                PCNW_S3Parameter.Selected_Remote = 0;
                toolStripStatusLabelComment.Text = string.Format("第{0}子機（測定子機）が選択されました", PCNW_S3Parameter.Selected_Remote + 1);
            }
        }

        /// <summary>
        /// Opens the condition tab for this unit, but only when no measurement is running.
        /// </summary>
        private void panelLadyBug00_DoubleClick(object sender, EventArgs e)
        {
            if (!PCNW_S3Parameter.Go_Measure)
            {
                PCNW_S3Parameter.Selected_Remote = 0;
                Set_Dummys();
                Init_tabPageCondition();
                tabControlMain.SelectTab(4);
            }
        }
        private void buttonSelect00_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow) toolTipPCNWM3Main.Show("表示モードの切り替え\n①通常(測定)モード\n②条件表示モード\n③測定値表示モード\n④全体グラフモード", buttonSelect00);
        }
        /// <summary>
        /// Cycles the panel through its modes in a fixed order: Standard, Graph, Data, Parameter,
        /// then back to Standard. The scale factors are set before the graph is drawn.
        /// </summary>
        private void Select_panelLadyBug00()
        {
            switch (PCNW_S3Parameter.MainDisplay[0])
            {
                case (PCNW_S3Constant.MainDisplay_Type.Main):
                    // The large-graph scale must be set before Show_GraphAllLadyBug00 draws.
                    Calcul_Rect(0, PCNW_S3Parameter.Remote[0].DispSensor, 1);
                    PCNW_S3Parameter.MainDisplay[0] = PCNW_S3Constant.MainDisplay_Type.Graph;
                    this.buttonSelect00.Text = ("グラフ");
                    buttonSelect00.BackColor = Color.FromName("Yellow");
                    this.panelLadyBug00.BackColor = Color.FromName("Gray");
                    Show_GraphAllLadyBug00();
                    Show_LadyBug00(false, false);
                    buttonSelect00.Visible = true;
                    break;
                case (PCNW_S3Constant.MainDisplay_Type.Graph):
                    PCNW_S3Parameter.MainDisplay[0] = PCNW_S3Constant.MainDisplay_Type.Data;
                    this.buttonSelect00.Text = ("測定値");
                    buttonSelect00.BackColor = Color.FromName("LightGray");
                    this.richTextBoxLadyBug00.Text = String_Data(0);
                    this.panelLadyBug00.BackColor = Color.FromName(PCNW_S3Parameter.Remote[0].PanelBackColor);
                    Show_LadyBug00(true, true);
                    break;
                case (PCNW_S3Constant.MainDisplay_Type.Data):
                    PCNW_S3Parameter.MainDisplay[0] = PCNW_S3Constant.MainDisplay_Type.Param;
                    this.buttonSelect00.Text = ("統計値");
                    buttonSelect00.BackColor = Color.FromName("LightCoral");
                    this.richTextBoxLadyBug00.Text = String_Parameter(0);
                    Show_LadyBug00(true, true);
                    break;
                case (PCNW_S3Constant.MainDisplay_Type.Param):
                    // The small-graph scale is set again before returning to the standard view.
                    Calcul_Rect(0, PCNW_S3Parameter.Remote[0].DispSensor, 0);
                    PCNW_S3Parameter.MainDisplay[0] = PCNW_S3Constant.MainDisplay_Type.Main;
                    this.buttonSelect00.Text = ("主画面");
                    buttonSelect00.BackColor = Color.FromName("LightGreen");
                    Show_LadyBug00(true, false);
                    this.panelLadyBug00.BackColor = Color.FromName(PCNW_S3Parameter.Remote[0].PanelBackColor);
                    break;
            }
        }
        private void buttonSelect00_Click(object sender, EventArgs e)
        {
            Select_panelLadyBug00();
        }
    }
}

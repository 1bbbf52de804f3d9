/*
 * Lets the user recompute and store two linear coefficient pairs for any of the three sensors of
 * the remote at PCNW_S3Parameter.Selected_Remote: ADC conversion (ADCA, ADCB) on one tab and
 * calibration curve (CoefA, CoefB) on the other. On load and on each tab click, the page is
 * rebuilt from the shared PCNW_S3Parameter.Remote array. A sensor button then records
 * SelectedSensor and DummySensor and opens the input panel. Clicking or editing the input boxes
 * sets the HighMDTW, LowMDTW, HighActual and LowActual flags, and once enough are set the
 * calculate button appears; pressing it fits a line through two points and leaves the result in
 * HighValue and LowValue. The set button writes that pair into the chosen sensor only after a Yes
 * and saves with PCNW_S3FileSystem.Remote_File, and the reset buttons do the same with default
 * entries, while the selection, the flags and the result pair are form fields shared by both tabs.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ezM3 = PCNW_M3;

namespace GarteRo
{
    /// <summary>
    /// 校正 の概要の説明です。
    /// </summary>
    public class Calibration : System.Windows.Forms.Form
    {
        /// <summary>
        /// Page indexes compared with tabControlCalibration.SelectedIndex in
        /// tabControlCalibration_Click. tabPageADC is added to the control first and tabPageCalib
        /// second, which gives them 0 and 1.
        /// </summary>
        const int tabPageNumberADC = 0;
        const int tabPageNumberCurve = 1;
        /// <summary>
        /// Container that owns toolTipCalibration. It is created along with the tooltip in
        /// InitializeComponent and released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControlCalibration;
        private System.Windows.Forms.TabPage tabPageADC;
        private System.Windows.Forms.TabPage tabPageCalib;
        private System.Windows.Forms.Label labelADCRemoteInfo;
        private System.Windows.Forms.Label labelTitleADC;
        private System.Windows.Forms.Label labelADCRemoteName;
        private System.Windows.Forms.Panel panelCalculADC;
        private System.Windows.Forms.Label labelADCNew;
        private System.Windows.Forms.Button buttonADCCalcul;
        private System.Windows.Forms.Label labelNewADCB;
        private System.Windows.Forms.Button buttonADCSet;
        private Label labelADCIce;
        private TextBox textBoxADCActualHigh;
        private TextBox textBoxADCActualLow;
        private Label labelADCBoil;
        private Label labelADCActual;
        private TextBox textBoxADCBoil;
        private TextBox textBoxADCCalculHigh;
        private TextBox textBoxADCIce;
        private TextBox textBoxADCCalculLow;
        private Label labelADCLow;
        private Label labelADCCalcul;
        private Label labelADCHigh;
        private TextBox textBoxNewADCA;
        private TextBox textBoxNewADCB;
        private Label labelNewADCA;
        private Panel panelADCDisp;
        private Button buttonADCSensor3;
        private Button buttonADCSensor2;
        private Button buttonADCSensor1;
        private Label labelADCS3BValue;
        private Label labelADCS3AValue;
        private Label labelADCS3B;
        private Label labelADCS3A;
        private Label labelADCS2BValue;
        private Label labelADCS2AValue;
        private Label labelADCS2B;
        private Label labelADCS2A;
        private Label labelADCS1BValue;
        private Label labelADCS1AValue;
        private Label labelADCS1B;
        private Label labelADCS1A;
        /// <summary>
        /// Used only by the three ADC sensor buttons' hover handlers. The curve tab's sensor
        /// buttons have no hover handler wired.
        /// </summary>
        private ToolTip toolTipCalibration;
        private Label labelLastCalibratedDate1;
        private Label labelLastCalibratedDate2;
        private Label labelADCMacValue;
        private Label labelADCMAC;
        private RadioButton radioButtonIceBoil;
        private RadioButton radioButtonAny2Points;
        private Panel panelCoefDisp;
        private Label labelCoefMACValue;
        private Label labelCoefMAC;
        private Label labelCoefS3BValue;
        private Label labelCoefS3AValue;
        private Label labelCoefS3B;
        private Label labelCoefS3A;
        private Label labelCoefS2BValue;
        private Label labelCoefS2AValue;
        private Label labelCoefS2B;
        private Label labelCoefS2A;
        private Label labelCoefS1BValue;
        private Label labelCoefS1AValue;
        private Label labelCoefS1B;
        private Label labelCoefS1A;
        private Button buttonCoefSensor3;
        private Button buttonCoefSensor2;
        private Button buttonCoefSensor1;
        private Label labelCoefRemoteName;
        private Label labelCoefRemoteInfo;
        private Label labelTitleCalibModif;
        private Panel panelCalculCoef;
        private Label labelCoefNew;
        private Label labelTitleCalib;
        private Label labelNewCalculB;
        private Label labelOldCoefA;
        private Label labelCoefCurrent;
        private Label labelOldCoefB;
        private TextBox textBoxOldCoefB;
        private TextBox textBoxOldCoefA;
        private Label labelCoefLow;
        private Label labelCoefHigh;
        private Label labelNewCoefA;
        private TextBox textBoxNewCoefB;
        private TextBox textBoxNewCoefA;
        private Label labelCoefCalcul;
        private TextBox textBoxCoefCalculLow;
        private TextBox textBoxCoefCalculHigh;
        private Label labelCoefActual;
        private TextBox textBoxCoefActualLow;
        private TextBox textBoxCoefActualHigh;
        private Button buttonCoefSet;
        private Button buttonCoefCalcul;
        private Label labelLastCalibratedDate3;
        private Label label1;
        private Button buttonADCInit;
        private Button buttonCalibInit;

        /// <summary>
        /// Index of the sensor being worked on, 0 to 2 for sensors 1 to 3. The sensor buttons of
        /// both tabs write it, and every set and reset handler reads it to pick Sensor1, Sensor2 or
        /// Sensor3.
        /// </summary>
        int SelectedSensor = 0;
        /// <summary>
        /// Result pair of the last calculation on either tab, read by buttonADCSet_Click or
        /// buttonCoefSet_Click. During a calculation they first hold intermediate readings, and
        /// only the ADC sensor 1 button sets them back to 0.
        /// </summary>
        double HighValue = 0, LowValue = 0;
        /// <summary>
        /// Set by clicks on the ADC tab's measured-value boxes and by edits to the curve tab's
        /// boxes, and cleared only after an ADC calculation. Together with the next two flags they
        /// decide when a calculate button appears.
        /// </summary>
        bool HighMDTW, LowMDTW;      // 高い値を水温（MDTW）から読み込むかフラグ
        /// <summary>
        /// Set by the real-value boxes of both tabs. In ice and boiling mode neither is needed,
        /// because the ice and boiling boxes check only the two MDTW flags.
        /// </summary>
        bool HighActual, LowActual;  // 高い値を実際の値から読み込むかフラグ
        /// <summary>
        /// Holds the selected sensor's entry as taken by each sensor button. The calculations read
        /// its stored gain and offset (ADCA and ADCB, or CoefA and CoefB) as the scale to undo, and
        /// Init_SingleSensor only supplies a starting value.
        /// </summary>
        PCNW_M3.PCNW_S3Parameter.Sensor_Type DummySensor
             = PCNW_M3.PCNW_S3Parameter.Init_SingleSensor();

        /// <summary>
        /// Only builds the controls. Sensor data is loaded when the Load event runs
        /// Calibration_Load.
        /// </summary>
        public Calibration()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();
        }

        /// <summary>
        /// 使用されているすべてのリソースをクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Only a disposing call releases the components container and the tooltip in it. A
            // finalizer call goes straight to the base class.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Calibration));
            this.tabControlCalibration = new System.Windows.Forms.TabControl();
            this.tabPageADC = new System.Windows.Forms.TabPage();
            this.panelADCDisp = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.labelLastCalibratedDate3 = new System.Windows.Forms.Label();
            this.labelADCMacValue = new System.Windows.Forms.Label();
            this.labelADCMAC = new System.Windows.Forms.Label();
            this.labelLastCalibratedDate1 = new System.Windows.Forms.Label();
            this.labelLastCalibratedDate2 = new System.Windows.Forms.Label();
            this.labelADCS3BValue = new System.Windows.Forms.Label();
            this.labelADCS3AValue = new System.Windows.Forms.Label();
            this.labelADCS3B = new System.Windows.Forms.Label();
            this.labelADCS3A = new System.Windows.Forms.Label();
            this.labelADCS2BValue = new System.Windows.Forms.Label();
            this.labelADCS2AValue = new System.Windows.Forms.Label();
            this.labelADCS2B = new System.Windows.Forms.Label();
            this.labelADCS2A = new System.Windows.Forms.Label();
            this.labelADCS1BValue = new System.Windows.Forms.Label();
            this.labelADCS1AValue = new System.Windows.Forms.Label();
            this.labelADCS1B = new System.Windows.Forms.Label();
            this.labelADCS1A = new System.Windows.Forms.Label();
            this.buttonADCSensor3 = new System.Windows.Forms.Button();
            this.buttonADCSensor2 = new System.Windows.Forms.Button();
            this.buttonADCSensor1 = new System.Windows.Forms.Button();
            this.labelADCRemoteName = new System.Windows.Forms.Label();
            this.labelADCRemoteInfo = new System.Windows.Forms.Label();
            this.panelCalculADC = new System.Windows.Forms.Panel();
            this.radioButtonAny2Points = new System.Windows.Forms.RadioButton();
            this.radioButtonIceBoil = new System.Windows.Forms.RadioButton();
            this.labelADCNew = new System.Windows.Forms.Label();
            this.buttonADCCalcul = new System.Windows.Forms.Button();
            this.labelTitleADC = new System.Windows.Forms.Label();
            this.labelNewADCB = new System.Windows.Forms.Label();
            this.buttonADCSet = new System.Windows.Forms.Button();
            this.labelADCIce = new System.Windows.Forms.Label();
            this.textBoxADCActualHigh = new System.Windows.Forms.TextBox();
            this.textBoxADCActualLow = new System.Windows.Forms.TextBox();
            this.labelADCBoil = new System.Windows.Forms.Label();
            this.labelADCActual = new System.Windows.Forms.Label();
            this.textBoxADCBoil = new System.Windows.Forms.TextBox();
            this.textBoxADCCalculHigh = new System.Windows.Forms.TextBox();
            this.textBoxADCIce = new System.Windows.Forms.TextBox();
            this.textBoxADCCalculLow = new System.Windows.Forms.TextBox();
            this.labelADCLow = new System.Windows.Forms.Label();
            this.labelADCCalcul = new System.Windows.Forms.Label();
            this.labelADCHigh = new System.Windows.Forms.Label();
            this.textBoxNewADCA = new System.Windows.Forms.TextBox();
            this.textBoxNewADCB = new System.Windows.Forms.TextBox();
            this.labelNewADCA = new System.Windows.Forms.Label();
            this.tabPageCalib = new System.Windows.Forms.TabPage();
            this.panelCoefDisp = new System.Windows.Forms.Panel();
            this.labelTitleCalibModif = new System.Windows.Forms.Label();
            this.labelCoefMACValue = new System.Windows.Forms.Label();
            this.labelCoefMAC = new System.Windows.Forms.Label();
            this.labelCoefS3BValue = new System.Windows.Forms.Label();
            this.labelCoefS3AValue = new System.Windows.Forms.Label();
            this.labelCoefS3B = new System.Windows.Forms.Label();
            this.labelCoefS3A = new System.Windows.Forms.Label();
            this.labelCoefS2BValue = new System.Windows.Forms.Label();
            this.labelCoefS2AValue = new System.Windows.Forms.Label();
            this.labelCoefS2B = new System.Windows.Forms.Label();
            this.labelCoefS2A = new System.Windows.Forms.Label();
            this.labelCoefS1BValue = new System.Windows.Forms.Label();
            this.labelCoefS1AValue = new System.Windows.Forms.Label();
            this.labelCoefS1B = new System.Windows.Forms.Label();
            this.labelCoefS1A = new System.Windows.Forms.Label();
            this.buttonCoefSensor3 = new System.Windows.Forms.Button();
            this.buttonCoefSensor2 = new System.Windows.Forms.Button();
            this.buttonCoefSensor1 = new System.Windows.Forms.Button();
            this.labelCoefRemoteName = new System.Windows.Forms.Label();
            this.labelCoefRemoteInfo = new System.Windows.Forms.Label();
            this.panelCalculCoef = new System.Windows.Forms.Panel();
            this.labelCoefNew = new System.Windows.Forms.Label();
            this.labelTitleCalib = new System.Windows.Forms.Label();
            this.labelNewCalculB = new System.Windows.Forms.Label();
            this.labelOldCoefA = new System.Windows.Forms.Label();
            this.labelCoefCurrent = new System.Windows.Forms.Label();
            this.labelOldCoefB = new System.Windows.Forms.Label();
            this.textBoxOldCoefB = new System.Windows.Forms.TextBox();
            this.textBoxOldCoefA = new System.Windows.Forms.TextBox();
            this.labelCoefLow = new System.Windows.Forms.Label();
            this.labelCoefHigh = new System.Windows.Forms.Label();
            this.labelNewCoefA = new System.Windows.Forms.Label();
            this.textBoxNewCoefB = new System.Windows.Forms.TextBox();
            this.textBoxNewCoefA = new System.Windows.Forms.TextBox();
            this.labelCoefCalcul = new System.Windows.Forms.Label();
            this.textBoxCoefCalculLow = new System.Windows.Forms.TextBox();
            this.textBoxCoefCalculHigh = new System.Windows.Forms.TextBox();
            this.labelCoefActual = new System.Windows.Forms.Label();
            this.textBoxCoefActualLow = new System.Windows.Forms.TextBox();
            this.textBoxCoefActualHigh = new System.Windows.Forms.TextBox();
            this.buttonCoefSet = new System.Windows.Forms.Button();
            this.buttonCoefCalcul = new System.Windows.Forms.Button();
            this.toolTipCalibration = new System.Windows.Forms.ToolTip(this.components);
            this.buttonADCInit = new System.Windows.Forms.Button();
            this.buttonCalibInit = new System.Windows.Forms.Button();
            this.tabControlCalibration.SuspendLayout();
            this.tabPageADC.SuspendLayout();
            this.panelADCDisp.SuspendLayout();
            this.panelCalculADC.SuspendLayout();
            this.tabPageCalib.SuspendLayout();
            this.panelCoefDisp.SuspendLayout();
            this.panelCalculCoef.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCalibration
            // 
            this.tabControlCalibration.Controls.Add(this.tabPageADC);
            this.tabControlCalibration.Controls.Add(this.tabPageCalib);
            this.tabControlCalibration.Location = new System.Drawing.Point(3, 3);
            this.tabControlCalibration.Name = "tabControlCalibration";
            this.tabControlCalibration.SelectedIndex = 0;
            this.tabControlCalibration.Size = new System.Drawing.Size(511, 325);
            this.tabControlCalibration.TabIndex = 0;
            this.tabControlCalibration.Click += new System.EventHandler(this.tabControlCalibration_Click);
            // 
            // tabPageADC
            // 
            this.tabPageADC.Controls.Add(this.panelADCDisp);
            this.tabPageADC.Controls.Add(this.panelCalculADC);
            this.tabPageADC.Location = new System.Drawing.Point(4, 22);
            this.tabPageADC.Name = "tabPageADC";
            this.tabPageADC.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageADC.Size = new System.Drawing.Size(503, 299);
            this.tabPageADC.TabIndex = 0;
            this.tabPageADC.Text = "ADC変換";
            this.tabPageADC.UseVisualStyleBackColor = true;
            // 
            // panelADCDisp
            // 
            this.panelADCDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelADCDisp.Controls.Add(this.label1);
            this.panelADCDisp.Controls.Add(this.labelLastCalibratedDate3);
            this.panelADCDisp.Controls.Add(this.labelADCMacValue);
            this.panelADCDisp.Controls.Add(this.labelADCMAC);
            this.panelADCDisp.Controls.Add(this.labelLastCalibratedDate1);
            this.panelADCDisp.Controls.Add(this.labelLastCalibratedDate2);
            this.panelADCDisp.Controls.Add(this.labelADCS3BValue);
            this.panelADCDisp.Controls.Add(this.labelADCS3AValue);
            this.panelADCDisp.Controls.Add(this.labelADCS3B);
            this.panelADCDisp.Controls.Add(this.labelADCS3A);
            this.panelADCDisp.Controls.Add(this.labelADCS2BValue);
            this.panelADCDisp.Controls.Add(this.labelADCS2AValue);
            this.panelADCDisp.Controls.Add(this.labelADCS2B);
            this.panelADCDisp.Controls.Add(this.labelADCS2A);
            this.panelADCDisp.Controls.Add(this.labelADCS1BValue);
            this.panelADCDisp.Controls.Add(this.labelADCS1AValue);
            this.panelADCDisp.Controls.Add(this.labelADCS1B);
            this.panelADCDisp.Controls.Add(this.labelADCS1A);
            this.panelADCDisp.Controls.Add(this.buttonADCSensor3);
            this.panelADCDisp.Controls.Add(this.buttonADCSensor2);
            this.panelADCDisp.Controls.Add(this.buttonADCSensor1);
            this.panelADCDisp.Controls.Add(this.labelADCRemoteName);
            this.panelADCDisp.Controls.Add(this.labelADCRemoteInfo);
            this.panelADCDisp.Location = new System.Drawing.Point(1, 3);
            this.panelADCDisp.Name = "panelADCDisp";
            this.panelADCDisp.Size = new System.Drawing.Size(246, 294);
            this.panelADCDisp.TabIndex = 81;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(12, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(97, 14);
            this.label1.TabIndex = 107;
            this.label1.Text = "ADC係数校正";
            // 
            // labelLastCalibratedDate3
            // 
            this.labelLastCalibratedDate3.AutoSize = true;
            this.labelLastCalibratedDate3.Location = new System.Drawing.Point(105, 271);
            this.labelLastCalibratedDate3.Name = "labelLastCalibratedDate3";
            this.labelLastCalibratedDate3.Size = new System.Drawing.Size(95, 12);
            this.labelLastCalibratedDate3.TabIndex = 99;
            this.labelLastCalibratedDate3.Text = "平成25年7月31日";
            // 
            // labelADCMacValue
            // 
            this.labelADCMacValue.AutoSize = true;
            this.labelADCMacValue.Location = new System.Drawing.Point(91, 80);
            this.labelADCMacValue.Name = "labelADCMacValue";
            this.labelADCMacValue.Size = new System.Drawing.Size(53, 12);
            this.labelADCMacValue.TabIndex = 98;
            this.labelADCMacValue.Text = "製造番号";
            // 
            // labelADCMAC
            // 
            this.labelADCMAC.AutoSize = true;
            this.labelADCMAC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelADCMAC.Location = new System.Drawing.Point(14, 80);
            this.labelADCMAC.Name = "labelADCMAC";
            this.labelADCMAC.Size = new System.Drawing.Size(53, 12);
            this.labelADCMAC.TabIndex = 97;
            this.labelADCMAC.Text = "製造番号";
            // 
            // labelLastCalibratedDate1
            // 
            this.labelLastCalibratedDate1.AutoSize = true;
            this.labelLastCalibratedDate1.Location = new System.Drawing.Point(106, 142);
            this.labelLastCalibratedDate1.Name = "labelLastCalibratedDate1";
            this.labelLastCalibratedDate1.Size = new System.Drawing.Size(95, 12);
            this.labelLastCalibratedDate1.TabIndex = 96;
            this.labelLastCalibratedDate1.Text = "平成25年7月31日";
            // 
            // labelLastCalibratedDate2
            // 
            this.labelLastCalibratedDate2.AutoSize = true;
            this.labelLastCalibratedDate2.Location = new System.Drawing.Point(106, 210);
            this.labelLastCalibratedDate2.Name = "labelLastCalibratedDate2";
            this.labelLastCalibratedDate2.Size = new System.Drawing.Size(95, 12);
            this.labelLastCalibratedDate2.TabIndex = 95;
            this.labelLastCalibratedDate2.Text = "平成25年7月31日";
            // 
            // labelADCS3BValue
            // 
            this.labelADCS3BValue.AutoSize = true;
            this.labelADCS3BValue.Location = new System.Drawing.Point(146, 252);
            this.labelADCS3BValue.Name = "labelADCS3BValue";
            this.labelADCS3BValue.Size = new System.Drawing.Size(55, 12);
            this.labelADCS3BValue.TabIndex = 94;
            this.labelADCS3BValue.Text = "0.0000000";
            // 
            // labelADCS3AValue
            // 
            this.labelADCS3AValue.AutoSize = true;
            this.labelADCS3AValue.Location = new System.Drawing.Point(146, 233);
            this.labelADCS3AValue.Name = "labelADCS3AValue";
            this.labelADCS3AValue.Size = new System.Drawing.Size(55, 12);
            this.labelADCS3AValue.TabIndex = 93;
            this.labelADCS3AValue.Text = "0.0000000";
            // 
            // labelADCS3B
            // 
            this.labelADCS3B.AutoSize = true;
            this.labelADCS3B.Location = new System.Drawing.Point(104, 252);
            this.labelADCS3B.Name = "labelADCS3B";
            this.labelADCS3B.Size = new System.Drawing.Size(25, 12);
            this.labelADCS3B.TabIndex = 92;
            this.labelADCS3B.Text = "B値";
            // 
            // labelADCS3A
            // 
            this.labelADCS3A.AutoSize = true;
            this.labelADCS3A.Location = new System.Drawing.Point(104, 234);
            this.labelADCS3A.Name = "labelADCS3A";
            this.labelADCS3A.Size = new System.Drawing.Size(25, 12);
            this.labelADCS3A.TabIndex = 91;
            this.labelADCS3A.Text = "A値";
            // 
            // labelADCS2BValue
            // 
            this.labelADCS2BValue.AutoSize = true;
            this.labelADCS2BValue.Location = new System.Drawing.Point(146, 189);
            this.labelADCS2BValue.Name = "labelADCS2BValue";
            this.labelADCS2BValue.Size = new System.Drawing.Size(55, 12);
            this.labelADCS2BValue.TabIndex = 90;
            this.labelADCS2BValue.Text = "0.0000000";
            // 
            // labelADCS2AValue
            // 
            this.labelADCS2AValue.AutoSize = true;
            this.labelADCS2AValue.Location = new System.Drawing.Point(146, 170);
            this.labelADCS2AValue.Name = "labelADCS2AValue";
            this.labelADCS2AValue.Size = new System.Drawing.Size(55, 12);
            this.labelADCS2AValue.TabIndex = 89;
            this.labelADCS2AValue.Text = "0.0000000";
            // 
            // labelADCS2B
            // 
            this.labelADCS2B.AutoSize = true;
            this.labelADCS2B.Location = new System.Drawing.Point(104, 189);
            this.labelADCS2B.Name = "labelADCS2B";
            this.labelADCS2B.Size = new System.Drawing.Size(25, 12);
            this.labelADCS2B.TabIndex = 88;
            this.labelADCS2B.Text = "B値";
            // 
            // labelADCS2A
            // 
            this.labelADCS2A.AutoSize = true;
            this.labelADCS2A.Location = new System.Drawing.Point(104, 171);
            this.labelADCS2A.Name = "labelADCS2A";
            this.labelADCS2A.Size = new System.Drawing.Size(25, 12);
            this.labelADCS2A.TabIndex = 87;
            this.labelADCS2A.Text = "A値";
            // 
            // labelADCS1BValue
            // 
            this.labelADCS1BValue.AutoSize = true;
            this.labelADCS1BValue.Location = new System.Drawing.Point(146, 124);
            this.labelADCS1BValue.Name = "labelADCS1BValue";
            this.labelADCS1BValue.Size = new System.Drawing.Size(55, 12);
            this.labelADCS1BValue.TabIndex = 86;
            this.labelADCS1BValue.Text = "0.0000000";
            // 
            // labelADCS1AValue
            // 
            this.labelADCS1AValue.AutoSize = true;
            this.labelADCS1AValue.Location = new System.Drawing.Point(146, 105);
            this.labelADCS1AValue.Name = "labelADCS1AValue";
            this.labelADCS1AValue.Size = new System.Drawing.Size(55, 12);
            this.labelADCS1AValue.TabIndex = 85;
            this.labelADCS1AValue.Text = "0.0000000";
            // 
            // labelADCS1B
            // 
            this.labelADCS1B.AutoSize = true;
            this.labelADCS1B.Location = new System.Drawing.Point(104, 124);
            this.labelADCS1B.Name = "labelADCS1B";
            this.labelADCS1B.Size = new System.Drawing.Size(25, 12);
            this.labelADCS1B.TabIndex = 84;
            this.labelADCS1B.Text = "B値";
            // 
            // labelADCS1A
            // 
            this.labelADCS1A.AutoSize = true;
            this.labelADCS1A.Location = new System.Drawing.Point(104, 106);
            this.labelADCS1A.Name = "labelADCS1A";
            this.labelADCS1A.Size = new System.Drawing.Size(25, 12);
            this.labelADCS1A.TabIndex = 81;
            this.labelADCS1A.Text = "A値";
            // 
            // buttonADCSensor3
            // 
            this.buttonADCSensor3.Location = new System.Drawing.Point(14, 240);
            this.buttonADCSensor3.Name = "buttonADCSensor3";
            this.buttonADCSensor3.Size = new System.Drawing.Size(84, 37);
            this.buttonADCSensor3.TabIndex = 83;
            this.buttonADCSensor3.Text = "第３センサー";
            this.buttonADCSensor3.UseVisualStyleBackColor = true;
            this.buttonADCSensor3.Click += new System.EventHandler(this.buttonADCSensor3_Click);
            this.buttonADCSensor3.MouseHover += new System.EventHandler(this.buttonADCSensor3_MouseHover);
            // 
            // buttonADCSensor2
            // 
            this.buttonADCSensor2.Location = new System.Drawing.Point(14, 177);
            this.buttonADCSensor2.Name = "buttonADCSensor2";
            this.buttonADCSensor2.Size = new System.Drawing.Size(84, 37);
            this.buttonADCSensor2.TabIndex = 82;
            this.buttonADCSensor2.Text = "第２センサー";
            this.buttonADCSensor2.UseVisualStyleBackColor = true;
            this.buttonADCSensor2.Click += new System.EventHandler(this.buttonADCSensor2_Click);
            this.buttonADCSensor2.MouseHover += new System.EventHandler(this.buttonADCSensor2_MouseHover);
            // 
            // buttonADCSensor1
            // 
            this.buttonADCSensor1.Location = new System.Drawing.Point(14, 113);
            this.buttonADCSensor1.Name = "buttonADCSensor1";
            this.buttonADCSensor1.Size = new System.Drawing.Size(84, 37);
            this.buttonADCSensor1.TabIndex = 81;
            this.buttonADCSensor1.Text = "第１センサー";
            this.buttonADCSensor1.UseVisualStyleBackColor = true;
            this.buttonADCSensor1.Click += new System.EventHandler(this.buttonADCSensor1_Click);
            this.buttonADCSensor1.MouseHover += new System.EventHandler(this.buttonADCSensor1_MouseHover);
            // 
            // labelADCRemoteName
            // 
            this.labelADCRemoteName.AutoSize = true;
            this.labelADCRemoteName.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelADCRemoteName.Location = new System.Drawing.Point(11, 31);
            this.labelADCRemoteName.Name = "labelADCRemoteName";
            this.labelADCRemoteName.Size = new System.Drawing.Size(103, 15);
            this.labelADCRemoteName.TabIndex = 60;
            this.labelADCRemoteName.Text = "測定子機名称";
            // 
            // labelADCRemoteInfo
            // 
            this.labelADCRemoteInfo.AutoSize = true;
            this.labelADCRemoteInfo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelADCRemoteInfo.Location = new System.Drawing.Point(11, 54);
            this.labelADCRemoteInfo.Name = "labelADCRemoteInfo";
            this.labelADCRemoteInfo.Size = new System.Drawing.Size(71, 15);
            this.labelADCRemoteInfo.TabIndex = 70;
            this.labelADCRemoteInfo.Text = "子機情報";
            // 
            // panelCalculADC
            // 
            this.panelCalculADC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCalculADC.Controls.Add(this.buttonADCInit);
            this.panelCalculADC.Controls.Add(this.radioButtonAny2Points);
            this.panelCalculADC.Controls.Add(this.radioButtonIceBoil);
            this.panelCalculADC.Controls.Add(this.labelADCNew);
            this.panelCalculADC.Controls.Add(this.buttonADCCalcul);
            this.panelCalculADC.Controls.Add(this.labelTitleADC);
            this.panelCalculADC.Controls.Add(this.labelNewADCB);
            this.panelCalculADC.Controls.Add(this.buttonADCSet);
            this.panelCalculADC.Controls.Add(this.labelADCIce);
            this.panelCalculADC.Controls.Add(this.textBoxADCActualHigh);
            this.panelCalculADC.Controls.Add(this.textBoxADCActualLow);
            this.panelCalculADC.Controls.Add(this.labelADCBoil);
            this.panelCalculADC.Controls.Add(this.labelADCActual);
            this.panelCalculADC.Controls.Add(this.textBoxADCBoil);
            this.panelCalculADC.Controls.Add(this.textBoxADCCalculHigh);
            this.panelCalculADC.Controls.Add(this.textBoxADCIce);
            this.panelCalculADC.Controls.Add(this.textBoxADCCalculLow);
            this.panelCalculADC.Controls.Add(this.labelADCLow);
            this.panelCalculADC.Controls.Add(this.labelADCCalcul);
            this.panelCalculADC.Controls.Add(this.labelADCHigh);
            this.panelCalculADC.Controls.Add(this.textBoxNewADCA);
            this.panelCalculADC.Controls.Add(this.textBoxNewADCB);
            this.panelCalculADC.Controls.Add(this.labelNewADCA);
            this.panelCalculADC.Location = new System.Drawing.Point(249, 3);
            this.panelCalculADC.Name = "panelCalculADC";
            this.panelCalculADC.Size = new System.Drawing.Size(258, 294);
            this.panelCalculADC.TabIndex = 81;
            // 
            // radioButtonAny2Points
            // 
            this.radioButtonAny2Points.AutoSize = true;
            this.radioButtonAny2Points.Checked = true;
            this.radioButtonAny2Points.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonAny2Points.Location = new System.Drawing.Point(13, 87);
            this.radioButtonAny2Points.Name = "radioButtonAny2Points";
            this.radioButtonAny2Points.Size = new System.Drawing.Size(132, 16);
            this.radioButtonAny2Points.TabIndex = 82;
            this.radioButtonAny2Points.TabStop = true;
            this.radioButtonAny2Points.Text = "任意の２点間で校正";
            this.radioButtonAny2Points.UseVisualStyleBackColor = true;
            this.radioButtonAny2Points.CheckedChanged += new System.EventHandler(this.radioButtonAny2Points_CheckedChanged);
            // 
            // radioButtonIceBoil
            // 
            this.radioButtonIceBoil.AutoSize = true;
            this.radioButtonIceBoil.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.radioButtonIceBoil.Location = new System.Drawing.Point(13, 33);
            this.radioButtonIceBoil.Name = "radioButtonIceBoil";
            this.radioButtonIceBoil.Size = new System.Drawing.Size(134, 16);
            this.radioButtonIceBoil.TabIndex = 81;
            this.radioButtonIceBoil.Text = "水氷点と沸点で校正";
            this.radioButtonIceBoil.UseVisualStyleBackColor = true;
            this.radioButtonIceBoil.CheckedChanged += new System.EventHandler(this.radioButtonIceBoil_CheckedChanged);
            // 
            // labelADCNew
            // 
            this.labelADCNew.AutoSize = true;
            this.labelADCNew.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelADCNew.Location = new System.Drawing.Point(10, 189);
            this.labelADCNew.Name = "labelADCNew";
            this.labelADCNew.Size = new System.Drawing.Size(44, 12);
            this.labelADCNew.TabIndex = 80;
            this.labelADCNew.Text = "新数値";
            // 
            // buttonADCCalcul
            // 
            this.buttonADCCalcul.Location = new System.Drawing.Point(28, 243);
            this.buttonADCCalcul.Name = "buttonADCCalcul";
            this.buttonADCCalcul.Size = new System.Drawing.Size(79, 34);
            this.buttonADCCalcul.TabIndex = 58;
            this.buttonADCCalcul.Text = "計算";
            this.buttonADCCalcul.UseVisualStyleBackColor = true;
            this.buttonADCCalcul.Visible = false;
            this.buttonADCCalcul.Click += new System.EventHandler(this.buttonADCCalcul_Click);
            // 
            // labelTitleADC
            // 
            this.labelTitleADC.AutoSize = true;
            this.labelTitleADC.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleADC.Location = new System.Drawing.Point(10, 9);
            this.labelTitleADC.Name = "labelTitleADC";
            this.labelTitleADC.Size = new System.Drawing.Size(97, 14);
            this.labelTitleADC.TabIndex = 57;
            this.labelTitleADC.Text = "ADC係数計算";
            // 
            // labelNewADCB
            // 
            this.labelNewADCB.AutoSize = true;
            this.labelNewADCB.Location = new System.Drawing.Point(123, 208);
            this.labelNewADCB.Name = "labelNewADCB";
            this.labelNewADCB.Size = new System.Drawing.Size(45, 12);
            this.labelNewADCB.TabIndex = 79;
            this.labelNewADCB.Text = "*読値 +";
            // 
            // buttonADCSet
            // 
            this.buttonADCSet.Location = new System.Drawing.Point(139, 242);
            this.buttonADCSet.Name = "buttonADCSet";
            this.buttonADCSet.Size = new System.Drawing.Size(82, 34);
            this.buttonADCSet.TabIndex = 61;
            this.buttonADCSet.Text = "反映";
            this.buttonADCSet.UseVisualStyleBackColor = true;
            this.buttonADCSet.Visible = false;
            this.buttonADCSet.Click += new System.EventHandler(this.buttonADCSet_Click);
            // 
            // labelADCIce
            // 
            this.labelADCIce.AutoSize = true;
            this.labelADCIce.Location = new System.Drawing.Point(27, 58);
            this.labelADCIce.Name = "labelADCIce";
            this.labelADCIce.Size = new System.Drawing.Size(29, 12);
            this.labelADCIce.TabIndex = 78;
            this.labelADCIce.Text = "氷点";
            // 
            // textBoxADCActualHigh
            // 
            this.textBoxADCActualHigh.Location = new System.Drawing.Point(159, 123);
            this.textBoxADCActualHigh.Name = "textBoxADCActualHigh";
            this.textBoxADCActualHigh.Size = new System.Drawing.Size(62, 19);
            this.textBoxADCActualHigh.TabIndex = 56;
            this.textBoxADCActualHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxADCActualHigh.Click += new System.EventHandler(this.textBoxADCActualHigh_Click);
            // 
            // textBoxADCActualLow
            // 
            this.textBoxADCActualLow.Location = new System.Drawing.Point(83, 123);
            this.textBoxADCActualLow.Name = "textBoxADCActualLow";
            this.textBoxADCActualLow.Size = new System.Drawing.Size(62, 19);
            this.textBoxADCActualLow.TabIndex = 62;
            this.textBoxADCActualLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxADCActualLow.Click += new System.EventHandler(this.textBoxADCActualLow_Click);
            // 
            // labelADCBoil
            // 
            this.labelADCBoil.AutoSize = true;
            this.labelADCBoil.Location = new System.Drawing.Point(132, 60);
            this.labelADCBoil.Name = "labelADCBoil";
            this.labelADCBoil.Size = new System.Drawing.Size(29, 12);
            this.labelADCBoil.TabIndex = 76;
            this.labelADCBoil.Text = "沸点";
            // 
            // labelADCActual
            // 
            this.labelADCActual.AutoSize = true;
            this.labelADCActual.Location = new System.Drawing.Point(11, 128);
            this.labelADCActual.Name = "labelADCActual";
            this.labelADCActual.Size = new System.Drawing.Size(65, 12);
            this.labelADCActual.TabIndex = 63;
            this.labelADCActual.Text = "計器測定値";
            // 
            // textBoxADCBoil
            // 
            this.textBoxADCBoil.Location = new System.Drawing.Point(165, 56);
            this.textBoxADCBoil.Name = "textBoxADCBoil";
            this.textBoxADCBoil.Size = new System.Drawing.Size(55, 19);
            this.textBoxADCBoil.TabIndex = 75;
            this.textBoxADCBoil.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxADCBoil.Click += new System.EventHandler(this.textBoxADCBoil_Click);
            // 
            // textBoxADCCalculHigh
            // 
            this.textBoxADCCalculHigh.Location = new System.Drawing.Point(159, 149);
            this.textBoxADCCalculHigh.Name = "textBoxADCCalculHigh";
            this.textBoxADCCalculHigh.Size = new System.Drawing.Size(62, 19);
            this.textBoxADCCalculHigh.TabIndex = 64;
            this.textBoxADCCalculHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxADCCalculHigh.Click += new System.EventHandler(this.textBoxADCCalculHigh_Click);
            // 
            // textBoxADCIce
            // 
            this.textBoxADCIce.Location = new System.Drawing.Point(59, 55);
            this.textBoxADCIce.Name = "textBoxADCIce";
            this.textBoxADCIce.Size = new System.Drawing.Size(55, 19);
            this.textBoxADCIce.TabIndex = 74;
            this.textBoxADCIce.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxADCIce.Click += new System.EventHandler(this.textBoxADCIce_Click);
            // 
            // textBoxADCCalculLow
            // 
            this.textBoxADCCalculLow.Location = new System.Drawing.Point(83, 149);
            this.textBoxADCCalculLow.Name = "textBoxADCCalculLow";
            this.textBoxADCCalculLow.Size = new System.Drawing.Size(62, 19);
            this.textBoxADCCalculLow.TabIndex = 65;
            this.textBoxADCCalculLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxADCCalculLow.Click += new System.EventHandler(this.textBoxADCCalculLow_Click);
            // 
            // labelADCLow
            // 
            this.labelADCLow.AutoSize = true;
            this.labelADCLow.Location = new System.Drawing.Point(95, 108);
            this.labelADCLow.Name = "labelADCLow";
            this.labelADCLow.Size = new System.Drawing.Size(41, 12);
            this.labelADCLow.TabIndex = 73;
            this.labelADCLow.Text = "下方値";
            // 
            // labelADCCalcul
            // 
            this.labelADCCalcul.AutoSize = true;
            this.labelADCCalcul.Enabled = false;
            this.labelADCCalcul.Location = new System.Drawing.Point(11, 154);
            this.labelADCCalcul.Name = "labelADCCalcul";
            this.labelADCCalcul.Size = new System.Drawing.Size(65, 12);
            this.labelADCCalcul.TabIndex = 66;
            this.labelADCCalcul.Text = "子機測定値";
            // 
            // labelADCHigh
            // 
            this.labelADCHigh.AutoSize = true;
            this.labelADCHigh.Location = new System.Drawing.Point(171, 108);
            this.labelADCHigh.Name = "labelADCHigh";
            this.labelADCHigh.Size = new System.Drawing.Size(41, 12);
            this.labelADCHigh.TabIndex = 72;
            this.labelADCHigh.Text = "上方値";
            // 
            // textBoxNewADCA
            // 
            this.textBoxNewADCA.Location = new System.Drawing.Point(67, 204);
            this.textBoxNewADCA.Name = "textBoxNewADCA";
            this.textBoxNewADCA.Size = new System.Drawing.Size(55, 19);
            this.textBoxNewADCA.TabIndex = 67;
            this.textBoxNewADCA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNewADCB
            // 
            this.textBoxNewADCB.Location = new System.Drawing.Point(169, 204);
            this.textBoxNewADCB.Name = "textBoxNewADCB";
            this.textBoxNewADCB.Size = new System.Drawing.Size(55, 19);
            this.textBoxNewADCB.TabIndex = 68;
            this.textBoxNewADCB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelNewADCA
            // 
            this.labelNewADCA.AutoSize = true;
            this.labelNewADCA.Location = new System.Drawing.Point(11, 207);
            this.labelNewADCA.Name = "labelNewADCA";
            this.labelNewADCA.Size = new System.Drawing.Size(51, 12);
            this.labelNewADCA.TabIndex = 69;
            this.labelNewADCA.Text = "変換値 =";
            // 
            // tabPageCalib
            // 
            this.tabPageCalib.Controls.Add(this.panelCoefDisp);
            this.tabPageCalib.Controls.Add(this.panelCalculCoef);
            this.tabPageCalib.Location = new System.Drawing.Point(4, 22);
            this.tabPageCalib.Name = "tabPageCalib";
            this.tabPageCalib.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCalib.Size = new System.Drawing.Size(503, 299);
            this.tabPageCalib.TabIndex = 1;
            this.tabPageCalib.Text = "検量線";
            this.tabPageCalib.UseVisualStyleBackColor = true;
            // 
            // panelCoefDisp
            // 
            this.panelCoefDisp.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCoefDisp.Controls.Add(this.labelTitleCalibModif);
            this.panelCoefDisp.Controls.Add(this.labelCoefMACValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefMAC);
            this.panelCoefDisp.Controls.Add(this.labelCoefS3BValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefS3AValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefS3B);
            this.panelCoefDisp.Controls.Add(this.labelCoefS3A);
            this.panelCoefDisp.Controls.Add(this.labelCoefS2BValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefS2AValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefS2B);
            this.panelCoefDisp.Controls.Add(this.labelCoefS2A);
            this.panelCoefDisp.Controls.Add(this.labelCoefS1BValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefS1AValue);
            this.panelCoefDisp.Controls.Add(this.labelCoefS1B);
            this.panelCoefDisp.Controls.Add(this.labelCoefS1A);
            this.panelCoefDisp.Controls.Add(this.buttonCoefSensor3);
            this.panelCoefDisp.Controls.Add(this.buttonCoefSensor2);
            this.panelCoefDisp.Controls.Add(this.buttonCoefSensor1);
            this.panelCoefDisp.Controls.Add(this.labelCoefRemoteName);
            this.panelCoefDisp.Controls.Add(this.labelCoefRemoteInfo);
            this.panelCoefDisp.Location = new System.Drawing.Point(1, 2);
            this.panelCoefDisp.Name = "panelCoefDisp";
            this.panelCoefDisp.Size = new System.Drawing.Size(246, 294);
            this.panelCoefDisp.TabIndex = 83;
            // 
            // labelTitleCalibModif
            // 
            this.labelTitleCalibModif.AutoSize = true;
            this.labelTitleCalibModif.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleCalibModif.Location = new System.Drawing.Point(11, 11);
            this.labelTitleCalibModif.Name = "labelTitleCalibModif";
            this.labelTitleCalibModif.Size = new System.Drawing.Size(112, 14);
            this.labelTitleCalibModif.TabIndex = 106;
            this.labelTitleCalibModif.Text = "検量線係数校正";
            // 
            // labelCoefMACValue
            // 
            this.labelCoefMACValue.AutoSize = true;
            this.labelCoefMACValue.Location = new System.Drawing.Point(93, 96);
            this.labelCoefMACValue.Name = "labelCoefMACValue";
            this.labelCoefMACValue.Size = new System.Drawing.Size(53, 12);
            this.labelCoefMACValue.TabIndex = 98;
            this.labelCoefMACValue.Text = "製造番号";
            // 
            // labelCoefMAC
            // 
            this.labelCoefMAC.AutoSize = true;
            this.labelCoefMAC.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCoefMAC.Location = new System.Drawing.Point(12, 96);
            this.labelCoefMAC.Name = "labelCoefMAC";
            this.labelCoefMAC.Size = new System.Drawing.Size(53, 12);
            this.labelCoefMAC.TabIndex = 97;
            this.labelCoefMAC.Text = "製造番号";
            // 
            // labelCoefS3BValue
            // 
            this.labelCoefS3BValue.AutoSize = true;
            this.labelCoefS3BValue.Location = new System.Drawing.Point(146, 264);
            this.labelCoefS3BValue.Name = "labelCoefS3BValue";
            this.labelCoefS3BValue.Size = new System.Drawing.Size(55, 12);
            this.labelCoefS3BValue.TabIndex = 94;
            this.labelCoefS3BValue.Text = "0.0000000";
            // 
            // labelCoefS3AValue
            // 
            this.labelCoefS3AValue.AutoSize = true;
            this.labelCoefS3AValue.Location = new System.Drawing.Point(146, 239);
            this.labelCoefS3AValue.Name = "labelCoefS3AValue";
            this.labelCoefS3AValue.Size = new System.Drawing.Size(55, 12);
            this.labelCoefS3AValue.TabIndex = 93;
            this.labelCoefS3AValue.Text = "0.0000000";
            // 
            // labelCoefS3B
            // 
            this.labelCoefS3B.AutoSize = true;
            this.labelCoefS3B.Location = new System.Drawing.Point(104, 264);
            this.labelCoefS3B.Name = "labelCoefS3B";
            this.labelCoefS3B.Size = new System.Drawing.Size(25, 12);
            this.labelCoefS3B.TabIndex = 92;
            this.labelCoefS3B.Text = "B値";
            // 
            // labelCoefS3A
            // 
            this.labelCoefS3A.AutoSize = true;
            this.labelCoefS3A.Location = new System.Drawing.Point(104, 240);
            this.labelCoefS3A.Name = "labelCoefS3A";
            this.labelCoefS3A.Size = new System.Drawing.Size(25, 12);
            this.labelCoefS3A.TabIndex = 91;
            this.labelCoefS3A.Text = "A値";
            // 
            // labelCoefS2BValue
            // 
            this.labelCoefS2BValue.AutoSize = true;
            this.labelCoefS2BValue.Location = new System.Drawing.Point(146, 209);
            this.labelCoefS2BValue.Name = "labelCoefS2BValue";
            this.labelCoefS2BValue.Size = new System.Drawing.Size(55, 12);
            this.labelCoefS2BValue.TabIndex = 90;
            this.labelCoefS2BValue.Text = "0.0000000";
            // 
            // labelCoefS2AValue
            // 
            this.labelCoefS2AValue.AutoSize = true;
            this.labelCoefS2AValue.Location = new System.Drawing.Point(146, 184);
            this.labelCoefS2AValue.Name = "labelCoefS2AValue";
            this.labelCoefS2AValue.Size = new System.Drawing.Size(55, 12);
            this.labelCoefS2AValue.TabIndex = 89;
            this.labelCoefS2AValue.Text = "0.0000000";
            // 
            // labelCoefS2B
            // 
            this.labelCoefS2B.AutoSize = true;
            this.labelCoefS2B.Location = new System.Drawing.Point(104, 209);
            this.labelCoefS2B.Name = "labelCoefS2B";
            this.labelCoefS2B.Size = new System.Drawing.Size(25, 12);
            this.labelCoefS2B.TabIndex = 88;
            this.labelCoefS2B.Text = "B値";
            // 
            // labelCoefS2A
            // 
            this.labelCoefS2A.AutoSize = true;
            this.labelCoefS2A.Location = new System.Drawing.Point(104, 185);
            this.labelCoefS2A.Name = "labelCoefS2A";
            this.labelCoefS2A.Size = new System.Drawing.Size(25, 12);
            this.labelCoefS2A.TabIndex = 87;
            this.labelCoefS2A.Text = "A値";
            // 
            // labelCoefS1BValue
            // 
            this.labelCoefS1BValue.AutoSize = true;
            this.labelCoefS1BValue.Location = new System.Drawing.Point(146, 154);
            this.labelCoefS1BValue.Name = "labelCoefS1BValue";
            this.labelCoefS1BValue.Size = new System.Drawing.Size(55, 12);
            this.labelCoefS1BValue.TabIndex = 86;
            this.labelCoefS1BValue.Text = "0.0000000";
            // 
            // labelCoefS1AValue
            // 
            this.labelCoefS1AValue.AutoSize = true;
            this.labelCoefS1AValue.Location = new System.Drawing.Point(146, 129);
            this.labelCoefS1AValue.Name = "labelCoefS1AValue";
            this.labelCoefS1AValue.Size = new System.Drawing.Size(55, 12);
            this.labelCoefS1AValue.TabIndex = 85;
            this.labelCoefS1AValue.Text = "0.0000000";
            // 
            // labelCoefS1B
            // 
            this.labelCoefS1B.AutoSize = true;
            this.labelCoefS1B.Location = new System.Drawing.Point(104, 154);
            this.labelCoefS1B.Name = "labelCoefS1B";
            this.labelCoefS1B.Size = new System.Drawing.Size(25, 12);
            this.labelCoefS1B.TabIndex = 84;
            this.labelCoefS1B.Text = "B値";
            // 
            // labelCoefS1A
            // 
            this.labelCoefS1A.AutoSize = true;
            this.labelCoefS1A.Location = new System.Drawing.Point(104, 130);
            this.labelCoefS1A.Name = "labelCoefS1A";
            this.labelCoefS1A.Size = new System.Drawing.Size(25, 12);
            this.labelCoefS1A.TabIndex = 81;
            this.labelCoefS1A.Text = "A値";
            // 
            // buttonCoefSensor3
            // 
            this.buttonCoefSensor3.Location = new System.Drawing.Point(14, 240);
            this.buttonCoefSensor3.Name = "buttonCoefSensor3";
            this.buttonCoefSensor3.Size = new System.Drawing.Size(84, 37);
            this.buttonCoefSensor3.TabIndex = 83;
            this.buttonCoefSensor3.Text = "第３センサー";
            this.buttonCoefSensor3.UseVisualStyleBackColor = true;
            this.buttonCoefSensor3.Click += new System.EventHandler(this.buttonCoefSensor3_Click);
            // 
            // buttonCoefSensor2
            // 
            this.buttonCoefSensor2.Location = new System.Drawing.Point(14, 185);
            this.buttonCoefSensor2.Name = "buttonCoefSensor2";
            this.buttonCoefSensor2.Size = new System.Drawing.Size(84, 37);
            this.buttonCoefSensor2.TabIndex = 82;
            this.buttonCoefSensor2.Text = "第２センサー";
            this.buttonCoefSensor2.UseVisualStyleBackColor = true;
            this.buttonCoefSensor2.Click += new System.EventHandler(this.buttonCoefSensor2_Click);
            // 
            // buttonCoefSensor1
            // 
            this.buttonCoefSensor1.Location = new System.Drawing.Point(14, 129);
            this.buttonCoefSensor1.Name = "buttonCoefSensor1";
            this.buttonCoefSensor1.Size = new System.Drawing.Size(84, 37);
            this.buttonCoefSensor1.TabIndex = 81;
            this.buttonCoefSensor1.Text = "第１センサー";
            this.buttonCoefSensor1.UseVisualStyleBackColor = true;
            this.buttonCoefSensor1.Click += new System.EventHandler(this.buttonCoefSensor1_Click);
            // 
            // labelCoefRemoteName
            // 
            this.labelCoefRemoteName.AutoSize = true;
            this.labelCoefRemoteName.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCoefRemoteName.Location = new System.Drawing.Point(11, 39);
            this.labelCoefRemoteName.Name = "labelCoefRemoteName";
            this.labelCoefRemoteName.Size = new System.Drawing.Size(97, 15);
            this.labelCoefRemoteName.TabIndex = 60;
            this.labelCoefRemoteName.Text = "測定子機名称";
            // 
            // labelCoefRemoteInfo
            // 
            this.labelCoefRemoteInfo.AutoSize = true;
            this.labelCoefRemoteInfo.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCoefRemoteInfo.Location = new System.Drawing.Point(11, 66);
            this.labelCoefRemoteInfo.Name = "labelCoefRemoteInfo";
            this.labelCoefRemoteInfo.Size = new System.Drawing.Size(67, 15);
            this.labelCoefRemoteInfo.TabIndex = 70;
            this.labelCoefRemoteInfo.Text = "子機情報";
            this.labelCoefRemoteInfo.Visible = false;
            // 
            // panelCalculCoef
            // 
            this.panelCalculCoef.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelCalculCoef.Controls.Add(this.buttonCalibInit);
            this.panelCalculCoef.Controls.Add(this.labelCoefNew);
            this.panelCalculCoef.Controls.Add(this.labelTitleCalib);
            this.panelCalculCoef.Controls.Add(this.labelNewCalculB);
            this.panelCalculCoef.Controls.Add(this.labelOldCoefA);
            this.panelCalculCoef.Controls.Add(this.labelCoefCurrent);
            this.panelCalculCoef.Controls.Add(this.labelOldCoefB);
            this.panelCalculCoef.Controls.Add(this.textBoxOldCoefB);
            this.panelCalculCoef.Controls.Add(this.textBoxOldCoefA);
            this.panelCalculCoef.Controls.Add(this.labelCoefLow);
            this.panelCalculCoef.Controls.Add(this.labelCoefHigh);
            this.panelCalculCoef.Controls.Add(this.labelNewCoefA);
            this.panelCalculCoef.Controls.Add(this.textBoxNewCoefB);
            this.panelCalculCoef.Controls.Add(this.textBoxNewCoefA);
            this.panelCalculCoef.Controls.Add(this.labelCoefCalcul);
            this.panelCalculCoef.Controls.Add(this.textBoxCoefCalculLow);
            this.panelCalculCoef.Controls.Add(this.textBoxCoefCalculHigh);
            this.panelCalculCoef.Controls.Add(this.labelCoefActual);
            this.panelCalculCoef.Controls.Add(this.textBoxCoefActualLow);
            this.panelCalculCoef.Controls.Add(this.textBoxCoefActualHigh);
            this.panelCalculCoef.Controls.Add(this.buttonCoefSet);
            this.panelCalculCoef.Controls.Add(this.buttonCoefCalcul);
            this.panelCalculCoef.Location = new System.Drawing.Point(249, 3);
            this.panelCalculCoef.Name = "panelCalculCoef";
            this.panelCalculCoef.Size = new System.Drawing.Size(258, 294);
            this.panelCalculCoef.TabIndex = 82;
            // 
            // labelCoefNew
            // 
            this.labelCoefNew.AutoSize = true;
            this.labelCoefNew.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelCoefNew.Location = new System.Drawing.Point(23, 183);
            this.labelCoefNew.Name = "labelCoefNew";
            this.labelCoefNew.Size = new System.Drawing.Size(44, 12);
            this.labelCoefNew.TabIndex = 105;
            this.labelCoefNew.Text = "新数値";
            // 
            // labelTitleCalib
            // 
            this.labelTitleCalib.AutoSize = true;
            this.labelTitleCalib.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelTitleCalib.Location = new System.Drawing.Point(16, 12);
            this.labelTitleCalib.Name = "labelTitleCalib";
            this.labelTitleCalib.Size = new System.Drawing.Size(112, 14);
            this.labelTitleCalib.TabIndex = 58;
            this.labelTitleCalib.Text = "検量線係数計算";
            // 
            // labelNewCalculB
            // 
            this.labelNewCalculB.AutoSize = true;
            this.labelNewCalculB.Location = new System.Drawing.Point(132, 204);
            this.labelNewCalculB.Name = "labelNewCalculB";
            this.labelNewCalculB.Size = new System.Drawing.Size(45, 12);
            this.labelNewCalculB.TabIndex = 104;
            this.labelNewCalculB.Text = "*読値 +";
            // 
            // labelOldCoefA
            // 
            this.labelOldCoefA.AutoSize = true;
            this.labelOldCoefA.Location = new System.Drawing.Point(21, 65);
            this.labelOldCoefA.Name = "labelOldCoefA";
            this.labelOldCoefA.Size = new System.Drawing.Size(51, 12);
            this.labelOldCoefA.TabIndex = 103;
            this.labelOldCoefA.Text = "変換値 =";
            // 
            // labelCoefCurrent
            // 
            this.labelCoefCurrent.AutoSize = true;
            this.labelCoefCurrent.Location = new System.Drawing.Point(23, 40);
            this.labelCoefCurrent.Name = "labelCoefCurrent";
            this.labelCoefCurrent.Size = new System.Drawing.Size(63, 12);
            this.labelCoefCurrent.TabIndex = 102;
            this.labelCoefCurrent.Text = "現在の数値";
            // 
            // labelOldCoefB
            // 
            this.labelOldCoefB.AutoSize = true;
            this.labelOldCoefB.Location = new System.Drawing.Point(131, 65);
            this.labelOldCoefB.Name = "labelOldCoefB";
            this.labelOldCoefB.Size = new System.Drawing.Size(45, 12);
            this.labelOldCoefB.TabIndex = 101;
            this.labelOldCoefB.Text = "*読値 +";
            // 
            // textBoxOldCoefB
            // 
            this.textBoxOldCoefB.Location = new System.Drawing.Point(178, 62);
            this.textBoxOldCoefB.Name = "textBoxOldCoefB";
            this.textBoxOldCoefB.Size = new System.Drawing.Size(55, 19);
            this.textBoxOldCoefB.TabIndex = 100;
            this.textBoxOldCoefB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxOldCoefA
            // 
            this.textBoxOldCoefA.Location = new System.Drawing.Point(75, 62);
            this.textBoxOldCoefA.Name = "textBoxOldCoefA";
            this.textBoxOldCoefA.Size = new System.Drawing.Size(55, 19);
            this.textBoxOldCoefA.TabIndex = 99;
            this.textBoxOldCoefA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelCoefLow
            // 
            this.labelCoefLow.AutoSize = true;
            this.labelCoefLow.Location = new System.Drawing.Point(180, 110);
            this.labelCoefLow.Name = "labelCoefLow";
            this.labelCoefLow.Size = new System.Drawing.Size(41, 12);
            this.labelCoefLow.TabIndex = 98;
            this.labelCoefLow.Text = "下方値";
            // 
            // labelCoefHigh
            // 
            this.labelCoefHigh.AutoSize = true;
            this.labelCoefHigh.Location = new System.Drawing.Point(107, 110);
            this.labelCoefHigh.Name = "labelCoefHigh";
            this.labelCoefHigh.Size = new System.Drawing.Size(41, 12);
            this.labelCoefHigh.TabIndex = 97;
            this.labelCoefHigh.Text = "上方値";
            // 
            // labelNewCoefA
            // 
            this.labelNewCoefA.AutoSize = true;
            this.labelNewCoefA.Location = new System.Drawing.Point(20, 203);
            this.labelNewCoefA.Name = "labelNewCoefA";
            this.labelNewCoefA.Size = new System.Drawing.Size(51, 12);
            this.labelNewCoefA.TabIndex = 94;
            this.labelNewCoefA.Text = "変換値 =";
            // 
            // textBoxNewCoefB
            // 
            this.textBoxNewCoefB.Location = new System.Drawing.Point(178, 200);
            this.textBoxNewCoefB.Name = "textBoxNewCoefB";
            this.textBoxNewCoefB.Size = new System.Drawing.Size(55, 19);
            this.textBoxNewCoefB.TabIndex = 93;
            this.textBoxNewCoefB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxNewCoefA
            // 
            this.textBoxNewCoefA.Location = new System.Drawing.Point(76, 200);
            this.textBoxNewCoefA.Name = "textBoxNewCoefA";
            this.textBoxNewCoefA.Size = new System.Drawing.Size(55, 19);
            this.textBoxNewCoefA.TabIndex = 92;
            this.textBoxNewCoefA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelCoefCalcul
            // 
            this.labelCoefCalcul.AutoSize = true;
            this.labelCoefCalcul.Location = new System.Drawing.Point(20, 158);
            this.labelCoefCalcul.Name = "labelCoefCalcul";
            this.labelCoefCalcul.Size = new System.Drawing.Size(65, 12);
            this.labelCoefCalcul.TabIndex = 91;
            this.labelCoefCalcul.Text = "子機測定値";
            // 
            // textBoxCoefCalculLow
            // 
            this.textBoxCoefCalculLow.Location = new System.Drawing.Point(168, 155);
            this.textBoxCoefCalculLow.Name = "textBoxCoefCalculLow";
            this.textBoxCoefCalculLow.Size = new System.Drawing.Size(62, 19);
            this.textBoxCoefCalculLow.TabIndex = 90;
            this.textBoxCoefCalculLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCoefCalculLow.TextChanged += new System.EventHandler(this.textBoxCoefCalculLow_TextChanged);
            // 
            // textBoxCoefCalculHigh
            // 
            this.textBoxCoefCalculHigh.Location = new System.Drawing.Point(95, 155);
            this.textBoxCoefCalculHigh.Name = "textBoxCoefCalculHigh";
            this.textBoxCoefCalculHigh.Size = new System.Drawing.Size(62, 19);
            this.textBoxCoefCalculHigh.TabIndex = 89;
            this.textBoxCoefCalculHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCoefCalculHigh.TextChanged += new System.EventHandler(this.textBoxCoefCalculHigh_TextChanged);
            // 
            // labelCoefActual
            // 
            this.labelCoefActual.AutoSize = true;
            this.labelCoefActual.Location = new System.Drawing.Point(20, 130);
            this.labelCoefActual.Name = "labelCoefActual";
            this.labelCoefActual.Size = new System.Drawing.Size(65, 12);
            this.labelCoefActual.TabIndex = 88;
            this.labelCoefActual.Text = "計器測定値";
            // 
            // textBoxCoefActualLow
            // 
            this.textBoxCoefActualLow.Location = new System.Drawing.Point(168, 127);
            this.textBoxCoefActualLow.Name = "textBoxCoefActualLow";
            this.textBoxCoefActualLow.Size = new System.Drawing.Size(62, 19);
            this.textBoxCoefActualLow.TabIndex = 87;
            this.textBoxCoefActualLow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCoefActualLow.TextChanged += new System.EventHandler(this.textBoxCoefActualLow_TextChanged);
            // 
            // textBoxCoefActualHigh
            // 
            this.textBoxCoefActualHigh.Location = new System.Drawing.Point(95, 127);
            this.textBoxCoefActualHigh.Name = "textBoxCoefActualHigh";
            this.textBoxCoefActualHigh.Size = new System.Drawing.Size(62, 19);
            this.textBoxCoefActualHigh.TabIndex = 82;
            this.textBoxCoefActualHigh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxCoefActualHigh.TextChanged += new System.EventHandler(this.textBoxCoefActualHigh_TextChanged);
            // 
            // buttonCoefSet
            // 
            this.buttonCoefSet.Location = new System.Drawing.Point(139, 239);
            this.buttonCoefSet.Name = "buttonCoefSet";
            this.buttonCoefSet.Size = new System.Drawing.Size(75, 35);
            this.buttonCoefSet.TabIndex = 86;
            this.buttonCoefSet.Text = "反映";
            this.buttonCoefSet.UseVisualStyleBackColor = true;
            this.buttonCoefSet.Visible = false;
            this.buttonCoefSet.Click += new System.EventHandler(this.buttonCoefSet_Click);
            // 
            // buttonCoefCalcul
            // 
            this.buttonCoefCalcul.Location = new System.Drawing.Point(37, 239);
            this.buttonCoefCalcul.Name = "buttonCoefCalcul";
            this.buttonCoefCalcul.Size = new System.Drawing.Size(75, 35);
            this.buttonCoefCalcul.TabIndex = 83;
            this.buttonCoefCalcul.Text = "計算";
            this.buttonCoefCalcul.UseVisualStyleBackColor = true;
            this.buttonCoefCalcul.Visible = false;
            this.buttonCoefCalcul.Click += new System.EventHandler(this.buttonCoefCalcul_Click);
            // 
            // buttonADCInit
            // 
            this.buttonADCInit.Location = new System.Drawing.Point(166, 7);
            this.buttonADCInit.Name = "buttonADCInit";
            this.buttonADCInit.Size = new System.Drawing.Size(79, 34);
            this.buttonADCInit.TabIndex = 83;
            this.buttonADCInit.Text = "初期値";
            this.buttonADCInit.UseVisualStyleBackColor = true;
            this.buttonADCInit.Visible = false;
            this.buttonADCInit.Click += new System.EventHandler(this.buttonADCInit_Click);
            // 
            // buttonCalibInit
            // 
            this.buttonCalibInit.Location = new System.Drawing.Point(166, 9);
            this.buttonCalibInit.Name = "buttonCalibInit";
            this.buttonCalibInit.Size = new System.Drawing.Size(79, 34);
            this.buttonCalibInit.TabIndex = 106;
            this.buttonCalibInit.Text = "初期値";
            this.buttonCalibInit.UseVisualStyleBackColor = true;
            this.buttonCalibInit.Visible = false;
            this.buttonCalibInit.Click += new System.EventHandler(this.buttonCalibInit_Click);
            // 
            // Calibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(514, 329);
            this.Controls.Add(this.tabControlCalibration);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Calibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "校正";
            this.Load += new System.EventHandler(this.Calibration_Load);
            this.tabControlCalibration.ResumeLayout(false);
            this.tabPageADC.ResumeLayout(false);
            this.panelADCDisp.ResumeLayout(false);
            this.panelADCDisp.PerformLayout();
            this.panelCalculADC.ResumeLayout(false);
            this.panelCalculADC.PerformLayout();
            this.tabPageCalib.ResumeLayout(false);
            this.panelCoefDisp.ResumeLayout(false);
            this.panelCoefDisp.PerformLayout();
            this.panelCalculCoef.ResumeLayout(false);
            this.panelCalculCoef.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Clicking the tab strip rebuilds the chosen page and throws away any input on it. The
        /// cases depend on tabPageNumberADC and tabPageNumberCurve matching the page order in the
        /// control.
        /// </summary>
        private void tabControlCalibration_Click(object sender, System.EventArgs e)
        {
            // Click is raised by clicking a tab header, so choosing the page already shown also
            // resets it. An index other than 0 or 1 matches no case and does nothing.
            switch (tabControlCalibration.SelectedIndex)
            {
                case tabPageNumberADC :
                    // Returns the ADC page to ice and boiling mode with its input panel hidden and
                    // emptied.
                    this.Init_ADC();
                    break;
                case tabPageNumberCurve :
                    // Refreshes the curve page from the stored values and hides its input panel.
                    this.Init_Calib();
                    break;
            }
        }

        /// <summary>
        /// Both pages are set up at load so each shows the selected remote before either tab is
        /// clicked.
        /// </summary>
        private void Calibration_Load(object sender, System.EventArgs e)
        {
            // Each Init reads the remote at Selected_Remote, so the form shows whichever remote
            // was selected when it was loaded.
            this.Init_ADC();
            this.Init_Calib();
        }

        #region tabPageADC
        /// <summary>
        /// Puts the ADC tab in its starting state. It does not reset HighMDTW, LowMDTW, HighActual
        /// or LowActual, so box clicks made before the reset still count toward showing the
        /// calculate button.
        /// </summary>
        private void Init_ADC()
        {
            // Refreshes the labels and re-enables the sensor buttons of active sensors, undoing
            // any earlier Disable_ADCSensorButton call.
            Show_ADCRemote();
            // The input panel stays hidden until a sensor button is pressed, and that press fixes
            // SelectedSensor and DummySensor before any input.
            panelCalculADC.Visible = false;
            // Setting the radio buttons fires their CheckedChanged handlers, which hide
            // buttonADCInit. It is shown again on the next line, so that line must come after
            // these two.
            radioButtonAny2Points.Checked = false;
            radioButtonIceBoil.Checked = true;

            // buttonADCInit sits inside the hidden panel, so it first appears together with the
            // panel after a sensor is chosen. A radio button change or a calculation hides it
            // again.
            buttonADCInit.Visible = true;
            Clear_ADCBoxen();
        }

        /// <summary>
        /// Fills the left ADC panel from PCNW_S3Parameter.Remote[Selected_Remote]: the name, site
        /// and MAC, and for each of the three sensors its kind as the button caption, ADCA, ADCB
        /// and calibration date. Each sensor's button and labels are enabled exactly when its
        /// Active flag is set, so only active sensors can be chosen.
        /// </summary>
        private void Show_ADCRemote()
        {
            // Disp Remote name and info.
            labelADCRemoteName.Text
                = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].RemoteName;
            labelADCRemoteInfo.Text
                = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].RemoteSite;
            // String_MAC is passed the index of the remote, not the remote itself.
            labelADCMacValue.Text = PCNW_M3.PCNW_S3Parameter.String_MAC(PCNW_M3.PCNW_S3Parameter.Selected_Remote);


            // Sensor 1
            if (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active)
            {
                // EnumName_SensorKind turns the sensor's Kind into the caption shown on its
                // button.
                buttonADCSensor1.Text
                    = ezM3.PCNW_S3Constant.EnumName_SensorKind(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Kind);

                // ADC係数
                labelADCS1AValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.ADCA).ToString("0.00000000");
                // A is shown to 8 decimals and B to 4. The new-value boxes use 7 and 5.
                labelADCS1BValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.ADCB).ToString("0.0000");

                // 最終校正日
                System.DateTime LastCalibDate
                    = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.LastCalibrated;
                // The year is padded to four digits, while the month and day are not padded.
                labelLastCalibratedDate1.Text
                    = string.Format(
                        "校正日 {0:0000}年{1:0}月{2:0}日",
                        LastCalibDate.Year,
                        LastCalibDate.Month,
                        LastCalibDate.Day);
            }
            else
            {
                // An inactive sensor shows "未設定" with empty values, and all its controls are
                // disabled below.
                buttonADCSensor1.Text = "未設定";
                // Blanking the values keeps figures from an earlier refresh, for example of
                // another remote, from staying on screen.
                labelADCS1AValue.Text = "";
                labelADCS1BValue.Text = "";
                labelLastCalibratedDate1.Text = "";
            }

            // 活性化判定
            buttonADCSensor1.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            // Every control in the sensor's row follows Active, whichever branch above filled it.
            labelADCS1A.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelADCS1B.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelADCS1AValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelADCS1BValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelLastCalibratedDate1.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);


            // Sensor 2
            if (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active)
            {
                // Sensor 2 follows the same steps as sensor 1, using Sensor2 and its own row of
                // labels.
                buttonADCSensor2.Text
                    = ezM3.PCNW_S3Constant.EnumName_SensorKind(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Kind);

                // ADC係数
                labelADCS2AValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.ADCA).ToString("0.00000000");
                labelADCS2BValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.ADCB).ToString("0.0000");

                // 最終校正日
                System.DateTime LastCalibDate
                    = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.LastCalibrated;
                // Uses the same date format as sensor 1, so all three rows read alike.
                labelLastCalibratedDate2.Text
                    = string.Format(
                        "校正日 {0:0000}年{1:0}月{2:0}日",
                        LastCalibDate.Year,
                        LastCalibDate.Month,
                        LastCalibDate.Day);
            }
            else
            {
                buttonADCSensor2.Text = "未設定";
                labelADCS2AValue.Text = "";
                labelADCS2BValue.Text = "";
                labelLastCalibratedDate2.Text = "";
            }

            // 活性化判定
            buttonADCSensor2.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelADCS2A.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelADCS2B.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelADCS2AValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelADCS2BValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelLastCalibratedDate2.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);


            // Sensor 3
            if (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active)
            {
                // Sensor 3 repeats the pattern with Sensor3 and the third row of labels, including
                // labelLastCalibratedDate3.
                buttonADCSensor3.Text
                    = ezM3.PCNW_S3Constant.EnumName_SensorKind(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Kind);

                // ADC係数
                labelADCS3AValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.ADCA).ToString("0.00000000");
                labelADCS3BValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.ADCB).ToString("0.0000");

                // 最終校正日
                System.DateTime LastCalibDate
                    = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.LastCalibrated;
                labelLastCalibratedDate3.Text
                    = string.Format(
                        "校正日 {0:0000}年{1:0}月{2:0}日",
                        LastCalibDate.Year,
                        LastCalibDate.Month,
                        LastCalibDate.Day);
            }
            else
            {
                buttonADCSensor3.Text = "未設定";
                labelADCS3AValue.Text = "";
                labelADCS3BValue.Text = "";
                labelLastCalibratedDate3.Text = "";
            }

            // 活性化判定
            buttonADCSensor3.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelADCS3A.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelADCS3B.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelADCS3AValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelADCS3BValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelLastCalibratedDate3.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
        }

        /// <summary>
        /// Also hides the calculate and set buttons, so a new calculation has to be started again
        /// from the input boxes.
        /// </summary>
        private void Clear_ADCBoxen()
        {
            buttonADCCalcul.Visible = false;
            buttonADCSet.Visible = false;

            // These boxes react only to Click, so emptying them here runs no handler that touches
            // the flags.
            textBoxADCIce.Text = "";
            textBoxADCBoil.Text = "";
            textBoxADCActualHigh.Text = "";
            textBoxADCActualLow.Text = "";
            textBoxADCCalculHigh.Text = "";
            textBoxADCCalculLow.Text = "";
            textBoxNewADCA.Text = "";
            textBoxNewADCB.Text = "";
        }

        /// <summary>
        /// Each ADC sensor button has its own copy of this handler, and the copies differ only in
        /// the hint text and the target control.
        /// </summary>
        private void buttonADCSensor1_MouseHover(object sender, EventArgs e)
        {
            // Tooltips appear only when the shared CommentShow setting is on.
            if (PCNW_M3.PCNW_S3Parameter.CommentShow)
            {
                toolTipCalibration.Show("第１センサーのADC値を計算します",
                    this.buttonADCSensor1);
            }
        }

        private void buttonADCSensor2_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_M3.PCNW_S3Parameter.CommentShow)
            {
                toolTipCalibration.Show("第２センサーのADC値を計算します",
                    this.buttonADCSensor2);
            }
        }

        private void buttonADCSensor3_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_M3.PCNW_S3Parameter.CommentShow)
            {
                toolTipCalibration.Show("第３センサーのADC値を計算します",
                    this.buttonADCSensor3);
            }
        }

        /// <summary>
        /// Passing true disables all three ADC sensor buttons. Every call in this class passes
        /// true, and the buttons come back only through Show_ADCRemote, which checks each sensor's
        /// Active flag instead of using this method.
        /// </summary>
        private void Disable_ADCSensorButton(bool Disable)
        {
            buttonADCSensor1.Enabled = (!Disable);
            buttonADCSensor2.Enabled = (!Disable);
            buttonADCSensor3.Enabled = (!Disable);
        }

        /// <summary>
        /// Chooses the first sensor for the ADC calculation and opens the input panel. From then on
        /// DummySensor supplies the gain and offset that Calculate_ADCCoefs undoes.
        /// </summary>
        private void buttonADCSensor1_Click(object sender, EventArgs e)
        {
            // Only sensor 1 also clears HighValue and LowValue. Sensors 2 and 3 keep the results
            // of any earlier calculation.
            SelectedSensor = 0;
            DummySensor = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1;
            HighValue = 0;
            LowValue = 0;
            // The sensor buttons stay disabled until Show_ADCRemote runs again after Set or Init.
            // That call re-enables only the active sensors.
            Disable_ADCSensorButton(true);
            // The panel opens in whatever mode the radio buttons last held.
            panelCalculADC.Visible = true;
        }

        /// <summary>
        /// Same as the sensor 1 handler, for index 1 and Sensor2.
        /// </summary>
        private void buttonADCSensor2_Click(object sender, EventArgs e)
        {
            SelectedSensor = 1;
            DummySensor = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2;
            Disable_ADCSensorButton(true);
            panelCalculADC.Visible = true;
        }

        /// <summary>
        /// Same as the sensor 1 handler, for index 2 and Sensor3.
        /// </summary>
        private void buttonADCSensor3_Click(object sender, EventArgs e)
        {
            SelectedSensor = 2;
            DummySensor = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3;
            Disable_ADCSensorButton(true);
            panelCalculADC.Visible = true;
        }

        /// <summary>
        /// Both radio buttons sit in panelCalculADC, so checking one unchecks the other and both
        /// CheckedChanged handlers run. This one sets the ice and boiling controls to match the new
        /// state.
        /// </summary>
        private void radioButtonIceBoil_CheckedChanged(object sender, EventArgs e)
        {
            // Any mode change hides the reset button until Init_ADC or a confirmed set shows it
            // again.
            buttonADCInit.Visible = false;
            // Only the ice and boiling inputs are toggled here. The two-point inputs are toggled
            // by their own radio button's handler.
            this.labelADCIce.Enabled = (radioButtonIceBoil.Checked);
            this.labelADCBoil.Enabled = (radioButtonIceBoil.Checked);
            this.textBoxADCIce.Enabled = (radioButtonIceBoil.Checked);
            this.textBoxADCBoil.Enabled = (radioButtonIceBoil.Checked);
        }

        /// <summary>
        /// Mirrors the ice and boiling handler for the four two-point boxes and their labels. The
        /// designer checks this button before the handler is attached, so it is Init_ADC unchecking
        /// it that first disables them.
        /// </summary>
        private void radioButtonAny2Points_CheckedChanged(object sender, EventArgs e)
        {
            buttonADCInit.Visible = false;
            this.labelADCHigh.Enabled= (radioButtonAny2Points.Checked);
            this.labelADCLow.Enabled = (radioButtonAny2Points.Checked);
            this.labelADCActual.Enabled = (radioButtonAny2Points.Checked);
            this.labelADCCalcul.Enabled = (radioButtonAny2Points.Checked);
            this.textBoxADCActualHigh.Enabled = (radioButtonAny2Points.Checked);
            this.textBoxADCActualLow.Enabled = (radioButtonAny2Points.Checked);
            this.textBoxADCCalculHigh.Enabled = (radioButtonAny2Points.Checked);
            this.textBoxADCCalculLow.Enabled = (radioButtonAny2Points.Checked);
        }

        private void textBoxADCIce_Click(object sender, EventArgs e)
        {
            // HighMDTW and LowMDTW are shared by the ice and boiling boxes and by the two-point
            // boxes. The calculate button is shown once both ends have been clicked, whatever mode
            // is active.
            LowMDTW = true;
            // A click, not an edit, sets the flag. Clicking an empty box is enough to reveal the
            // calculate button.
            if (HighMDTW) buttonADCCalcul.Visible = true;
        }

        /// <summary>
        /// The boiling box sets the high flag. Ice and boiling can be clicked in either order, and
        /// the second click shows the calculate button.
        /// </summary>
        private void textBoxADCBoil_Click(object sender, EventArgs e)
        {
            HighMDTW = true;
            if (LowMDTW) buttonADCCalcul.Visible = true;
        }

        private void textBoxADCActualHigh_Click(object sender, EventArgs e)
        {
            HighActual = true;
            // This ignores LowActual, so the button can appear before the low real value box has
            // been touched.
            if (HighActual && HighMDTW && LowMDTW) buttonADCCalcul.Visible = true;
        }

        /// <summary>
        /// The low real-value box shows the button only if the high real box and both measured
        /// boxes have already been clicked.
        /// </summary>
        private void textBoxADCActualLow_Click(object sender, EventArgs e)
        {
            LowActual = true;
            if (HighActual && HighMDTW && LowMDTW) buttonADCCalcul.Visible = true;
        }

        /// <summary>
        /// The measured high box uses HighMDTW, the same flag the boiling box sets, so an earlier
        /// boiling click counts here.
        /// </summary>
        private void textBoxADCCalculHigh_Click(object sender, EventArgs e)
        {
            HighMDTW = true;
            if (HighActual && LowActual && LowMDTW) buttonADCCalcul.Visible = true;
        }

        /// <summary>
        /// Likewise, this box shares LowMDTW with the ice box.
        /// </summary>
        private void textBoxADCCalculLow_Click(object sender, EventArgs e)
        {
            LowMDTW = true;
            if (HighActual && LowActual && HighMDTW) buttonADCCalcul.Visible = true;
        }

        /// <summary>
        /// Fits a new gain and offset through two points. Each measured reading is first turned
        /// back to the raw scale with DummySensor's gain and offset, and then a line through the
        /// two raw-and-real pairs is solved. The gain ends in HighValue and the offset in LowValue,
        /// and both are shown in the result boxes.
        /// </summary>
        private void Calculate_ADCCoefs()
        {
            // All inputs start at 0, which is the value any empty or unparsable box contributes.
            double ValueHold = 0, RealHigh = 0, RealLow = 0, MeasureHigh = 0, MeasureLow = 0;

            #region 高い値と低い値を取得
            // The mode is read from the radio buttons when the calculation runs, not when the
            // boxes were filled.
            if (radioButtonIceBoil.Checked)
            {
                // In ice and boiling mode the real values are fixed at 100 and 0, so only the two
                // measured readings are read from the form.
                RealHigh = 100;         // 沸点は100にしておく
                RealLow = 0;            // 氷点は0にしておく
                // If a box is empty or does not parse, its value stays 0. No error is shown.
                if (Double.TryParse(this.textBoxADCBoil.Text, out ValueHold)) MeasureHigh = ValueHold;
                // Example with default gain 1 and offset 0: ice 1.5 and an empty boiling box give
                // readings 0 and 1.5. That yields a gain of 100 / -1.5 = -66.667 and an offset of
                // 100.
                if (Double.TryParse(this.textBoxADCIce.Text, out ValueHold)) MeasureLow = ValueHold;
            }
            else
            {
                // In two-point mode all four values come from the boxes, and any that fail to
                // parse stay 0.
                if (Double.TryParse(this.textBoxADCActualHigh.Text, out ValueHold)) RealHigh = ValueHold;
                // Text is parsed with the current culture, the same culture the coefficient labels
                // are formatted with.
                if (Double.TryParse(this.textBoxADCActualLow.Text, out ValueHold)) RealLow = ValueHold;
                if (Double.TryParse(this.textBoxADCCalculHigh.Text, out ValueHold)) MeasureHigh = ValueHold;
                if (Double.TryParse(this.textBoxADCCalculLow.Text, out ValueHold)) MeasureLow = ValueHold;
            }
            #endregion 高い値と低い値を取得

            #region デフォルトADC係数を読み込む
            // The default gain comes from DummySensor, the selected sensor as it was when its
            // button was pressed. A nonzero ADCA on it takes precedence over the per-kind values
            // below.
            if (DummySensor.ADCA != 0)
                ValueHold = DummySensor.ADCA;
            else
            {
                // Only reached when the stored ADCA is exactly 0. The sensor's kind then picks a
                // fixed default gain.
                switch (DummySensor.Kind)
                {
                    case PCNW_M3.PCNW_S3Constant.SensorKind_Type.ThermoCouple :      // 距離
                        ValueHold = 0.14648;
                        break;
                    case PCNW_M3.PCNW_S3Constant.SensorKind_Type.Pressure :       // 電圧
                        ValueHold = 0.000983561775;
                        break;
                    case PCNW_M3.PCNW_S3Constant.SensorKind_Type.Accelerometer:             // PH
                    case PCNW_M3.PCNW_S3Constant.SensorKind_Type.Humidity:             // 電気伝導度
                    case PCNW_M3.PCNW_S3Constant.SensorKind_Type.FlowMeter:            // ORP
                        ValueHold = 0.16864;
                        break;
                    // Any kind not listed uses gain 1, so its raw readings are used unscaled.
                    default:
                        ValueHold = 1;
                        break;
                }
            }
            #endregion デフォルトADC係数を読み込む

            #region 新ADC係数を計算
            // Removes the default offset and scales by the default gain so both readings are on
            // the raw scale before the new line is fitted. Example with the default gain 1 and
            // offset 0: readings 2 and 98 stay 2 and 98.
            HighValue = (MeasureHigh - DummySensor.ADCB) / ValueHold;
            // The offset removed is DummySensor.ADCB, whether the gain came from the sensor or
            // from the kind table.
            LowValue = (MeasureLow - DummySensor.ADCB) / ValueHold;
            // Example with stored gain 0.5 and offset 10, readings 60 and 20, and real values 50
            // and 10: the raw values are 100 and 20, the span is 80, the gain is 40 / 80 = 0.5 and
            // the offset is 50 - 0.5 * 100 = 0, so raw 20 maps back to 10. With gain 1 and offset
            // 0, two equal readings of 50 against real 0 and 100 force the span to 1, giving gain
            // 100 and offset 100 - 100 * 50 = -4900.
            ValueHold = HighValue - LowValue;
            // If both readings come out equal, the difference is forced to 1 so the division below
            // cannot divide by zero. The result is then only the difference of the two real
            // values.
            if (ValueHold == 0) ValueHold = 1;
            // The new gain is the real span over the raw span. Example: real 0 and 100, raw 2 and
            // 98 give 100 / 96 = 1.0416667.
            ValueHold = (RealHigh - RealLow) / ValueHold;
            // The offset is chosen so the high raw reading maps exactly onto the high real value.
            // Example: 100 - 1.0416667 * 98 = -2.08333, and then raw 2 maps to 0.
            LowValue = RealHigh - ValueHold * HighValue;
            // From here on HighValue holds the gain and LowValue holds the offset.
            // buttonADCSet_Click stores them in that order, as ADCA and ADCB.
            HighValue = ValueHold;
            #endregion 新ADC係数を計算

            #region 計算結果を表示
            // These boxes only display the results. buttonADCSet_Click writes HighValue and
            // LowValue, so an edit typed into the boxes is not stored.
            textBoxNewADCA.Text = HighValue.ToString("0.0000000");
            textBoxNewADCB.Text = LowValue.ToString("0.00000");
            #endregion 計算結果を表示
        }

        /// <summary>
        /// Runs the fit, then swaps the calculate button for the set button so the user can confirm
        /// or drop the results.
        /// </summary>
        private void buttonADCCalcul_Click(object sender, EventArgs e)
        {
            buttonADCInit.Visible = false;
            Calculate_ADCCoefs();
            // The input flags are cleared only here. A later calculation needs every box to be
            // clicked or edited again.
            HighMDTW = false;
            LowMDTW = false;
            HighActual = false ;
            LowActual = false;
            buttonADCCalcul.Visible = false;
            buttonADCSet.Visible = true;
            return ;
        }

        /// <summary>
        /// After a Yes, writes the last ADC result into the chosen sensor of the selected remote
        /// and saves. With either answer, it then returns the tab to its sensor list.
        /// </summary>
        private void buttonADCSet_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("新しく計算された係数を反映させますか？",
                                "ADC変換係数の反映",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Information) == DialogResult.Yes) 
            {
                // SelectedSensor is a form field shared by both tabs. Whichever sensor button was
                // pressed last, on either tab, decides the sensor written here.
                switch (SelectedSensor)
                {
                    case 0 :        // First Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.ADCA = HighValue;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.ADCB = LowValue ;
                        // Storing new ADC coefficients resets the curve to gain 1 and offset 0.
                        // Otherwise a curve fitted against the old ADC values would be applied on
                        // top of the new ones.
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefA = 1.0;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefB = 0.0;
                        // The calibration date is set only when the user confirms. Choosing No
                        // leaves the stored values and the file untouched.
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.LastCalibrated = System.DateTime.Now;
                        break;
                    // Sensors 2 and 3 get the same four value writes and the same date stamp as
                    // sensor 1.
                    case 1 :        // Second Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.ADCA = HighValue;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.ADCB = LowValue ;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefA = 1.0;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefB = 0.0;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.LastCalibrated = System.DateTime.Now;
                        break;
                    case 2 :        // Third Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.ADCA = HighValue;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.ADCB = LowValue ;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefA = 1.0;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefB = 0.0;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.LastCalibrated = System.DateTime.Now;
                        break;

                }
                // This writes the remote's parameters, including the values just changed, through
                // PCNW_S3FileSystem. The argument is passed as false, as at every save in this
                // class.
                ezM3.PCNW_S3FileSystem.Remote_File(false);
            }
            // The boxes are cleared and the panel is hidden whatever the answer, so after No the
            // computed values are thrown away.
            this.Clear_ADCBoxen();
            // Refreshing shows the new ADCA, ADCB and date, and re-enables the active sensor
            // buttons that were disabled when the sensor was chosen.
            this.Show_ADCRemote();
            this.panelCalculADC.Visible = false;
            // Makes the reset button visible again for the next time the panel opens, since
            // choosing a mode or calculating hid it.
            buttonADCInit.Visible = true;
        }

        /// <summary>
        /// After a Yes, replaces the chosen sensor's entry with the result of Default_ADCCoef,
        /// stamps the date and saves. This handler itself writes no CoefA or CoefB.
        /// </summary>
        private void buttonADCInit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("ADC変換値を初期値に設定しますか？",
                                "ADC変換係数の初期化",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // The sensor reset here is the one last chosen on either tab. Until a sensor
                // button is pressed, that is sensor 1 (index 0).
                switch (SelectedSensor)
                {
                    case 0:         // First Sensor
                        // The sensor entry is replaced with the value Default_ADCCoef returns. The
                        // date is set after that, so the new value carries it.
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1 = ezM3.PCNW_S3Parameter.Default_ADCCoef(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1);
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.LastCalibrated = System.DateTime.Now;
                        break;
                    case 1:         // Second Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2 = ezM3.PCNW_S3Parameter.Default_ADCCoef(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2);
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.LastCalibrated = System.DateTime.Now;
                        break;
                    case 2:         // Third Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3 = ezM3.PCNW_S3Parameter.Default_ADCCoef(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3);
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.LastCalibrated = System.DateTime.Now;
                        break;
                    }
                // The save runs only inside the Yes branch, after the entry has been replaced.
                ezM3.PCNW_S3FileSystem.Remote_File(false);
            }
            // buttonADCInit keeps the visibility it had when clicked while the panel is hidden, so
            // it shows again with the panel at the next sensor choice.
            this.Clear_ADCBoxen();
            this.Show_ADCRemote();
            this.panelCalculADC.Visible = false;
        }
        #endregion

        #region tabPageCalib
        /// <summary>
        /// 校正
        /// </summary>
        private void Init_Calib()
        {
            // Refreshes the curve tab's labels and buttons from each sensor's stored CoefA and
            // CoefB.
            Show_CoefRemote();
            // Unlike on the ADC tab, the curve sensor buttons are never disabled, so another
            // sensor can be picked while this panel is open.
            panelCalculCoef.Visible = false;

            // buttonCalibInit sits inside panelCalculCoef, so it appears once a sensor button
            // shows the panel.
            buttonCalibInit.Visible = true;
            Clear_CoefBoxen();
        }

        /// <summary>
        /// Fills the left curve panel like Show_ADCRemote, but with CoefA and CoefB and without
        /// calibration dates.
        /// </summary>
        private void Show_CoefRemote()
        {
            // Disp Remote name and info.
            labelCoefRemoteName.Text
                = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].RemoteName;
            // labelCoefRemoteInfo is filled here but starts hidden from the designer settings, and
            // nothing in this class shows it.
            labelCoefRemoteInfo.Text
                = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].RemoteSite;
            labelCoefMACValue.Text = PCNW_M3.PCNW_S3Parameter.String_MAC(PCNW_M3.PCNW_S3Parameter.Selected_Remote);


            // Sensor 1
            if (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active)
            {
                buttonCoefSensor1.Text
                    = ezM3.PCNW_S3Constant.EnumName_SensorKind(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Kind);

                // 検量線係数
                labelCoefS1AValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefA).ToString("0.00000000");
                // B is shown to 4 decimals here but to 5 in the current-value box that the sensor
                // buttons fill.
                labelCoefS1BValue.Text = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefB).ToString("0.0000");
            }
            else
            {
                buttonCoefSensor1.Text = "未設定";
                labelCoefS1AValue.Text = "";
                labelCoefS1BValue.Text = "";
            }

            // 活性化判定
            buttonCoefSensor1.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            // The button and labels follow Active, so an inactive sensor cannot be opened for
            // curve calibration.
            labelCoefS1A.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelCoefS1B.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelCoefS1AValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);
            labelCoefS1BValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.Active);


            // Sensor 2
            if (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active)
            {
                // Sensors 2 and 3 repeat the same fill with their own labels.
                buttonCoefSensor2.Text
                    = ezM3.PCNW_S3Constant.EnumName_SensorKind(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Kind);

                // 検量線係数
                labelCoefS2AValue.Text
                    = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefA).ToString("0.00000000");
                labelCoefS2BValue.Text
                    = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefB).ToString("0.0000");
            }
            else
            {
                buttonCoefSensor2.Text = "未設定";
                labelCoefS2AValue.Text = "";
                labelCoefS2BValue.Text = "";
            }

            // 活性化判定
            buttonCoefSensor2.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelCoefS2A.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelCoefS2B.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelCoefS2AValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);
            labelCoefS2BValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.Active);


            // Sensor 3
            if (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active)
            {
                buttonCoefSensor3.Text
                    = ezM3.PCNW_S3Constant.EnumName_SensorKind(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Kind);

                // 検量線係数
                labelCoefS3AValue.Text
                    = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefA).ToString("0.00000000");
                labelCoefS3BValue.Text
                    = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefB).ToString("0.0000");
            }
            else
            {
                buttonCoefSensor3.Text = "未設定";
                labelCoefS3AValue.Text = "";
                labelCoefS3BValue.Text = "";
            }

            // 活性化判定
            buttonCoefSensor3.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelCoefS3A.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelCoefS3B.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelCoefS3AValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
            labelCoefS3BValue.Enabled
                = (ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.Active);
        }

        /// <summary>
        /// 検量線係数パネル上の入力・結果ボックスを削除
        /// </summary>
        private void Clear_CoefBoxen()
        {
            // Also empties the current-value boxes, which the sensor buttons fill again when a
            // sensor is chosen.
            buttonCoefCalcul.Visible = false;
            buttonCoefSet.Visible = false;

            textBoxOldCoefA.Text = "";
            textBoxOldCoefB.Text = "";
            textBoxCoefActualHigh.Text = "";
            textBoxCoefActualLow.Text = "";
            textBoxCoefCalculHigh.Text = "";
            textBoxCoefCalculLow.Text = "";
            textBoxNewCoefA.Text = "";
            textBoxNewCoefB.Text = "";
        }

        /// <summary>
        /// 現検良係数パネルでセンサー1を操作
        /// </summary>
        private void buttonCoefSensor1_Click(object sender, EventArgs e)
        {
            // Picks sensor 1 for the curve calculation. Boxes already typed into are left as they
            // are, so switching sensors keeps earlier entries.
            SelectedSensor = 0;
            DummySensor = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1;
            // The current coefficients are shown before any input, so the user sees the values
            // that will be replaced.
            textBoxOldCoefA.Text = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefA.ToString("0.00000000");
            textBoxOldCoefB.Text = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefB.ToString("0.00000");
            // Show works like setting Visible to true. The panel may already be open if another
            // sensor was picked before.
            panelCalculCoef.Show();
        }

        /// <summary>
        /// 現検良係数パネルでセンサー2を操作
        /// </summary>
        private void buttonCoefSensor2_Click(object sender, EventArgs e)
        {
            // Same steps as the sensor 1 handler, for index 1 and Sensor2.
            SelectedSensor = 1;
            DummySensor = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2;
            textBoxOldCoefA.Text = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefA.ToString("0.00000000");
            textBoxOldCoefB.Text = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefB.ToString("0.00000");
            panelCalculCoef.Show();
        }

        /// <summary>
        /// 現検良係数パネルでセンサー3を操作
        /// </summary>
        private void buttonCoefSensor3_Click(object sender, EventArgs e)
        {
            // Same steps as the sensor 1 handler, for index 2 and Sensor3.
            SelectedSensor = 2;
            DummySensor = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3;
            textBoxOldCoefA.Text = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefA.ToString("0.00000000");
            textBoxOldCoefB.Text = ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefB.ToString("0.00000");
            panelCalculCoef.Show();
        }

        #region textBoxChanged
        /// <summary>
        /// These handlers share their flags with the ADC tab. Clicks on the ADC tab can count
        /// toward enabling the calculate button here.
        /// </summary>
        private void textBoxCoefActualHigh_TextChanged(object sender, EventArgs e)
        {
            HighActual = true;
            // TextChanged also fires when Clear_CoefBoxen clears the boxes. Clearing therefore
            // sets the flags and can leave the flags set for the next use.
            if (HighActual && HighMDTW && LowMDTW) buttonCoefCalcul.Visible = true;
        }

        private void textBoxCoefActualLow_TextChanged(object sender, EventArgs e)
        {
            // Like the high real-value box, this checks HighActual and the two measured flags but
            // not LowActual, which it has just set.
            LowActual = true;
            if (HighActual && HighMDTW && LowMDTW) buttonCoefCalcul.Visible = true;
        }

        private void textBoxCoefCalculHigh_TextChanged(object sender, EventArgs e)
        {
            HighMDTW = true;
            if (HighActual && LowActual && LowMDTW) buttonCoefCalcul.Visible = true;
        }

        private void textBoxCoefCalculLow_TextChanged(object sender, EventArgs e)
        {
            LowMDTW = true;
            if (HighActual && LowActual && HighMDTW) buttonCoefCalcul.Visible = true;
        }
        #endregion

        /// <summary>
        /// Solves new curve coefficients from the real and measured high and low values typed into
        /// the panel. This tab has no ice and boiling mode.
        /// </summary>
        private void Calculate_CoefCoefs()
        {
            double ValueHold = 0, RealHigh = 0, RealLow = 0, MeasureHigh = 0, MeasureLow = 0;

            #region 高い値と低い値を取得
            // All four boxes are read every time, and an empty or unparsable one leaves its value
            // at 0.
            if (Double.TryParse(this.textBoxCoefActualHigh.Text, out ValueHold))
                RealHigh = ValueHold;
            if (Double.TryParse(this.textBoxCoefActualLow.Text, out ValueHold))
                RealLow = ValueHold;
            if (Double.TryParse(this.textBoxCoefCalculHigh.Text, out ValueHold))
                MeasureHigh = ValueHold;
            if (Double.TryParse(this.textBoxCoefCalculLow.Text, out ValueHold))
                MeasureLow = ValueHold;
            #endregion 高い値と低い値を取得

            #region デフォルトADC係数を読み込む
            // There is no per-kind table here. A zero CoefA on the dummy sensor falls back to gain
            // 1.
            if (DummySensor.CoefA != 0)
                ValueHold = DummySensor.CoefA;
            else
            {
                ValueHold = 1;
            }
            #endregion デフォルトADC係数を読み込む

            #region 新ADC係数を計算
            // This uses the same fit as Calculate_ADCCoefs, but on the calibration-curve scale.
            // DummySensor.CoefA, or 1 when it is zero, takes the place of the default gain.
            HighValue = (MeasureHigh - DummySensor.CoefB) / ValueHold;
            // Undoing the current curve first means the new pair replaces the old one instead of
            // being applied on top of it. Example with CoefA 1 and CoefB 0: readings 102 and 3
            // against real 100 and 0 give gain 100 / 99 = 1.010101 and offset 100 - 1.010101 * 102
            // = -3.0303, so 3 then maps to 0.
            LowValue = (MeasureLow - DummySensor.CoefB) / ValueHold;
            ValueHold = HighValue - LowValue;
            // This stops a division by zero when the two measured readings are equal.
            if (ValueHold == 0) ValueHold = 1;
            ValueHold = (RealHigh - RealLow) / ValueHold;
            // The offset is taken from the high point. HighValue and LowValue end up as the new
            // CoefA and CoefB.
            LowValue = RealHigh - ValueHold * HighValue;
            HighValue = ValueHold;
            #endregion 新ADC係数を計算

            #region 計算結果を表示
            // Display only, as on the ADC tab. buttonCoefSet_Click stores HighValue and LowValue,
            // not the box text.
            textBoxNewCoefA.Text = HighValue.ToString("0.0000000");
            textBoxNewCoefB.Text = LowValue.ToString("0.00000");
            // The buttons are switched here, and buttonCoefCalcul_Click shows buttonCoefSet again
            // after this call.
            buttonCoefCalcul.Visible = false;
            buttonCoefSet.Visible = true;
            #endregion 計算結果を表示
        }

        /// <summary>
        /// Runs the fit and hides the reset button, so only the set button remains on offer.
        /// </summary>
        private void buttonCoefCalcul_Click(object sender, EventArgs e)
        {
            buttonCalibInit.Visible = false;
            Calculate_CoefCoefs();
            buttonCoefSet.Visible = true;

            return;
        }

        /// <summary>
        /// After a Yes, stores the curve result into the chosen sensor. ADCA, ADCB and
        /// LastCalibrated are not changed here.
        /// </summary>
        private void buttonCoefSet_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("新しく計算された係数を反映させますか？",
                                "検量線係数の反映",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Information) == DialogResult.Yes)
            {
                switch (SelectedSensor)
                {
                    case 0:         // First Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefA = HighValue;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1.CoefB = LowValue;
                        break;
                    case 1:         // Second Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefA = HighValue;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2.CoefB = LowValue;
                        break;
                    case 2:         // Third Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefA = HighValue;
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3.CoefB = LowValue;
                        break;

                }
                // This saves the remote file only after the user confirms.
                ezM3.PCNW_S3FileSystem.Remote_File(false);

            }
            // The panel is reset after either answer, which drops the computed values when the
            // user chooses No.
            this.Show_CoefRemote();
            this.panelCalculCoef.Visible = false;
            this.Clear_CoefBoxen();
            // Shows the reset button again for the next opening of the panel, since calculating
            // hid it.
            buttonCalibInit.Visible = true;
        }

        /// <summary>
        /// After a Yes, replaces the chosen sensor's entry with the result of Default_CailibCoef
        /// and saves.
        /// </summary>
        private void buttonCalibInit_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("検量線係数を初期化しますか？",
                                "検量線係数の初期化",
                                 MessageBoxButtons.YesNo,
                                 MessageBoxIcon.Information) == DialogResult.Yes)
            {
                // SelectedSensor is shared with the ADC tab, so this resets the sensor last chosen
                // on either tab.
                switch (SelectedSensor)
                {
                    case 0:         // First Sensor
                        // Unlike the ADC reset, this leaves LastCalibrated as it is.
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1 = ezM3.PCNW_S3Parameter.Default_CailibCoef(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor1);
                        break;
                    case 1:         // Second Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2 = ezM3.PCNW_S3Parameter.Default_CailibCoef(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor2);
                        break;
                    case 2:         // Third Sensor
                        ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3 = ezM3.PCNW_S3Parameter.Default_CailibCoef(ezM3.PCNW_S3Parameter.Remote[ezM3.PCNW_S3Parameter.Selected_Remote].Sensor3);
                        break;
                }

                // Saving inside the Yes branch means that answering No never writes the file.
                ezM3.PCNW_S3FileSystem.Remote_File(false);
            }
            // The panel closes and its boxes are emptied after either answer, while
            // buttonCalibInit keeps its current visibility.
            this.Show_CoefRemote();
            this.panelCalculCoef.Visible = false;
            this.Clear_CoefBoxen();
        }
        #endregion
    }
}

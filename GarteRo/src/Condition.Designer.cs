namespace GarteRo
{
    partial class Condition
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Condition));
            this.tabControlCondition = new System.Windows.Forms.TabControl();
            this.tabPageProgram = new System.Windows.Forms.TabPage();
            this.panelProgramSensor2 = new System.Windows.Forms.Panel();
            this.comboBoxLimits2SensorTypeSelect = new System.Windows.Forms.ComboBox();
            this.labelProductPressDisplaceUnit = new System.Windows.Forms.Label();
            this.labelLimits2PermittedUnitH = new System.Windows.Forms.Label();
            this.labelProductPressUnitH = new System.Windows.Forms.Label();
            this.labelLimits2Absolute = new System.Windows.Forms.Label();
            this.labelLimits2PermittedUnitL = new System.Windows.Forms.Label();
            this.labelLimits2LowerLimit = new System.Windows.Forms.Label();
            this.textBoxLimits2PermittedLowerLimit = new System.Windows.Forms.TextBox();
            this.textBoxLimits2AbsoluteLowerLimit = new System.Windows.Forms.TextBox();
            this.labelLimits2Permitted = new System.Windows.Forms.Label();
            this.labelLimit2UpperLimit = new System.Windows.Forms.Label();
            this.textBoxLimits2PermittedUpperLimit = new System.Windows.Forms.TextBox();
            this.textBoxLimits2AbsoluteUpperLimit = new System.Windows.Forms.TextBox();
            this.labelLimits2 = new System.Windows.Forms.Label();
            this.panelProgramSensor3 = new System.Windows.Forms.Panel();
            this.comboBoxLimits3SensorTypeSelect = new System.Windows.Forms.ComboBox();
            this.labelLimits3AbsoluteUnitL = new System.Windows.Forms.Label();
            this.labelLimits3PermittedUnitH = new System.Windows.Forms.Label();
            this.labelLimits3AbsoluteUnitH = new System.Windows.Forms.Label();
            this.labelLimits3Absolute = new System.Windows.Forms.Label();
            this.labelLimits3PermittedUnitL = new System.Windows.Forms.Label();
            this.labelLimits3LowerLimit = new System.Windows.Forms.Label();
            this.textBoxLimits3PermittedLowerLimit = new System.Windows.Forms.TextBox();
            this.textBoxLimits3AbsoluteLowerLimit = new System.Windows.Forms.TextBox();
            this.labelLimits3Permitted = new System.Windows.Forms.Label();
            this.labelLimits3UpperLimit = new System.Windows.Forms.Label();
            this.textBoxLimits3PermittedUpperLimit = new System.Windows.Forms.TextBox();
            this.textBoxLimits3AbsoluteUpperLimit = new System.Windows.Forms.TextBox();
            this.labelLimits3 = new System.Windows.Forms.Label();
            this.panelProgramLimits1 = new System.Windows.Forms.Panel();
            this.labelLimits1AbsoluteUnitL = new System.Windows.Forms.Label();
            this.labelLimits1PermittedUnitH = new System.Windows.Forms.Label();
            this.labelLimits1AbsoluteUnitH = new System.Windows.Forms.Label();
            this.labelLimits1Permitted = new System.Windows.Forms.Label();
            this.labelLimits1PermittedUnitL = new System.Windows.Forms.Label();
            this.labelLimits1Absolute = new System.Windows.Forms.Label();
            this.textBoxLimits1PermittedLowerLimit = new System.Windows.Forms.TextBox();
            this.textBoxLimits1AbsoluteLowerLimit = new System.Windows.Forms.TextBox();
            this.labelLimits1UpperLImit = new System.Windows.Forms.Label();
            this.labelLimits1LowerLimit = new System.Windows.Forms.Label();
            this.textBoxLimits1PermittedUpperLimit = new System.Windows.Forms.TextBox();
            this.textBoxLimits1AbsoluteUpperLimit = new System.Windows.Forms.TextBox();
            this.comboBoxLimits1SensorTypeSelect = new System.Windows.Forms.ComboBox();
            this.labelLimits1 = new System.Windows.Forms.Label();
            this.panelProgramSaveOrCancel = new System.Windows.Forms.Panel();
            this.buttonProgramDelete = new System.Windows.Forms.Button();
            this.buttonProgramDefault = new System.Windows.Forms.Button();
            this.labelProgramDefault = new System.Windows.Forms.Label();
            this.buttonProgramSave = new System.Windows.Forms.Button();
            this.buttonProgramCancel = new System.Windows.Forms.Button();
            this.panelProgramSelect = new System.Windows.Forms.Panel();
            this.buttonProgram27 = new System.Windows.Forms.Button();
            this.buttonProgram26 = new System.Windows.Forms.Button();
            this.buttonProgram25 = new System.Windows.Forms.Button();
            this.buttonProgram24 = new System.Windows.Forms.Button();
            this.buttonProgram23 = new System.Windows.Forms.Button();
            this.buttonProgram22 = new System.Windows.Forms.Button();
            this.buttonProgram21 = new System.Windows.Forms.Button();
            this.buttonProgram20 = new System.Windows.Forms.Button();
            this.buttonProgram00 = new System.Windows.Forms.Button();
            this.buttonProgram19 = new System.Windows.Forms.Button();
            this.buttonProgram04 = new System.Windows.Forms.Button();
            this.buttonProgram15 = new System.Windows.Forms.Button();
            this.buttonProgram18 = new System.Windows.Forms.Button();
            this.buttonProgram01 = new System.Windows.Forms.Button();
            this.buttonProgram17 = new System.Windows.Forms.Button();
            this.buttonProgram11 = new System.Windows.Forms.Button();
            this.buttonProgram16 = new System.Windows.Forms.Button();
            this.buttonProgram02 = new System.Windows.Forms.Button();
            this.buttonProgram07 = new System.Windows.Forms.Button();
            this.buttonProgram14 = new System.Windows.Forms.Button();
            this.buttonProgram03 = new System.Windows.Forms.Button();
            this.buttonProgram10 = new System.Windows.Forms.Button();
            this.buttonProgram05 = new System.Windows.Forms.Button();
            this.buttonProgram13 = new System.Windows.Forms.Button();
            this.buttonProgram08 = new System.Windows.Forms.Button();
            this.buttonProgram09 = new System.Windows.Forms.Button();
            this.buttonProgram12 = new System.Windows.Forms.Button();
            this.buttonProgram06 = new System.Windows.Forms.Button();
            this.panelProgram = new System.Windows.Forms.Panel();
            this.labelProgramSamplingUnit = new System.Windows.Forms.Label();
            this.textBoxProgramSampling = new System.Windows.Forms.TextBox();
            this.labelProgramMethod = new System.Windows.Forms.Label();
            this.comboBoxProgramMethod = new System.Windows.Forms.ComboBox();
            this.labelProgramNumber = new System.Windows.Forms.Label();
            this.labelProgramName = new System.Windows.Forms.Label();
            this.labelProgramProductName = new System.Windows.Forms.Label();
            this.textBoxProductName = new System.Windows.Forms.TextBox();
            this.textBoxProgramName = new System.Windows.Forms.TextBox();
            this.tabPageSensor = new System.Windows.Forms.TabPage();
            this.panelSennsorSaveOrCancel = new System.Windows.Forms.Panel();
            this.buttonSensorDelete = new System.Windows.Forms.Button();
            this.labelSensorDefault = new System.Windows.Forms.Label();
            this.buttonSensorSave = new System.Windows.Forms.Button();
            this.buttonSensorCancel = new System.Windows.Forms.Button();
            this.comboBoxSensorDefault = new System.Windows.Forms.ComboBox();
            this.buttonSensorDefault = new System.Windows.Forms.Button();
            this.panelSensorSelect = new System.Windows.Forms.Panel();
            this.buttonSensor21 = new System.Windows.Forms.Button();
            this.buttonSensor22 = new System.Windows.Forms.Button();
            this.buttonSensor23 = new System.Windows.Forms.Button();
            this.buttonSensor24 = new System.Windows.Forms.Button();
            this.buttonSensor25 = new System.Windows.Forms.Button();
            this.buttonSensor20 = new System.Windows.Forms.Button();
            this.buttonSensor27 = new System.Windows.Forms.Button();
            this.buttonSensor26 = new System.Windows.Forms.Button();
            this.buttonSensor00 = new System.Windows.Forms.Button();
            this.buttonSensor19 = new System.Windows.Forms.Button();
            this.buttonSensor04 = new System.Windows.Forms.Button();
            this.buttonSensor15 = new System.Windows.Forms.Button();
            this.buttonSensor18 = new System.Windows.Forms.Button();
            this.buttonSensor01 = new System.Windows.Forms.Button();
            this.buttonSensor17 = new System.Windows.Forms.Button();
            this.buttonSensor11 = new System.Windows.Forms.Button();
            this.buttonSensor16 = new System.Windows.Forms.Button();
            this.buttonSensor02 = new System.Windows.Forms.Button();
            this.buttonSensor07 = new System.Windows.Forms.Button();
            this.buttonSensor14 = new System.Windows.Forms.Button();
            this.buttonSensor03 = new System.Windows.Forms.Button();
            this.buttonSensor10 = new System.Windows.Forms.Button();
            this.buttonSensor05 = new System.Windows.Forms.Button();
            this.buttonSensor13 = new System.Windows.Forms.Button();
            this.buttonSensor08 = new System.Windows.Forms.Button();
            this.buttonSensor09 = new System.Windows.Forms.Button();
            this.buttonSensor12 = new System.Windows.Forms.Button();
            this.buttonSensor06 = new System.Windows.Forms.Button();
            this.panelSensor = new System.Windows.Forms.Panel();
            this.labelSesnorLowerAbsoluteUnit = new System.Windows.Forms.Label();
            this.labelSensorUpperAbsoluteUnit = new System.Windows.Forms.Label();
            this.labelSensorLowerLimitUnit = new System.Windows.Forms.Label();
            this.labelSensorUpperLimitUnit = new System.Windows.Forms.Label();
            this.labelSensorType = new System.Windows.Forms.Label();
            this.labelSensorNumber = new System.Windows.Forms.Label();
            this.labelSensorInfo = new System.Windows.Forms.Label();
            this.labelSensorCoefB1 = new System.Windows.Forms.Label();
            this.labelSensorCoefA1 = new System.Windows.Forms.Label();
            this.labelSensorAbsolute = new System.Windows.Forms.Label();
            this.labelSensorPermitted = new System.Windows.Forms.Label();
            this.labelSensorADCB1 = new System.Windows.Forms.Label();
            this.labelSensorADCA1 = new System.Windows.Forms.Label();
            this.textBoxSensorCoefA = new System.Windows.Forms.TextBox();
            this.textBoxSensorCoefB = new System.Windows.Forms.TextBox();
            this.textBoxSensorADCB = new System.Windows.Forms.TextBox();
            this.textBoxSensorADCA = new System.Windows.Forms.TextBox();
            this.textBoxSensorAbsoluteMin = new System.Windows.Forms.TextBox();
            this.textBoxSensorAbsoluteMax = new System.Windows.Forms.TextBox();
            this.labelSensorUpper = new System.Windows.Forms.Label();
            this.labelSensorLower = new System.Windows.Forms.Label();
            this.labelSensorKind = new System.Windows.Forms.Label();
            this.textBoxSensorPermitMax = new System.Windows.Forms.TextBox();
            this.textBoxSensorPermitMin = new System.Windows.Forms.TextBox();
            this.textBoxSensorInfo = new System.Windows.Forms.TextBox();
            this.comboBoxSensorKind = new System.Windows.Forms.ComboBox();
            this.tabPageOthers = new System.Windows.Forms.TabPage();
            this.panelBase = new System.Windows.Forms.Panel();
            this.labelOthersBaseProtocolMode = new System.Windows.Forms.Label();
            this.labelOthersBaseInitChannel = new System.Windows.Forms.Label();
            this.labelOthersBaseChannel = new System.Windows.Forms.Label();
            this.buttonGetBseInfo = new System.Windows.Forms.Button();
            this.labelOthersBaseLinkStatus = new System.Windows.Forms.Label();
            this.labelOthersBaseSoftwareVersion = new System.Windows.Forms.Label();
            this.labelOthersBaseHardwareVersion = new System.Windows.Forms.Label();
            this.labelOthersBaseTXPower = new System.Windows.Forms.Label();
            this.labelOthersBaseSerialrate = new System.Windows.Forms.Label();
            this.labelOthersBaseMAC = new System.Windows.Forms.Label();
            this.labelOthersBaseCurrPANID = new System.Windows.Forms.Label();
            this.labelOthersBaseInitPANID = new System.Windows.Forms.Label();
            this.labelOthersBaseName = new System.Windows.Forms.Label();
            this.labelOthersBaseInformation = new System.Windows.Forms.Label();
            this.panelMislenious = new System.Windows.Forms.Panel();
            this.buttonSaveOthers = new System.Windows.Forms.Button();
            this.checkBoxSustainPrevious = new System.Windows.Forms.CheckBox();
            this.checkBoxOthersMeasureTimeOut = new System.Windows.Forms.CheckBox();
            this.label1 = new System.Windows.Forms.Label();
            this.labelOtherWarning = new System.Windows.Forms.Label();
            this.checkBoxLargeAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxDoAlarm = new System.Windows.Forms.CheckBox();
            this.checkBoxNewNetworkCreation = new System.Windows.Forms.CheckBox();
            this.labelOthersSettings = new System.Windows.Forms.Label();
            this.checkBoxDoAverage = new System.Windows.Forms.CheckBox();
            this.checkBoxComentDisp = new System.Windows.Forms.CheckBox();
            this.panelGeneralUse = new System.Windows.Forms.Panel();
            this.buttonResetWorkingChannel = new System.Windows.Forms.Button();
            this.buttonSetWorkingChannel = new System.Windows.Forms.Button();
            this.buttonGetWorkingChannel = new System.Windows.Forms.Button();
            this.radioButtonCH2475 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2460 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2445 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2430 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2415 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2470 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2455 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2440 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2425 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2410 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2465 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2450 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2435 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2420 = new System.Windows.Forms.RadioButton();
            this.radioButtonCH2405 = new System.Windows.Forms.RadioButton();
            this.labelChannelAssign = new System.Windows.Forms.Label();
            this.panelBeetleRegister = new System.Windows.Forms.Panel();
            this.buttonRMACDown = new System.Windows.Forms.Button();
            this.labelRMode = new System.Windows.Forms.Label();
            this.comboBoxBasicMethodSelect = new System.Windows.Forms.ComboBox();
            this.buttonRMACUp = new System.Windows.Forms.Button();
            this.labelB8 = new System.Windows.Forms.Label();
            this.labelB7 = new System.Windows.Forms.Label();
            this.labelB6 = new System.Windows.Forms.Label();
            this.labelB4 = new System.Windows.Forms.Label();
            this.labelB3 = new System.Windows.Forms.Label();
            this.labelB2 = new System.Windows.Forms.Label();
            this.labelB5 = new System.Windows.Forms.Label();
            this.labelB1 = new System.Windows.Forms.Label();
            this.comboBoxR4S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR3S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR2S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR1S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR4S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR3S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR2S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR1S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR8S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR7S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR6S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR5S3 = new System.Windows.Forms.ComboBox();
            this.comboBoxR8S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR7S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR6S2 = new System.Windows.Forms.ComboBox();
            this.comboBoxR5S2 = new System.Windows.Forms.ComboBox();
            this.labelRMac = new System.Windows.Forms.Label();
            this.buttonSet_LadyBugSensor = new System.Windows.Forms.Button();
            this.buttonGet_LadyBugSensor = new System.Windows.Forms.Button();
            this.comboBoxR8S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxR7S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxR6S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxR5S1 = new System.Windows.Forms.ComboBox();
            this.textBoxRMac8 = new System.Windows.Forms.TextBox();
            this.textBoxRMac7 = new System.Windows.Forms.TextBox();
            this.textBoxRMac6 = new System.Windows.Forms.TextBox();
            this.textBoxRMac5 = new System.Windows.Forms.TextBox();
            this.comboBoxR4S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxR3S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxR2S1 = new System.Windows.Forms.ComboBox();
            this.comboBoxR1S1 = new System.Windows.Forms.ComboBox();
            this.textBoxRMac4 = new System.Windows.Forms.TextBox();
            this.textBoxRMac3 = new System.Windows.Forms.TextBox();
            this.textBoxRMac2 = new System.Windows.Forms.TextBox();
            this.textBoxRMac1 = new System.Windows.Forms.TextBox();
            this.panelChannelMask = new System.Windows.Forms.Panel();
            this.labelChannelMask = new System.Windows.Forms.Label();
            this.checkBoxCH2405 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2475 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2470 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2465 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2410 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2460 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2415 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2455 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2420 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2450 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2425 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2445 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2430 = new System.Windows.Forms.CheckBox();
            this.checkBoxCH2440 = new System.Windows.Forms.CheckBox();
            this.buttonSetChannelMask = new System.Windows.Forms.Button();
            this.checkBoxCH2435 = new System.Windows.Forms.CheckBox();
            this.buttonGetChannelMask = new System.Windows.Forms.Button();
            this.toolTipCondition = new System.Windows.Forms.ToolTip(this.components);
            this.checkBoxDoubleRegistration = new System.Windows.Forms.CheckBox();
            this.checkBoxBaseTimeOut = new System.Windows.Forms.CheckBox();
            this.tabControlCondition.SuspendLayout();
            this.tabPageProgram.SuspendLayout();
            this.panelProgramSensor2.SuspendLayout();
            this.panelProgramSensor3.SuspendLayout();
            this.panelProgramLimits1.SuspendLayout();
            this.panelProgramSaveOrCancel.SuspendLayout();
            this.panelProgramSelect.SuspendLayout();
            this.panelProgram.SuspendLayout();
            this.tabPageSensor.SuspendLayout();
            this.panelSennsorSaveOrCancel.SuspendLayout();
            this.panelSensorSelect.SuspendLayout();
            this.panelSensor.SuspendLayout();
            this.tabPageOthers.SuspendLayout();
            this.panelBase.SuspendLayout();
            this.panelMislenious.SuspendLayout();
            this.panelGeneralUse.SuspendLayout();
            this.panelBeetleRegister.SuspendLayout();
            this.panelChannelMask.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControlCondition
            // 
            this.tabControlCondition.Controls.Add(this.tabPageProgram);
            this.tabControlCondition.Controls.Add(this.tabPageSensor);
            this.tabControlCondition.Controls.Add(this.tabPageOthers);
            this.tabControlCondition.Location = new System.Drawing.Point(1, 2);
            this.tabControlCondition.Name = "tabControlCondition";
            this.tabControlCondition.SelectedIndex = 0;
            this.tabControlCondition.Size = new System.Drawing.Size(855, 494);
            this.tabControlCondition.TabIndex = 0;
            this.tabControlCondition.Click += new System.EventHandler(this.tabControlCondition_Click);
            // 
            // tabPageProgram
            // 
            this.tabPageProgram.Controls.Add(this.panelProgramSensor2);
            this.tabPageProgram.Controls.Add(this.panelProgramSensor3);
            this.tabPageProgram.Controls.Add(this.panelProgramLimits1);
            this.tabPageProgram.Controls.Add(this.panelProgramSaveOrCancel);
            this.tabPageProgram.Controls.Add(this.panelProgramSelect);
            this.tabPageProgram.Controls.Add(this.panelProgram);
            this.tabPageProgram.Location = new System.Drawing.Point(4, 22);
            this.tabPageProgram.Name = "tabPageProgram";
            this.tabPageProgram.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageProgram.Size = new System.Drawing.Size(847, 468);
            this.tabPageProgram.TabIndex = 0;
            this.tabPageProgram.Text = "プログラム";
            this.tabPageProgram.UseVisualStyleBackColor = true;
            // 
            // panelProgramSensor2
            // 
            this.panelProgramSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgramSensor2.Controls.Add(this.comboBoxLimits2SensorTypeSelect);
            this.panelProgramSensor2.Controls.Add(this.labelProductPressDisplaceUnit);
            this.panelProgramSensor2.Controls.Add(this.labelLimits2PermittedUnitH);
            this.panelProgramSensor2.Controls.Add(this.labelProductPressUnitH);
            this.panelProgramSensor2.Controls.Add(this.labelLimits2Absolute);
            this.panelProgramSensor2.Controls.Add(this.labelLimits2PermittedUnitL);
            this.panelProgramSensor2.Controls.Add(this.labelLimits2LowerLimit);
            this.panelProgramSensor2.Controls.Add(this.textBoxLimits2PermittedLowerLimit);
            this.panelProgramSensor2.Controls.Add(this.textBoxLimits2AbsoluteLowerLimit);
            this.panelProgramSensor2.Controls.Add(this.labelLimits2Permitted);
            this.panelProgramSensor2.Controls.Add(this.labelLimit2UpperLimit);
            this.panelProgramSensor2.Controls.Add(this.textBoxLimits2PermittedUpperLimit);
            this.panelProgramSensor2.Controls.Add(this.textBoxLimits2AbsoluteUpperLimit);
            this.panelProgramSensor2.Controls.Add(this.labelLimits2);
            this.panelProgramSensor2.Location = new System.Drawing.Point(2, 226);
            this.panelProgramSensor2.Name = "panelProgramSensor2";
            this.panelProgramSensor2.Size = new System.Drawing.Size(272, 100);
            this.panelProgramSensor2.TabIndex = 78;
            // 
            // comboBoxLimits2SensorTypeSelect
            // 
            this.comboBoxLimits2SensorTypeSelect.FormattingEnabled = true;
            this.comboBoxLimits2SensorTypeSelect.Location = new System.Drawing.Point(69, 5);
            this.comboBoxLimits2SensorTypeSelect.Name = "comboBoxLimits2SensorTypeSelect";
            this.comboBoxLimits2SensorTypeSelect.Size = new System.Drawing.Size(169, 20);
            this.comboBoxLimits2SensorTypeSelect.TabIndex = 92;
            // 
            // labelProductPressDisplaceUnit
            // 
            this.labelProductPressDisplaceUnit.AutoSize = true;
            this.labelProductPressDisplaceUnit.Location = new System.Drawing.Point(229, 77);
            this.labelProductPressDisplaceUnit.Name = "labelProductPressDisplaceUnit";
            this.labelProductPressDisplaceUnit.Size = new System.Drawing.Size(21, 12);
            this.labelProductPressDisplaceUnit.TabIndex = 67;
            this.labelProductPressDisplaceUnit.Text = "MP";
            // 
            // labelLimits2PermittedUnitH
            // 
            this.labelLimits2PermittedUnitH.AutoSize = true;
            this.labelLimits2PermittedUnitH.Location = new System.Drawing.Point(121, 50);
            this.labelLimits2PermittedUnitH.Name = "labelLimits2PermittedUnitH";
            this.labelLimits2PermittedUnitH.Size = new System.Drawing.Size(21, 12);
            this.labelLimits2PermittedUnitH.TabIndex = 66;
            this.labelLimits2PermittedUnitH.Text = "MP";
            // 
            // labelProductPressUnitH
            // 
            this.labelProductPressUnitH.AutoSize = true;
            this.labelProductPressUnitH.Location = new System.Drawing.Point(229, 50);
            this.labelProductPressUnitH.Name = "labelProductPressUnitH";
            this.labelProductPressUnitH.Size = new System.Drawing.Size(21, 12);
            this.labelProductPressUnitH.TabIndex = 65;
            this.labelProductPressUnitH.Text = "MP";
            // 
            // labelLimits2Absolute
            // 
            this.labelLimits2Absolute.AutoSize = true;
            this.labelLimits2Absolute.Location = new System.Drawing.Point(167, 31);
            this.labelLimits2Absolute.Name = "labelLimits2Absolute";
            this.labelLimits2Absolute.Size = new System.Drawing.Size(53, 12);
            this.labelLimits2Absolute.TabIndex = 64;
            this.labelLimits2Absolute.Text = "表示限界";
            // 
            // labelLimits2PermittedUnitL
            // 
            this.labelLimits2PermittedUnitL.AutoSize = true;
            this.labelLimits2PermittedUnitL.Location = new System.Drawing.Point(121, 74);
            this.labelLimits2PermittedUnitL.Name = "labelLimits2PermittedUnitL";
            this.labelLimits2PermittedUnitL.Size = new System.Drawing.Size(21, 12);
            this.labelLimits2PermittedUnitL.TabIndex = 63;
            this.labelLimits2PermittedUnitL.Text = "MP";
            // 
            // labelLimits2LowerLimit
            // 
            this.labelLimits2LowerLimit.AutoSize = true;
            this.labelLimits2LowerLimit.Location = new System.Drawing.Point(10, 74);
            this.labelLimits2LowerLimit.Name = "labelLimits2LowerLimit";
            this.labelLimits2LowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelLimits2LowerLimit.TabIndex = 62;
            this.labelLimits2LowerLimit.Text = "下限";
            // 
            // textBoxLimits2PermittedLowerLimit
            // 
            this.textBoxLimits2PermittedLowerLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits2PermittedLowerLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits2PermittedLowerLimit.Location = new System.Drawing.Point(49, 70);
            this.textBoxLimits2PermittedLowerLimit.Name = "textBoxLimits2PermittedLowerLimit";
            this.textBoxLimits2PermittedLowerLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits2PermittedLowerLimit.TabIndex = 61;
            this.textBoxLimits2PermittedLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLimits2AbsoluteLowerLimit
            // 
            this.textBoxLimits2AbsoluteLowerLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits2AbsoluteLowerLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits2AbsoluteLowerLimit.Location = new System.Drawing.Point(157, 71);
            this.textBoxLimits2AbsoluteLowerLimit.Name = "textBoxLimits2AbsoluteLowerLimit";
            this.textBoxLimits2AbsoluteLowerLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits2AbsoluteLowerLimit.TabIndex = 60;
            this.textBoxLimits2AbsoluteLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLimits2Permitted
            // 
            this.labelLimits2Permitted.AutoSize = true;
            this.labelLimits2Permitted.Location = new System.Drawing.Point(58, 31);
            this.labelLimits2Permitted.Name = "labelLimits2Permitted";
            this.labelLimits2Permitted.Size = new System.Drawing.Size(53, 12);
            this.labelLimits2Permitted.TabIndex = 59;
            this.labelLimits2Permitted.Text = "許容限界";
            // 
            // labelLimit2UpperLimit
            // 
            this.labelLimit2UpperLimit.AutoSize = true;
            this.labelLimit2UpperLimit.Location = new System.Drawing.Point(10, 50);
            this.labelLimit2UpperLimit.Name = "labelLimit2UpperLimit";
            this.labelLimit2UpperLimit.Size = new System.Drawing.Size(29, 12);
            this.labelLimit2UpperLimit.TabIndex = 58;
            this.labelLimit2UpperLimit.Text = "上限";
            // 
            // textBoxLimits2PermittedUpperLimit
            // 
            this.textBoxLimits2PermittedUpperLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits2PermittedUpperLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits2PermittedUpperLimit.Location = new System.Drawing.Point(49, 46);
            this.textBoxLimits2PermittedUpperLimit.Name = "textBoxLimits2PermittedUpperLimit";
            this.textBoxLimits2PermittedUpperLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits2PermittedUpperLimit.TabIndex = 57;
            this.textBoxLimits2PermittedUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLimits2AbsoluteUpperLimit
            // 
            this.textBoxLimits2AbsoluteUpperLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits2AbsoluteUpperLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits2AbsoluteUpperLimit.Location = new System.Drawing.Point(157, 46);
            this.textBoxLimits2AbsoluteUpperLimit.Name = "textBoxLimits2AbsoluteUpperLimit";
            this.textBoxLimits2AbsoluteUpperLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits2AbsoluteUpperLimit.TabIndex = 56;
            this.textBoxLimits2AbsoluteUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLimits2
            // 
            this.labelLimits2.AutoSize = true;
            this.labelLimits2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLimits2.Location = new System.Drawing.Point(5, 8);
            this.labelLimits2.Name = "labelLimits2";
            this.labelLimits2.Size = new System.Drawing.Size(53, 12);
            this.labelLimits2.TabIndex = 55;
            this.labelLimits2.Text = "第２限界";
            // 
            // panelProgramSensor3
            // 
            this.panelProgramSensor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgramSensor3.Controls.Add(this.comboBoxLimits3SensorTypeSelect);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3AbsoluteUnitL);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3PermittedUnitH);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3AbsoluteUnitH);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3Absolute);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3PermittedUnitL);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3LowerLimit);
            this.panelProgramSensor3.Controls.Add(this.textBoxLimits3PermittedLowerLimit);
            this.panelProgramSensor3.Controls.Add(this.textBoxLimits3AbsoluteLowerLimit);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3Permitted);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3UpperLimit);
            this.panelProgramSensor3.Controls.Add(this.textBoxLimits3PermittedUpperLimit);
            this.panelProgramSensor3.Controls.Add(this.textBoxLimits3AbsoluteUpperLimit);
            this.panelProgramSensor3.Controls.Add(this.labelLimits3);
            this.panelProgramSensor3.Location = new System.Drawing.Point(2, 327);
            this.panelProgramSensor3.Name = "panelProgramSensor3";
            this.panelProgramSensor3.Size = new System.Drawing.Size(272, 100);
            this.panelProgramSensor3.TabIndex = 78;
            // 
            // comboBoxLimits3SensorTypeSelect
            // 
            this.comboBoxLimits3SensorTypeSelect.FormattingEnabled = true;
            this.comboBoxLimits3SensorTypeSelect.Location = new System.Drawing.Point(69, 5);
            this.comboBoxLimits3SensorTypeSelect.Name = "comboBoxLimits3SensorTypeSelect";
            this.comboBoxLimits3SensorTypeSelect.Size = new System.Drawing.Size(169, 20);
            this.comboBoxLimits3SensorTypeSelect.TabIndex = 93;
            // 
            // labelLimits3AbsoluteUnitL
            // 
            this.labelLimits3AbsoluteUnitL.AutoSize = true;
            this.labelLimits3AbsoluteUnitL.Location = new System.Drawing.Point(229, 78);
            this.labelLimits3AbsoluteUnitL.Name = "labelLimits3AbsoluteUnitL";
            this.labelLimits3AbsoluteUnitL.Size = new System.Drawing.Size(21, 12);
            this.labelLimits3AbsoluteUnitL.TabIndex = 80;
            this.labelLimits3AbsoluteUnitL.Text = "l/S";
            // 
            // labelLimits3PermittedUnitH
            // 
            this.labelLimits3PermittedUnitH.AutoSize = true;
            this.labelLimits3PermittedUnitH.Location = new System.Drawing.Point(121, 50);
            this.labelLimits3PermittedUnitH.Name = "labelLimits3PermittedUnitH";
            this.labelLimits3PermittedUnitH.Size = new System.Drawing.Size(21, 12);
            this.labelLimits3PermittedUnitH.TabIndex = 79;
            this.labelLimits3PermittedUnitH.Text = "l/S";
            // 
            // labelLimits3AbsoluteUnitH
            // 
            this.labelLimits3AbsoluteUnitH.AutoSize = true;
            this.labelLimits3AbsoluteUnitH.Location = new System.Drawing.Point(229, 51);
            this.labelLimits3AbsoluteUnitH.Name = "labelLimits3AbsoluteUnitH";
            this.labelLimits3AbsoluteUnitH.Size = new System.Drawing.Size(21, 12);
            this.labelLimits3AbsoluteUnitH.TabIndex = 78;
            this.labelLimits3AbsoluteUnitH.Text = "l/S";
            // 
            // labelLimits3Absolute
            // 
            this.labelLimits3Absolute.AutoSize = true;
            this.labelLimits3Absolute.Location = new System.Drawing.Point(167, 31);
            this.labelLimits3Absolute.Name = "labelLimits3Absolute";
            this.labelLimits3Absolute.Size = new System.Drawing.Size(53, 12);
            this.labelLimits3Absolute.TabIndex = 77;
            this.labelLimits3Absolute.Text = "表示限界";
            // 
            // labelLimits3PermittedUnitL
            // 
            this.labelLimits3PermittedUnitL.AutoSize = true;
            this.labelLimits3PermittedUnitL.Location = new System.Drawing.Point(121, 74);
            this.labelLimits3PermittedUnitL.Name = "labelLimits3PermittedUnitL";
            this.labelLimits3PermittedUnitL.Size = new System.Drawing.Size(21, 12);
            this.labelLimits3PermittedUnitL.TabIndex = 76;
            this.labelLimits3PermittedUnitL.Text = "ｌ/S";
            // 
            // labelLimits3LowerLimit
            // 
            this.labelLimits3LowerLimit.AutoSize = true;
            this.labelLimits3LowerLimit.Location = new System.Drawing.Point(10, 75);
            this.labelLimits3LowerLimit.Name = "labelLimits3LowerLimit";
            this.labelLimits3LowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelLimits3LowerLimit.TabIndex = 75;
            this.labelLimits3LowerLimit.Text = "下限";
            // 
            // textBoxLimits3PermittedLowerLimit
            // 
            this.textBoxLimits3PermittedLowerLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits3PermittedLowerLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits3PermittedLowerLimit.Location = new System.Drawing.Point(49, 70);
            this.textBoxLimits3PermittedLowerLimit.Name = "textBoxLimits3PermittedLowerLimit";
            this.textBoxLimits3PermittedLowerLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits3PermittedLowerLimit.TabIndex = 74;
            this.textBoxLimits3PermittedLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLimits3AbsoluteLowerLimit
            // 
            this.textBoxLimits3AbsoluteLowerLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits3AbsoluteLowerLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits3AbsoluteLowerLimit.Location = new System.Drawing.Point(157, 72);
            this.textBoxLimits3AbsoluteLowerLimit.Name = "textBoxLimits3AbsoluteLowerLimit";
            this.textBoxLimits3AbsoluteLowerLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits3AbsoluteLowerLimit.TabIndex = 73;
            this.textBoxLimits3AbsoluteLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLimits3Permitted
            // 
            this.labelLimits3Permitted.AutoSize = true;
            this.labelLimits3Permitted.Location = new System.Drawing.Point(58, 31);
            this.labelLimits3Permitted.Name = "labelLimits3Permitted";
            this.labelLimits3Permitted.Size = new System.Drawing.Size(53, 12);
            this.labelLimits3Permitted.TabIndex = 72;
            this.labelLimits3Permitted.Text = "許容限界";
            // 
            // labelLimits3UpperLimit
            // 
            this.labelLimits3UpperLimit.AutoSize = true;
            this.labelLimits3UpperLimit.Location = new System.Drawing.Point(10, 49);
            this.labelLimits3UpperLimit.Name = "labelLimits3UpperLimit";
            this.labelLimits3UpperLimit.Size = new System.Drawing.Size(29, 12);
            this.labelLimits3UpperLimit.TabIndex = 71;
            this.labelLimits3UpperLimit.Text = "上限";
            // 
            // textBoxLimits3PermittedUpperLimit
            // 
            this.textBoxLimits3PermittedUpperLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits3PermittedUpperLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits3PermittedUpperLimit.Location = new System.Drawing.Point(49, 46);
            this.textBoxLimits3PermittedUpperLimit.Name = "textBoxLimits3PermittedUpperLimit";
            this.textBoxLimits3PermittedUpperLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits3PermittedUpperLimit.TabIndex = 70;
            this.textBoxLimits3PermittedUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLimits3AbsoluteUpperLimit
            // 
            this.textBoxLimits3AbsoluteUpperLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits3AbsoluteUpperLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits3AbsoluteUpperLimit.Location = new System.Drawing.Point(157, 47);
            this.textBoxLimits3AbsoluteUpperLimit.Name = "textBoxLimits3AbsoluteUpperLimit";
            this.textBoxLimits3AbsoluteUpperLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits3AbsoluteUpperLimit.TabIndex = 69;
            this.textBoxLimits3AbsoluteUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLimits3
            // 
            this.labelLimits3.AutoSize = true;
            this.labelLimits3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLimits3.Location = new System.Drawing.Point(5, 8);
            this.labelLimits3.Name = "labelLimits3";
            this.labelLimits3.Size = new System.Drawing.Size(53, 12);
            this.labelLimits3.TabIndex = 68;
            this.labelLimits3.Text = "第３限界";
            // 
            // panelProgramLimits1
            // 
            this.panelProgramLimits1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgramLimits1.Controls.Add(this.labelLimits1AbsoluteUnitL);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1PermittedUnitH);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1AbsoluteUnitH);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1Permitted);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1PermittedUnitL);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1Absolute);
            this.panelProgramLimits1.Controls.Add(this.textBoxLimits1PermittedLowerLimit);
            this.panelProgramLimits1.Controls.Add(this.textBoxLimits1AbsoluteLowerLimit);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1UpperLImit);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1LowerLimit);
            this.panelProgramLimits1.Controls.Add(this.textBoxLimits1PermittedUpperLimit);
            this.panelProgramLimits1.Controls.Add(this.textBoxLimits1AbsoluteUpperLimit);
            this.panelProgramLimits1.Controls.Add(this.comboBoxLimits1SensorTypeSelect);
            this.panelProgramLimits1.Controls.Add(this.labelLimits1);
            this.panelProgramLimits1.Location = new System.Drawing.Point(2, 125);
            this.panelProgramLimits1.Name = "panelProgramLimits1";
            this.panelProgramLimits1.Size = new System.Drawing.Size(272, 100);
            this.panelProgramLimits1.TabIndex = 77;
            // 
            // labelLimits1AbsoluteUnitL
            // 
            this.labelLimits1AbsoluteUnitL.AutoSize = true;
            this.labelLimits1AbsoluteUnitL.Location = new System.Drawing.Point(228, 77);
            this.labelLimits1AbsoluteUnitL.Name = "labelLimits1AbsoluteUnitL";
            this.labelLimits1AbsoluteUnitL.Size = new System.Drawing.Size(17, 12);
            this.labelLimits1AbsoluteUnitL.TabIndex = 91;
            this.labelLimits1AbsoluteUnitL.Text = "度";
            // 
            // labelLimits1PermittedUnitH
            // 
            this.labelLimits1PermittedUnitH.AutoSize = true;
            this.labelLimits1PermittedUnitH.Location = new System.Drawing.Point(120, 50);
            this.labelLimits1PermittedUnitH.Name = "labelLimits1PermittedUnitH";
            this.labelLimits1PermittedUnitH.Size = new System.Drawing.Size(17, 12);
            this.labelLimits1PermittedUnitH.TabIndex = 90;
            this.labelLimits1PermittedUnitH.Text = "度";
            // 
            // labelLimits1AbsoluteUnitH
            // 
            this.labelLimits1AbsoluteUnitH.AutoSize = true;
            this.labelLimits1AbsoluteUnitH.Location = new System.Drawing.Point(228, 50);
            this.labelLimits1AbsoluteUnitH.Name = "labelLimits1AbsoluteUnitH";
            this.labelLimits1AbsoluteUnitH.Size = new System.Drawing.Size(17, 12);
            this.labelLimits1AbsoluteUnitH.TabIndex = 89;
            this.labelLimits1AbsoluteUnitH.Text = "度";
            // 
            // labelLimits1Permitted
            // 
            this.labelLimits1Permitted.AutoSize = true;
            this.labelLimits1Permitted.Location = new System.Drawing.Point(58, 31);
            this.labelLimits1Permitted.Name = "labelLimits1Permitted";
            this.labelLimits1Permitted.Size = new System.Drawing.Size(53, 12);
            this.labelLimits1Permitted.TabIndex = 88;
            this.labelLimits1Permitted.Text = "許容限界";
            // 
            // labelLimits1PermittedUnitL
            // 
            this.labelLimits1PermittedUnitL.AutoSize = true;
            this.labelLimits1PermittedUnitL.Location = new System.Drawing.Point(120, 74);
            this.labelLimits1PermittedUnitL.Name = "labelLimits1PermittedUnitL";
            this.labelLimits1PermittedUnitL.Size = new System.Drawing.Size(17, 12);
            this.labelLimits1PermittedUnitL.TabIndex = 87;
            this.labelLimits1PermittedUnitL.Text = "度";
            // 
            // labelLimits1Absolute
            // 
            this.labelLimits1Absolute.AutoSize = true;
            this.labelLimits1Absolute.Location = new System.Drawing.Point(166, 31);
            this.labelLimits1Absolute.Name = "labelLimits1Absolute";
            this.labelLimits1Absolute.Size = new System.Drawing.Size(53, 12);
            this.labelLimits1Absolute.TabIndex = 86;
            this.labelLimits1Absolute.Text = "表示限界";
            // 
            // textBoxLimits1PermittedLowerLimit
            // 
            this.textBoxLimits1PermittedLowerLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits1PermittedLowerLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits1PermittedLowerLimit.Location = new System.Drawing.Point(48, 70);
            this.textBoxLimits1PermittedLowerLimit.Name = "textBoxLimits1PermittedLowerLimit";
            this.textBoxLimits1PermittedLowerLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits1PermittedLowerLimit.TabIndex = 85;
            this.textBoxLimits1PermittedLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLimits1AbsoluteLowerLimit
            // 
            this.textBoxLimits1AbsoluteLowerLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits1AbsoluteLowerLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits1AbsoluteLowerLimit.Location = new System.Drawing.Point(156, 71);
            this.textBoxLimits1AbsoluteLowerLimit.Name = "textBoxLimits1AbsoluteLowerLimit";
            this.textBoxLimits1AbsoluteLowerLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits1AbsoluteLowerLimit.TabIndex = 84;
            this.textBoxLimits1AbsoluteLowerLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelLimits1UpperLImit
            // 
            this.labelLimits1UpperLImit.AutoSize = true;
            this.labelLimits1UpperLImit.Location = new System.Drawing.Point(9, 50);
            this.labelLimits1UpperLImit.Name = "labelLimits1UpperLImit";
            this.labelLimits1UpperLImit.Size = new System.Drawing.Size(29, 12);
            this.labelLimits1UpperLImit.TabIndex = 83;
            this.labelLimits1UpperLImit.Text = "上限";
            // 
            // labelLimits1LowerLimit
            // 
            this.labelLimits1LowerLimit.AutoSize = true;
            this.labelLimits1LowerLimit.Location = new System.Drawing.Point(11, 74);
            this.labelLimits1LowerLimit.Name = "labelLimits1LowerLimit";
            this.labelLimits1LowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelLimits1LowerLimit.TabIndex = 82;
            this.labelLimits1LowerLimit.Text = "下限";
            // 
            // textBoxLimits1PermittedUpperLimit
            // 
            this.textBoxLimits1PermittedUpperLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits1PermittedUpperLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits1PermittedUpperLimit.Location = new System.Drawing.Point(48, 46);
            this.textBoxLimits1PermittedUpperLimit.Name = "textBoxLimits1PermittedUpperLimit";
            this.textBoxLimits1PermittedUpperLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits1PermittedUpperLimit.TabIndex = 81;
            this.textBoxLimits1PermittedUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLimits1AbsoluteUpperLimit
            // 
            this.textBoxLimits1AbsoluteUpperLimit.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxLimits1AbsoluteUpperLimit.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxLimits1AbsoluteUpperLimit.Location = new System.Drawing.Point(156, 46);
            this.textBoxLimits1AbsoluteUpperLimit.Name = "textBoxLimits1AbsoluteUpperLimit";
            this.textBoxLimits1AbsoluteUpperLimit.Size = new System.Drawing.Size(70, 19);
            this.textBoxLimits1AbsoluteUpperLimit.TabIndex = 80;
            this.textBoxLimits1AbsoluteUpperLimit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxLimits1SensorTypeSelect
            // 
            this.comboBoxLimits1SensorTypeSelect.FormattingEnabled = true;
            this.comboBoxLimits1SensorTypeSelect.Location = new System.Drawing.Point(69, 5);
            this.comboBoxLimits1SensorTypeSelect.Name = "comboBoxLimits1SensorTypeSelect";
            this.comboBoxLimits1SensorTypeSelect.Size = new System.Drawing.Size(169, 20);
            this.comboBoxLimits1SensorTypeSelect.TabIndex = 79;
            // 
            // labelLimits1
            // 
            this.labelLimits1.AutoSize = true;
            this.labelLimits1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelLimits1.Location = new System.Drawing.Point(5, 8);
            this.labelLimits1.Name = "labelLimits1";
            this.labelLimits1.Size = new System.Drawing.Size(53, 12);
            this.labelLimits1.TabIndex = 39;
            this.labelLimits1.Text = "第１限界";
            // 
            // panelProgramSaveOrCancel
            // 
            this.panelProgramSaveOrCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgramSaveOrCancel.Controls.Add(this.buttonProgramDelete);
            this.panelProgramSaveOrCancel.Controls.Add(this.buttonProgramDefault);
            this.panelProgramSaveOrCancel.Controls.Add(this.labelProgramDefault);
            this.panelProgramSaveOrCancel.Controls.Add(this.buttonProgramSave);
            this.panelProgramSaveOrCancel.Controls.Add(this.buttonProgramCancel);
            this.panelProgramSaveOrCancel.Location = new System.Drawing.Point(0, 428);
            this.panelProgramSaveOrCancel.Name = "panelProgramSaveOrCancel";
            this.panelProgramSaveOrCancel.Size = new System.Drawing.Size(272, 40);
            this.panelProgramSaveOrCancel.TabIndex = 76;
            // 
            // buttonProgramDelete
            // 
            this.buttonProgramDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgramDelete.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonProgramDelete.Location = new System.Drawing.Point(60, 6);
            this.buttonProgramDelete.Name = "buttonProgramDelete";
            this.buttonProgramDelete.Size = new System.Drawing.Size(60, 26);
            this.buttonProgramDelete.TabIndex = 51;
            this.buttonProgramDelete.Text = "削除";
            this.buttonProgramDelete.UseVisualStyleBackColor = true;
            this.buttonProgramDelete.Visible = false;
            this.buttonProgramDelete.Click += new System.EventHandler(this.buttonProgramDelete_Click);
            // 
            // buttonProgramDefault
            // 
            this.buttonProgramDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgramDefault.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonProgramDefault.Location = new System.Drawing.Point(37, 6);
            this.buttonProgramDefault.Name = "buttonProgramDefault";
            this.buttonProgramDefault.Size = new System.Drawing.Size(81, 26);
            this.buttonProgramDefault.TabIndex = 50;
            this.buttonProgramDefault.Text = "自動作成";
            this.buttonProgramDefault.UseVisualStyleBackColor = true;
            this.buttonProgramDefault.Visible = false;
            this.buttonProgramDefault.Click += new System.EventHandler(this.buttonProgramDefault_Click);
            // 
            // labelProgramDefault
            // 
            this.labelProgramDefault.AutoSize = true;
            this.labelProgramDefault.Location = new System.Drawing.Point(4, 12);
            this.labelProgramDefault.Name = "labelProgramDefault";
            this.labelProgramDefault.Size = new System.Drawing.Size(29, 12);
            this.labelProgramDefault.TabIndex = 0;
            this.labelProgramDefault.Text = "追加";
            this.labelProgramDefault.DoubleClick += new System.EventHandler(this.labelProgramDefault_DoubleClick);
            // 
            // buttonProgramSave
            // 
            this.buttonProgramSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgramSave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonProgramSave.Location = new System.Drawing.Point(187, 6);
            this.buttonProgramSave.Name = "buttonProgramSave";
            this.buttonProgramSave.Size = new System.Drawing.Size(60, 26);
            this.buttonProgramSave.TabIndex = 48;
            this.buttonProgramSave.Text = "保存";
            this.buttonProgramSave.UseVisualStyleBackColor = true;
            this.buttonProgramSave.Visible = false;
            this.buttonProgramSave.Click += new System.EventHandler(this.buttonProgramSave_Click);
            // 
            // buttonProgramCancel
            // 
            this.buttonProgramCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgramCancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonProgramCancel.Location = new System.Drawing.Point(124, 6);
            this.buttonProgramCancel.Name = "buttonProgramCancel";
            this.buttonProgramCancel.Size = new System.Drawing.Size(60, 26);
            this.buttonProgramCancel.TabIndex = 49;
            this.buttonProgramCancel.Text = "解除";
            this.buttonProgramCancel.UseVisualStyleBackColor = true;
            this.buttonProgramCancel.Visible = false;
            this.buttonProgramCancel.Click += new System.EventHandler(this.buttonProgramCancel_Click);
            // 
            // panelProgramSelect
            // 
            this.panelProgramSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgramSelect.Controls.Add(this.buttonProgram27);
            this.panelProgramSelect.Controls.Add(this.buttonProgram26);
            this.panelProgramSelect.Controls.Add(this.buttonProgram25);
            this.panelProgramSelect.Controls.Add(this.buttonProgram24);
            this.panelProgramSelect.Controls.Add(this.buttonProgram23);
            this.panelProgramSelect.Controls.Add(this.buttonProgram22);
            this.panelProgramSelect.Controls.Add(this.buttonProgram21);
            this.panelProgramSelect.Controls.Add(this.buttonProgram20);
            this.panelProgramSelect.Controls.Add(this.buttonProgram00);
            this.panelProgramSelect.Controls.Add(this.buttonProgram19);
            this.panelProgramSelect.Controls.Add(this.buttonProgram04);
            this.panelProgramSelect.Controls.Add(this.buttonProgram15);
            this.panelProgramSelect.Controls.Add(this.buttonProgram18);
            this.panelProgramSelect.Controls.Add(this.buttonProgram01);
            this.panelProgramSelect.Controls.Add(this.buttonProgram17);
            this.panelProgramSelect.Controls.Add(this.buttonProgram11);
            this.panelProgramSelect.Controls.Add(this.buttonProgram16);
            this.panelProgramSelect.Controls.Add(this.buttonProgram02);
            this.panelProgramSelect.Controls.Add(this.buttonProgram07);
            this.panelProgramSelect.Controls.Add(this.buttonProgram14);
            this.panelProgramSelect.Controls.Add(this.buttonProgram03);
            this.panelProgramSelect.Controls.Add(this.buttonProgram10);
            this.panelProgramSelect.Controls.Add(this.buttonProgram05);
            this.panelProgramSelect.Controls.Add(this.buttonProgram13);
            this.panelProgramSelect.Controls.Add(this.buttonProgram08);
            this.panelProgramSelect.Controls.Add(this.buttonProgram09);
            this.panelProgramSelect.Controls.Add(this.buttonProgram12);
            this.panelProgramSelect.Controls.Add(this.buttonProgram06);
            this.panelProgramSelect.Location = new System.Drawing.Point(273, 0);
            this.panelProgramSelect.Name = "panelProgramSelect";
            this.panelProgramSelect.Size = new System.Drawing.Size(572, 466);
            this.panelProgramSelect.TabIndex = 75;
            // 
            // buttonProgram27
            // 
            this.buttonProgram27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram27.Location = new System.Drawing.Point(428, 399);
            this.buttonProgram27.Name = "buttonProgram27";
            this.buttonProgram27.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram27.TabIndex = 78;
            this.buttonProgram27.Text = "プログラム28";
            this.buttonProgram27.UseVisualStyleBackColor = true;
            this.buttonProgram27.Click += new System.EventHandler(this.buttonProgram27_Click);
            this.buttonProgram27.MouseHover += new System.EventHandler(this.buttonProgram27_MouseHover);
            // 
            // buttonProgram26
            // 
            this.buttonProgram26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram26.Location = new System.Drawing.Point(428, 333);
            this.buttonProgram26.Name = "buttonProgram26";
            this.buttonProgram26.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram26.TabIndex = 77;
            this.buttonProgram26.Text = "プログラム27";
            this.buttonProgram26.UseVisualStyleBackColor = true;
            this.buttonProgram26.Click += new System.EventHandler(this.buttonProgram26_Click);
            this.buttonProgram26.MouseHover += new System.EventHandler(this.buttonProgram26_MouseHover);
            // 
            // buttonProgram25
            // 
            this.buttonProgram25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram25.Location = new System.Drawing.Point(428, 267);
            this.buttonProgram25.Name = "buttonProgram25";
            this.buttonProgram25.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram25.TabIndex = 76;
            this.buttonProgram25.Text = "プログラム26";
            this.buttonProgram25.UseVisualStyleBackColor = true;
            this.buttonProgram25.Click += new System.EventHandler(this.buttonProgram25_Click);
            this.buttonProgram25.MouseHover += new System.EventHandler(this.buttonProgram25_MouseHover);
            // 
            // buttonProgram24
            // 
            this.buttonProgram24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram24.Location = new System.Drawing.Point(428, 201);
            this.buttonProgram24.Name = "buttonProgram24";
            this.buttonProgram24.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram24.TabIndex = 75;
            this.buttonProgram24.Text = "プログラム25";
            this.buttonProgram24.UseVisualStyleBackColor = true;
            this.buttonProgram24.Click += new System.EventHandler(this.buttonProgram24_Click);
            this.buttonProgram24.MouseHover += new System.EventHandler(this.buttonProgram24_MouseHover);
            // 
            // buttonProgram23
            // 
            this.buttonProgram23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram23.Location = new System.Drawing.Point(428, 135);
            this.buttonProgram23.Name = "buttonProgram23";
            this.buttonProgram23.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram23.TabIndex = 74;
            this.buttonProgram23.Text = "プログラム24";
            this.buttonProgram23.UseVisualStyleBackColor = true;
            this.buttonProgram23.Click += new System.EventHandler(this.buttonProgram23_Click);
            this.buttonProgram23.MouseHover += new System.EventHandler(this.buttonProgram23_MouseHover);
            // 
            // buttonProgram22
            // 
            this.buttonProgram22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram22.Location = new System.Drawing.Point(428, 69);
            this.buttonProgram22.Name = "buttonProgram22";
            this.buttonProgram22.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram22.TabIndex = 73;
            this.buttonProgram22.Text = "プログラム23";
            this.buttonProgram22.UseVisualStyleBackColor = true;
            this.buttonProgram22.Click += new System.EventHandler(this.buttonProgram22_Click);
            this.buttonProgram22.MouseHover += new System.EventHandler(this.buttonProgram22_MouseHover);
            // 
            // buttonProgram21
            // 
            this.buttonProgram21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram21.Location = new System.Drawing.Point(428, 3);
            this.buttonProgram21.Name = "buttonProgram21";
            this.buttonProgram21.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram21.TabIndex = 72;
            this.buttonProgram21.Text = "プログラム22";
            this.buttonProgram21.UseVisualStyleBackColor = true;
            this.buttonProgram21.Click += new System.EventHandler(this.buttonProgram21_Click);
            this.buttonProgram21.MouseHover += new System.EventHandler(this.buttonProgram21_MouseHover);
            // 
            // buttonProgram20
            // 
            this.buttonProgram20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram20.Location = new System.Drawing.Point(286, 399);
            this.buttonProgram20.Name = "buttonProgram20";
            this.buttonProgram20.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram20.TabIndex = 71;
            this.buttonProgram20.Text = "プログラム21";
            this.buttonProgram20.UseVisualStyleBackColor = true;
            this.buttonProgram20.Click += new System.EventHandler(this.buttonProgram20_Click);
            this.buttonProgram20.MouseHover += new System.EventHandler(this.buttonProgram20_MouseHover);
            // 
            // buttonProgram00
            // 
            this.buttonProgram00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram00.Location = new System.Drawing.Point(2, 3);
            this.buttonProgram00.Name = "buttonProgram00";
            this.buttonProgram00.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram00.TabIndex = 51;
            this.buttonProgram00.Text = "プログラム１";
            this.buttonProgram00.UseVisualStyleBackColor = true;
            this.buttonProgram00.Click += new System.EventHandler(this.buttonProgram00_Click);
            this.buttonProgram00.MouseHover += new System.EventHandler(this.buttonProgram00_MouseHover);
            // 
            // buttonProgram19
            // 
            this.buttonProgram19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram19.Location = new System.Drawing.Point(286, 333);
            this.buttonProgram19.Name = "buttonProgram19";
            this.buttonProgram19.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram19.TabIndex = 70;
            this.buttonProgram19.Text = "プログラム20";
            this.buttonProgram19.UseVisualStyleBackColor = true;
            this.buttonProgram19.Click += new System.EventHandler(this.buttonProgram19_Click);
            this.buttonProgram19.MouseHover += new System.EventHandler(this.buttonProgram19_MouseHover);
            // 
            // buttonProgram04
            // 
            this.buttonProgram04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram04.Location = new System.Drawing.Point(2, 267);
            this.buttonProgram04.Name = "buttonProgram04";
            this.buttonProgram04.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram04.TabIndex = 52;
            this.buttonProgram04.Text = "プログラム５";
            this.buttonProgram04.UseVisualStyleBackColor = true;
            this.buttonProgram04.Click += new System.EventHandler(this.buttonProgram04_Click);
            this.buttonProgram04.MouseHover += new System.EventHandler(this.buttonProgram04_MouseHover);
            // 
            // buttonProgram15
            // 
            this.buttonProgram15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram15.Location = new System.Drawing.Point(286, 69);
            this.buttonProgram15.Name = "buttonProgram15";
            this.buttonProgram15.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram15.TabIndex = 69;
            this.buttonProgram15.Text = "プログラム16";
            this.buttonProgram15.UseVisualStyleBackColor = true;
            this.buttonProgram15.Click += new System.EventHandler(this.buttonProgram15_Click);
            this.buttonProgram15.MouseHover += new System.EventHandler(this.buttonProgram15_MouseHover);
            // 
            // buttonProgram18
            // 
            this.buttonProgram18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram18.Location = new System.Drawing.Point(286, 267);
            this.buttonProgram18.Name = "buttonProgram18";
            this.buttonProgram18.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram18.TabIndex = 65;
            this.buttonProgram18.Text = "プログラム19";
            this.buttonProgram18.UseVisualStyleBackColor = true;
            this.buttonProgram18.Click += new System.EventHandler(this.buttonProgram18_Click);
            this.buttonProgram18.MouseHover += new System.EventHandler(this.buttonProgram18_MouseHover);
            // 
            // buttonProgram01
            // 
            this.buttonProgram01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram01.Location = new System.Drawing.Point(2, 69);
            this.buttonProgram01.Name = "buttonProgram01";
            this.buttonProgram01.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram01.TabIndex = 56;
            this.buttonProgram01.Text = "プログラム２";
            this.buttonProgram01.UseVisualStyleBackColor = true;
            this.buttonProgram01.Click += new System.EventHandler(this.buttonProgram01_Click);
            this.buttonProgram01.MouseHover += new System.EventHandler(this.buttonProgram01_MouseHover);
            // 
            // buttonProgram17
            // 
            this.buttonProgram17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram17.Location = new System.Drawing.Point(286, 201);
            this.buttonProgram17.Name = "buttonProgram17";
            this.buttonProgram17.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram17.TabIndex = 60;
            this.buttonProgram17.Text = "プログラム18";
            this.buttonProgram17.UseVisualStyleBackColor = true;
            this.buttonProgram17.Click += new System.EventHandler(this.buttonProgram17_Click);
            this.buttonProgram17.MouseHover += new System.EventHandler(this.buttonProgram17_MouseHover);
            // 
            // buttonProgram11
            // 
            this.buttonProgram11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram11.Location = new System.Drawing.Point(144, 267);
            this.buttonProgram11.Name = "buttonProgram11";
            this.buttonProgram11.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram11.TabIndex = 68;
            this.buttonProgram11.Text = "プログラム12";
            this.buttonProgram11.UseVisualStyleBackColor = true;
            this.buttonProgram11.Click += new System.EventHandler(this.buttonProgram11_Click);
            this.buttonProgram11.MouseHover += new System.EventHandler(this.buttonProgram11_MouseHover);
            // 
            // buttonProgram16
            // 
            this.buttonProgram16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram16.Location = new System.Drawing.Point(286, 135);
            this.buttonProgram16.Name = "buttonProgram16";
            this.buttonProgram16.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram16.TabIndex = 55;
            this.buttonProgram16.Text = "プログラム17";
            this.buttonProgram16.UseVisualStyleBackColor = true;
            this.buttonProgram16.Click += new System.EventHandler(this.buttonProgram16_Click);
            this.buttonProgram16.MouseHover += new System.EventHandler(this.buttonProgram16_MouseHover);
            // 
            // buttonProgram02
            // 
            this.buttonProgram02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram02.Location = new System.Drawing.Point(2, 135);
            this.buttonProgram02.Name = "buttonProgram02";
            this.buttonProgram02.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram02.TabIndex = 61;
            this.buttonProgram02.Text = "プログラム３";
            this.buttonProgram02.UseVisualStyleBackColor = true;
            this.buttonProgram02.Click += new System.EventHandler(this.buttonProgram02_Click);
            this.buttonProgram02.MouseHover += new System.EventHandler(this.buttonProgram02_MouseHover);
            // 
            // buttonProgram07
            // 
            this.buttonProgram07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram07.Location = new System.Drawing.Point(144, 3);
            this.buttonProgram07.Name = "buttonProgram07";
            this.buttonProgram07.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram07.TabIndex = 67;
            this.buttonProgram07.Text = "プログラム８";
            this.buttonProgram07.UseVisualStyleBackColor = true;
            this.buttonProgram07.Click += new System.EventHandler(this.buttonProgram07_Click);
            this.buttonProgram07.MouseHover += new System.EventHandler(this.buttonProgram07_MouseHover);
            // 
            // buttonProgram14
            // 
            this.buttonProgram14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram14.Location = new System.Drawing.Point(286, 3);
            this.buttonProgram14.Name = "buttonProgram14";
            this.buttonProgram14.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram14.TabIndex = 64;
            this.buttonProgram14.Text = "プログラム15";
            this.buttonProgram14.UseVisualStyleBackColor = true;
            this.buttonProgram14.Click += new System.EventHandler(this.buttonProgram14_Click);
            this.buttonProgram14.MouseHover += new System.EventHandler(this.buttonProgram14_MouseHover);
            // 
            // buttonProgram03
            // 
            this.buttonProgram03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram03.Location = new System.Drawing.Point(2, 201);
            this.buttonProgram03.Name = "buttonProgram03";
            this.buttonProgram03.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram03.TabIndex = 66;
            this.buttonProgram03.Text = "プログラム４";
            this.buttonProgram03.UseVisualStyleBackColor = true;
            this.buttonProgram03.Click += new System.EventHandler(this.buttonProgram03_Click);
            this.buttonProgram03.MouseHover += new System.EventHandler(this.buttonProgram03_MouseHover);
            // 
            // buttonProgram10
            // 
            this.buttonProgram10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram10.Location = new System.Drawing.Point(144, 201);
            this.buttonProgram10.Name = "buttonProgram10";
            this.buttonProgram10.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram10.TabIndex = 63;
            this.buttonProgram10.Text = "プログラム11";
            this.buttonProgram10.UseVisualStyleBackColor = true;
            this.buttonProgram10.Click += new System.EventHandler(this.buttonProgram10_Click);
            this.buttonProgram10.MouseHover += new System.EventHandler(this.buttonProgram10_MouseHover);
            // 
            // buttonProgram05
            // 
            this.buttonProgram05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram05.Location = new System.Drawing.Point(2, 333);
            this.buttonProgram05.Name = "buttonProgram05";
            this.buttonProgram05.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram05.TabIndex = 57;
            this.buttonProgram05.Text = "プログラム６";
            this.buttonProgram05.UseVisualStyleBackColor = true;
            this.buttonProgram05.Click += new System.EventHandler(this.buttonProgram05_Click);
            this.buttonProgram05.MouseHover += new System.EventHandler(this.buttonProgram05_MouseHover);
            // 
            // buttonProgram13
            // 
            this.buttonProgram13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram13.Location = new System.Drawing.Point(144, 399);
            this.buttonProgram13.Name = "buttonProgram13";
            this.buttonProgram13.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram13.TabIndex = 59;
            this.buttonProgram13.Text = "プログラム14";
            this.buttonProgram13.UseVisualStyleBackColor = true;
            this.buttonProgram13.Click += new System.EventHandler(this.buttonProgram13_Click);
            this.buttonProgram13.MouseHover += new System.EventHandler(this.buttonProgram13_MouseHover);
            // 
            // buttonProgram08
            // 
            this.buttonProgram08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram08.Location = new System.Drawing.Point(144, 69);
            this.buttonProgram08.Name = "buttonProgram08";
            this.buttonProgram08.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram08.TabIndex = 53;
            this.buttonProgram08.Text = "プログラム９";
            this.buttonProgram08.UseVisualStyleBackColor = true;
            this.buttonProgram08.Click += new System.EventHandler(this.buttonProgram08_Click);
            this.buttonProgram08.MouseHover += new System.EventHandler(this.buttonProgram08_MouseHover);
            // 
            // buttonProgram09
            // 
            this.buttonProgram09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram09.Location = new System.Drawing.Point(144, 135);
            this.buttonProgram09.Name = "buttonProgram09";
            this.buttonProgram09.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram09.TabIndex = 58;
            this.buttonProgram09.Text = "プログラム10";
            this.buttonProgram09.UseVisualStyleBackColor = true;
            this.buttonProgram09.Click += new System.EventHandler(this.buttonProgram09_Click);
            this.buttonProgram09.MouseHover += new System.EventHandler(this.buttonProgram09_MouseHover);
            // 
            // buttonProgram12
            // 
            this.buttonProgram12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram12.Location = new System.Drawing.Point(144, 333);
            this.buttonProgram12.Name = "buttonProgram12";
            this.buttonProgram12.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram12.TabIndex = 54;
            this.buttonProgram12.Text = "プログラム13";
            this.buttonProgram12.UseVisualStyleBackColor = true;
            this.buttonProgram12.Click += new System.EventHandler(this.buttonProgram12_Click);
            this.buttonProgram12.MouseHover += new System.EventHandler(this.buttonProgram12_MouseHover);
            // 
            // buttonProgram06
            // 
            this.buttonProgram06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonProgram06.Location = new System.Drawing.Point(2, 399);
            this.buttonProgram06.Name = "buttonProgram06";
            this.buttonProgram06.Size = new System.Drawing.Size(140, 64);
            this.buttonProgram06.TabIndex = 62;
            this.buttonProgram06.Text = "プログラム７";
            this.buttonProgram06.UseVisualStyleBackColor = true;
            this.buttonProgram06.Click += new System.EventHandler(this.buttonProgram06_Click);
            this.buttonProgram06.MouseHover += new System.EventHandler(this.buttonProgram06_MouseHover);
            // 
            // panelProgram
            // 
            this.panelProgram.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelProgram.Controls.Add(this.labelProgramSamplingUnit);
            this.panelProgram.Controls.Add(this.textBoxProgramSampling);
            this.panelProgram.Controls.Add(this.labelProgramMethod);
            this.panelProgram.Controls.Add(this.comboBoxProgramMethod);
            this.panelProgram.Controls.Add(this.labelProgramNumber);
            this.panelProgram.Controls.Add(this.labelProgramName);
            this.panelProgram.Controls.Add(this.labelProgramProductName);
            this.panelProgram.Controls.Add(this.textBoxProductName);
            this.panelProgram.Controls.Add(this.textBoxProgramName);
            this.panelProgram.Location = new System.Drawing.Point(0, 3);
            this.panelProgram.Name = "panelProgram";
            this.panelProgram.Size = new System.Drawing.Size(272, 121);
            this.panelProgram.TabIndex = 74;
            // 
            // labelProgramSamplingUnit
            // 
            this.labelProgramSamplingUnit.AutoSize = true;
            this.labelProgramSamplingUnit.Location = new System.Drawing.Point(244, 91);
            this.labelProgramSamplingUnit.Name = "labelProgramSamplingUnit";
            this.labelProgramSamplingUnit.Size = new System.Drawing.Size(17, 12);
            this.labelProgramSamplingUnit.TabIndex = 92;
            this.labelProgramSamplingUnit.Text = "秒";
            // 
            // textBoxProgramSampling
            // 
            this.textBoxProgramSampling.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxProgramSampling.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxProgramSampling.Location = new System.Drawing.Point(189, 88);
            this.textBoxProgramSampling.Name = "textBoxProgramSampling";
            this.textBoxProgramSampling.Size = new System.Drawing.Size(49, 19);
            this.textBoxProgramSampling.TabIndex = 94;
            // 
            // labelProgramMethod
            // 
            this.labelProgramMethod.AutoSize = true;
            this.labelProgramMethod.Location = new System.Drawing.Point(13, 92);
            this.labelProgramMethod.Name = "labelProgramMethod";
            this.labelProgramMethod.Size = new System.Drawing.Size(41, 12);
            this.labelProgramMethod.TabIndex = 93;
            this.labelProgramMethod.Text = "測定法";
            // 
            // comboBoxProgramMethod
            // 
            this.comboBoxProgramMethod.FormattingEnabled = true;
            this.comboBoxProgramMethod.Location = new System.Drawing.Point(55, 87);
            this.comboBoxProgramMethod.Name = "comboBoxProgramMethod";
            this.comboBoxProgramMethod.Size = new System.Drawing.Size(109, 20);
            this.comboBoxProgramMethod.TabIndex = 92;
            // 
            // labelProgramNumber
            // 
            this.labelProgramNumber.AutoSize = true;
            this.labelProgramNumber.Font = new System.Drawing.Font("MS UI Gothic", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelProgramNumber.Location = new System.Drawing.Point(10, 8);
            this.labelProgramNumber.Name = "labelProgramNumber";
            this.labelProgramNumber.Size = new System.Drawing.Size(93, 15);
            this.labelProgramNumber.TabIndex = 40;
            this.labelProgramNumber.Text = "プログラム番号";
            // 
            // labelProgramName
            // 
            this.labelProgramName.AutoSize = true;
            this.labelProgramName.Location = new System.Drawing.Point(13, 33);
            this.labelProgramName.Name = "labelProgramName";
            this.labelProgramName.Size = new System.Drawing.Size(29, 12);
            this.labelProgramName.TabIndex = 38;
            this.labelProgramName.Text = "名称";
            // 
            // labelProgramProductName
            // 
            this.labelProgramProductName.AutoSize = true;
            this.labelProgramProductName.Location = new System.Drawing.Point(13, 57);
            this.labelProgramProductName.Name = "labelProgramProductName";
            this.labelProgramProductName.Size = new System.Drawing.Size(41, 12);
            this.labelProgramProductName.TabIndex = 34;
            this.labelProgramProductName.Text = "製品名";
            // 
            // textBoxProductName
            // 
            this.textBoxProductName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxProductName.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxProductName.Location = new System.Drawing.Point(60, 54);
            this.textBoxProductName.Name = "textBoxProductName";
            this.textBoxProductName.Size = new System.Drawing.Size(173, 19);
            this.textBoxProductName.TabIndex = 31;
            // 
            // textBoxProgramName
            // 
            this.textBoxProgramName.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxProgramName.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxProgramName.Location = new System.Drawing.Point(60, 30);
            this.textBoxProgramName.Name = "textBoxProgramName";
            this.textBoxProgramName.Size = new System.Drawing.Size(173, 19);
            this.textBoxProgramName.TabIndex = 24;
            // 
            // tabPageSensor
            // 
            this.tabPageSensor.Controls.Add(this.panelSennsorSaveOrCancel);
            this.tabPageSensor.Controls.Add(this.panelSensorSelect);
            this.tabPageSensor.Controls.Add(this.panelSensor);
            this.tabPageSensor.Location = new System.Drawing.Point(4, 22);
            this.tabPageSensor.Name = "tabPageSensor";
            this.tabPageSensor.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSensor.Size = new System.Drawing.Size(847, 468);
            this.tabPageSensor.TabIndex = 1;
            this.tabPageSensor.Text = "センサー";
            this.tabPageSensor.UseVisualStyleBackColor = true;
            // 
            // panelSennsorSaveOrCancel
            // 
            this.panelSennsorSaveOrCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSennsorSaveOrCancel.Controls.Add(this.buttonSensorDelete);
            this.panelSennsorSaveOrCancel.Controls.Add(this.labelSensorDefault);
            this.panelSennsorSaveOrCancel.Controls.Add(this.buttonSensorSave);
            this.panelSennsorSaveOrCancel.Controls.Add(this.buttonSensorCancel);
            this.panelSennsorSaveOrCancel.Controls.Add(this.comboBoxSensorDefault);
            this.panelSennsorSaveOrCancel.Controls.Add(this.buttonSensorDefault);
            this.panelSennsorSaveOrCancel.Location = new System.Drawing.Point(3, 426);
            this.panelSennsorSaveOrCancel.Name = "panelSennsorSaveOrCancel";
            this.panelSennsorSaveOrCancel.Size = new System.Drawing.Size(268, 40);
            this.panelSennsorSaveOrCancel.TabIndex = 75;
            // 
            // buttonSensorDelete
            // 
            this.buttonSensorDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorDelete.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSensorDelete.Location = new System.Drawing.Point(57, 6);
            this.buttonSensorDelete.Name = "buttonSensorDelete";
            this.buttonSensorDelete.Size = new System.Drawing.Size(60, 26);
            this.buttonSensorDelete.TabIndex = 50;
            this.buttonSensorDelete.Text = "削除";
            this.buttonSensorDelete.UseVisualStyleBackColor = true;
            this.buttonSensorDelete.Visible = false;
            this.buttonSensorDelete.Click += new System.EventHandler(this.buttonSensorDelete_Click);
            // 
            // labelSensorDefault
            // 
            this.labelSensorDefault.AutoSize = true;
            this.labelSensorDefault.Location = new System.Drawing.Point(3, 13);
            this.labelSensorDefault.Name = "labelSensorDefault";
            this.labelSensorDefault.Size = new System.Drawing.Size(29, 12);
            this.labelSensorDefault.TabIndex = 0;
            this.labelSensorDefault.Text = "追加";
            this.labelSensorDefault.DoubleClick += new System.EventHandler(this.labelSensorDefault_DoubleClick);
            // 
            // buttonSensorSave
            // 
            this.buttonSensorSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorSave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSensorSave.Location = new System.Drawing.Point(187, 6);
            this.buttonSensorSave.Name = "buttonSensorSave";
            this.buttonSensorSave.Size = new System.Drawing.Size(60, 26);
            this.buttonSensorSave.TabIndex = 48;
            this.buttonSensorSave.Text = "保存";
            this.buttonSensorSave.UseVisualStyleBackColor = true;
            this.buttonSensorSave.Visible = false;
            this.buttonSensorSave.Click += new System.EventHandler(this.buttonSensorSave_Click);
            // 
            // buttonSensorCancel
            // 
            this.buttonSensorCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorCancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSensorCancel.Location = new System.Drawing.Point(124, 6);
            this.buttonSensorCancel.Name = "buttonSensorCancel";
            this.buttonSensorCancel.Size = new System.Drawing.Size(60, 26);
            this.buttonSensorCancel.TabIndex = 49;
            this.buttonSensorCancel.Text = "解除";
            this.buttonSensorCancel.UseVisualStyleBackColor = true;
            this.buttonSensorCancel.Visible = false;
            this.buttonSensorCancel.Click += new System.EventHandler(this.buttonSensorCancel_Click);
            // 
            // comboBoxSensorDefault
            // 
            this.comboBoxSensorDefault.FormattingEnabled = true;
            this.comboBoxSensorDefault.Location = new System.Drawing.Point(44, 10);
            this.comboBoxSensorDefault.Name = "comboBoxSensorDefault";
            this.comboBoxSensorDefault.Size = new System.Drawing.Size(90, 20);
            this.comboBoxSensorDefault.TabIndex = 51;
            this.comboBoxSensorDefault.Visible = false;
            this.comboBoxSensorDefault.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSensorDefault_SelectionChangeCommitted);
            // 
            // buttonSensorDefault
            // 
            this.buttonSensorDefault.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorDefault.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonSensorDefault.Location = new System.Drawing.Point(44, 6);
            this.buttonSensorDefault.Name = "buttonSensorDefault";
            this.buttonSensorDefault.Size = new System.Drawing.Size(81, 26);
            this.buttonSensorDefault.TabIndex = 52;
            this.buttonSensorDefault.Text = "自動作成";
            this.buttonSensorDefault.UseVisualStyleBackColor = true;
            this.buttonSensorDefault.Visible = false;
            this.buttonSensorDefault.Click += new System.EventHandler(this.buttonSensorDefault_Click);
            // 
            // panelSensorSelect
            // 
            this.panelSensorSelect.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensorSelect.Controls.Add(this.buttonSensor21);
            this.panelSensorSelect.Controls.Add(this.buttonSensor22);
            this.panelSensorSelect.Controls.Add(this.buttonSensor23);
            this.panelSensorSelect.Controls.Add(this.buttonSensor24);
            this.panelSensorSelect.Controls.Add(this.buttonSensor25);
            this.panelSensorSelect.Controls.Add(this.buttonSensor20);
            this.panelSensorSelect.Controls.Add(this.buttonSensor27);
            this.panelSensorSelect.Controls.Add(this.buttonSensor26);
            this.panelSensorSelect.Controls.Add(this.buttonSensor00);
            this.panelSensorSelect.Controls.Add(this.buttonSensor19);
            this.panelSensorSelect.Controls.Add(this.buttonSensor04);
            this.panelSensorSelect.Controls.Add(this.buttonSensor15);
            this.panelSensorSelect.Controls.Add(this.buttonSensor18);
            this.panelSensorSelect.Controls.Add(this.buttonSensor01);
            this.panelSensorSelect.Controls.Add(this.buttonSensor17);
            this.panelSensorSelect.Controls.Add(this.buttonSensor11);
            this.panelSensorSelect.Controls.Add(this.buttonSensor16);
            this.panelSensorSelect.Controls.Add(this.buttonSensor02);
            this.panelSensorSelect.Controls.Add(this.buttonSensor07);
            this.panelSensorSelect.Controls.Add(this.buttonSensor14);
            this.panelSensorSelect.Controls.Add(this.buttonSensor03);
            this.panelSensorSelect.Controls.Add(this.buttonSensor10);
            this.panelSensorSelect.Controls.Add(this.buttonSensor05);
            this.panelSensorSelect.Controls.Add(this.buttonSensor13);
            this.panelSensorSelect.Controls.Add(this.buttonSensor08);
            this.panelSensorSelect.Controls.Add(this.buttonSensor09);
            this.panelSensorSelect.Controls.Add(this.buttonSensor12);
            this.panelSensorSelect.Controls.Add(this.buttonSensor06);
            this.panelSensorSelect.Location = new System.Drawing.Point(273, 3);
            this.panelSensorSelect.Name = "panelSensorSelect";
            this.panelSensorSelect.Size = new System.Drawing.Size(572, 462);
            this.panelSensorSelect.TabIndex = 74;
            // 
            // buttonSensor21
            // 
            this.buttonSensor21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor21.Location = new System.Drawing.Point(427, 3);
            this.buttonSensor21.Name = "buttonSensor21";
            this.buttonSensor21.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor21.TabIndex = 78;
            this.buttonSensor21.Text = "センサー22";
            this.buttonSensor21.UseVisualStyleBackColor = true;
            this.buttonSensor21.Click += new System.EventHandler(this.buttonSensor21_Click);
            this.buttonSensor21.MouseHover += new System.EventHandler(this.buttonSensor21_MouseHover);
            // 
            // buttonSensor22
            // 
            this.buttonSensor22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor22.Location = new System.Drawing.Point(427, 68);
            this.buttonSensor22.Name = "buttonSensor22";
            this.buttonSensor22.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor22.TabIndex = 77;
            this.buttonSensor22.Text = "センサー23";
            this.buttonSensor22.UseVisualStyleBackColor = true;
            this.buttonSensor22.Click += new System.EventHandler(this.buttonSensor22_Click);
            this.buttonSensor22.MouseHover += new System.EventHandler(this.buttonSensor22_MouseHover);
            // 
            // buttonSensor23
            // 
            this.buttonSensor23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor23.Location = new System.Drawing.Point(427, 133);
            this.buttonSensor23.Name = "buttonSensor23";
            this.buttonSensor23.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor23.TabIndex = 76;
            this.buttonSensor23.Text = "センサー24";
            this.buttonSensor23.UseVisualStyleBackColor = true;
            this.buttonSensor23.Click += new System.EventHandler(this.buttonSensor23_Click);
            this.buttonSensor23.MouseHover += new System.EventHandler(this.buttonSensor23_MouseHover);
            // 
            // buttonSensor24
            // 
            this.buttonSensor24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor24.Location = new System.Drawing.Point(427, 199);
            this.buttonSensor24.Name = "buttonSensor24";
            this.buttonSensor24.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor24.TabIndex = 75;
            this.buttonSensor24.Text = "センサー25";
            this.buttonSensor24.UseVisualStyleBackColor = true;
            this.buttonSensor24.Click += new System.EventHandler(this.buttonSensor24_Click);
            this.buttonSensor24.MouseHover += new System.EventHandler(this.buttonSensor24_MouseHover);
            // 
            // buttonSensor25
            // 
            this.buttonSensor25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor25.Location = new System.Drawing.Point(427, 264);
            this.buttonSensor25.Name = "buttonSensor25";
            this.buttonSensor25.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor25.TabIndex = 74;
            this.buttonSensor25.Text = "センサー26";
            this.buttonSensor25.UseVisualStyleBackColor = true;
            this.buttonSensor25.Click += new System.EventHandler(this.buttonSensor25_Click);
            this.buttonSensor25.MouseHover += new System.EventHandler(this.buttonSensor25_MouseHover);
            // 
            // buttonSensor20
            // 
            this.buttonSensor20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor20.Location = new System.Drawing.Point(285, 394);
            this.buttonSensor20.Name = "buttonSensor20";
            this.buttonSensor20.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor20.TabIndex = 73;
            this.buttonSensor20.Text = "センサー21";
            this.buttonSensor20.UseVisualStyleBackColor = true;
            this.buttonSensor20.Click += new System.EventHandler(this.buttonSensor20_Click);
            this.buttonSensor20.MouseHover += new System.EventHandler(this.buttonSensor20_MouseHover);
            // 
            // buttonSensor27
            // 
            this.buttonSensor27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor27.Location = new System.Drawing.Point(427, 394);
            this.buttonSensor27.Name = "buttonSensor27";
            this.buttonSensor27.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor27.TabIndex = 72;
            this.buttonSensor27.Text = "センサー28";
            this.buttonSensor27.UseVisualStyleBackColor = true;
            this.buttonSensor27.Click += new System.EventHandler(this.buttonSensor27_Click);
            this.buttonSensor27.MouseHover += new System.EventHandler(this.buttonSensor27_MouseHover);
            // 
            // buttonSensor26
            // 
            this.buttonSensor26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor26.Location = new System.Drawing.Point(427, 329);
            this.buttonSensor26.Name = "buttonSensor26";
            this.buttonSensor26.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor26.TabIndex = 71;
            this.buttonSensor26.Text = "センサー27";
            this.buttonSensor26.UseVisualStyleBackColor = true;
            this.buttonSensor26.Click += new System.EventHandler(this.buttonSensor26_Click);
            this.buttonSensor26.MouseHover += new System.EventHandler(this.buttonSensor26_MouseHover);
            // 
            // buttonSensor00
            // 
            this.buttonSensor00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor00.Location = new System.Drawing.Point(1, 3);
            this.buttonSensor00.Name = "buttonSensor00";
            this.buttonSensor00.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor00.TabIndex = 51;
            this.buttonSensor00.Text = "センサー1";
            this.buttonSensor00.UseVisualStyleBackColor = true;
            this.buttonSensor00.Click += new System.EventHandler(this.buttonSensor00_Click);
            this.buttonSensor00.MouseHover += new System.EventHandler(this.buttonSensor00_MouseHover);
            // 
            // buttonSensor19
            // 
            this.buttonSensor19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor19.Location = new System.Drawing.Point(285, 329);
            this.buttonSensor19.Name = "buttonSensor19";
            this.buttonSensor19.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor19.TabIndex = 70;
            this.buttonSensor19.Text = "センサー20";
            this.buttonSensor19.UseVisualStyleBackColor = true;
            this.buttonSensor19.Click += new System.EventHandler(this.buttonSensor19_Click);
            this.buttonSensor19.MouseHover += new System.EventHandler(this.buttonSensor19_MouseHover);
            // 
            // buttonSensor04
            // 
            this.buttonSensor04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor04.Location = new System.Drawing.Point(1, 264);
            this.buttonSensor04.Name = "buttonSensor04";
            this.buttonSensor04.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor04.TabIndex = 52;
            this.buttonSensor04.Text = "センサー5";
            this.buttonSensor04.UseVisualStyleBackColor = true;
            this.buttonSensor04.Click += new System.EventHandler(this.buttonSensor04_Click);
            this.buttonSensor04.MouseHover += new System.EventHandler(this.buttonSensor04_MouseHover);
            // 
            // buttonSensor15
            // 
            this.buttonSensor15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor15.Location = new System.Drawing.Point(285, 68);
            this.buttonSensor15.Name = "buttonSensor15";
            this.buttonSensor15.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor15.TabIndex = 69;
            this.buttonSensor15.Text = "センサー16";
            this.buttonSensor15.UseVisualStyleBackColor = true;
            this.buttonSensor15.Click += new System.EventHandler(this.buttonSensor15_Click);
            this.buttonSensor15.MouseHover += new System.EventHandler(this.buttonSensor15_MouseHover);
            // 
            // buttonSensor18
            // 
            this.buttonSensor18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor18.Location = new System.Drawing.Point(285, 264);
            this.buttonSensor18.Name = "buttonSensor18";
            this.buttonSensor18.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor18.TabIndex = 65;
            this.buttonSensor18.Text = "センサー19";
            this.buttonSensor18.UseVisualStyleBackColor = true;
            this.buttonSensor18.Click += new System.EventHandler(this.buttonSensor18_Click);
            this.buttonSensor18.MouseHover += new System.EventHandler(this.buttonSensor18_MouseHover);
            // 
            // buttonSensor01
            // 
            this.buttonSensor01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor01.Location = new System.Drawing.Point(1, 68);
            this.buttonSensor01.Name = "buttonSensor01";
            this.buttonSensor01.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor01.TabIndex = 56;
            this.buttonSensor01.Text = "センサー2";
            this.buttonSensor01.UseVisualStyleBackColor = true;
            this.buttonSensor01.Click += new System.EventHandler(this.buttonSensor01_Click);
            this.buttonSensor01.MouseHover += new System.EventHandler(this.buttonSensor01_MouseHover);
            // 
            // buttonSensor17
            // 
            this.buttonSensor17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor17.Location = new System.Drawing.Point(285, 199);
            this.buttonSensor17.Name = "buttonSensor17";
            this.buttonSensor17.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor17.TabIndex = 60;
            this.buttonSensor17.Text = "センサー18";
            this.buttonSensor17.UseVisualStyleBackColor = true;
            this.buttonSensor17.Click += new System.EventHandler(this.buttonSensor17_Click);
            this.buttonSensor17.MouseHover += new System.EventHandler(this.buttonSensor17_MouseHover);
            // 
            // buttonSensor11
            // 
            this.buttonSensor11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor11.Location = new System.Drawing.Point(143, 264);
            this.buttonSensor11.Name = "buttonSensor11";
            this.buttonSensor11.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor11.TabIndex = 68;
            this.buttonSensor11.Text = "センサー12";
            this.buttonSensor11.UseVisualStyleBackColor = true;
            this.buttonSensor11.Click += new System.EventHandler(this.buttonSensor11_Click);
            this.buttonSensor11.MouseHover += new System.EventHandler(this.buttonSensor11_MouseHover);
            // 
            // buttonSensor16
            // 
            this.buttonSensor16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor16.Location = new System.Drawing.Point(285, 133);
            this.buttonSensor16.Name = "buttonSensor16";
            this.buttonSensor16.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor16.TabIndex = 55;
            this.buttonSensor16.Text = "センサー17";
            this.buttonSensor16.UseVisualStyleBackColor = true;
            this.buttonSensor16.Click += new System.EventHandler(this.buttonSensor16_Click);
            this.buttonSensor16.MouseHover += new System.EventHandler(this.buttonSensor16_MouseHover);
            // 
            // buttonSensor02
            // 
            this.buttonSensor02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor02.Location = new System.Drawing.Point(1, 133);
            this.buttonSensor02.Name = "buttonSensor02";
            this.buttonSensor02.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor02.TabIndex = 61;
            this.buttonSensor02.Text = "センサー3";
            this.buttonSensor02.UseVisualStyleBackColor = true;
            this.buttonSensor02.Click += new System.EventHandler(this.buttonSensor02_Click);
            this.buttonSensor02.MouseHover += new System.EventHandler(this.buttonSensor02_MouseHover);
            // 
            // buttonSensor07
            // 
            this.buttonSensor07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor07.Location = new System.Drawing.Point(143, 3);
            this.buttonSensor07.Name = "buttonSensor07";
            this.buttonSensor07.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor07.TabIndex = 67;
            this.buttonSensor07.Text = "センサー8";
            this.buttonSensor07.UseVisualStyleBackColor = true;
            this.buttonSensor07.Click += new System.EventHandler(this.buttonSensor07_Click);
            this.buttonSensor07.MouseHover += new System.EventHandler(this.buttonSensor07_MouseHover);
            // 
            // buttonSensor14
            // 
            this.buttonSensor14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor14.Location = new System.Drawing.Point(285, 3);
            this.buttonSensor14.Name = "buttonSensor14";
            this.buttonSensor14.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor14.TabIndex = 64;
            this.buttonSensor14.Text = "センサー15";
            this.buttonSensor14.UseVisualStyleBackColor = true;
            this.buttonSensor14.Click += new System.EventHandler(this.buttonSensor14_Click);
            this.buttonSensor14.MouseHover += new System.EventHandler(this.buttonSensor14_MouseHover);
            // 
            // buttonSensor03
            // 
            this.buttonSensor03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor03.Location = new System.Drawing.Point(1, 199);
            this.buttonSensor03.Name = "buttonSensor03";
            this.buttonSensor03.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor03.TabIndex = 66;
            this.buttonSensor03.Text = "センサー4";
            this.buttonSensor03.UseVisualStyleBackColor = true;
            this.buttonSensor03.Click += new System.EventHandler(this.buttonSensor03_Click);
            this.buttonSensor03.MouseHover += new System.EventHandler(this.buttonSensor03_MouseHover);
            // 
            // buttonSensor10
            // 
            this.buttonSensor10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor10.Location = new System.Drawing.Point(143, 199);
            this.buttonSensor10.Name = "buttonSensor10";
            this.buttonSensor10.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor10.TabIndex = 63;
            this.buttonSensor10.Text = "センサー11";
            this.buttonSensor10.UseVisualStyleBackColor = true;
            this.buttonSensor10.Click += new System.EventHandler(this.buttonSensor10_Click);
            this.buttonSensor10.MouseHover += new System.EventHandler(this.buttonSensor10_MouseHover);
            // 
            // buttonSensor05
            // 
            this.buttonSensor05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor05.Location = new System.Drawing.Point(1, 329);
            this.buttonSensor05.Name = "buttonSensor05";
            this.buttonSensor05.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor05.TabIndex = 57;
            this.buttonSensor05.Text = "センサー6";
            this.buttonSensor05.UseVisualStyleBackColor = true;
            this.buttonSensor05.Click += new System.EventHandler(this.buttonSensor05_Click);
            this.buttonSensor05.MouseHover += new System.EventHandler(this.buttonSensor05_MouseHover);
            // 
            // buttonSensor13
            // 
            this.buttonSensor13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor13.Location = new System.Drawing.Point(143, 394);
            this.buttonSensor13.Name = "buttonSensor13";
            this.buttonSensor13.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor13.TabIndex = 59;
            this.buttonSensor13.Text = "センサー14";
            this.buttonSensor13.UseVisualStyleBackColor = true;
            this.buttonSensor13.Click += new System.EventHandler(this.buttonSensor13_Click);
            this.buttonSensor13.MouseHover += new System.EventHandler(this.buttonSensor13_MouseHover);
            // 
            // buttonSensor08
            // 
            this.buttonSensor08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor08.Location = new System.Drawing.Point(143, 68);
            this.buttonSensor08.Name = "buttonSensor08";
            this.buttonSensor08.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor08.TabIndex = 53;
            this.buttonSensor08.Text = "センサー9";
            this.buttonSensor08.UseVisualStyleBackColor = true;
            this.buttonSensor08.Click += new System.EventHandler(this.buttonSensor08_Click);
            this.buttonSensor08.MouseHover += new System.EventHandler(this.buttonSensor08_MouseHover);
            // 
            // buttonSensor09
            // 
            this.buttonSensor09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor09.Location = new System.Drawing.Point(143, 133);
            this.buttonSensor09.Name = "buttonSensor09";
            this.buttonSensor09.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor09.TabIndex = 58;
            this.buttonSensor09.Text = "センサー10";
            this.buttonSensor09.UseVisualStyleBackColor = true;
            this.buttonSensor09.Click += new System.EventHandler(this.buttonSensor09_Click);
            this.buttonSensor09.MouseHover += new System.EventHandler(this.buttonSensor09_MouseHover);
            // 
            // buttonSensor12
            // 
            this.buttonSensor12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor12.Location = new System.Drawing.Point(143, 329);
            this.buttonSensor12.Name = "buttonSensor12";
            this.buttonSensor12.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor12.TabIndex = 54;
            this.buttonSensor12.Text = "センサー13";
            this.buttonSensor12.UseVisualStyleBackColor = true;
            this.buttonSensor12.Click += new System.EventHandler(this.buttonSensor12_Click);
            this.buttonSensor12.MouseHover += new System.EventHandler(this.buttonSensor12_MouseHover);
            // 
            // buttonSensor06
            // 
            this.buttonSensor06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensor06.Location = new System.Drawing.Point(1, 394);
            this.buttonSensor06.Name = "buttonSensor06";
            this.buttonSensor06.Size = new System.Drawing.Size(140, 64);
            this.buttonSensor06.TabIndex = 62;
            this.buttonSensor06.Text = "センサー7";
            this.buttonSensor06.UseVisualStyleBackColor = true;
            this.buttonSensor06.Click += new System.EventHandler(this.buttonSensor06_Click);
            this.buttonSensor06.MouseHover += new System.EventHandler(this.buttonSensor06_MouseHover);
            // 
            // panelSensor
            // 
            this.panelSensor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSensor.Controls.Add(this.labelSesnorLowerAbsoluteUnit);
            this.panelSensor.Controls.Add(this.labelSensorUpperAbsoluteUnit);
            this.panelSensor.Controls.Add(this.labelSensorLowerLimitUnit);
            this.panelSensor.Controls.Add(this.labelSensorUpperLimitUnit);
            this.panelSensor.Controls.Add(this.labelSensorType);
            this.panelSensor.Controls.Add(this.labelSensorNumber);
            this.panelSensor.Controls.Add(this.labelSensorInfo);
            this.panelSensor.Controls.Add(this.labelSensorCoefB1);
            this.panelSensor.Controls.Add(this.labelSensorCoefA1);
            this.panelSensor.Controls.Add(this.labelSensorAbsolute);
            this.panelSensor.Controls.Add(this.labelSensorPermitted);
            this.panelSensor.Controls.Add(this.labelSensorADCB1);
            this.panelSensor.Controls.Add(this.labelSensorADCA1);
            this.panelSensor.Controls.Add(this.textBoxSensorCoefA);
            this.panelSensor.Controls.Add(this.textBoxSensorCoefB);
            this.panelSensor.Controls.Add(this.textBoxSensorADCB);
            this.panelSensor.Controls.Add(this.textBoxSensorADCA);
            this.panelSensor.Controls.Add(this.textBoxSensorAbsoluteMin);
            this.panelSensor.Controls.Add(this.textBoxSensorAbsoluteMax);
            this.panelSensor.Controls.Add(this.labelSensorUpper);
            this.panelSensor.Controls.Add(this.labelSensorLower);
            this.panelSensor.Controls.Add(this.labelSensorKind);
            this.panelSensor.Controls.Add(this.textBoxSensorPermitMax);
            this.panelSensor.Controls.Add(this.textBoxSensorPermitMin);
            this.panelSensor.Controls.Add(this.textBoxSensorInfo);
            this.panelSensor.Controls.Add(this.comboBoxSensorKind);
            this.panelSensor.Location = new System.Drawing.Point(3, 3);
            this.panelSensor.Name = "panelSensor";
            this.panelSensor.Size = new System.Drawing.Size(268, 421);
            this.panelSensor.TabIndex = 73;
            // 
            // labelSesnorLowerAbsoluteUnit
            // 
            this.labelSesnorLowerAbsoluteUnit.AutoSize = true;
            this.labelSesnorLowerAbsoluteUnit.Location = new System.Drawing.Point(229, 143);
            this.labelSesnorLowerAbsoluteUnit.Name = "labelSesnorLowerAbsoluteUnit";
            this.labelSesnorLowerAbsoluteUnit.Size = new System.Drawing.Size(17, 12);
            this.labelSesnorLowerAbsoluteUnit.TabIndex = 74;
            this.labelSesnorLowerAbsoluteUnit.Text = "度";
            // 
            // labelSensorUpperAbsoluteUnit
            // 
            this.labelSensorUpperAbsoluteUnit.AutoSize = true;
            this.labelSensorUpperAbsoluteUnit.Location = new System.Drawing.Point(229, 115);
            this.labelSensorUpperAbsoluteUnit.Name = "labelSensorUpperAbsoluteUnit";
            this.labelSensorUpperAbsoluteUnit.Size = new System.Drawing.Size(17, 12);
            this.labelSensorUpperAbsoluteUnit.TabIndex = 73;
            this.labelSensorUpperAbsoluteUnit.Text = "度";
            // 
            // labelSensorLowerLimitUnit
            // 
            this.labelSensorLowerLimitUnit.AutoSize = true;
            this.labelSensorLowerLimitUnit.Location = new System.Drawing.Point(127, 144);
            this.labelSensorLowerLimitUnit.Name = "labelSensorLowerLimitUnit";
            this.labelSensorLowerLimitUnit.Size = new System.Drawing.Size(17, 12);
            this.labelSensorLowerLimitUnit.TabIndex = 72;
            this.labelSensorLowerLimitUnit.Text = "度";
            // 
            // labelSensorUpperLimitUnit
            // 
            this.labelSensorUpperLimitUnit.AutoSize = true;
            this.labelSensorUpperLimitUnit.Location = new System.Drawing.Point(128, 114);
            this.labelSensorUpperLimitUnit.Name = "labelSensorUpperLimitUnit";
            this.labelSensorUpperLimitUnit.Size = new System.Drawing.Size(17, 12);
            this.labelSensorUpperLimitUnit.TabIndex = 71;
            this.labelSensorUpperLimitUnit.Text = "度";
            // 
            // labelSensorType
            // 
            this.labelSensorType.AutoSize = true;
            this.labelSensorType.Location = new System.Drawing.Point(119, 14);
            this.labelSensorType.Name = "labelSensorType";
            this.labelSensorType.Size = new System.Drawing.Size(56, 12);
            this.labelSensorType.TabIndex = 47;
            this.labelSensorType.Text = "センサー種";
            // 
            // labelSensorNumber
            // 
            this.labelSensorNumber.AutoSize = true;
            this.labelSensorNumber.Location = new System.Drawing.Point(20, 14);
            this.labelSensorNumber.Name = "labelSensorNumber";
            this.labelSensorNumber.Size = new System.Drawing.Size(68, 12);
            this.labelSensorNumber.TabIndex = 46;
            this.labelSensorNumber.Text = "センサー番号";
            // 
            // labelSensorInfo
            // 
            this.labelSensorInfo.AutoSize = true;
            this.labelSensorInfo.Location = new System.Drawing.Point(14, 47);
            this.labelSensorInfo.Name = "labelSensorInfo";
            this.labelSensorInfo.Size = new System.Drawing.Size(53, 12);
            this.labelSensorInfo.TabIndex = 45;
            this.labelSensorInfo.Text = "詳細情報";
            // 
            // labelSensorCoefB1
            // 
            this.labelSensorCoefB1.AutoSize = true;
            this.labelSensorCoefB1.Location = new System.Drawing.Point(77, 212);
            this.labelSensorCoefB1.Name = "labelSensorCoefB1";
            this.labelSensorCoefB1.Size = new System.Drawing.Size(25, 12);
            this.labelSensorCoefB1.TabIndex = 42;
            this.labelSensorCoefB1.Text = "B値";
            // 
            // labelSensorCoefA1
            // 
            this.labelSensorCoefA1.AutoSize = true;
            this.labelSensorCoefA1.Location = new System.Drawing.Point(13, 185);
            this.labelSensorCoefA1.Name = "labelSensorCoefA1";
            this.labelSensorCoefA1.Size = new System.Drawing.Size(89, 12);
            this.labelSensorCoefA1.TabIndex = 41;
            this.labelSensorCoefA1.Text = "検量線係数 A値";
            // 
            // labelSensorAbsolute
            // 
            this.labelSensorAbsolute.AutoSize = true;
            this.labelSensorAbsolute.Location = new System.Drawing.Point(167, 93);
            this.labelSensorAbsolute.Name = "labelSensorAbsolute";
            this.labelSensorAbsolute.Size = new System.Drawing.Size(53, 12);
            this.labelSensorAbsolute.TabIndex = 40;
            this.labelSensorAbsolute.Text = "表示限界";
            // 
            // labelSensorPermitted
            // 
            this.labelSensorPermitted.AutoSize = true;
            this.labelSensorPermitted.Location = new System.Drawing.Point(71, 92);
            this.labelSensorPermitted.Name = "labelSensorPermitted";
            this.labelSensorPermitted.Size = new System.Drawing.Size(41, 12);
            this.labelSensorPermitted.TabIndex = 39;
            this.labelSensorPermitted.Text = "許容値";
            // 
            // labelSensorADCB1
            // 
            this.labelSensorADCB1.AutoSize = true;
            this.labelSensorADCB1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSensorADCB1.Location = new System.Drawing.Point(73, 293);
            this.labelSensorADCB1.Name = "labelSensorADCB1";
            this.labelSensorADCB1.Size = new System.Drawing.Size(37, 12);
            this.labelSensorADCB1.TabIndex = 38;
            this.labelSensorADCB1.Text = "ADCB";
            // 
            // labelSensorADCA1
            // 
            this.labelSensorADCA1.AutoSize = true;
            this.labelSensorADCA1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelSensorADCA1.Location = new System.Drawing.Point(16, 264);
            this.labelSensorADCA1.Name = "labelSensorADCA1";
            this.labelSensorADCA1.Size = new System.Drawing.Size(93, 12);
            this.labelSensorADCA1.TabIndex = 37;
            this.labelSensorADCA1.Text = "変換係数　ADCA";
            // 
            // textBoxSensorCoefA
            // 
            this.textBoxSensorCoefA.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCoefA.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorCoefA.Location = new System.Drawing.Point(111, 181);
            this.textBoxSensorCoefA.Name = "textBoxSensorCoefA";
            this.textBoxSensorCoefA.Size = new System.Drawing.Size(86, 19);
            this.textBoxSensorCoefA.TabIndex = 36;
            this.textBoxSensorCoefA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorCoefB
            // 
            this.textBoxSensorCoefB.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorCoefB.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorCoefB.Location = new System.Drawing.Point(111, 209);
            this.textBoxSensorCoefB.Name = "textBoxSensorCoefB";
            this.textBoxSensorCoefB.Size = new System.Drawing.Size(86, 19);
            this.textBoxSensorCoefB.TabIndex = 35;
            this.textBoxSensorCoefB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorADCB
            // 
            this.textBoxSensorADCB.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorADCB.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorADCB.Location = new System.Drawing.Point(113, 289);
            this.textBoxSensorADCB.Name = "textBoxSensorADCB";
            this.textBoxSensorADCB.Size = new System.Drawing.Size(92, 19);
            this.textBoxSensorADCB.TabIndex = 34;
            this.textBoxSensorADCB.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorADCA
            // 
            this.textBoxSensorADCA.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorADCA.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorADCA.Location = new System.Drawing.Point(112, 260);
            this.textBoxSensorADCA.Name = "textBoxSensorADCA";
            this.textBoxSensorADCA.Size = new System.Drawing.Size(110, 19);
            this.textBoxSensorADCA.TabIndex = 33;
            this.textBoxSensorADCA.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorAbsoluteMin
            // 
            this.textBoxSensorAbsoluteMin.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorAbsoluteMin.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorAbsoluteMin.Location = new System.Drawing.Point(158, 140);
            this.textBoxSensorAbsoluteMin.Name = "textBoxSensorAbsoluteMin";
            this.textBoxSensorAbsoluteMin.Size = new System.Drawing.Size(70, 19);
            this.textBoxSensorAbsoluteMin.TabIndex = 32;
            this.textBoxSensorAbsoluteMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorAbsoluteMax
            // 
            this.textBoxSensorAbsoluteMax.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorAbsoluteMax.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorAbsoluteMax.Location = new System.Drawing.Point(157, 111);
            this.textBoxSensorAbsoluteMax.Name = "textBoxSensorAbsoluteMax";
            this.textBoxSensorAbsoluteMax.Size = new System.Drawing.Size(70, 19);
            this.textBoxSensorAbsoluteMax.TabIndex = 31;
            this.textBoxSensorAbsoluteMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelSensorUpper
            // 
            this.labelSensorUpper.AutoSize = true;
            this.labelSensorUpper.Location = new System.Drawing.Point(15, 114);
            this.labelSensorUpper.Name = "labelSensorUpper";
            this.labelSensorUpper.Size = new System.Drawing.Size(41, 12);
            this.labelSensorUpper.TabIndex = 30;
            this.labelSensorUpper.Text = "上限値";
            // 
            // labelSensorLower
            // 
            this.labelSensorLower.AutoSize = true;
            this.labelSensorLower.Location = new System.Drawing.Point(14, 143);
            this.labelSensorLower.Name = "labelSensorLower";
            this.labelSensorLower.Size = new System.Drawing.Size(41, 12);
            this.labelSensorLower.TabIndex = 29;
            this.labelSensorLower.Text = "下限値";
            // 
            // labelSensorKind
            // 
            this.labelSensorKind.AutoSize = true;
            this.labelSensorKind.Location = new System.Drawing.Point(11, 341);
            this.labelSensorKind.Name = "labelSensorKind";
            this.labelSensorKind.Size = new System.Drawing.Size(80, 12);
            this.labelSensorKind.TabIndex = 28;
            this.labelSensorKind.Text = "センサー種変更";
            // 
            // textBoxSensorPermitMax
            // 
            this.textBoxSensorPermitMax.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorPermitMax.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorPermitMax.Location = new System.Drawing.Point(56, 111);
            this.textBoxSensorPermitMax.Name = "textBoxSensorPermitMax";
            this.textBoxSensorPermitMax.Size = new System.Drawing.Size(70, 19);
            this.textBoxSensorPermitMax.TabIndex = 27;
            this.textBoxSensorPermitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorPermitMin
            // 
            this.textBoxSensorPermitMin.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorPermitMin.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorPermitMin.Location = new System.Drawing.Point(56, 140);
            this.textBoxSensorPermitMin.Name = "textBoxSensorPermitMin";
            this.textBoxSensorPermitMin.Size = new System.Drawing.Size(70, 19);
            this.textBoxSensorPermitMin.TabIndex = 26;
            this.textBoxSensorPermitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxSensorInfo
            // 
            this.textBoxSensorInfo.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxSensorInfo.ForeColor = System.Drawing.SystemColors.InfoText;
            this.textBoxSensorInfo.Location = new System.Drawing.Point(72, 44);
            this.textBoxSensorInfo.Name = "textBoxSensorInfo";
            this.textBoxSensorInfo.Size = new System.Drawing.Size(173, 19);
            this.textBoxSensorInfo.TabIndex = 25;
            // 
            // comboBoxSensorKind
            // 
            this.comboBoxSensorKind.FormattingEnabled = true;
            this.comboBoxSensorKind.Items.AddRange(new object[] {
            "温度計",
            "電流計"});
            this.comboBoxSensorKind.Location = new System.Drawing.Point(100, 338);
            this.comboBoxSensorKind.Name = "comboBoxSensorKind";
            this.comboBoxSensorKind.Size = new System.Drawing.Size(136, 20);
            this.comboBoxSensorKind.TabIndex = 24;
            this.comboBoxSensorKind.Text = "温度計";
            this.comboBoxSensorKind.SelectionChangeCommitted += new System.EventHandler(this.comboBoxSensorKind_SelectionChangeCommitted);
            // 
            // tabPageOthers
            // 
            this.tabPageOthers.Controls.Add(this.panelBase);
            this.tabPageOthers.Controls.Add(this.panelMislenious);
            this.tabPageOthers.Controls.Add(this.panelGeneralUse);
            this.tabPageOthers.Controls.Add(this.panelBeetleRegister);
            this.tabPageOthers.Controls.Add(this.panelChannelMask);
            this.tabPageOthers.Location = new System.Drawing.Point(4, 22);
            this.tabPageOthers.Name = "tabPageOthers";
            this.tabPageOthers.Size = new System.Drawing.Size(847, 468);
            this.tabPageOthers.TabIndex = 2;
            this.tabPageOthers.Text = "その他";
            this.tabPageOthers.UseVisualStyleBackColor = true;
            // 
            // panelBase
            // 
            this.panelBase.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBase.Controls.Add(this.labelOthersBaseProtocolMode);
            this.panelBase.Controls.Add(this.labelOthersBaseInitChannel);
            this.panelBase.Controls.Add(this.labelOthersBaseChannel);
            this.panelBase.Controls.Add(this.buttonGetBseInfo);
            this.panelBase.Controls.Add(this.labelOthersBaseLinkStatus);
            this.panelBase.Controls.Add(this.labelOthersBaseSoftwareVersion);
            this.panelBase.Controls.Add(this.labelOthersBaseHardwareVersion);
            this.panelBase.Controls.Add(this.labelOthersBaseTXPower);
            this.panelBase.Controls.Add(this.labelOthersBaseSerialrate);
            this.panelBase.Controls.Add(this.labelOthersBaseMAC);
            this.panelBase.Controls.Add(this.labelOthersBaseCurrPANID);
            this.panelBase.Controls.Add(this.labelOthersBaseInitPANID);
            this.panelBase.Controls.Add(this.labelOthersBaseName);
            this.panelBase.Controls.Add(this.labelOthersBaseInformation);
            this.panelBase.Location = new System.Drawing.Point(427, 152);
            this.panelBase.Name = "panelBase";
            this.panelBase.Size = new System.Drawing.Size(418, 201);
            this.panelBase.TabIndex = 106;
            // 
            // labelOthersBaseProtocolMode
            // 
            this.labelOthersBaseProtocolMode.AutoSize = true;
            this.labelOthersBaseProtocolMode.Location = new System.Drawing.Point(11, 165);
            this.labelOthersBaseProtocolMode.Name = "labelOthersBaseProtocolMode";
            this.labelOthersBaseProtocolMode.Size = new System.Drawing.Size(57, 12);
            this.labelOthersBaseProtocolMode.TabIndex = 118;
            this.labelOthersBaseProtocolMode.Text = "通信モード";
            // 
            // labelOthersBaseInitChannel
            // 
            this.labelOthersBaseInitChannel.AutoSize = true;
            this.labelOthersBaseInitChannel.Location = new System.Drawing.Point(196, 141);
            this.labelOthersBaseInitChannel.Name = "labelOthersBaseInitChannel";
            this.labelOthersBaseInitChannel.Size = new System.Drawing.Size(99, 12);
            this.labelOthersBaseInitChannel.TabIndex = 117;
            this.labelOthersBaseInitChannel.Text = "初期使用チャンネル";
            // 
            // labelOthersBaseChannel
            // 
            this.labelOthersBaseChannel.AutoSize = true;
            this.labelOthersBaseChannel.Location = new System.Drawing.Point(196, 27);
            this.labelOthersBaseChannel.Name = "labelOthersBaseChannel";
            this.labelOthersBaseChannel.Size = new System.Drawing.Size(97, 12);
            this.labelOthersBaseChannel.TabIndex = 116;
            this.labelOthersBaseChannel.Text = "使用中のチャンネル";
            // 
            // buttonGetBseInfo
            // 
            this.buttonGetBseInfo.Location = new System.Drawing.Point(338, 159);
            this.buttonGetBseInfo.Name = "buttonGetBseInfo";
            this.buttonGetBseInfo.Size = new System.Drawing.Size(66, 31);
            this.buttonGetBseInfo.TabIndex = 115;
            this.buttonGetBseInfo.Text = "取得";
            this.buttonGetBseInfo.UseVisualStyleBackColor = true;
            this.buttonGetBseInfo.Click += new System.EventHandler(this.buttonGetBseInfo_Click);
            // 
            // labelOthersBaseLinkStatus
            // 
            this.labelOthersBaseLinkStatus.AutoSize = true;
            this.labelOthersBaseLinkStatus.Location = new System.Drawing.Point(11, 141);
            this.labelOthersBaseLinkStatus.Name = "labelOthersBaseLinkStatus";
            this.labelOthersBaseLinkStatus.Size = new System.Drawing.Size(74, 12);
            this.labelOthersBaseLinkStatus.TabIndex = 108;
            this.labelOthersBaseLinkStatus.Text = "リンクステータス";
            // 
            // labelOthersBaseSoftwareVersion
            // 
            this.labelOthersBaseSoftwareVersion.AutoSize = true;
            this.labelOthersBaseSoftwareVersion.Location = new System.Drawing.Point(196, 118);
            this.labelOthersBaseSoftwareVersion.Name = "labelOthersBaseSoftwareVersion";
            this.labelOthersBaseSoftwareVersion.Size = new System.Drawing.Size(81, 12);
            this.labelOthersBaseSoftwareVersion.TabIndex = 107;
            this.labelOthersBaseSoftwareVersion.Text = "ファームウエア：V";
            // 
            // labelOthersBaseHardwareVersion
            // 
            this.labelOthersBaseHardwareVersion.AutoSize = true;
            this.labelOthersBaseHardwareVersion.Location = new System.Drawing.Point(11, 118);
            this.labelOthersBaseHardwareVersion.Name = "labelOthersBaseHardwareVersion";
            this.labelOthersBaseHardwareVersion.Size = new System.Drawing.Size(75, 12);
            this.labelOthersBaseHardwareVersion.TabIndex = 106;
            this.labelOthersBaseHardwareVersion.Text = "ハードウエア：V";
            // 
            // labelOthersBaseTXPower
            // 
            this.labelOthersBaseTXPower.AutoSize = true;
            this.labelOthersBaseTXPower.Location = new System.Drawing.Point(196, 96);
            this.labelOthersBaseTXPower.Name = "labelOthersBaseTXPower";
            this.labelOthersBaseTXPower.Size = new System.Drawing.Size(82, 12);
            this.labelOthersBaseTXPower.TabIndex = 105;
            this.labelOthersBaseTXPower.Text = "送信出力レベル";
            // 
            // labelOthersBaseSerialrate
            // 
            this.labelOthersBaseSerialrate.AutoSize = true;
            this.labelOthersBaseSerialrate.Location = new System.Drawing.Point(11, 96);
            this.labelOthersBaseSerialrate.Name = "labelOthersBaseSerialrate";
            this.labelOthersBaseSerialrate.Size = new System.Drawing.Size(76, 12);
            this.labelOthersBaseSerialrate.TabIndex = 104;
            this.labelOthersBaseSerialrate.Text = "USB通信速度";
            // 
            // labelOthersBaseMAC
            // 
            this.labelOthersBaseMAC.AutoSize = true;
            this.labelOthersBaseMAC.Location = new System.Drawing.Point(11, 71);
            this.labelOthersBaseMAC.Name = "labelOthersBaseMAC";
            this.labelOthersBaseMAC.Size = new System.Drawing.Size(53, 12);
            this.labelOthersBaseMAC.TabIndex = 103;
            this.labelOthersBaseMAC.Text = "製造番号";
            // 
            // labelOthersBaseCurrPANID
            // 
            this.labelOthersBaseCurrPANID.AutoSize = true;
            this.labelOthersBaseCurrPANID.Location = new System.Drawing.Point(196, 49);
            this.labelOthersBaseCurrPANID.Name = "labelOthersBaseCurrPANID";
            this.labelOthersBaseCurrPANID.Size = new System.Drawing.Size(63, 12);
            this.labelOthersBaseCurrPANID.TabIndex = 102;
            this.labelOthersBaseCurrPANID.Text = "現在PANID";
            // 
            // labelOthersBaseInitPANID
            // 
            this.labelOthersBaseInitPANID.AutoSize = true;
            this.labelOthersBaseInitPANID.Location = new System.Drawing.Point(11, 49);
            this.labelOthersBaseInitPANID.Name = "labelOthersBaseInitPANID";
            this.labelOthersBaseInitPANID.Size = new System.Drawing.Size(63, 12);
            this.labelOthersBaseInitPANID.TabIndex = 101;
            this.labelOthersBaseInitPANID.Text = "初期PANID";
            // 
            // labelOthersBaseName
            // 
            this.labelOthersBaseName.AutoSize = true;
            this.labelOthersBaseName.Location = new System.Drawing.Point(11, 27);
            this.labelOthersBaseName.Name = "labelOthersBaseName";
            this.labelOthersBaseName.Size = new System.Drawing.Size(53, 12);
            this.labelOthersBaseName.TabIndex = 99;
            this.labelOthersBaseName.Text = "親機名称";
            // 
            // labelOthersBaseInformation
            // 
            this.labelOthersBaseInformation.AutoSize = true;
            this.labelOthersBaseInformation.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelOthersBaseInformation.Location = new System.Drawing.Point(7, 5);
            this.labelOthersBaseInformation.Name = "labelOthersBaseInformation";
            this.labelOthersBaseInformation.Size = new System.Drawing.Size(94, 12);
            this.labelOthersBaseInformation.TabIndex = 34;
            this.labelOthersBaseInformation.Text = "無線親機の情報";
            // 
            // panelMislenious
            // 
            this.panelMislenious.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelMislenious.Controls.Add(this.checkBoxBaseTimeOut);
            this.panelMislenious.Controls.Add(this.checkBoxDoubleRegistration);
            this.panelMislenious.Controls.Add(this.buttonSaveOthers);
            this.panelMislenious.Controls.Add(this.checkBoxSustainPrevious);
            this.panelMislenious.Controls.Add(this.checkBoxOthersMeasureTimeOut);
            this.panelMislenious.Controls.Add(this.label1);
            this.panelMislenious.Controls.Add(this.labelOtherWarning);
            this.panelMislenious.Controls.Add(this.checkBoxLargeAlarm);
            this.panelMislenious.Controls.Add(this.checkBoxDoAlarm);
            this.panelMislenious.Controls.Add(this.checkBoxNewNetworkCreation);
            this.panelMislenious.Controls.Add(this.labelOthersSettings);
            this.panelMislenious.Controls.Add(this.checkBoxDoAverage);
            this.panelMislenious.Controls.Add(this.checkBoxComentDisp);
            this.panelMislenious.Location = new System.Drawing.Point(1, 291);
            this.panelMislenious.Name = "panelMislenious";
            this.panelMislenious.Size = new System.Drawing.Size(425, 173);
            this.panelMislenious.TabIndex = 75;
            // 
            // buttonSaveOthers
            // 
            this.buttonSaveOthers.Location = new System.Drawing.Point(358, 134);
            this.buttonSaveOthers.Name = "buttonSaveOthers";
            this.buttonSaveOthers.Size = new System.Drawing.Size(58, 31);
            this.buttonSaveOthers.TabIndex = 115;
            this.buttonSaveOthers.Text = "保存";
            this.buttonSaveOthers.UseVisualStyleBackColor = true;
            this.buttonSaveOthers.Click += new System.EventHandler(this.buttonSaveOthers_Click);
            // 
            // checkBoxSustainPrevious
            // 
            this.checkBoxSustainPrevious.AutoSize = true;
            this.checkBoxSustainPrevious.Location = new System.Drawing.Point(231, 51);
            this.checkBoxSustainPrevious.Name = "checkBoxSustainPrevious";
            this.checkBoxSustainPrevious.Size = new System.Drawing.Size(103, 16);
            this.checkBoxSustainPrevious.TabIndex = 42;
            this.checkBoxSustainPrevious.Text = "直前の値を踏襲";
            this.checkBoxSustainPrevious.UseVisualStyleBackColor = true;
            this.checkBoxSustainPrevious.Click += new System.EventHandler(this.checkBoxSustainPrevious_Click);
            // 
            // checkBoxOthersMeasureTimeOut
            // 
            this.checkBoxOthersMeasureTimeOut.AutoSize = true;
            this.checkBoxOthersMeasureTimeOut.Checked = true;
            this.checkBoxOthersMeasureTimeOut.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBoxOthersMeasureTimeOut.Location = new System.Drawing.Point(14, 73);
            this.checkBoxOthersMeasureTimeOut.Name = "checkBoxOthersMeasureTimeOut";
            this.checkBoxOthersMeasureTimeOut.Size = new System.Drawing.Size(147, 16);
            this.checkBoxOthersMeasureTimeOut.TabIndex = 41;
            this.checkBoxOthersMeasureTimeOut.Text = "測定時のタイムアウト許可";
            this.checkBoxOthersMeasureTimeOut.UseVisualStyleBackColor = true;
            this.checkBoxOthersMeasureTimeOut.Click += new System.EventHandler(this.checkBoxOthersMeasureTimeOut_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.label1.Location = new System.Drawing.Point(229, 6);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 12);
            this.label1.TabIndex = 40;
            this.label1.Text = "その他の設定";
            // 
            // labelOtherWarning
            // 
            this.labelOtherWarning.AutoSize = true;
            this.labelOtherWarning.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelOtherWarning.Location = new System.Drawing.Point(6, 102);
            this.labelOtherWarning.Name = "labelOtherWarning";
            this.labelOtherWarning.Size = new System.Drawing.Size(103, 12);
            this.labelOtherWarning.TabIndex = 39;
            this.labelOtherWarning.Text = "警報、警告の設定";
            // 
            // checkBoxLargeAlarm
            // 
            this.checkBoxLargeAlarm.AutoSize = true;
            this.checkBoxLargeAlarm.Location = new System.Drawing.Point(14, 144);
            this.checkBoxLargeAlarm.Name = "checkBoxLargeAlarm";
            this.checkBoxLargeAlarm.Size = new System.Drawing.Size(136, 16);
            this.checkBoxLargeAlarm.TabIndex = 38;
            this.checkBoxLargeAlarm.Text = "警告を大きく表示します";
            this.checkBoxLargeAlarm.UseVisualStyleBackColor = true;
            this.checkBoxLargeAlarm.Click += new System.EventHandler(this.checkBoxLargeAlarm_Click);
            // 
            // checkBoxDoAlarm
            // 
            this.checkBoxDoAlarm.AutoSize = true;
            this.checkBoxDoAlarm.Location = new System.Drawing.Point(14, 123);
            this.checkBoxDoAlarm.Name = "checkBoxDoAlarm";
            this.checkBoxDoAlarm.Size = new System.Drawing.Size(117, 16);
            this.checkBoxDoAlarm.TabIndex = 37;
            this.checkBoxDoAlarm.Text = "警報音を鳴らします";
            this.checkBoxDoAlarm.UseVisualStyleBackColor = true;
            this.checkBoxDoAlarm.Click += new System.EventHandler(this.checkBoxDoAlarm_Click);
            // 
            // checkBoxNewNetworkCreation
            // 
            this.checkBoxNewNetworkCreation.AutoSize = true;
            this.checkBoxNewNetworkCreation.Location = new System.Drawing.Point(14, 51);
            this.checkBoxNewNetworkCreation.Name = "checkBoxNewNetworkCreation";
            this.checkBoxNewNetworkCreation.Size = new System.Drawing.Size(145, 16);
            this.checkBoxNewNetworkCreation.TabIndex = 36;
            this.checkBoxNewNetworkCreation.Text = "新ネットワーク構成を表示";
            this.checkBoxNewNetworkCreation.UseVisualStyleBackColor = true;
            this.checkBoxNewNetworkCreation.Click += new System.EventHandler(this.checkBoxNewNetworkCreation_Click);
            // 
            // labelOthersSettings
            // 
            this.labelOthersSettings.AutoSize = true;
            this.labelOthersSettings.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelOthersSettings.Location = new System.Drawing.Point(7, 6);
            this.labelOthersSettings.Name = "labelOthersSettings";
            this.labelOthersSettings.Size = new System.Drawing.Size(81, 12);
            this.labelOthersSettings.TabIndex = 35;
            this.labelOthersSettings.Text = "機能上の設定";
            // 
            // checkBoxDoAverage
            // 
            this.checkBoxDoAverage.AutoSize = true;
            this.checkBoxDoAverage.Location = new System.Drawing.Point(14, 28);
            this.checkBoxDoAverage.Name = "checkBoxDoAverage";
            this.checkBoxDoAverage.Size = new System.Drawing.Size(146, 16);
            this.checkBoxDoAverage.TabIndex = 1;
            this.checkBoxDoAverage.Text = "移動平均値で表示します";
            this.checkBoxDoAverage.UseVisualStyleBackColor = true;
            this.checkBoxDoAverage.Click += new System.EventHandler(this.checkBoxDoAverage_Click);
            // 
            // checkBoxComentDisp
            // 
            this.checkBoxComentDisp.AutoSize = true;
            this.checkBoxComentDisp.Location = new System.Drawing.Point(231, 25);
            this.checkBoxComentDisp.Name = "checkBoxComentDisp";
            this.checkBoxComentDisp.Size = new System.Drawing.Size(118, 16);
            this.checkBoxComentDisp.TabIndex = 0;
            this.checkBoxComentDisp.Text = "コメントを表示します";
            this.checkBoxComentDisp.UseVisualStyleBackColor = true;
            this.checkBoxComentDisp.Click += new System.EventHandler(this.checkBoxComentDisp_Click);
            // 
            // panelGeneralUse
            // 
            this.panelGeneralUse.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelGeneralUse.Controls.Add(this.buttonResetWorkingChannel);
            this.panelGeneralUse.Controls.Add(this.buttonSetWorkingChannel);
            this.panelGeneralUse.Controls.Add(this.buttonGetWorkingChannel);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2475);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2460);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2445);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2430);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2415);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2470);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2455);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2440);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2425);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2410);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2465);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2450);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2435);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2420);
            this.panelGeneralUse.Controls.Add(this.radioButtonCH2405);
            this.panelGeneralUse.Controls.Add(this.labelChannelAssign);
            this.panelGeneralUse.Location = new System.Drawing.Point(1, 152);
            this.panelGeneralUse.Name = "panelGeneralUse";
            this.panelGeneralUse.Size = new System.Drawing.Size(425, 137);
            this.panelGeneralUse.TabIndex = 73;
            // 
            // buttonResetWorkingChannel
            // 
            this.buttonResetWorkingChannel.Location = new System.Drawing.Point(8, 97);
            this.buttonResetWorkingChannel.Name = "buttonResetWorkingChannel";
            this.buttonResetWorkingChannel.Size = new System.Drawing.Size(70, 28);
            this.buttonResetWorkingChannel.TabIndex = 117;
            this.buttonResetWorkingChannel.Text = "初期化";
            this.buttonResetWorkingChannel.UseVisualStyleBackColor = true;
            this.buttonResetWorkingChannel.Click += new System.EventHandler(this.buttonResetWorkingChannel_Click);
            // 
            // buttonSetWorkingChannel
            // 
            this.buttonSetWorkingChannel.Location = new System.Drawing.Point(345, 96);
            this.buttonSetWorkingChannel.Name = "buttonSetWorkingChannel";
            this.buttonSetWorkingChannel.Size = new System.Drawing.Size(58, 28);
            this.buttonSetWorkingChannel.TabIndex = 116;
            this.buttonSetWorkingChannel.Text = "設定";
            this.buttonSetWorkingChannel.UseVisualStyleBackColor = true;
            this.buttonSetWorkingChannel.Click += new System.EventHandler(this.buttonSetWorkingChannel_Click);
            // 
            // buttonGetWorkingChannel
            // 
            this.buttonGetWorkingChannel.Location = new System.Drawing.Point(283, 96);
            this.buttonGetWorkingChannel.Name = "buttonGetWorkingChannel";
            this.buttonGetWorkingChannel.Size = new System.Drawing.Size(47, 29);
            this.buttonGetWorkingChannel.TabIndex = 116;
            this.buttonGetWorkingChannel.Text = "取得";
            this.buttonGetWorkingChannel.UseVisualStyleBackColor = true;
            this.buttonGetWorkingChannel.Click += new System.EventHandler(this.buttonGetWorkingChannel_Click);
            // 
            // radioButtonCH2475
            // 
            this.radioButtonCH2475.AutoSize = true;
            this.radioButtonCH2475.Location = new System.Drawing.Point(345, 67);
            this.radioButtonCH2475.Name = "radioButtonCH2475";
            this.radioButtonCH2475.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2475.TabIndex = 114;
            this.radioButtonCH2475.TabStop = true;
            this.radioButtonCH2475.Text = "2475MHz";
            this.radioButtonCH2475.UseVisualStyleBackColor = true;
            this.radioButtonCH2475.Click += new System.EventHandler(this.radioButtonCH2475_Click);
            // 
            // radioButtonCH2460
            // 
            this.radioButtonCH2460.AutoSize = true;
            this.radioButtonCH2460.Location = new System.Drawing.Point(261, 67);
            this.radioButtonCH2460.Name = "radioButtonCH2460";
            this.radioButtonCH2460.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2460.TabIndex = 113;
            this.radioButtonCH2460.TabStop = true;
            this.radioButtonCH2460.Text = "2460MHz";
            this.radioButtonCH2460.UseVisualStyleBackColor = true;
            this.radioButtonCH2460.Click += new System.EventHandler(this.radioButtonCH2460_Click);
            // 
            // radioButtonCH2445
            // 
            this.radioButtonCH2445.AutoSize = true;
            this.radioButtonCH2445.Location = new System.Drawing.Point(177, 67);
            this.radioButtonCH2445.Name = "radioButtonCH2445";
            this.radioButtonCH2445.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2445.TabIndex = 112;
            this.radioButtonCH2445.TabStop = true;
            this.radioButtonCH2445.Text = "2445MHz";
            this.radioButtonCH2445.UseVisualStyleBackColor = true;
            this.radioButtonCH2445.Click += new System.EventHandler(this.radioButtonCH2445_Click);
            // 
            // radioButtonCH2430
            // 
            this.radioButtonCH2430.AutoSize = true;
            this.radioButtonCH2430.Location = new System.Drawing.Point(93, 67);
            this.radioButtonCH2430.Name = "radioButtonCH2430";
            this.radioButtonCH2430.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2430.TabIndex = 111;
            this.radioButtonCH2430.TabStop = true;
            this.radioButtonCH2430.Text = "2430MHz";
            this.radioButtonCH2430.UseVisualStyleBackColor = true;
            this.radioButtonCH2430.Click += new System.EventHandler(this.radioButtonCH2430_Click);
            // 
            // radioButtonCH2415
            // 
            this.radioButtonCH2415.AutoSize = true;
            this.radioButtonCH2415.Location = new System.Drawing.Point(9, 67);
            this.radioButtonCH2415.Name = "radioButtonCH2415";
            this.radioButtonCH2415.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2415.TabIndex = 110;
            this.radioButtonCH2415.TabStop = true;
            this.radioButtonCH2415.Text = "2415MHz";
            this.radioButtonCH2415.UseVisualStyleBackColor = true;
            this.radioButtonCH2415.Click += new System.EventHandler(this.radioButtonCH2415_Click);
            // 
            // radioButtonCH2470
            // 
            this.radioButtonCH2470.AutoSize = true;
            this.radioButtonCH2470.Location = new System.Drawing.Point(345, 45);
            this.radioButtonCH2470.Name = "radioButtonCH2470";
            this.radioButtonCH2470.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2470.TabIndex = 109;
            this.radioButtonCH2470.TabStop = true;
            this.radioButtonCH2470.Text = "2470MHz";
            this.radioButtonCH2470.UseVisualStyleBackColor = true;
            this.radioButtonCH2470.Click += new System.EventHandler(this.radioButtonCH2470_Click);
            // 
            // radioButtonCH2455
            // 
            this.radioButtonCH2455.AutoSize = true;
            this.radioButtonCH2455.Location = new System.Drawing.Point(261, 45);
            this.radioButtonCH2455.Name = "radioButtonCH2455";
            this.radioButtonCH2455.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2455.TabIndex = 108;
            this.radioButtonCH2455.TabStop = true;
            this.radioButtonCH2455.Text = "2455MHz";
            this.radioButtonCH2455.UseVisualStyleBackColor = true;
            this.radioButtonCH2455.Click += new System.EventHandler(this.radioButtonCH2455_Click);
            // 
            // radioButtonCH2440
            // 
            this.radioButtonCH2440.AutoSize = true;
            this.radioButtonCH2440.Location = new System.Drawing.Point(177, 45);
            this.radioButtonCH2440.Name = "radioButtonCH2440";
            this.radioButtonCH2440.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2440.TabIndex = 107;
            this.radioButtonCH2440.TabStop = true;
            this.radioButtonCH2440.Text = "2440MHz";
            this.radioButtonCH2440.UseVisualStyleBackColor = true;
            this.radioButtonCH2440.Click += new System.EventHandler(this.radioButtonCH2440_Click);
            // 
            // radioButtonCH2425
            // 
            this.radioButtonCH2425.AutoSize = true;
            this.radioButtonCH2425.Location = new System.Drawing.Point(93, 45);
            this.radioButtonCH2425.Name = "radioButtonCH2425";
            this.radioButtonCH2425.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2425.TabIndex = 106;
            this.radioButtonCH2425.TabStop = true;
            this.radioButtonCH2425.Text = "2425MHz";
            this.radioButtonCH2425.UseVisualStyleBackColor = true;
            this.radioButtonCH2425.Click += new System.EventHandler(this.radioButtonCH2425_Click);
            // 
            // radioButtonCH2410
            // 
            this.radioButtonCH2410.AutoSize = true;
            this.radioButtonCH2410.Location = new System.Drawing.Point(9, 45);
            this.radioButtonCH2410.Name = "radioButtonCH2410";
            this.radioButtonCH2410.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2410.TabIndex = 105;
            this.radioButtonCH2410.TabStop = true;
            this.radioButtonCH2410.Text = "2410MHz";
            this.radioButtonCH2410.UseVisualStyleBackColor = true;
            this.radioButtonCH2410.Click += new System.EventHandler(this.radioButtonCH2410_Click);
            // 
            // radioButtonCH2465
            // 
            this.radioButtonCH2465.AutoSize = true;
            this.radioButtonCH2465.Location = new System.Drawing.Point(345, 23);
            this.radioButtonCH2465.Name = "radioButtonCH2465";
            this.radioButtonCH2465.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2465.TabIndex = 104;
            this.radioButtonCH2465.TabStop = true;
            this.radioButtonCH2465.Text = "2465MHz";
            this.radioButtonCH2465.UseVisualStyleBackColor = true;
            this.radioButtonCH2465.Click += new System.EventHandler(this.radioButtonCH2465_Click);
            // 
            // radioButtonCH2450
            // 
            this.radioButtonCH2450.AutoSize = true;
            this.radioButtonCH2450.Location = new System.Drawing.Point(261, 23);
            this.radioButtonCH2450.Name = "radioButtonCH2450";
            this.radioButtonCH2450.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2450.TabIndex = 103;
            this.radioButtonCH2450.TabStop = true;
            this.radioButtonCH2450.Text = "2450MHz";
            this.radioButtonCH2450.UseVisualStyleBackColor = true;
            this.radioButtonCH2450.Click += new System.EventHandler(this.radioButtonCH2450_Click);
            // 
            // radioButtonCH2435
            // 
            this.radioButtonCH2435.AutoSize = true;
            this.radioButtonCH2435.Location = new System.Drawing.Point(177, 23);
            this.radioButtonCH2435.Name = "radioButtonCH2435";
            this.radioButtonCH2435.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2435.TabIndex = 102;
            this.radioButtonCH2435.TabStop = true;
            this.radioButtonCH2435.Text = "2435MHz";
            this.radioButtonCH2435.UseVisualStyleBackColor = true;
            this.radioButtonCH2435.Click += new System.EventHandler(this.radioButtonCH2435_Click);
            // 
            // radioButtonCH2420
            // 
            this.radioButtonCH2420.AutoSize = true;
            this.radioButtonCH2420.Location = new System.Drawing.Point(93, 23);
            this.radioButtonCH2420.Name = "radioButtonCH2420";
            this.radioButtonCH2420.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2420.TabIndex = 101;
            this.radioButtonCH2420.TabStop = true;
            this.radioButtonCH2420.Text = "2420MHz";
            this.radioButtonCH2420.UseVisualStyleBackColor = true;
            this.radioButtonCH2420.Click += new System.EventHandler(this.radioButtonCH2420_Click);
            // 
            // radioButtonCH2405
            // 
            this.radioButtonCH2405.AutoSize = true;
            this.radioButtonCH2405.Location = new System.Drawing.Point(9, 23);
            this.radioButtonCH2405.Name = "radioButtonCH2405";
            this.radioButtonCH2405.Size = new System.Drawing.Size(69, 16);
            this.radioButtonCH2405.TabIndex = 100;
            this.radioButtonCH2405.TabStop = true;
            this.radioButtonCH2405.Text = "2405MHz";
            this.radioButtonCH2405.UseVisualStyleBackColor = true;
            this.radioButtonCH2405.Click += new System.EventHandler(this.radioButtonCH2405_Click);
            // 
            // labelChannelAssign
            // 
            this.labelChannelAssign.AutoSize = true;
            this.labelChannelAssign.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChannelAssign.Location = new System.Drawing.Point(14, 5);
            this.labelChannelAssign.Name = "labelChannelAssign";
            this.labelChannelAssign.Size = new System.Drawing.Size(82, 12);
            this.labelChannelAssign.TabIndex = 33;
            this.labelChannelAssign.Text = "チャンネル設定";
            // 
            // panelBeetleRegister
            // 
            this.panelBeetleRegister.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelBeetleRegister.Controls.Add(this.buttonRMACDown);
            this.panelBeetleRegister.Controls.Add(this.labelRMode);
            this.panelBeetleRegister.Controls.Add(this.comboBoxBasicMethodSelect);
            this.panelBeetleRegister.Controls.Add(this.buttonRMACUp);
            this.panelBeetleRegister.Controls.Add(this.labelB8);
            this.panelBeetleRegister.Controls.Add(this.labelB7);
            this.panelBeetleRegister.Controls.Add(this.labelB6);
            this.panelBeetleRegister.Controls.Add(this.labelB4);
            this.panelBeetleRegister.Controls.Add(this.labelB3);
            this.panelBeetleRegister.Controls.Add(this.labelB2);
            this.panelBeetleRegister.Controls.Add(this.labelB5);
            this.panelBeetleRegister.Controls.Add(this.labelB1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR4S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR3S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR2S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR1S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR4S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR3S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR2S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR1S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR8S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR7S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR6S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR5S3);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR8S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR7S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR6S2);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR5S2);
            this.panelBeetleRegister.Controls.Add(this.labelRMac);
            this.panelBeetleRegister.Controls.Add(this.buttonSet_LadyBugSensor);
            this.panelBeetleRegister.Controls.Add(this.buttonGet_LadyBugSensor);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR8S1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR7S1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR6S1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR5S1);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac8);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac7);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac6);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac5);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR4S1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR3S1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR2S1);
            this.panelBeetleRegister.Controls.Add(this.comboBoxR1S1);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac4);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac3);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac2);
            this.panelBeetleRegister.Controls.Add(this.textBoxRMac1);
            this.panelBeetleRegister.Location = new System.Drawing.Point(1, 3);
            this.panelBeetleRegister.Name = "panelBeetleRegister";
            this.panelBeetleRegister.Size = new System.Drawing.Size(844, 148);
            this.panelBeetleRegister.TabIndex = 67;
            // 
            // buttonRMACDown
            // 
            this.buttonRMACDown.Location = new System.Drawing.Point(325, 5);
            this.buttonRMACDown.Name = "buttonRMACDown";
            this.buttonRMACDown.Size = new System.Drawing.Size(75, 23);
            this.buttonRMACDown.TabIndex = 98;
            this.buttonRMACDown.Text = "前の８個";
            this.buttonRMACDown.UseVisualStyleBackColor = true;
            this.buttonRMACDown.Visible = false;
            this.buttonRMACDown.Click += new System.EventHandler(this.buttonRMACDown_Click);
            // 
            // labelRMode
            // 
            this.labelRMode.AutoSize = true;
            this.labelRMode.Location = new System.Drawing.Point(468, 12);
            this.labelRMode.Name = "labelRMode";
            this.labelRMode.Size = new System.Drawing.Size(53, 12);
            this.labelRMode.TabIndex = 56;
            this.labelRMode.Text = "測定方法";
            // 
            // comboBoxBasicMethodSelect
            // 
            this.comboBoxBasicMethodSelect.FormattingEnabled = true;
            this.comboBoxBasicMethodSelect.Location = new System.Drawing.Point(522, 8);
            this.comboBoxBasicMethodSelect.Name = "comboBoxBasicMethodSelect";
            this.comboBoxBasicMethodSelect.Size = new System.Drawing.Size(90, 20);
            this.comboBoxBasicMethodSelect.TabIndex = 97;
            this.comboBoxBasicMethodSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxBasicMethodSelect_SelectionChangeCommitted);
            // 
            // buttonRMACUp
            // 
            this.buttonRMACUp.Location = new System.Drawing.Point(239, 6);
            this.buttonRMACUp.Name = "buttonRMACUp";
            this.buttonRMACUp.Size = new System.Drawing.Size(75, 23);
            this.buttonRMACUp.TabIndex = 96;
            this.buttonRMACUp.Text = "次の８個";
            this.buttonRMACUp.UseVisualStyleBackColor = true;
            this.buttonRMACUp.Visible = false;
            this.buttonRMACUp.Click += new System.EventHandler(this.buttonRMACUp_Click);
            // 
            // labelB8
            // 
            this.labelB8.AutoSize = true;
            this.labelB8.Location = new System.Drawing.Point(426, 123);
            this.labelB8.Name = "labelB8";
            this.labelB8.Size = new System.Drawing.Size(21, 12);
            this.labelB8.TabIndex = 95;
            this.labelB8.Text = "B８";
            // 
            // labelB7
            // 
            this.labelB7.AutoSize = true;
            this.labelB7.Location = new System.Drawing.Point(427, 95);
            this.labelB7.Name = "labelB7";
            this.labelB7.Size = new System.Drawing.Size(21, 12);
            this.labelB7.TabIndex = 94;
            this.labelB7.Text = "B７";
            // 
            // labelB6
            // 
            this.labelB6.AutoSize = true;
            this.labelB6.Location = new System.Drawing.Point(426, 69);
            this.labelB6.Name = "labelB6";
            this.labelB6.Size = new System.Drawing.Size(21, 12);
            this.labelB6.TabIndex = 93;
            this.labelB6.Text = "B６";
            // 
            // labelB4
            // 
            this.labelB4.AutoSize = true;
            this.labelB4.Location = new System.Drawing.Point(7, 122);
            this.labelB4.Name = "labelB4";
            this.labelB4.Size = new System.Drawing.Size(21, 12);
            this.labelB4.TabIndex = 92;
            this.labelB4.Text = "B４";
            // 
            // labelB3
            // 
            this.labelB3.AutoSize = true;
            this.labelB3.Location = new System.Drawing.Point(7, 95);
            this.labelB3.Name = "labelB3";
            this.labelB3.Size = new System.Drawing.Size(21, 12);
            this.labelB3.TabIndex = 91;
            this.labelB3.Text = "B３";
            // 
            // labelB2
            // 
            this.labelB2.AutoSize = true;
            this.labelB2.Location = new System.Drawing.Point(8, 68);
            this.labelB2.Name = "labelB2";
            this.labelB2.Size = new System.Drawing.Size(21, 12);
            this.labelB2.TabIndex = 90;
            this.labelB2.Text = "B２";
            // 
            // labelB5
            // 
            this.labelB5.AutoSize = true;
            this.labelB5.Location = new System.Drawing.Point(426, 44);
            this.labelB5.Name = "labelB5";
            this.labelB5.Size = new System.Drawing.Size(21, 12);
            this.labelB5.TabIndex = 89;
            this.labelB5.Text = "B５";
            // 
            // labelB1
            // 
            this.labelB1.AutoSize = true;
            this.labelB1.Location = new System.Drawing.Point(8, 42);
            this.labelB1.Name = "labelB1";
            this.labelB1.Size = new System.Drawing.Size(21, 12);
            this.labelB1.TabIndex = 56;
            this.labelB1.Text = "B１";
            // 
            // comboBoxR4S3
            // 
            this.comboBoxR4S3.FormattingEnabled = true;
            this.comboBoxR4S3.Location = new System.Drawing.Point(338, 119);
            this.comboBoxR4S3.Name = "comboBoxR4S3";
            this.comboBoxR4S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR4S3.TabIndex = 87;
            this.comboBoxR4S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR4S3_SelectionChangeCommitted);
            // 
            // comboBoxR3S3
            // 
            this.comboBoxR3S3.FormattingEnabled = true;
            this.comboBoxR3S3.Location = new System.Drawing.Point(336, 92);
            this.comboBoxR3S3.Name = "comboBoxR3S3";
            this.comboBoxR3S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR3S3.TabIndex = 86;
            this.comboBoxR3S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR3S3_SelectionChangeCommitted);
            // 
            // comboBoxR2S3
            // 
            this.comboBoxR2S3.FormattingEnabled = true;
            this.comboBoxR2S3.Location = new System.Drawing.Point(336, 65);
            this.comboBoxR2S3.Name = "comboBoxR2S3";
            this.comboBoxR2S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR2S3.TabIndex = 85;
            this.comboBoxR2S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR2S3_SelectionChangeCommitted);
            // 
            // comboBoxR1S3
            // 
            this.comboBoxR1S3.FormattingEnabled = true;
            this.comboBoxR1S3.Location = new System.Drawing.Point(336, 39);
            this.comboBoxR1S3.Name = "comboBoxR1S3";
            this.comboBoxR1S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR1S3.TabIndex = 84;
            this.comboBoxR1S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR1S3_SelectionChangeCommitted);
            // 
            // comboBoxR4S2
            // 
            this.comboBoxR4S2.FormattingEnabled = true;
            this.comboBoxR4S2.Location = new System.Drawing.Point(255, 119);
            this.comboBoxR4S2.Name = "comboBoxR4S2";
            this.comboBoxR4S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR4S2.TabIndex = 83;
            this.comboBoxR4S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR4S2_SelectionChangeCommitted);
            // 
            // comboBoxR3S2
            // 
            this.comboBoxR3S2.FormattingEnabled = true;
            this.comboBoxR3S2.Location = new System.Drawing.Point(253, 92);
            this.comboBoxR3S2.Name = "comboBoxR3S2";
            this.comboBoxR3S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR3S2.TabIndex = 82;
            this.comboBoxR3S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR3S2_SelectionChangeCommitted);
            // 
            // comboBoxR2S2
            // 
            this.comboBoxR2S2.FormattingEnabled = true;
            this.comboBoxR2S2.Location = new System.Drawing.Point(253, 65);
            this.comboBoxR2S2.Name = "comboBoxR2S2";
            this.comboBoxR2S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR2S2.TabIndex = 81;
            this.comboBoxR2S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR2S2_SelectionChangeCommitted);
            // 
            // comboBoxR1S2
            // 
            this.comboBoxR1S2.FormattingEnabled = true;
            this.comboBoxR1S2.Location = new System.Drawing.Point(253, 39);
            this.comboBoxR1S2.Name = "comboBoxR1S2";
            this.comboBoxR1S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR1S2.TabIndex = 80;
            this.comboBoxR1S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR1S2_SelectionChangeCommitted);
            // 
            // comboBoxR8S3
            // 
            this.comboBoxR8S3.FormattingEnabled = true;
            this.comboBoxR8S3.Location = new System.Drawing.Point(755, 118);
            this.comboBoxR8S3.Name = "comboBoxR8S3";
            this.comboBoxR8S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR8S3.TabIndex = 79;
            this.comboBoxR8S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR8S3_SelectionChangeCommitted);
            // 
            // comboBoxR7S3
            // 
            this.comboBoxR7S3.FormattingEnabled = true;
            this.comboBoxR7S3.Location = new System.Drawing.Point(755, 92);
            this.comboBoxR7S3.Name = "comboBoxR7S3";
            this.comboBoxR7S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR7S3.TabIndex = 78;
            this.comboBoxR7S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR7S3_SelectionChangeCommitted);
            // 
            // comboBoxR6S3
            // 
            this.comboBoxR6S3.FormattingEnabled = true;
            this.comboBoxR6S3.Location = new System.Drawing.Point(755, 65);
            this.comboBoxR6S3.Name = "comboBoxR6S3";
            this.comboBoxR6S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR6S3.TabIndex = 77;
            this.comboBoxR6S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR6S3_SelectionChangeCommitted);
            // 
            // comboBoxR5S3
            // 
            this.comboBoxR5S3.FormattingEnabled = true;
            this.comboBoxR5S3.Location = new System.Drawing.Point(755, 39);
            this.comboBoxR5S3.Name = "comboBoxR5S3";
            this.comboBoxR5S3.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR5S3.TabIndex = 76;
            this.comboBoxR5S3.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR5S3_SelectionChangeCommitted);
            // 
            // comboBoxR8S2
            // 
            this.comboBoxR8S2.FormattingEnabled = true;
            this.comboBoxR8S2.Location = new System.Drawing.Point(672, 118);
            this.comboBoxR8S2.Name = "comboBoxR8S2";
            this.comboBoxR8S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR8S2.TabIndex = 75;
            this.comboBoxR8S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR8S2_SelectionChangeCommitted);
            // 
            // comboBoxR7S2
            // 
            this.comboBoxR7S2.FormattingEnabled = true;
            this.comboBoxR7S2.Location = new System.Drawing.Point(672, 92);
            this.comboBoxR7S2.Name = "comboBoxR7S2";
            this.comboBoxR7S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR7S2.TabIndex = 74;
            this.comboBoxR7S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR7S2_SelectionChangeCommitted);
            // 
            // comboBoxR6S2
            // 
            this.comboBoxR6S2.FormattingEnabled = true;
            this.comboBoxR6S2.Location = new System.Drawing.Point(672, 65);
            this.comboBoxR6S2.Name = "comboBoxR6S2";
            this.comboBoxR6S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR6S2.TabIndex = 73;
            this.comboBoxR6S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR6S2_SelectionChangeCommitted);
            // 
            // comboBoxR5S2
            // 
            this.comboBoxR5S2.FormattingEnabled = true;
            this.comboBoxR5S2.Location = new System.Drawing.Point(672, 39);
            this.comboBoxR5S2.Name = "comboBoxR5S2";
            this.comboBoxR5S2.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR5S2.TabIndex = 72;
            this.comboBoxR5S2.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR5S2_SelectionChangeCommitted);
            // 
            // labelRMac
            // 
            this.labelRMac.AutoSize = true;
            this.labelRMac.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelRMac.Location = new System.Drawing.Point(12, 11);
            this.labelRMac.Name = "labelRMac";
            this.labelRMac.Size = new System.Drawing.Size(177, 14);
            this.labelRMac.TabIndex = 33;
            this.labelRMac.Text = "測定子機搭載センサ種登録";
            // 
            // buttonSet_LadyBugSensor
            // 
            this.buttonSet_LadyBugSensor.Location = new System.Drawing.Point(736, 4);
            this.buttonSet_LadyBugSensor.Name = "buttonSet_LadyBugSensor";
            this.buttonSet_LadyBugSensor.Size = new System.Drawing.Size(83, 27);
            this.buttonSet_LadyBugSensor.TabIndex = 71;
            this.buttonSet_LadyBugSensor.Text = "書込";
            this.buttonSet_LadyBugSensor.UseVisualStyleBackColor = true;
            this.buttonSet_LadyBugSensor.Click += new System.EventHandler(this.buttonSet_LadyBugSensor_Click);
            // 
            // buttonGet_LadyBugSensor
            // 
            this.buttonGet_LadyBugSensor.Location = new System.Drawing.Point(639, 4);
            this.buttonGet_LadyBugSensor.Name = "buttonGet_LadyBugSensor";
            this.buttonGet_LadyBugSensor.Size = new System.Drawing.Size(84, 28);
            this.buttonGet_LadyBugSensor.TabIndex = 57;
            this.buttonGet_LadyBugSensor.Text = "取得";
            this.buttonGet_LadyBugSensor.UseVisualStyleBackColor = true;
            this.buttonGet_LadyBugSensor.Click += new System.EventHandler(this.buttonGet_LadyBugSensor_Click);
            // 
            // comboBoxR8S1
            // 
            this.comboBoxR8S1.FormattingEnabled = true;
            this.comboBoxR8S1.Location = new System.Drawing.Point(589, 118);
            this.comboBoxR8S1.Name = "comboBoxR8S1";
            this.comboBoxR8S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR8S1.TabIndex = 70;
            this.comboBoxR8S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR8S1_SelectionChangeCommitted);
            // 
            // comboBoxR7S1
            // 
            this.comboBoxR7S1.FormattingEnabled = true;
            this.comboBoxR7S1.Location = new System.Drawing.Point(589, 92);
            this.comboBoxR7S1.Name = "comboBoxR7S1";
            this.comboBoxR7S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR7S1.TabIndex = 69;
            this.comboBoxR7S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR7S1_SelectionChangeCommitted);
            // 
            // comboBoxR6S1
            // 
            this.comboBoxR6S1.FormattingEnabled = true;
            this.comboBoxR6S1.Location = new System.Drawing.Point(589, 65);
            this.comboBoxR6S1.Name = "comboBoxR6S1";
            this.comboBoxR6S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR6S1.TabIndex = 68;
            this.comboBoxR6S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR6S1_SelectionChangeCommitted);
            // 
            // comboBoxR5S1
            // 
            this.comboBoxR5S1.FormattingEnabled = true;
            this.comboBoxR5S1.Location = new System.Drawing.Point(589, 39);
            this.comboBoxR5S1.Name = "comboBoxR5S1";
            this.comboBoxR5S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR5S1.TabIndex = 63;
            this.comboBoxR5S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR5S1_SelectionChangeCommitted);
            // 
            // textBoxRMac8
            // 
            this.textBoxRMac8.Location = new System.Drawing.Point(451, 119);
            this.textBoxRMac8.Name = "textBoxRMac8";
            this.textBoxRMac8.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac8.TabIndex = 67;
            this.textBoxRMac8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac8.Click += new System.EventHandler(this.textBoxRMac8_Click);
            // 
            // textBoxRMac7
            // 
            this.textBoxRMac7.Location = new System.Drawing.Point(451, 92);
            this.textBoxRMac7.Name = "textBoxRMac7";
            this.textBoxRMac7.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac7.TabIndex = 66;
            this.textBoxRMac7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac7.Click += new System.EventHandler(this.textBoxRMac7_Click);
            // 
            // textBoxRMac6
            // 
            this.textBoxRMac6.Location = new System.Drawing.Point(451, 66);
            this.textBoxRMac6.Name = "textBoxRMac6";
            this.textBoxRMac6.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac6.TabIndex = 65;
            this.textBoxRMac6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac6.Click += new System.EventHandler(this.textBoxRMac6_Click);
            // 
            // textBoxRMac5
            // 
            this.textBoxRMac5.Location = new System.Drawing.Point(451, 40);
            this.textBoxRMac5.Name = "textBoxRMac5";
            this.textBoxRMac5.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac5.TabIndex = 64;
            this.textBoxRMac5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac5.Click += new System.EventHandler(this.textBoxRMac5_Click);
            // 
            // comboBoxR4S1
            // 
            this.comboBoxR4S1.FormattingEnabled = true;
            this.comboBoxR4S1.Location = new System.Drawing.Point(171, 118);
            this.comboBoxR4S1.Name = "comboBoxR4S1";
            this.comboBoxR4S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR4S1.TabIndex = 62;
            this.comboBoxR4S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR4S1_SelectionChangeCommitted);
            // 
            // comboBoxR3S1
            // 
            this.comboBoxR3S1.FormattingEnabled = true;
            this.comboBoxR3S1.Location = new System.Drawing.Point(171, 91);
            this.comboBoxR3S1.Name = "comboBoxR3S1";
            this.comboBoxR3S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR3S1.TabIndex = 61;
            this.comboBoxR3S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR3S1_SelectionChangeCommitted);
            // 
            // comboBoxR2S1
            // 
            this.comboBoxR2S1.FormattingEnabled = true;
            this.comboBoxR2S1.Location = new System.Drawing.Point(171, 64);
            this.comboBoxR2S1.Name = "comboBoxR2S1";
            this.comboBoxR2S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR2S1.TabIndex = 60;
            this.comboBoxR2S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR2S1_SelectionChangeCommitted);
            // 
            // comboBoxR1S1
            // 
            this.comboBoxR1S1.FormattingEnabled = true;
            this.comboBoxR1S1.Location = new System.Drawing.Point(171, 39);
            this.comboBoxR1S1.Name = "comboBoxR1S1";
            this.comboBoxR1S1.Size = new System.Drawing.Size(80, 20);
            this.comboBoxR1S1.TabIndex = 34;
            this.comboBoxR1S1.SelectionChangeCommitted += new System.EventHandler(this.comboBoxR1S1_SelectionChangeCommitted);
            // 
            // textBoxRMac4
            // 
            this.textBoxRMac4.Location = new System.Drawing.Point(33, 118);
            this.textBoxRMac4.Name = "textBoxRMac4";
            this.textBoxRMac4.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac4.TabIndex = 59;
            this.textBoxRMac4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac4.Click += new System.EventHandler(this.textBoxRMac4_Click);
            // 
            // textBoxRMac3
            // 
            this.textBoxRMac3.Location = new System.Drawing.Point(33, 91);
            this.textBoxRMac3.Name = "textBoxRMac3";
            this.textBoxRMac3.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac3.TabIndex = 58;
            this.textBoxRMac3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac3.Click += new System.EventHandler(this.textBoxRMac3_Click);
            // 
            // textBoxRMac2
            // 
            this.textBoxRMac2.Location = new System.Drawing.Point(33, 65);
            this.textBoxRMac2.Name = "textBoxRMac2";
            this.textBoxRMac2.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac2.TabIndex = 57;
            this.textBoxRMac2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac2.Click += new System.EventHandler(this.textBoxRMac2_Click);
            // 
            // textBoxRMac1
            // 
            this.textBoxRMac1.Location = new System.Drawing.Point(33, 39);
            this.textBoxRMac1.Name = "textBoxRMac1";
            this.textBoxRMac1.Size = new System.Drawing.Size(135, 19);
            this.textBoxRMac1.TabIndex = 56;
            this.textBoxRMac1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxRMac1.Click += new System.EventHandler(this.textBoxRMac1_Click);
            // 
            // panelChannelMask
            // 
            this.panelChannelMask.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelChannelMask.Controls.Add(this.labelChannelMask);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2405);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2475);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2470);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2465);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2410);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2460);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2415);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2455);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2420);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2450);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2425);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2445);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2430);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2440);
            this.panelChannelMask.Controls.Add(this.buttonSetChannelMask);
            this.panelChannelMask.Controls.Add(this.checkBoxCH2435);
            this.panelChannelMask.Controls.Add(this.buttonGetChannelMask);
            this.panelChannelMask.Location = new System.Drawing.Point(427, 354);
            this.panelChannelMask.Name = "panelChannelMask";
            this.panelChannelMask.Size = new System.Drawing.Size(418, 110);
            this.panelChannelMask.TabIndex = 74;
            // 
            // labelChannelMask
            // 
            this.labelChannelMask.AutoSize = true;
            this.labelChannelMask.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.labelChannelMask.Location = new System.Drawing.Point(11, 11);
            this.labelChannelMask.Name = "labelChannelMask";
            this.labelChannelMask.Size = new System.Drawing.Size(99, 14);
            this.labelChannelMask.TabIndex = 115;
            this.labelChannelMask.Text = "チャンネルマスク";
            // 
            // checkBoxCH2405
            // 
            this.checkBoxCH2405.AutoSize = true;
            this.checkBoxCH2405.Location = new System.Drawing.Point(14, 40);
            this.checkBoxCH2405.Name = "checkBoxCH2405";
            this.checkBoxCH2405.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2405.TabIndex = 0;
            this.checkBoxCH2405.Text = "2405MHz";
            this.checkBoxCH2405.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2475
            // 
            this.checkBoxCH2475.AutoSize = true;
            this.checkBoxCH2475.Location = new System.Drawing.Point(334, 82);
            this.checkBoxCH2475.Name = "checkBoxCH2475";
            this.checkBoxCH2475.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2475.TabIndex = 14;
            this.checkBoxCH2475.Text = "2475MHz";
            this.checkBoxCH2475.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2470
            // 
            this.checkBoxCH2470.AutoSize = true;
            this.checkBoxCH2470.Location = new System.Drawing.Point(334, 61);
            this.checkBoxCH2470.Name = "checkBoxCH2470";
            this.checkBoxCH2470.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2470.TabIndex = 13;
            this.checkBoxCH2470.Text = "2470MHz";
            this.checkBoxCH2470.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2465
            // 
            this.checkBoxCH2465.AutoSize = true;
            this.checkBoxCH2465.Location = new System.Drawing.Point(334, 39);
            this.checkBoxCH2465.Name = "checkBoxCH2465";
            this.checkBoxCH2465.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2465.TabIndex = 12;
            this.checkBoxCH2465.Text = "2465MHz";
            this.checkBoxCH2465.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2410
            // 
            this.checkBoxCH2410.AutoSize = true;
            this.checkBoxCH2410.Location = new System.Drawing.Point(14, 61);
            this.checkBoxCH2410.Name = "checkBoxCH2410";
            this.checkBoxCH2410.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2410.TabIndex = 1;
            this.checkBoxCH2410.Text = "2410MHz";
            this.checkBoxCH2410.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2460
            // 
            this.checkBoxCH2460.AutoSize = true;
            this.checkBoxCH2460.Location = new System.Drawing.Point(254, 82);
            this.checkBoxCH2460.Name = "checkBoxCH2460";
            this.checkBoxCH2460.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2460.TabIndex = 11;
            this.checkBoxCH2460.Text = "2460MHz";
            this.checkBoxCH2460.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2415
            // 
            this.checkBoxCH2415.AutoSize = true;
            this.checkBoxCH2415.Location = new System.Drawing.Point(14, 82);
            this.checkBoxCH2415.Name = "checkBoxCH2415";
            this.checkBoxCH2415.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2415.TabIndex = 2;
            this.checkBoxCH2415.Text = "2415MHz";
            this.checkBoxCH2415.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2455
            // 
            this.checkBoxCH2455.AutoSize = true;
            this.checkBoxCH2455.Location = new System.Drawing.Point(254, 61);
            this.checkBoxCH2455.Name = "checkBoxCH2455";
            this.checkBoxCH2455.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2455.TabIndex = 10;
            this.checkBoxCH2455.Text = "2455MHz";
            this.checkBoxCH2455.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2420
            // 
            this.checkBoxCH2420.AutoSize = true;
            this.checkBoxCH2420.Location = new System.Drawing.Point(94, 40);
            this.checkBoxCH2420.Name = "checkBoxCH2420";
            this.checkBoxCH2420.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2420.TabIndex = 3;
            this.checkBoxCH2420.Text = "2420MHz";
            this.checkBoxCH2420.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2450
            // 
            this.checkBoxCH2450.AutoSize = true;
            this.checkBoxCH2450.Location = new System.Drawing.Point(254, 39);
            this.checkBoxCH2450.Name = "checkBoxCH2450";
            this.checkBoxCH2450.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2450.TabIndex = 9;
            this.checkBoxCH2450.Text = "2450MHz";
            this.checkBoxCH2450.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2425
            // 
            this.checkBoxCH2425.AutoSize = true;
            this.checkBoxCH2425.Location = new System.Drawing.Point(94, 61);
            this.checkBoxCH2425.Name = "checkBoxCH2425";
            this.checkBoxCH2425.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2425.TabIndex = 4;
            this.checkBoxCH2425.Text = "2425MHz";
            this.checkBoxCH2425.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2445
            // 
            this.checkBoxCH2445.AutoSize = true;
            this.checkBoxCH2445.Location = new System.Drawing.Point(174, 82);
            this.checkBoxCH2445.Name = "checkBoxCH2445";
            this.checkBoxCH2445.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2445.TabIndex = 8;
            this.checkBoxCH2445.Text = "2445MHz";
            this.checkBoxCH2445.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2430
            // 
            this.checkBoxCH2430.AutoSize = true;
            this.checkBoxCH2430.Location = new System.Drawing.Point(94, 82);
            this.checkBoxCH2430.Name = "checkBoxCH2430";
            this.checkBoxCH2430.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2430.TabIndex = 5;
            this.checkBoxCH2430.Text = "2430MHz";
            this.checkBoxCH2430.UseVisualStyleBackColor = true;
            // 
            // checkBoxCH2440
            // 
            this.checkBoxCH2440.AutoSize = true;
            this.checkBoxCH2440.Location = new System.Drawing.Point(174, 61);
            this.checkBoxCH2440.Name = "checkBoxCH2440";
            this.checkBoxCH2440.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2440.TabIndex = 7;
            this.checkBoxCH2440.Text = "2440MHz";
            this.checkBoxCH2440.UseVisualStyleBackColor = true;
            // 
            // buttonSetChannelMask
            // 
            this.buttonSetChannelMask.Location = new System.Drawing.Point(346, 3);
            this.buttonSetChannelMask.Name = "buttonSetChannelMask";
            this.buttonSetChannelMask.Size = new System.Drawing.Size(58, 28);
            this.buttonSetChannelMask.TabIndex = 99;
            this.buttonSetChannelMask.Text = "設定";
            this.buttonSetChannelMask.UseVisualStyleBackColor = true;
            this.buttonSetChannelMask.Click += new System.EventHandler(this.buttonSetChannelMask_Click);
            // 
            // checkBoxCH2435
            // 
            this.checkBoxCH2435.AutoSize = true;
            this.checkBoxCH2435.Location = new System.Drawing.Point(174, 39);
            this.checkBoxCH2435.Name = "checkBoxCH2435";
            this.checkBoxCH2435.Size = new System.Drawing.Size(70, 16);
            this.checkBoxCH2435.TabIndex = 6;
            this.checkBoxCH2435.Text = "2435MHz";
            this.checkBoxCH2435.UseVisualStyleBackColor = true;
            // 
            // buttonGetChannelMask
            // 
            this.buttonGetChannelMask.Location = new System.Drawing.Point(284, 4);
            this.buttonGetChannelMask.Name = "buttonGetChannelMask";
            this.buttonGetChannelMask.Size = new System.Drawing.Size(47, 29);
            this.buttonGetChannelMask.TabIndex = 98;
            this.buttonGetChannelMask.Text = "取得";
            this.buttonGetChannelMask.UseVisualStyleBackColor = true;
            this.buttonGetChannelMask.Click += new System.EventHandler(this.buttonGetChannelMask_Click);
            // 
            // checkBoxDoubleRegistration
            // 
            this.checkBoxDoubleRegistration.AutoSize = true;
            this.checkBoxDoubleRegistration.Location = new System.Drawing.Point(230, 74);
            this.checkBoxDoubleRegistration.Name = "checkBoxDoubleRegistration";
            this.checkBoxDoubleRegistration.Size = new System.Drawing.Size(147, 16);
            this.checkBoxDoubleRegistration.TabIndex = 116;
            this.checkBoxDoubleRegistration.Text = "子機登録時２回呼び出し";
            this.checkBoxDoubleRegistration.UseVisualStyleBackColor = true;
            this.checkBoxDoubleRegistration.Click += new System.EventHandler(this.checkBoxDoubleRegistration_Click);
            // 
            // checkBoxBaseTimeOut
            // 
            this.checkBoxBaseTimeOut.AutoSize = true;
            this.checkBoxBaseTimeOut.Enabled = false;
            this.checkBoxBaseTimeOut.Location = new System.Drawing.Point(230, 98);
            this.checkBoxBaseTimeOut.Name = "checkBoxBaseTimeOut";
            this.checkBoxBaseTimeOut.Size = new System.Drawing.Size(111, 16);
            this.checkBoxBaseTimeOut.TabIndex = 117;
            this.checkBoxBaseTimeOut.Text = "親機のタイムアウト";
            this.checkBoxBaseTimeOut.UseVisualStyleBackColor = true;
            this.checkBoxBaseTimeOut.Click += new System.EventHandler(this.checkBoxBaseTimeOut_Click);
            // 
            // Condition
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 496);
            this.Controls.Add(this.tabControlCondition);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Condition";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "条件設定";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Condition_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Condition_FormClosed);
            this.Load += new System.EventHandler(this.Condition_Load);
            this.tabControlCondition.ResumeLayout(false);
            this.tabPageProgram.ResumeLayout(false);
            this.panelProgramSensor2.ResumeLayout(false);
            this.panelProgramSensor2.PerformLayout();
            this.panelProgramSensor3.ResumeLayout(false);
            this.panelProgramSensor3.PerformLayout();
            this.panelProgramLimits1.ResumeLayout(false);
            this.panelProgramLimits1.PerformLayout();
            this.panelProgramSaveOrCancel.ResumeLayout(false);
            this.panelProgramSaveOrCancel.PerformLayout();
            this.panelProgramSelect.ResumeLayout(false);
            this.panelProgram.ResumeLayout(false);
            this.panelProgram.PerformLayout();
            this.tabPageSensor.ResumeLayout(false);
            this.panelSennsorSaveOrCancel.ResumeLayout(false);
            this.panelSennsorSaveOrCancel.PerformLayout();
            this.panelSensorSelect.ResumeLayout(false);
            this.panelSensor.ResumeLayout(false);
            this.panelSensor.PerformLayout();
            this.tabPageOthers.ResumeLayout(false);
            this.panelBase.ResumeLayout(false);
            this.panelBase.PerformLayout();
            this.panelMislenious.ResumeLayout(false);
            this.panelMislenious.PerformLayout();
            this.panelGeneralUse.ResumeLayout(false);
            this.panelGeneralUse.PerformLayout();
            this.panelBeetleRegister.ResumeLayout(false);
            this.panelBeetleRegister.PerformLayout();
            this.panelChannelMask.ResumeLayout(false);
            this.panelChannelMask.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

    }
}

/*
 * Builds the main window's menus, status bar, tab pages and hidden condition panels, and attaches
 * control event handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Timers;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCNW_M3Main));
            this.statusStripPCNWM3Main = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelComment = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBarMain = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripStatusLabelTime = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStripPCNWM3Main = new System.Windows.Forms.MenuStrip();
            this.toolStripComboBoxComPortSelect = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripMenuItemComPortName = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemMeasurement = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemCalibration = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemParameter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItemNewNetworkCreation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTipPCNWM3Main = new System.Windows.Forms.ToolTip(this.components);
            this.tabControlMain = new System.Windows.Forms.TabControl();
            this.tabPageLadyBug0 = new System.Windows.Forms.TabPage();
            this.panelLadyBug03 = new System.Windows.Forms.Panel();
            this.panelLadyBug02 = new System.Windows.Forms.Panel();
            this.panelLadyBug01 = new System.Windows.Forms.Panel();
            this.panelLadyBug00 = new System.Windows.Forms.Panel();
            this.tabPageLadyBug1 = new System.Windows.Forms.TabPage();
            this.panelLadyBug06 = new System.Windows.Forms.Panel();
            this.panelLadyBug07 = new System.Windows.Forms.Panel();
            this.panelLadyBug05 = new System.Windows.Forms.Panel();
            this.panelLadyBug04 = new System.Windows.Forms.Panel();
            this.tabPageLadyBug2 = new System.Windows.Forms.TabPage();
            this.panelLadyBug11 = new System.Windows.Forms.Panel();
            this.panelLadyBug09 = new System.Windows.Forms.Panel();
            this.panelLadyBug10 = new System.Windows.Forms.Panel();
            this.panelLadyBug08 = new System.Windows.Forms.Panel();
            this.tabPageLadyBug3 = new System.Windows.Forms.TabPage();
            this.panelLadyBug15 = new System.Windows.Forms.Panel();
            this.panelLadyBug13 = new System.Windows.Forms.Panel();
            this.panelLadyBug14 = new System.Windows.Forms.Panel();
            this.panelLadyBug12 = new System.Windows.Forms.Panel();
            this.tabPageCondition = new System.Windows.Forms.TabPage();
            this.panelLadyBugCondition = new System.Windows.Forms.Panel();
            this.comboBoxLadyBugConditionMeasureSecondSelect = new System.Windows.Forms.ComboBox();
            this.labelLadyBugConditionMeasureTimeSecondUnit = new System.Windows.Forms.Label();
            this.labelLadyBugConditionMeasureTimeMinuteUnit = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionMeasureTimeSecond = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionMeasureTimeMinute = new System.Windows.Forms.TextBox();
            this.labelLadyBugConditionMeasureMethodSelect = new System.Windows.Forms.Label();
            this.comboBoxLadyBugConditionMeasureMethodSelect = new System.Windows.Forms.ComboBox();
            this.labelLadyBugConditionName = new System.Windows.Forms.Label();
            this.labelNameLabel = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionSite = new System.Windows.Forms.TextBox();
            this.labelLadyBugConditionMAC = new System.Windows.Forms.Label();
            this.labelSite = new System.Windows.Forms.Label();
            this.labelMACLabel = new System.Windows.Forms.Label();
            this.labelLadyBugConditionSamplingTime = new System.Windows.Forms.Label();
            this.comboBoxLadyBugConditionMeasureMinuteSelect = new System.Windows.Forms.ComboBox();
            this.panelLadyBugConditionProduct = new System.Windows.Forms.Panel();
            this.comboBoxLimitsSelect = new System.Windows.Forms.ComboBox();
            this.labelConditionLimits3 = new System.Windows.Forms.Label();
            this.labelConditionLimits3UnitLow = new System.Windows.Forms.Label();
            this.labelConditionLimits3UnitHigh = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionLimits3AbsoluteMin = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionLimits3AbsoluteMax = new System.Windows.Forms.TextBox();
            this.labelConditionLimits3LowerLimit = new System.Windows.Forms.Label();
            this.labelConditionLimits3UpperLimit = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionLimits3PermitMax = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionLimits3PermitMin = new System.Windows.Forms.TextBox();
            this.labelConditionLimits2 = new System.Windows.Forms.Label();
            this.labelConditionLimits2UnitLow = new System.Windows.Forms.Label();
            this.labelConditionLimits2UnitHigh = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionLimits2AbsoluteMin = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionLimits2AbsoluteMax = new System.Windows.Forms.TextBox();
            this.labelConditionLimits2LowerLimit = new System.Windows.Forms.Label();
            this.labelConditionLimits2UpperLimit = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionLimits2PermitMax = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionLimits2PermitMin = new System.Windows.Forms.TextBox();
            this.labelConditionAbsolute = new System.Windows.Forms.Label();
            this.labelConditionLimits1 = new System.Windows.Forms.Label();
            this.labelConditionLimits1UnitLow = new System.Windows.Forms.Label();
            this.labelConditionProduct = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionProductName = new System.Windows.Forms.TextBox();
            this.labelConditionLimits1UnitHigh = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionLimits1AbsoluteMin = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionLimits1AbsoluteMax = new System.Windows.Forms.TextBox();
            this.labelConditionLimitsLowerLimit = new System.Windows.Forms.Label();
            this.labelLadyBugConditionProgramName = new System.Windows.Forms.Label();
            this.labelConditionLimits1UpperLimit = new System.Windows.Forms.Label();
            this.labelConditionPermitted = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionLimits1PermitMax = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionLimits1PermitMin = new System.Windows.Forms.TextBox();
            this.panelLadyBugConditionSensor1 = new System.Windows.Forms.Panel();
            this.labelDateCalib1 = new System.Windows.Forms.Label();
            this.labelLadyBugConditionSensor1Type = new System.Windows.Forms.Label();
            this.labelLowerLimit1 = new System.Windows.Forms.Label();
            this.checkBoxLadyBugConditionSensorActive1 = new System.Windows.Forms.CheckBox();
            this.labelUpperLimit1 = new System.Windows.Forms.Label();
            this.labelCoefB1 = new System.Windows.Forms.Label();
            this.labelCoefA1 = new System.Windows.Forms.Label();
            this.labelChange1 = new System.Windows.Forms.Label();
            this.labelCoef1 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionCoefB1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionCoefA1 = new System.Windows.Forms.TextBox();
            this.comboBoxLadyBugConditionSensor1KindSelect = new System.Windows.Forms.ComboBox();
            this.labelADCB1 = new System.Windows.Forms.Label();
            this.labelADCA1 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionSensorInfo1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionDisplace1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionAngle1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionADCB1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionADCA1 = new System.Windows.Forms.TextBox();
            this.labelAbsolute1 = new System.Windows.Forms.Label();
            this.labelPermitted1 = new System.Windows.Forms.Label();
            this.labelSensorInfo1 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionAbsoluteMin1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionAbsoluteMax1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionPermitMin1 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionPermitMax1 = new System.Windows.Forms.TextBox();
            this.panelLadyBugSaveOrCancel = new System.Windows.Forms.Panel();
            this.buttonLadyBugConditionCancel = new System.Windows.Forms.Button();
            this.buttonLadyBugConditionSave = new System.Windows.Forms.Button();
            this.panelLadyBugConditionSensor3 = new System.Windows.Forms.Panel();
            this.labelDateCalib3 = new System.Windows.Forms.Label();
            this.labelLadyBugConditionSensor3Type = new System.Windows.Forms.Label();
            this.checkBoxLadyBugConditionSensorActive3 = new System.Windows.Forms.CheckBox();
            this.labelLowerLimit3 = new System.Windows.Forms.Label();
            this.labelCoefB3 = new System.Windows.Forms.Label();
            this.labelUpperLimit3 = new System.Windows.Forms.Label();
            this.labelCoefA3 = new System.Windows.Forms.Label();
            this.labelChange3 = new System.Windows.Forms.Label();
            this.labelCoef3 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionCoefB3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionCoefA3 = new System.Windows.Forms.TextBox();
            this.comboBoxLadyBugConditionSensor3KindSelect = new System.Windows.Forms.ComboBox();
            this.labelADCB3 = new System.Windows.Forms.Label();
            this.labelADCA3 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionSensorInfo3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionDisplace3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionAngle3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionADCB3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionADCA3 = new System.Windows.Forms.TextBox();
            this.labelAbsolute3 = new System.Windows.Forms.Label();
            this.labelPermitted3 = new System.Windows.Forms.Label();
            this.labelSensorInfo3 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionAbsoluteMin3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionAbsoluteMax3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionPermitMin3 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionPermitMax3 = new System.Windows.Forms.TextBox();
            this.panelLadyBugConditionSensor2 = new System.Windows.Forms.Panel();
            this.labelDateCalib2 = new System.Windows.Forms.Label();
            this.labelLadyBugConditionSensor2Type = new System.Windows.Forms.Label();
            this.checkBoxLadyBugConditionSensorActive2 = new System.Windows.Forms.CheckBox();
            this.labelLowerLimit = new System.Windows.Forms.Label();
            this.labelCoefB2 = new System.Windows.Forms.Label();
            this.labelUpperLimit2 = new System.Windows.Forms.Label();
            this.labelCoefA2 = new System.Windows.Forms.Label();
            this.labelChange2 = new System.Windows.Forms.Label();
            this.labelCoef2 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionCoefB2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionCoefA2 = new System.Windows.Forms.TextBox();
            this.comboBoxLadyBugConditionSensor2KindSelect = new System.Windows.Forms.ComboBox();
            this.labelADCB2 = new System.Windows.Forms.Label();
            this.labelADCA2 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionSensorInfo2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionDisplace2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionAngle2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionADCB2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionADCA2 = new System.Windows.Forms.TextBox();
            this.labelAbsolute2 = new System.Windows.Forms.Label();
            this.labelPermitted2 = new System.Windows.Forms.Label();
            this.labelSensorInof2 = new System.Windows.Forms.Label();
            this.textBoxLadyBugConditionAbsoluteMin2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionAbsoluteMax2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionPermitMin2 = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugConditionPermitMax2 = new System.Windows.Forms.TextBox();
            this.panelSelection = new System.Windows.Forms.Panel();
            this.labelSelectType = new System.Windows.Forms.Label();
            this.buttonSensorKind5 = new System.Windows.Forms.Button();
            this.buttonItem19 = new System.Windows.Forms.Button();
            this.buttonItem15 = new System.Windows.Forms.Button();
            this.buttonItem11 = new System.Windows.Forms.Button();
            this.buttonItem07 = new System.Windows.Forms.Button();
            this.buttonItem03 = new System.Windows.Forms.Button();
            this.buttonItem18 = new System.Windows.Forms.Button();
            this.buttonItem14 = new System.Windows.Forms.Button();
            this.buttonItem10 = new System.Windows.Forms.Button();
            this.buttonItem06 = new System.Windows.Forms.Button();
            this.buttonItem02 = new System.Windows.Forms.Button();
            this.buttonItem17 = new System.Windows.Forms.Button();
            this.buttonItem13 = new System.Windows.Forms.Button();
            this.buttonItem09 = new System.Windows.Forms.Button();
            this.buttonItem05 = new System.Windows.Forms.Button();
            this.buttonItem01 = new System.Windows.Forms.Button();
            this.buttonItem16 = new System.Windows.Forms.Button();
            this.buttonItem12 = new System.Windows.Forms.Button();
            this.buttonItem08 = new System.Windows.Forms.Button();
            this.buttonItem04 = new System.Windows.Forms.Button();
            this.buttonItem00 = new System.Windows.Forms.Button();
            this.buttonSensorKind4 = new System.Windows.Forms.Button();
            this.buttonSensorKind3 = new System.Windows.Forms.Button();
            this.buttonSensorKind2 = new System.Windows.Forms.Button();
            this.buttonSensorKind1 = new System.Windows.Forms.Button();
            this.buttonSensorKind0 = new System.Windows.Forms.Button();
            this.panelLadyBug = new System.Windows.Forms.Panel();
            this.panelLimits = new System.Windows.Forms.Panel();
            this.labelAbsolute3Max = new System.Windows.Forms.Label();
            this.labelAbsolute3Min = new System.Windows.Forms.Label();
            this.labelPermit3Max = new System.Windows.Forms.Label();
            this.labelPermit3Min = new System.Windows.Forms.Label();
            this.labelLimitsAbsolute3 = new System.Windows.Forms.Label();
            this.labelLimitsPermit3 = new System.Windows.Forms.Label();
            this.labelLimits3 = new System.Windows.Forms.Label();
            this.labelAbsolute2Max = new System.Windows.Forms.Label();
            this.labelAbsolute2Min = new System.Windows.Forms.Label();
            this.labelPermit2Max = new System.Windows.Forms.Label();
            this.labelPermit2Min = new System.Windows.Forms.Label();
            this.labelLimitsAbsolute2 = new System.Windows.Forms.Label();
            this.labelLimitsPermit2 = new System.Windows.Forms.Label();
            this.labelLimits2 = new System.Windows.Forms.Label();
            this.labelAbsolute1Max = new System.Windows.Forms.Label();
            this.labelAbsolute1Min = new System.Windows.Forms.Label();
            this.labelPermit1Max = new System.Windows.Forms.Label();
            this.labelPermit1Min = new System.Windows.Forms.Label();
            this.labelLimitsAbsolute1 = new System.Windows.Forms.Label();
            this.labelLimitsPermit1 = new System.Windows.Forms.Label();
            this.labelLimitsMin = new System.Windows.Forms.Label();
            this.labelLimits1 = new System.Windows.Forms.Label();
            this.labelLimitsMax = new System.Windows.Forms.Label();
            this.comboBoxLadyBugMeasureTimeSecond = new System.Windows.Forms.ComboBox();
            this.comboBoxLadyBugMeasureTimeMinute = new System.Windows.Forms.ComboBox();
            this.labelLadyBugSensor3Name = new System.Windows.Forms.Label();
            this.labelLadyBugSensor2Name = new System.Windows.Forms.Label();
            this.labelLadyBugProgram = new System.Windows.Forms.Label();
            this.labelLadyBugType = new System.Windows.Forms.Label();
            this.buttonLadyBugSaveToFile = new System.Windows.Forms.Button();
            this.buttonLadyBugCancel = new System.Windows.Forms.Button();
            this.labelLadyBugSite = new System.Windows.Forms.Label();
            this.labelLadyBugMeasureMethod = new System.Windows.Forms.Label();
            this.labelLadyBugMeasureTimeSecond = new System.Windows.Forms.Label();
            this.labelLadyBugMeasureTimeMinute = new System.Windows.Forms.Label();
            this.labelLadyBugMeasureTime = new System.Windows.Forms.Label();
            this.textBoxLadyBugMeasureTimeMinute = new System.Windows.Forms.TextBox();
            this.textBoxLadyBugMeasureTimeSecond = new System.Windows.Forms.TextBox();
            this.labelLadyBugSensor1Name = new System.Windows.Forms.Label();
            this.buttonLadyBugSensor3 = new System.Windows.Forms.Button();
            this.buttonLadyBugSensor2 = new System.Windows.Forms.Button();
            this.buttonLadyBugSensor1 = new System.Windows.Forms.Button();
            this.buttonLadyBugProgram = new System.Windows.Forms.Button();
            this.buttonLadyBugRemote = new System.Windows.Forms.Button();
            this.comboBoxLadyBugMeasureMethodSelect = new System.Windows.Forms.ComboBox();
            this.labelLadyBugRemoteName = new System.Windows.Forms.Label();
            this.textBoxLadyBugRemoteSite = new System.Windows.Forms.TextBox();
            this.labelLadyBugMACAddress = new System.Windows.Forms.Label();
            this.labelLadyBugNetworkAddress = new System.Windows.Forms.Label();
            this.buttonLadyBugMeasureStatus = new System.Windows.Forms.Button();
            this.buttonLadyBugActive = new System.Windows.Forms.Button();
            this.labelLadyBugNumber = new System.Windows.Forms.Label();
            this.toolStripContexMenuMainMeasure = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContexMenuMainRegistration = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStripMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripContexMenuMainCondition = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripContexMenuMainCalibration = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStripPCNWM3Main.SuspendLayout();
            this.menuStripPCNWM3Main.SuspendLayout();
            this.tabControlMain.SuspendLayout();
            this.tabPageLadyBug0.SuspendLayout();
            this.tabPageLadyBug1.SuspendLayout();
            this.tabPageLadyBug2.SuspendLayout();
            this.tabPageLadyBug3.SuspendLayout();
            this.tabPageCondition.SuspendLayout();
            this.panelLadyBugCondition.SuspendLayout();
            this.panelLadyBugConditionProduct.SuspendLayout();
            this.panelLadyBugConditionSensor1.SuspendLayout();
            this.panelLadyBugSaveOrCancel.SuspendLayout();
            this.panelLadyBugConditionSensor3.SuspendLayout();
            this.panelLadyBugConditionSensor2.SuspendLayout();
            this.panelSelection.SuspendLayout();
            this.panelLadyBug.SuspendLayout();
            this.panelLimits.SuspendLayout();
            this.contextMenuStripMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // statusStripPCNWM3Main
            // 
            this.statusStripPCNWM3Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelDate,
            this.toolStripStatusLabelComment,
            this.toolStripProgressBarMain,
            this.toolStripStatusLabelTime});
            this.statusStripPCNWM3Main.Location = new System.Drawing.Point(0, 677);
            this.statusStripPCNWM3Main.Name = "statusStripPCNWM3Main";
            this.statusStripPCNWM3Main.Size = new System.Drawing.Size(1270, 23);
            this.statusStripPCNWM3Main.TabIndex = 0;
            this.statusStripPCNWM3Main.Text = "statusStrip1";
            // 
            // toolStripStatusLabelDate
            // 
            this.toolStripStatusLabelDate.Name = "toolStripStatusLabelDate";
            this.toolStripStatusLabelDate.Size = new System.Drawing.Size(155, 18);
            this.toolStripStatusLabelDate.Text = "toolStripStatusLabelDate";
            // 
            // toolStripStatusLabelComment
            // 
            this.toolStripStatusLabelComment.Name = "toolStripStatusLabelComment";
            this.toolStripStatusLabelComment.Size = new System.Drawing.Size(841, 18);
            this.toolStripStatusLabelComment.Spring = true;
            this.toolStripStatusLabelComment.Text = "toolStripStatusLabelComment";
            // 
            // toolStripProgressBarMain
            // 
            this.toolStripProgressBarMain.Name = "toolStripProgressBarMain";
            this.toolStripProgressBarMain.Size = new System.Drawing.Size(PosYSensor1, 17);
            // 
            // toolStripStatusLabelTime
            // 
            this.toolStripStatusLabelTime.Name = "toolStripStatusLabelTime";
            this.toolStripStatusLabelTime.Size = new System.Drawing.Size(157, 18);
            this.toolStripStatusLabelTime.Text = "toolStripStatusLabelTime";
            // 
            // menuStripPCNWM3Main
            // 
            this.menuStripPCNWM3Main.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
            this.menuStripPCNWM3Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripComboBoxComPortSelect,
            this.toolStripMenuItemComPortName,
            this.toolStripMenuItemRegistration,
            this.toolStripMenuItemMeasurement,
            this.toolStripMenuItemCalibration,
            this.toolStripMenuItemParameter,
            this.toolStripMenuItemNewNetworkCreation});
            this.menuStripPCNWM3Main.Location = new System.Drawing.Point(0, 0);
            this.menuStripPCNWM3Main.Name = "menuStripPCNWM3Main";
            this.menuStripPCNWM3Main.Size = new System.Drawing.Size(1270, PosYGraph);
            this.menuStripPCNWM3Main.TabIndex = 1;
            this.menuStripPCNWM3Main.Text = "menuStripPCNWM3Main";
            // 
            // toolStripComboBoxComPortSelect
            // 
            this.toolStripComboBoxComPortSelect.Name = "toolStripComboBoxComPortSelect";
            this.toolStripComboBoxComPortSelect.Size = new System.Drawing.Size(75, 26);
            this.toolStripComboBoxComPortSelect.SelectedIndexChanged += new System.EventHandler(this.toolStripComboBoxComPortSelect_SelectedIndexChanged);
            // 
            // toolStripMenuItemComPortName
            // 
            this.toolStripMenuItemComPortName.Name = "toolStripMenuItemComPortName";
            this.toolStripMenuItemComPortName.Size = new System.Drawing.Size(PosYRemoteSite, 26);
            this.toolStripMenuItemComPortName.Text = "ポート名称";
            this.toolStripMenuItemComPortName.Click += new System.EventHandler(this.toolStripMenuItemComPortName_Click);
            // 
            // toolStripMenuItemRegistration
            // 
            this.toolStripMenuItemRegistration.Name = "toolStripMenuItemRegistration";
            this.toolStripMenuItemRegistration.Size = new System.Drawing.Size(68, 26);
            this.toolStripMenuItemRegistration.Text = "子機登録";
            this.toolStripMenuItemRegistration.Click += new System.EventHandler(this.toolStripMenuItemRegistration_Click);
            // 
            // toolStripMenuItemMeasurement
            // 
            this.toolStripMenuItemMeasurement.Name = "toolStripMenuItemMeasurement";
            this.toolStripMenuItemMeasurement.Size = new System.Drawing.Size(68, 26);
            this.toolStripMenuItemMeasurement.Text = "測定開始";
            this.toolStripMenuItemMeasurement.Click += new System.EventHandler(this.toolStripMenuItemMeasurement_Click);
            // 
            // toolStripMenuItemCalibration
            // 
            this.toolStripMenuItemCalibration.Name = "toolStripMenuItemCalibration";
            this.toolStripMenuItemCalibration.Size = new System.Drawing.Size(SizeXTest, 26);
            this.toolStripMenuItemCalibration.Text = "校正";
            this.toolStripMenuItemCalibration.Click += new System.EventHandler(this.toolStripMenuItemCalibration_Click);
            // 
            // toolStripMenuItemParameter
            // 
            this.toolStripMenuItemParameter.Name = "toolStripMenuItemParameter";
            this.toolStripMenuItemParameter.Size = new System.Drawing.Size(SizeXTest, 26);
            this.toolStripMenuItemParameter.Text = "条件";
            this.toolStripMenuItemParameter.Click += new System.EventHandler(this.toolStripMenuItemParameter_Click);
            // 
            // toolStripMenuItemNewNetworkCreation
            // 
            this.toolStripMenuItemNewNetworkCreation.Name = "toolStripMenuItemNewNetworkCreation";
            this.toolStripMenuItemNewNetworkCreation.Size = new System.Drawing.Size(56, 26);
            this.toolStripMenuItemNewNetworkCreation.Text = "新構成";
            this.toolStripMenuItemNewNetworkCreation.Visible = false;
            this.toolStripMenuItemNewNetworkCreation.Click += new System.EventHandler(this.toolStripMenuItemNewNetworkCreation_Click);
            // 
            // tabControlMain
            // 
            this.tabControlMain.Controls.Add(this.tabPageLadyBug0);
            this.tabControlMain.Controls.Add(this.tabPageLadyBug1);
            this.tabControlMain.Controls.Add(this.tabPageLadyBug2);
            this.tabControlMain.Controls.Add(this.tabPageLadyBug3);
            this.tabControlMain.Controls.Add(this.tabPageCondition);
            this.tabControlMain.Location = new System.Drawing.Point(0, 24);
            this.tabControlMain.Name = "tabControlMain";
            this.tabControlMain.SelectedIndex = 0;
            this.tabControlMain.Size = new System.Drawing.Size(1270, 656);
            this.tabControlMain.TabIndex = 6;
            this.tabControlMain.Click += new System.EventHandler(this.tabControlMain_Click);
            // 
            // tabPageLadyBug0
            // 
            this.tabPageLadyBug0.Controls.Add(this.panelLadyBug03);
            this.tabPageLadyBug0.Controls.Add(this.panelLadyBug02);
            this.tabPageLadyBug0.Controls.Add(this.panelLadyBug01);
            this.tabPageLadyBug0.Controls.Add(this.panelLadyBug00);
            this.tabPageLadyBug0.Location = new System.Drawing.Point(4, 22);
            this.tabPageLadyBug0.Name = "tabPageLadyBug0";
            this.tabPageLadyBug0.Size = new System.Drawing.Size(1262, 630);
            this.tabPageLadyBug0.TabIndex = 3;
            this.tabPageLadyBug0.Text = "測定機１～４";
            this.tabPageLadyBug0.UseVisualStyleBackColor = true;
            // 
            // panelLadyBug03
            // 
            this.panelLadyBug03.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug03.Location = new System.Drawing.Point(635, 317);
            this.panelLadyBug03.Name = "panelLadyBug03";
            this.panelLadyBug03.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug03.TabIndex = 5;
            this.panelLadyBug03.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug03_Paint);
            this.panelLadyBug03.DoubleClick += new System.EventHandler(this.panelLadyBug03_DoubleClick);
            this.panelLadyBug03.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug03_MouseClick);
            this.panelLadyBug03.MouseHover += new System.EventHandler(this.panelLadyBug03_MouseHover);
            // 
            // panelLadyBug02
            // 
            this.panelLadyBug02.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug02.Location = new System.Drawing.Point(635, 3);
            this.panelLadyBug02.Name = "panelLadyBug02";
            this.panelLadyBug02.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug02.TabIndex = 5;
            this.panelLadyBug02.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug02_Paint);
            this.panelLadyBug02.DoubleClick += new System.EventHandler(this.panelLadyBug02_DoubleClick);
            this.panelLadyBug02.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug02_MouseClick);
            this.panelLadyBug02.MouseHover += new System.EventHandler(this.panelLadyBug02_MouseHover);
            // 
            // panelLadyBug01
            // 
            this.panelLadyBug01.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug01.Location = new System.Drawing.Point(3, 317);
            this.panelLadyBug01.Name = "panelLadyBug01";
            this.panelLadyBug01.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug01.TabIndex = 4;
            this.panelLadyBug01.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug01_Paint);
            this.panelLadyBug01.DoubleClick += new System.EventHandler(this.panelLadyBug01_DoubleClick);
            this.panelLadyBug01.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug01_MouseClick);
            this.panelLadyBug01.MouseHover += new System.EventHandler(this.panelLadyBug01_MouseHover);
            // 
            // panelLadyBug00
            // 
            this.panelLadyBug00.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug00.Location = new System.Drawing.Point(3, 3);
            this.panelLadyBug00.Name = "panelLadyBug00";
            this.panelLadyBug00.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug00.TabIndex = 3;
            this.panelLadyBug00.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug00_Paint);
            this.panelLadyBug00.DoubleClick += new System.EventHandler(this.panelLadyBug00_DoubleClick);
            this.panelLadyBug00.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug00_MouseClick);
            this.panelLadyBug00.MouseHover += new System.EventHandler(this.panelLadyBug00_MouseHover);
            // 
            // tabPageLadyBug1
            // 
            this.tabPageLadyBug1.Controls.Add(this.panelLadyBug06);
            this.tabPageLadyBug1.Controls.Add(this.panelLadyBug07);
            this.tabPageLadyBug1.Controls.Add(this.panelLadyBug05);
            this.tabPageLadyBug1.Controls.Add(this.panelLadyBug04);
            this.tabPageLadyBug1.Location = new System.Drawing.Point(4, 22);
            this.tabPageLadyBug1.Name = "tabPageLadyBug1";
            this.tabPageLadyBug1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLadyBug1.Size = new System.Drawing.Size(1262, 630);
            this.tabPageLadyBug1.TabIndex = 1;
            this.tabPageLadyBug1.Text = "測定機５～８";
            this.tabPageLadyBug1.UseVisualStyleBackColor = true;
            // 
            // panelLadyBug06
            // 
            this.panelLadyBug06.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug06.Location = new System.Drawing.Point(633, 2);
            this.panelLadyBug06.Name = "panelLadyBug06";
            this.panelLadyBug06.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug06.TabIndex = 4;
            this.panelLadyBug06.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug06_Paint);
            this.panelLadyBug06.DoubleClick += new System.EventHandler(this.panelLadyBug06_DoubleClick);
            this.panelLadyBug06.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug06_MouseClick);
            this.panelLadyBug06.MouseHover += new System.EventHandler(this.panelLadyBug06_MouseHover);
            // 
            // panelLadyBug07
            // 
            this.panelLadyBug07.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug07.Location = new System.Drawing.Point(632, 316);
            this.panelLadyBug07.Name = "panelLadyBug07";
            this.panelLadyBug07.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug07.TabIndex = 4;
            this.panelLadyBug07.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug07_Paint);
            this.panelLadyBug07.DoubleClick += new System.EventHandler(this.panelLadyBug07_DoubleClick);
            this.panelLadyBug07.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug07_MouseClick);
            this.panelLadyBug07.MouseHover += new System.EventHandler(this.panelLadyBug07_MouseHover);
            // 
            // panelLadyBug05
            // 
            this.panelLadyBug05.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug05.Location = new System.Drawing.Point(1, 316);
            this.panelLadyBug05.Name = "panelLadyBug05";
            this.panelLadyBug05.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug05.TabIndex = 3;
            this.panelLadyBug05.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug05_Paint);
            this.panelLadyBug05.DoubleClick += new System.EventHandler(this.panelLadyBug05_DoubleClick);
            this.panelLadyBug05.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug05_MouseClick);
            this.panelLadyBug05.MouseHover += new System.EventHandler(this.panelLadyBug05_MouseHover);
            // 
            // panelLadyBug04
            // 
            this.panelLadyBug04.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug04.Location = new System.Drawing.Point(2, 2);
            this.panelLadyBug04.Name = "panelLadyBug04";
            this.panelLadyBug04.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug04.TabIndex = 2;
            this.panelLadyBug04.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLadyBug04_Paint);
            this.panelLadyBug04.DoubleClick += new System.EventHandler(this.panelLadyBug04_DoubleClick);
            this.panelLadyBug04.MouseClick += new System.Windows.Forms.MouseEventHandler(this.panelLadyBug04_MouseClick);
            this.panelLadyBug04.MouseHover += new System.EventHandler(this.panelLadyBug04_MouseHover);
            // 
            // tabPageLadyBug2
            // 
            this.tabPageLadyBug2.Controls.Add(this.panelLadyBug11);
            this.tabPageLadyBug2.Controls.Add(this.panelLadyBug09);
            this.tabPageLadyBug2.Controls.Add(this.panelLadyBug10);
            this.tabPageLadyBug2.Controls.Add(this.panelLadyBug08);
            this.tabPageLadyBug2.Location = new System.Drawing.Point(4, 22);
            this.tabPageLadyBug2.Name = "tabPageLadyBug2";
            this.tabPageLadyBug2.Size = new System.Drawing.Size(1262, 630);
            this.tabPageLadyBug2.TabIndex = 4;
            this.tabPageLadyBug2.Text = "測定機９～１２";
            this.tabPageLadyBug2.UseVisualStyleBackColor = true;
            // 
            // panelLadyBug11
            // 
            this.panelLadyBug11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug11.Location = new System.Drawing.Point(632, 316);
            this.panelLadyBug11.Name = "panelLadyBug11";
            this.panelLadyBug11.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug11.TabIndex = 6;
            // 
            // panelLadyBug09
            // 
            this.panelLadyBug09.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug09.Location = new System.Drawing.Point(0, 316);
            this.panelLadyBug09.Name = "panelLadyBug09";
            this.panelLadyBug09.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug09.TabIndex = 5;
            // 
            // panelLadyBug10
            // 
            this.panelLadyBug10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug10.Location = new System.Drawing.Point(632, 3);
            this.panelLadyBug10.Name = "panelLadyBug10";
            this.panelLadyBug10.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug10.TabIndex = 5;
            // 
            // panelLadyBug08
            // 
            this.panelLadyBug08.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug08.Location = new System.Drawing.Point(0, 3);
            this.panelLadyBug08.Name = "panelLadyBug08";
            this.panelLadyBug08.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug08.TabIndex = 4;
            // 
            // tabPageLadyBug3
            // 
            this.tabPageLadyBug3.Controls.Add(this.panelLadyBug15);
            this.tabPageLadyBug3.Controls.Add(this.panelLadyBug13);
            this.tabPageLadyBug3.Controls.Add(this.panelLadyBug14);
            this.tabPageLadyBug3.Controls.Add(this.panelLadyBug12);
            this.tabPageLadyBug3.Location = new System.Drawing.Point(4, 22);
            this.tabPageLadyBug3.Name = "tabPageLadyBug3";
            this.tabPageLadyBug3.Size = new System.Drawing.Size(1262, 630);
            this.tabPageLadyBug3.TabIndex = 5;
            this.tabPageLadyBug3.Text = "測定機１３～１６";
            this.tabPageLadyBug3.UseVisualStyleBackColor = true;
            // 
            // panelLadyBug15
            // 
            this.panelLadyBug15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug15.Location = new System.Drawing.Point(632, 316);
            this.panelLadyBug15.Name = "panelLadyBug15";
            this.panelLadyBug15.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug15.TabIndex = 5;
            // 
            // panelLadyBug13
            // 
            this.panelLadyBug13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug13.Location = new System.Drawing.Point(0, 316);
            this.panelLadyBug13.Name = "panelLadyBug13";
            this.panelLadyBug13.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug13.TabIndex = 5;
            // 
            // panelLadyBug14
            // 
            this.panelLadyBug14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug14.Location = new System.Drawing.Point(632, 3);
            this.panelLadyBug14.Name = "panelLadyBug14";
            this.panelLadyBug14.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug14.TabIndex = 5;
            // 
            // panelLadyBug12
            // 
            this.panelLadyBug12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug12.Location = new System.Drawing.Point(0, 3);
            this.panelLadyBug12.Name = "panelLadyBug12";
            this.panelLadyBug12.Size = new System.Drawing.Size(630, 312);
            this.panelLadyBug12.TabIndex = 5;
            // 
            // tabPageCondition
            // 
            this.tabPageCondition.Controls.Add(this.panelLadyBugCondition);
            this.tabPageCondition.Controls.Add(this.panelSelection);
            this.tabPageCondition.Controls.Add(this.panelLadyBug);
            this.tabPageCondition.Location = new System.Drawing.Point(4, 22);
            this.tabPageCondition.Name = "tabPageCondition";
            this.tabPageCondition.Size = new System.Drawing.Size(1262, 630);
            this.tabPageCondition.TabIndex = 2;
            this.tabPageCondition.Text = "条件選択";
            this.tabPageCondition.UseVisualStyleBackColor = true;
            // 
            // panelLadyBugCondition
            // 
            this.panelLadyBugCondition.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBugCondition.Controls.Add(this.comboBoxLadyBugConditionMeasureSecondSelect);
            this.panelLadyBugCondition.Controls.Add(this.labelLadyBugConditionMeasureTimeSecondUnit);
            this.panelLadyBugCondition.Controls.Add(this.labelLadyBugConditionMeasureTimeMinuteUnit);
            this.panelLadyBugCondition.Controls.Add(this.textBoxLadyBugConditionMeasureTimeSecond);
            this.panelLadyBugCondition.Controls.Add(this.textBoxLadyBugConditionMeasureTimeMinute);
            this.panelLadyBugCondition.Controls.Add(this.labelLadyBugConditionMeasureMethodSelect);
            this.panelLadyBugCondition.Controls.Add(this.comboBoxLadyBugConditionMeasureMethodSelect);
            this.panelLadyBugCondition.Controls.Add(this.labelLadyBugConditionName);
            this.panelLadyBugCondition.Controls.Add(this.labelNameLabel);
            this.panelLadyBugCondition.Controls.Add(this.textBoxLadyBugConditionSite);
            this.panelLadyBugCondition.Controls.Add(this.labelLadyBugConditionMAC);
            this.panelLadyBugCondition.Controls.Add(this.labelSite);
            this.panelLadyBugCondition.Controls.Add(this.labelMACLabel);
            this.panelLadyBugCondition.Controls.Add(this.labelLadyBugConditionSamplingTime);
            this.panelLadyBugCondition.Controls.Add(this.comboBoxLadyBugConditionMeasureMinuteSelect);
            this.panelLadyBugCondition.Controls.Add(this.panelLadyBugConditionProduct);
            this.panelLadyBugCondition.Controls.Add(this.panelLadyBugConditionSensor1);
            this.panelLadyBugCondition.Controls.Add(this.panelLadyBugSaveOrCancel);
            this.panelLadyBugCondition.Controls.Add(this.panelLadyBugConditionSensor3);
            this.panelLadyBugCondition.Controls.Add(this.panelLadyBugConditionSensor2);
            this.panelLadyBugCondition.Location = new System.Drawing.Point(3, 438);
            this.panelLadyBugCondition.Name = "panelLadyBugCondition";
            this.panelLadyBugCondition.Size = new System.Drawing.Size(1256, 190);
            this.panelLadyBugCondition.TabIndex = 2;
            this.panelLadyBugCondition.Visible = false;
            // 
            // comboBoxLadyBugConditionMeasureSecondSelect
            // 
            this.comboBoxLadyBugConditionMeasureSecondSelect.FormattingEnabled = true;
            this.comboBoxLadyBugConditionMeasureSecondSelect.Location = new System.Drawing.Point(123, 121);
            this.comboBoxLadyBugConditionMeasureSecondSelect.Name = "comboBoxLadyBugConditionMeasureSecondSelect";
            this.comboBoxLadyBugConditionMeasureSecondSelect.Size = new System.Drawing.Size(54, 20);
            this.comboBoxLadyBugConditionMeasureSecondSelect.TabIndex = 92;
            this.comboBoxLadyBugConditionMeasureSecondSelect.Visible = false;
            this.comboBoxLadyBugConditionMeasureSecondSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugConditionMeasureSecondSelect_SelectionChangeCommitted);
            // 
            // labelLadyBugConditionMeasureTimeSecondUnit
            // 
            this.labelLadyBugConditionMeasureTimeSecondUnit.AutoSize = true;
            this.labelLadyBugConditionMeasureTimeSecondUnit.Location = new System.Drawing.Point(182, 104);
            this.labelLadyBugConditionMeasureTimeSecondUnit.Name = "labelLadyBugConditionMeasureTimeSecondUnit";
            this.labelLadyBugConditionMeasureTimeSecondUnit.Size = new System.Drawing.Size(17, 12);
            this.labelLadyBugConditionMeasureTimeSecondUnit.TabIndex = 89;
            this.labelLadyBugConditionMeasureTimeSecondUnit.Text = "秒";
            // 
            // labelLadyBugConditionMeasureTimeMinuteUnit
            // 
            this.labelLadyBugConditionMeasureTimeMinuteUnit.AutoSize = true;
            this.labelLadyBugConditionMeasureTimeMinuteUnit.Location = new System.Drawing.Point(114, 103);
            this.labelLadyBugConditionMeasureTimeMinuteUnit.Name = "labelLadyBugConditionMeasureTimeMinuteUnit";
            this.labelLadyBugConditionMeasureTimeMinuteUnit.Size = new System.Drawing.Size(17, 12);
            this.labelLadyBugConditionMeasureTimeMinuteUnit.TabIndex = 76;
            this.labelLadyBugConditionMeasureTimeMinuteUnit.Text = "分";
            // 
            // textBoxLadyBugConditionMeasureTimeSecond
            // 
            this.textBoxLadyBugConditionMeasureTimeSecond.Location = new System.Drawing.Point(137, PosYSensor1);
            this.textBoxLadyBugConditionMeasureTimeSecond.Name = "textBoxLadyBugConditionMeasureTimeSecond";
            this.textBoxLadyBugConditionMeasureTimeSecond.Size = new System.Drawing.Size(39, 19);
            this.textBoxLadyBugConditionMeasureTimeSecond.TabIndex = 88;
            this.textBoxLadyBugConditionMeasureTimeSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionMeasureTimeSecond.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionMeasureTimeSecond_DoubleClick);
            // 
            // textBoxLadyBugConditionMeasureTimeMinute
            // 
            this.textBoxLadyBugConditionMeasureTimeMinute.Location = new System.Drawing.Point(66, PosYSensor1);
            this.textBoxLadyBugConditionMeasureTimeMinute.Name = "textBoxLadyBugConditionMeasureTimeMinute";
            this.textBoxLadyBugConditionMeasureTimeMinute.Size = new System.Drawing.Size(42, 19);
            this.textBoxLadyBugConditionMeasureTimeMinute.TabIndex = 76;
            this.textBoxLadyBugConditionMeasureTimeMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionMeasureTimeMinute.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionMeasureTimeMinute_DoubleClick);
            // 
            // labelLadyBugConditionMeasureMethodSelect
            // 
            this.labelLadyBugConditionMeasureMethodSelect.AutoSize = true;
            this.labelLadyBugConditionMeasureMethodSelect.Location = new System.Drawing.Point(4, 73);
            this.labelLadyBugConditionMeasureMethodSelect.Name = "labelLadyBugConditionMeasureMethodSelect";
            this.labelLadyBugConditionMeasureMethodSelect.Size = new System.Drawing.Size(77, 12);
            this.labelLadyBugConditionMeasureMethodSelect.TabIndex = 87;
            this.labelLadyBugConditionMeasureMethodSelect.Text = "通常測定方法";
            // 
            // comboBoxLadyBugConditionMeasureMethodSelect
            // 
            this.comboBoxLadyBugConditionMeasureMethodSelect.FormattingEnabled = true;
            this.comboBoxLadyBugConditionMeasureMethodSelect.Location = new System.Drawing.Point(87, 69);
            this.comboBoxLadyBugConditionMeasureMethodSelect.Name = "comboBoxLadyBugConditionMeasureMethodSelect";
            this.comboBoxLadyBugConditionMeasureMethodSelect.Size = new System.Drawing.Size(111, 20);
            this.comboBoxLadyBugConditionMeasureMethodSelect.TabIndex = 86;
            this.comboBoxLadyBugConditionMeasureMethodSelect.Text = "定時測定";
            this.comboBoxLadyBugConditionMeasureMethodSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugConditionMeasureMethodSelect_SelectionChangeCommitted);
            // 
            // labelLadyBugConditionName
            // 
            this.labelLadyBugConditionName.AutoSize = true;
            this.labelLadyBugConditionName.Location = new System.Drawing.Point(63, 27);
            this.labelLadyBugConditionName.Name = "labelLadyBugConditionName";
            this.labelLadyBugConditionName.Size = new System.Drawing.Size(38, 12);
            this.labelLadyBugConditionName.TabIndex = 85;
            this.labelLadyBugConditionName.Text = "Beetle";
            // 
            // labelNameLabel
            // 
            this.labelNameLabel.AutoSize = true;
            this.labelNameLabel.Location = new System.Drawing.Point(4, 27);
            this.labelNameLabel.Name = "labelNameLabel";
            this.labelNameLabel.Size = new System.Drawing.Size(53, 12);
            this.labelNameLabel.TabIndex = PosXUnitDisp;
            this.labelNameLabel.Text = "子機名称";
            // 
            // textBoxLadyBugConditionSite
            // 
            this.textBoxLadyBugConditionSite.Location = new System.Drawing.Point(61, 43);
            this.textBoxLadyBugConditionSite.Name = "textBoxLadyBugConditionSite";
            this.textBoxLadyBugConditionSite.Size = new System.Drawing.Size(138, 19);
            this.textBoxLadyBugConditionSite.TabIndex = 76;
            // 
            // labelLadyBugConditionMAC
            // 
            this.labelLadyBugConditionMAC.AutoSize = true;
            this.labelLadyBugConditionMAC.Location = new System.Drawing.Point(63, 8);
            this.labelLadyBugConditionMAC.Name = "labelLadyBugConditionMAC";
            this.labelLadyBugConditionMAC.Size = new System.Drawing.Size(26, 12);
            this.labelLadyBugConditionMAC.TabIndex = 83;
            this.labelLadyBugConditionMAC.Text = "Mac";
            // 
            // labelSite
            // 
            this.labelSite.AutoSize = true;
            this.labelSite.Location = new System.Drawing.Point(4, 46);
            this.labelSite.Name = "labelSite";
            this.labelSite.Size = new System.Drawing.Size(53, 12);
            this.labelSite.TabIndex = 82;
            this.labelSite.Text = "設置場所";
            // 
            // labelMACLabel
            // 
            this.labelMACLabel.AutoSize = true;
            this.labelMACLabel.Location = new System.Drawing.Point(4, 8);
            this.labelMACLabel.Name = "labelMACLabel";
            this.labelMACLabel.Size = new System.Drawing.Size(53, 12);
            this.labelMACLabel.TabIndex = 81;
            this.labelMACLabel.Text = "製造番号";
            // 
            // labelLadyBugConditionSamplingTime
            // 
            this.labelLadyBugConditionSamplingTime.AutoSize = true;
            this.labelLadyBugConditionSamplingTime.Location = new System.Drawing.Point(7, 104);
            this.labelLadyBugConditionSamplingTime.Name = "labelLadyBugConditionSamplingTime";
            this.labelLadyBugConditionSamplingTime.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBugConditionSamplingTime.TabIndex = PosYRemoteSite;
            this.labelLadyBugConditionSamplingTime.Text = "測定間隔";
            // 
            // comboBoxLadyBugConditionMeasureMinuteSelect
            // 
            this.comboBoxLadyBugConditionMeasureMinuteSelect.FormattingEnabled = true;
            this.comboBoxLadyBugConditionMeasureMinuteSelect.Location = new System.Drawing.Point(53, 120);
            this.comboBoxLadyBugConditionMeasureMinuteSelect.Name = "comboBoxLadyBugConditionMeasureMinuteSelect";
            this.comboBoxLadyBugConditionMeasureMinuteSelect.Size = new System.Drawing.Size(54, 20);
            this.comboBoxLadyBugConditionMeasureMinuteSelect.TabIndex = 78;
            this.comboBoxLadyBugConditionMeasureMinuteSelect.Visible = false;
            this.comboBoxLadyBugConditionMeasureMinuteSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugConditionMeasureMinuteSelect_SelectionChangeCommitted);
            // 
            // panelLadyBugConditionProduct
            // 
            this.panelLadyBugConditionProduct.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBugConditionProduct.Controls.Add(this.comboBoxLimitsSelect);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits3);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits3UnitLow);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits3UnitHigh);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits3AbsoluteMin);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits3AbsoluteMax);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits3LowerLimit);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits3UpperLimit);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits3PermitMax);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits3PermitMin);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits2);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits2UnitLow);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits2UnitHigh);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits2AbsoluteMin);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits2AbsoluteMax);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits2LowerLimit);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits2UpperLimit);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits2PermitMax);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits2PermitMin);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionAbsolute);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits1);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits1UnitLow);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionProduct);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionProductName);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits1UnitHigh);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits1AbsoluteMin);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits1AbsoluteMax);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimitsLowerLimit);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelLadyBugConditionProgramName);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionLimits1UpperLimit);
            this.panelLadyBugConditionProduct.Controls.Add(this.labelConditionPermitted);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits1PermitMax);
            this.panelLadyBugConditionProduct.Controls.Add(this.textBoxLadyBugConditionLimits1PermitMin);
            this.panelLadyBugConditionProduct.Location = new System.Drawing.Point(202, 1);
            this.panelLadyBugConditionProduct.Name = "panelLadyBugConditionProduct";
            this.panelLadyBugConditionProduct.Size = new System.Drawing.Size(254, 188);
            this.panelLadyBugConditionProduct.TabIndex = 1;
            // 
            // comboBoxLimitsSelect
            // 
            this.comboBoxLimitsSelect.FormattingEnabled = true;
            this.comboBoxLimitsSelect.Location = new System.Drawing.Point(6, SizeYTest);
            this.comboBoxLimitsSelect.Name = "comboBoxLimitsSelect";
            this.comboBoxLimitsSelect.Size = new System.Drawing.Size(88, 20);
            this.comboBoxLimitsSelect.TabIndex = 93;
            this.comboBoxLimitsSelect.Visible = false;
            this.comboBoxLimitsSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLimitsSelect_SelectionChangeCommitted);
            // 
            // labelConditionLimits3
            // 
            this.labelConditionLimits3.AutoSize = true;
            this.labelConditionLimits3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelConditionLimits3.Location = new System.Drawing.Point(4, 151);
            this.labelConditionLimits3.Name = "labelConditionLimits3";
            this.labelConditionLimits3.Size = new System.Drawing.Size(31, 12);
            this.labelConditionLimits3.TabIndex = 95;
            this.labelConditionLimits3.Text = "電流";
            this.labelConditionLimits3.DoubleClick += new System.EventHandler(this.labelConditionLimits3_DoubleClick);
            // 
            // labelConditionLimits3UnitLow
            // 
            this.labelConditionLimits3UnitLow.AutoSize = true;
            this.labelConditionLimits3UnitLow.Location = new System.Drawing.Point(224, 165);
            this.labelConditionLimits3UnitLow.Name = "labelConditionLimits3UnitLow";
            this.labelConditionLimits3UnitLow.Size = new System.Drawing.Size(13, 12);
            this.labelConditionLimits3UnitLow.TabIndex = 94;
            this.labelConditionLimits3UnitLow.Text = "A";
            // 
            // labelConditionLimits3UnitHigh
            // 
            this.labelConditionLimits3UnitHigh.AutoSize = true;
            this.labelConditionLimits3UnitHigh.Location = new System.Drawing.Point(224, 142);
            this.labelConditionLimits3UnitHigh.Name = "labelConditionLimits3UnitHigh";
            this.labelConditionLimits3UnitHigh.Size = new System.Drawing.Size(13, 12);
            this.labelConditionLimits3UnitHigh.TabIndex = 93;
            this.labelConditionLimits3UnitHigh.Text = "A";
            // 
            // textBoxLadyBugConditionLimits3AbsoluteMin
            // 
            this.textBoxLadyBugConditionLimits3AbsoluteMin.Location = new System.Drawing.Point(157, 161);
            this.textBoxLadyBugConditionLimits3AbsoluteMin.Name = "textBoxLadyBugConditionLimits3AbsoluteMin";
            this.textBoxLadyBugConditionLimits3AbsoluteMin.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits3AbsoluteMin.TabIndex = 92;
            this.textBoxLadyBugConditionLimits3AbsoluteMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits3AbsoluteMin.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits3AbsoluteMin_DoubleClick);
            // 
            // textBoxLadyBugConditionLimits3AbsoluteMax
            // 
            this.textBoxLadyBugConditionLimits3AbsoluteMax.Location = new System.Drawing.Point(157, 139);
            this.textBoxLadyBugConditionLimits3AbsoluteMax.Name = "textBoxLadyBugConditionLimits3AbsoluteMax";
            this.textBoxLadyBugConditionLimits3AbsoluteMax.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits3AbsoluteMax.TabIndex = 91;
            this.textBoxLadyBugConditionLimits3AbsoluteMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits3AbsoluteMax.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits3AbsoluteMax_DoubleClick);
            // 
            // labelConditionLimits3LowerLimit
            // 
            this.labelConditionLimits3LowerLimit.AutoSize = true;
            this.labelConditionLimits3LowerLimit.Location = new System.Drawing.Point(50, 165);
            this.labelConditionLimits3LowerLimit.Name = "labelConditionLimits3LowerLimit";
            this.labelConditionLimits3LowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelConditionLimits3LowerLimit.TabIndex = 90;
            this.labelConditionLimits3LowerLimit.Text = "下限";
            // 
            // labelConditionLimits3UpperLimit
            // 
            this.labelConditionLimits3UpperLimit.AutoSize = true;
            this.labelConditionLimits3UpperLimit.Location = new System.Drawing.Point(50, 142);
            this.labelConditionLimits3UpperLimit.Name = "labelConditionLimits3UpperLimit";
            this.labelConditionLimits3UpperLimit.Size = new System.Drawing.Size(29, 12);
            this.labelConditionLimits3UpperLimit.TabIndex = 89;
            this.labelConditionLimits3UpperLimit.Text = "上限";
            // 
            // textBoxLadyBugConditionLimits3PermitMax
            // 
            this.textBoxLadyBugConditionLimits3PermitMax.Location = new System.Drawing.Point(87, 139);
            this.textBoxLadyBugConditionLimits3PermitMax.Name = "textBoxLadyBugConditionLimits3PermitMax";
            this.textBoxLadyBugConditionLimits3PermitMax.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits3PermitMax.TabIndex = 87;
            this.textBoxLadyBugConditionLimits3PermitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits3PermitMax.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits3PermitMax_DoubleClick);
            // 
            // textBoxLadyBugConditionLimits3PermitMin
            // 
            this.textBoxLadyBugConditionLimits3PermitMin.Location = new System.Drawing.Point(87, 162);
            this.textBoxLadyBugConditionLimits3PermitMin.Name = "textBoxLadyBugConditionLimits3PermitMin";
            this.textBoxLadyBugConditionLimits3PermitMin.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits3PermitMin.TabIndex = 88;
            this.textBoxLadyBugConditionLimits3PermitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits3PermitMin.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits3PermitMin_DoubleClick);
            // 
            // labelConditionLimits2
            // 
            this.labelConditionLimits2.AutoSize = true;
            this.labelConditionLimits2.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelConditionLimits2.Location = new System.Drawing.Point(4, 105);
            this.labelConditionLimits2.Name = "labelConditionLimits2";
            this.labelConditionLimits2.Size = new System.Drawing.Size(31, 12);
            this.labelConditionLimits2.TabIndex = 86;
            this.labelConditionLimits2.Text = "圧力";
            this.labelConditionLimits2.DoubleClick += new System.EventHandler(this.labelConditionLimits2_DoubleClick);
            // 
            // labelConditionLimits2UnitLow
            // 
            this.labelConditionLimits2UnitLow.AutoSize = true;
            this.labelConditionLimits2UnitLow.Location = new System.Drawing.Point(224, 118);
            this.labelConditionLimits2UnitLow.Name = "labelConditionLimits2UnitLow";
            this.labelConditionLimits2UnitLow.Size = new System.Drawing.Size(27, 12);
            this.labelConditionLimits2UnitLow.TabIndex = 85;
            this.labelConditionLimits2UnitLow.Text = "MPa";
            // 
            // labelConditionLimits2UnitHigh
            // 
            this.labelConditionLimits2UnitHigh.AutoSize = true;
            this.labelConditionLimits2UnitHigh.Location = new System.Drawing.Point(224, 95);
            this.labelConditionLimits2UnitHigh.Name = "labelConditionLimits2UnitHigh";
            this.labelConditionLimits2UnitHigh.Size = new System.Drawing.Size(27, 12);
            this.labelConditionLimits2UnitHigh.TabIndex = PosXUnitDisp;
            this.labelConditionLimits2UnitHigh.Text = "MPa";
            // 
            // textBoxLadyBugConditionLimits2AbsoluteMin
            // 
            this.textBoxLadyBugConditionLimits2AbsoluteMin.Location = new System.Drawing.Point(157, 114);
            this.textBoxLadyBugConditionLimits2AbsoluteMin.Name = "textBoxLadyBugConditionLimits2AbsoluteMin";
            this.textBoxLadyBugConditionLimits2AbsoluteMin.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits2AbsoluteMin.TabIndex = 83;
            this.textBoxLadyBugConditionLimits2AbsoluteMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits2AbsoluteMin.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits2AbsoluteMin_DoubleClick);
            // 
            // textBoxLadyBugConditionLimits2AbsoluteMax
            // 
            this.textBoxLadyBugConditionLimits2AbsoluteMax.Location = new System.Drawing.Point(157, 92);
            this.textBoxLadyBugConditionLimits2AbsoluteMax.Name = "textBoxLadyBugConditionLimits2AbsoluteMax";
            this.textBoxLadyBugConditionLimits2AbsoluteMax.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits2AbsoluteMax.TabIndex = 82;
            this.textBoxLadyBugConditionLimits2AbsoluteMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits2AbsoluteMax.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits2AbsoluteMax_DoubleClick);
            // 
            // labelConditionLimits2LowerLimit
            // 
            this.labelConditionLimits2LowerLimit.AutoSize = true;
            this.labelConditionLimits2LowerLimit.Location = new System.Drawing.Point(50, 118);
            this.labelConditionLimits2LowerLimit.Name = "labelConditionLimits2LowerLimit";
            this.labelConditionLimits2LowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelConditionLimits2LowerLimit.TabIndex = 81;
            this.labelConditionLimits2LowerLimit.Text = "下限";
            // 
            // labelConditionLimits2UpperLimit
            // 
            this.labelConditionLimits2UpperLimit.AutoSize = true;
            this.labelConditionLimits2UpperLimit.Location = new System.Drawing.Point(50, 95);
            this.labelConditionLimits2UpperLimit.Name = "labelConditionLimits2UpperLimit";
            this.labelConditionLimits2UpperLimit.Size = new System.Drawing.Size(29, 12);
            this.labelConditionLimits2UpperLimit.TabIndex = PosYRemoteSite;
            this.labelConditionLimits2UpperLimit.Text = "上限";
            // 
            // textBoxLadyBugConditionLimits2PermitMax
            // 
            this.textBoxLadyBugConditionLimits2PermitMax.Location = new System.Drawing.Point(87, 92);
            this.textBoxLadyBugConditionLimits2PermitMax.Name = "textBoxLadyBugConditionLimits2PermitMax";
            this.textBoxLadyBugConditionLimits2PermitMax.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits2PermitMax.TabIndex = 77;
            this.textBoxLadyBugConditionLimits2PermitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits2PermitMax.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits2PermitMax_DoubleClick);
            // 
            // textBoxLadyBugConditionLimits2PermitMin
            // 
            this.textBoxLadyBugConditionLimits2PermitMin.Location = new System.Drawing.Point(87, 115);
            this.textBoxLadyBugConditionLimits2PermitMin.Name = "textBoxLadyBugConditionLimits2PermitMin";
            this.textBoxLadyBugConditionLimits2PermitMin.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits2PermitMin.TabIndex = 78;
            this.textBoxLadyBugConditionLimits2PermitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits2PermitMin.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits2PermitMin_DoubleClick);
            // 
            // labelConditionAbsolute
            // 
            this.labelConditionAbsolute.AutoSize = true;
            this.labelConditionAbsolute.Location = new System.Drawing.Point(170, PosYGraph);
            this.labelConditionAbsolute.Name = "labelConditionAbsolute";
            this.labelConditionAbsolute.Size = new System.Drawing.Size(41, 12);
            this.labelConditionAbsolute.TabIndex = 76;
            this.labelConditionAbsolute.Text = "最大値";
            // 
            // labelConditionLimits1
            // 
            this.labelConditionLimits1.AutoSize = true;
            this.labelConditionLimits1.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelConditionLimits1.Location = new System.Drawing.Point(4, 59);
            this.labelConditionLimits1.Name = "labelConditionLimits1";
            this.labelConditionLimits1.Size = new System.Drawing.Size(31, 12);
            this.labelConditionLimits1.TabIndex = 75;
            this.labelConditionLimits1.Text = "温度";
            this.labelConditionLimits1.DoubleClick += new System.EventHandler(this.labelConditionLimits1_DoubleClick);
            // 
            // labelConditionLimits1UnitLow
            // 
            this.labelConditionLimits1UnitLow.AutoSize = true;
            this.labelConditionLimits1UnitLow.Location = new System.Drawing.Point(223, 71);
            this.labelConditionLimits1UnitLow.Name = "labelConditionLimits1UnitLow";
            this.labelConditionLimits1UnitLow.Size = new System.Drawing.Size(26, 12);
            this.labelConditionLimits1UnitLow.TabIndex = 74;
            this.labelConditionLimits1UnitLow.Text = "度Ｃ";
            // 
            // labelConditionProduct
            // 
            this.labelConditionProduct.AutoSize = true;
            this.labelConditionProduct.Location = new System.Drawing.Point(92, 11);
            this.labelConditionProduct.Name = "labelConditionProduct";
            this.labelConditionProduct.Size = new System.Drawing.Size(29, 12);
            this.labelConditionProduct.TabIndex = 73;
            this.labelConditionProduct.Text = "製品";
            // 
            // textBoxLadyBugConditionProductName
            // 
            this.textBoxLadyBugConditionProductName.Location = new System.Drawing.Point(123, 7);
            this.textBoxLadyBugConditionProductName.Name = "textBoxLadyBugConditionProductName";
            this.textBoxLadyBugConditionProductName.Size = new System.Drawing.Size(126, 19);
            this.textBoxLadyBugConditionProductName.TabIndex = 72;
            // 
            // labelConditionLimits1UnitHigh
            // 
            this.labelConditionLimits1UnitHigh.AutoSize = true;
            this.labelConditionLimits1UnitHigh.Location = new System.Drawing.Point(223, 48);
            this.labelConditionLimits1UnitHigh.Name = "labelConditionLimits1UnitHigh";
            this.labelConditionLimits1UnitHigh.Size = new System.Drawing.Size(26, 12);
            this.labelConditionLimits1UnitHigh.TabIndex = 71;
            this.labelConditionLimits1UnitHigh.Text = "度Ｃ";
            // 
            // textBoxLadyBugConditionLimits1AbsoluteMin
            // 
            this.textBoxLadyBugConditionLimits1AbsoluteMin.Location = new System.Drawing.Point(155, 67);
            this.textBoxLadyBugConditionLimits1AbsoluteMin.Name = "textBoxLadyBugConditionLimits1AbsoluteMin";
            this.textBoxLadyBugConditionLimits1AbsoluteMin.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits1AbsoluteMin.TabIndex = 70;
            this.textBoxLadyBugConditionLimits1AbsoluteMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits1AbsoluteMin.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits1AbsoluteMin_DoubleClick);
            // 
            // textBoxLadyBugConditionLimits1AbsoluteMax
            // 
            this.textBoxLadyBugConditionLimits1AbsoluteMax.Location = new System.Drawing.Point(155, 45);
            this.textBoxLadyBugConditionLimits1AbsoluteMax.Name = "textBoxLadyBugConditionLimits1AbsoluteMax";
            this.textBoxLadyBugConditionLimits1AbsoluteMax.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits1AbsoluteMax.TabIndex = 69;
            this.textBoxLadyBugConditionLimits1AbsoluteMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits1AbsoluteMax.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits1AbsoluteMax_DoubleClick);
            // 
            // labelConditionLimitsLowerLimit
            // 
            this.labelConditionLimitsLowerLimit.AutoSize = true;
            this.labelConditionLimitsLowerLimit.Location = new System.Drawing.Point(49, 71);
            this.labelConditionLimitsLowerLimit.Name = "labelConditionLimitsLowerLimit";
            this.labelConditionLimitsLowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelConditionLimitsLowerLimit.TabIndex = 68;
            this.labelConditionLimitsLowerLimit.Text = "下限";
            // 
            // labelLadyBugConditionProgramName
            // 
            this.labelLadyBugConditionProgramName.AutoSize = true;
            this.labelLadyBugConditionProgramName.Location = new System.Drawing.Point(4, PosYLimit);
            this.labelLadyBugConditionProgramName.Name = "labelLadyBugConditionProgramName";
            this.labelLadyBugConditionProgramName.Size = new System.Drawing.Size(62, 12);
            this.labelLadyBugConditionProgramName.TabIndex = 63;
            this.labelLadyBugConditionProgramName.Text = "プログラム名";
            // 
            // labelConditionLimits1UpperLimit
            // 
            this.labelConditionLimits1UpperLimit.AutoSize = true;
            this.labelConditionLimits1UpperLimit.Location = new System.Drawing.Point(49, 48);
            this.labelConditionLimits1UpperLimit.Name = "labelConditionLimits1UpperLimit";
            this.labelConditionLimits1UpperLimit.Size = new System.Drawing.Size(29, 12);
            this.labelConditionLimits1UpperLimit.TabIndex = 67;
            this.labelConditionLimits1UpperLimit.Text = "上限";
            // 
            // labelConditionPermitted
            // 
            this.labelConditionPermitted.AutoSize = true;
            this.labelConditionPermitted.Location = new System.Drawing.Point(PosYSensor1, PosYGraph);
            this.labelConditionPermitted.Name = "labelConditionPermitted";
            this.labelConditionPermitted.Size = new System.Drawing.Size(41, 12);
            this.labelConditionPermitted.TabIndex = 66;
            this.labelConditionPermitted.Text = "許容値";
            // 
            // textBoxLadyBugConditionLimits1PermitMax
            // 
            this.textBoxLadyBugConditionLimits1PermitMax.Location = new System.Drawing.Point(86, 45);
            this.textBoxLadyBugConditionLimits1PermitMax.Name = "textBoxLadyBugConditionLimits1PermitMax";
            this.textBoxLadyBugConditionLimits1PermitMax.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits1PermitMax.TabIndex = 64;
            this.textBoxLadyBugConditionLimits1PermitMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits1PermitMax.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits1PermitMax_DoubleClick);
            // 
            // textBoxLadyBugConditionLimits1PermitMin
            // 
            this.textBoxLadyBugConditionLimits1PermitMin.Location = new System.Drawing.Point(86, 68);
            this.textBoxLadyBugConditionLimits1PermitMin.Name = "textBoxLadyBugConditionLimits1PermitMin";
            this.textBoxLadyBugConditionLimits1PermitMin.Size = new System.Drawing.Size(66, 19);
            this.textBoxLadyBugConditionLimits1PermitMin.TabIndex = 65;
            this.textBoxLadyBugConditionLimits1PermitMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionLimits1PermitMin.DoubleClick += new System.EventHandler(this.textBoxLadyBugConditionLimits1PermitMin_DoubleClick);
            // 
            // panelLadyBugConditionSensor1
            // 
            this.panelLadyBugConditionSensor1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelDateCalib1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelLadyBugConditionSensor1Type);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelLowerLimit1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.checkBoxLadyBugConditionSensorActive1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelUpperLimit1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelCoefB1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelCoefA1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelChange1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelCoef1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionCoefB1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionCoefA1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.comboBoxLadyBugConditionSensor1KindSelect);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelADCB1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelADCA1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionSensorInfo1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionDisplace1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionAngle1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionADCB1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionADCA1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelAbsolute1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelPermitted1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.labelSensorInfo1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionAbsoluteMin1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionAbsoluteMax1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionPermitMin1);
            this.panelLadyBugConditionSensor1.Controls.Add(this.textBoxLadyBugConditionPermitMax1);
            this.panelLadyBugConditionSensor1.Location = new System.Drawing.Point(457, 1);
            this.panelLadyBugConditionSensor1.Name = "panelLadyBugConditionSensor1";
            this.panelLadyBugConditionSensor1.Size = new System.Drawing.Size(265, 186);
            this.panelLadyBugConditionSensor1.TabIndex = 1;
            // 
            // labelDateCalib1
            // 
            this.labelDateCalib1.AutoSize = true;
            this.labelDateCalib1.Location = new System.Drawing.Point(149, 161);
            this.labelDateCalib1.Name = "labelDateCalib1";
            this.labelDateCalib1.Size = new System.Drawing.Size(41, 12);
            this.labelDateCalib1.TabIndex = 77;
            this.labelDateCalib1.Text = "2001/1";
            // 
            // labelLadyBugConditionSensor1Type
            // 
            this.labelLadyBugConditionSensor1Type.AutoSize = true;
            this.labelLadyBugConditionSensor1Type.Location = new System.Drawing.Point(105, PosYLimit);
            this.labelLadyBugConditionSensor1Type.Name = "labelLadyBugConditionSensor1Type";
            this.labelLadyBugConditionSensor1Type.Size = new System.Drawing.Size(56, 12);
            this.labelLadyBugConditionSensor1Type.TabIndex = 76;
            this.labelLadyBugConditionSensor1Type.Text = "センサー種";
            // 
            // labelLowerLimit1
            // 
            this.labelLowerLimit1.AutoSize = true;
            this.labelLowerLimit1.Location = new System.Drawing.Point(0, PosYSensor1);
            this.labelLowerLimit1.Name = "labelLowerLimit1";
            this.labelLowerLimit1.Size = new System.Drawing.Size(29, 12);
            this.labelLowerLimit1.TabIndex = 75;
            this.labelLowerLimit1.Text = "下限";
            // 
            // checkBoxLadyBugConditionSensorActive1
            // 
            this.checkBoxLadyBugConditionSensorActive1.AutoSize = true;
            this.checkBoxLadyBugConditionSensorActive1.Location = new System.Drawing.Point(7, 9);
            this.checkBoxLadyBugConditionSensorActive1.Name = "checkBoxLadyBugConditionSensorActive1";
            this.checkBoxLadyBugConditionSensorActive1.Size = new System.Drawing.Size(83, 16);
            this.checkBoxLadyBugConditionSensorActive1.TabIndex = 46;
            this.checkBoxLadyBugConditionSensorActive1.Text = "第１センサー";
            this.checkBoxLadyBugConditionSensorActive1.UseVisualStyleBackColor = true;
            // 
            // labelUpperLimit1
            // 
            this.labelUpperLimit1.AutoSize = true;
            this.labelUpperLimit1.Location = new System.Drawing.Point(-1, 77);
            this.labelUpperLimit1.Name = "labelUpperLimit1";
            this.labelUpperLimit1.Size = new System.Drawing.Size(29, 12);
            this.labelUpperLimit1.TabIndex = 74;
            this.labelUpperLimit1.Text = "上限";
            // 
            // labelCoefB1
            // 
            this.labelCoefB1.AutoSize = true;
            this.labelCoefB1.Location = new System.Drawing.Point(3, 164);
            this.labelCoefB1.Name = "labelCoefB1";
            this.labelCoefB1.Size = new System.Drawing.Size(13, 12);
            this.labelCoefB1.TabIndex = 45;
            this.labelCoefB1.Text = "B";
            // 
            // labelCoefA1
            // 
            this.labelCoefA1.AutoSize = true;
            this.labelCoefA1.Location = new System.Drawing.Point(3, 139);
            this.labelCoefA1.Name = "labelCoefA1";
            this.labelCoefA1.Size = new System.Drawing.Size(13, 12);
            this.labelCoefA1.TabIndex = SizeXTest;
            this.labelCoefA1.Text = "A";
            // 
            // labelChange1
            // 
            this.labelChange1.AutoSize = true;
            this.labelChange1.Location = new System.Drawing.Point(91, 120);
            this.labelChange1.Name = "labelChange1";
            this.labelChange1.Size = new System.Drawing.Size(41, 12);
            this.labelChange1.TabIndex = 43;
            this.labelChange1.Text = "変化量";
            // 
            // labelCoef1
            // 
            this.labelCoef1.AutoSize = true;
            this.labelCoef1.Location = new System.Drawing.Point(26, 120);
            this.labelCoef1.Name = "labelCoef1";
            this.labelCoef1.Size = new System.Drawing.Size(41, 12);
            this.labelCoef1.TabIndex = 42;
            this.labelCoef1.Text = "検量線";
            // 
            // textBoxLadyBugConditionCoefB1
            // 
            this.textBoxLadyBugConditionCoefB1.Location = new System.Drawing.Point(17, PosXGraph);
            this.textBoxLadyBugConditionCoefB1.Name = "textBoxLadyBugConditionCoefB1";
            this.textBoxLadyBugConditionCoefB1.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionCoefB1.TabIndex = 41;
            this.textBoxLadyBugConditionCoefB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionCoefA1
            // 
            this.textBoxLadyBugConditionCoefA1.Location = new System.Drawing.Point(17, 134);
            this.textBoxLadyBugConditionCoefA1.Name = "textBoxLadyBugConditionCoefA1";
            this.textBoxLadyBugConditionCoefA1.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionCoefA1.TabIndex = PosYMAC;
            this.textBoxLadyBugConditionCoefA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxLadyBugConditionSensor1KindSelect
            // 
            this.comboBoxLadyBugConditionSensor1KindSelect.FormattingEnabled = true;
            this.comboBoxLadyBugConditionSensor1KindSelect.Location = new System.Drawing.Point(149, 134);
            this.comboBoxLadyBugConditionSensor1KindSelect.Name = "comboBoxLadyBugConditionSensor1KindSelect";
            this.comboBoxLadyBugConditionSensor1KindSelect.Size = new System.Drawing.Size(111, 20);
            this.comboBoxLadyBugConditionSensor1KindSelect.TabIndex = 38;
            this.comboBoxLadyBugConditionSensor1KindSelect.Text = "K型熱電対";
            this.comboBoxLadyBugConditionSensor1KindSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugConditionSensor1KindSelect_SelectionChangeCommitted);
            // 
            // labelADCB1
            // 
            this.labelADCB1.AutoSize = true;
            this.labelADCB1.Location = new System.Drawing.Point(159, PosYSensor1);
            this.labelADCB1.Name = "labelADCB1";
            this.labelADCB1.Size = new System.Drawing.Size(PosYAxisYMax, 12);
            this.labelADCB1.TabIndex = PosYAxisYMax;
            this.labelADCB1.Text = "ADCB";
            // 
            // labelADCA1
            // 
            this.labelADCA1.AutoSize = true;
            this.labelADCA1.Location = new System.Drawing.Point(159, 76);
            this.labelADCA1.Name = "labelADCA1";
            this.labelADCA1.Size = new System.Drawing.Size(PosYAxisYMax, 12);
            this.labelADCA1.TabIndex = 36;
            this.labelADCA1.Text = "ADCA";
            // 
            // textBoxLadyBugConditionSensorInfo1
            // 
            this.textBoxLadyBugConditionSensorInfo1.Location = new System.Drawing.Point(65, 32);
            this.textBoxLadyBugConditionSensorInfo1.Name = "textBoxLadyBugConditionSensorInfo1";
            this.textBoxLadyBugConditionSensorInfo1.Size = new System.Drawing.Size(189, 19);
            this.textBoxLadyBugConditionSensorInfo1.TabIndex = PosYUnitDisp;
            // 
            // textBoxLadyBugConditionDisplace1
            // 
            this.textBoxLadyBugConditionDisplace1.Location = new System.Drawing.Point(83, 158);
            this.textBoxLadyBugConditionDisplace1.Name = "textBoxLadyBugConditionDisplace1";
            this.textBoxLadyBugConditionDisplace1.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionDisplace1.TabIndex = 34;
            this.textBoxLadyBugConditionDisplace1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionDisplace1.Visible = false;
            // 
            // textBoxLadyBugConditionAngle1
            // 
            this.textBoxLadyBugConditionAngle1.Location = new System.Drawing.Point(83, 134);
            this.textBoxLadyBugConditionAngle1.Name = "textBoxLadyBugConditionAngle1";
            this.textBoxLadyBugConditionAngle1.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionAngle1.TabIndex = 33;
            this.textBoxLadyBugConditionAngle1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionADCB1
            // 
            this.textBoxLadyBugConditionADCB1.Location = new System.Drawing.Point(198, 96);
            this.textBoxLadyBugConditionADCB1.Name = "textBoxLadyBugConditionADCB1";
            this.textBoxLadyBugConditionADCB1.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionADCB1.TabIndex = 32;
            this.textBoxLadyBugConditionADCB1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionADCA1
            // 
            this.textBoxLadyBugConditionADCA1.Location = new System.Drawing.Point(198, 72);
            this.textBoxLadyBugConditionADCA1.Name = "textBoxLadyBugConditionADCA1";
            this.textBoxLadyBugConditionADCA1.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionADCA1.TabIndex = 31;
            this.textBoxLadyBugConditionADCA1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAbsolute1
            // 
            this.labelAbsolute1.AutoSize = true;
            this.labelAbsolute1.Location = new System.Drawing.Point(106, 59);
            this.labelAbsolute1.Name = "labelAbsolute1";
            this.labelAbsolute1.Size = new System.Drawing.Size(41, 12);
            this.labelAbsolute1.TabIndex = PosYGraph;
            this.labelAbsolute1.Text = "表示値";
            // 
            // labelPermitted1
            // 
            this.labelPermitted1.AutoSize = true;
            this.labelPermitted1.Location = new System.Drawing.Point(42, PosYRemoteName);
            this.labelPermitted1.Name = "labelPermitted1";
            this.labelPermitted1.Size = new System.Drawing.Size(41, 12);
            this.labelPermitted1.TabIndex = 29;
            this.labelPermitted1.Text = "許容値";
            // 
            // labelSensorInfo1
            // 
            this.labelSensorInfo1.AutoSize = true;
            this.labelSensorInfo1.Location = new System.Drawing.Point(6, PosYUnitDisp);
            this.labelSensorInfo1.Name = "labelSensorInfo1";
            this.labelSensorInfo1.Size = new System.Drawing.Size(53, 12);
            this.labelSensorInfo1.TabIndex = 28;
            this.labelSensorInfo1.Text = "詳細情報";
            // 
            // textBoxLadyBugConditionAbsoluteMin1
            // 
            this.textBoxLadyBugConditionAbsoluteMin1.Location = new System.Drawing.Point(94, 96);
            this.textBoxLadyBugConditionAbsoluteMin1.Name = "textBoxLadyBugConditionAbsoluteMin1";
            this.textBoxLadyBugConditionAbsoluteMin1.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionAbsoluteMin1.TabIndex = 27;
            this.textBoxLadyBugConditionAbsoluteMin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionAbsoluteMax1
            // 
            this.textBoxLadyBugConditionAbsoluteMax1.Location = new System.Drawing.Point(94, 73);
            this.textBoxLadyBugConditionAbsoluteMax1.Name = "textBoxLadyBugConditionAbsoluteMax1";
            this.textBoxLadyBugConditionAbsoluteMax1.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionAbsoluteMax1.TabIndex = 26;
            this.textBoxLadyBugConditionAbsoluteMax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionPermitMin1
            // 
            this.textBoxLadyBugConditionPermitMin1.Location = new System.Drawing.Point(29, 96);
            this.textBoxLadyBugConditionPermitMin1.Name = "textBoxLadyBugConditionPermitMin1";
            this.textBoxLadyBugConditionPermitMin1.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionPermitMin1.TabIndex = SizeYTest;
            this.textBoxLadyBugConditionPermitMin1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionPermitMax1
            // 
            this.textBoxLadyBugConditionPermitMax1.Location = new System.Drawing.Point(29, 73);
            this.textBoxLadyBugConditionPermitMax1.Name = "textBoxLadyBugConditionPermitMax1";
            this.textBoxLadyBugConditionPermitMax1.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionPermitMax1.TabIndex = 24;
            this.textBoxLadyBugConditionPermitMax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelLadyBugSaveOrCancel
            // 
            this.panelLadyBugSaveOrCancel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBugSaveOrCancel.Controls.Add(this.buttonLadyBugConditionCancel);
            this.panelLadyBugSaveOrCancel.Controls.Add(this.buttonLadyBugConditionSave);
            this.panelLadyBugSaveOrCancel.Location = new System.Drawing.Point(-1, 142);
            this.panelLadyBugSaveOrCancel.Name = "panelLadyBugSaveOrCancel";
            this.panelLadyBugSaveOrCancel.Size = new System.Drawing.Size(203, SizeXTest);
            this.panelLadyBugSaveOrCancel.TabIndex = 2;
            // 
            // buttonLadyBugConditionCancel
            // 
            this.buttonLadyBugConditionCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugConditionCancel.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.buttonLadyBugConditionCancel.Location = new System.Drawing.Point(4, 2);
            this.buttonLadyBugConditionCancel.Name = "buttonLadyBugConditionCancel";
            this.buttonLadyBugConditionCancel.Size = new System.Drawing.Size(85, 38);
            this.buttonLadyBugConditionCancel.TabIndex = 29;
            this.buttonLadyBugConditionCancel.Text = "終了";
            this.buttonLadyBugConditionCancel.UseVisualStyleBackColor = true;
            this.buttonLadyBugConditionCancel.Click += new System.EventHandler(this.buttonLadyBugConditionCancel_Click);
            // 
            // buttonLadyBugConditionSave
            // 
            this.buttonLadyBugConditionSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugConditionSave.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.buttonLadyBugConditionSave.Location = new System.Drawing.Point(116, 2);
            this.buttonLadyBugConditionSave.Name = "buttonLadyBugConditionSave";
            this.buttonLadyBugConditionSave.Size = new System.Drawing.Size(81, 39);
            this.buttonLadyBugConditionSave.TabIndex = 28;
            this.buttonLadyBugConditionSave.Text = "保存";
            this.buttonLadyBugConditionSave.UseVisualStyleBackColor = true;
            this.buttonLadyBugConditionSave.Click += new System.EventHandler(this.buttonLadyBugConditionSave_Click);
            // 
            // panelLadyBugConditionSensor3
            // 
            this.panelLadyBugConditionSensor3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelDateCalib3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelLadyBugConditionSensor3Type);
            this.panelLadyBugConditionSensor3.Controls.Add(this.checkBoxLadyBugConditionSensorActive3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelLowerLimit3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelCoefB3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelUpperLimit3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelCoefA3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelChange3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelCoef3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionCoefB3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionCoefA3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.comboBoxLadyBugConditionSensor3KindSelect);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelADCB3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelADCA3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionSensorInfo3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionDisplace3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionAngle3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionADCB3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionADCA3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelAbsolute3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelPermitted3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.labelSensorInfo3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionAbsoluteMin3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionAbsoluteMax3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionPermitMin3);
            this.panelLadyBugConditionSensor3.Controls.Add(this.textBoxLadyBugConditionPermitMax3);
            this.panelLadyBugConditionSensor3.Location = new System.Drawing.Point(989, 1);
            this.panelLadyBugConditionSensor3.Name = "panelLadyBugConditionSensor3";
            this.panelLadyBugConditionSensor3.Size = new System.Drawing.Size(265, 186);
            this.panelLadyBugConditionSensor3.TabIndex = 0;
            // 
            // labelDateCalib3
            // 
            this.labelDateCalib3.AutoSize = true;
            this.labelDateCalib3.Location = new System.Drawing.Point(155, 161);
            this.labelDateCalib3.Name = "labelDateCalib3";
            this.labelDateCalib3.Size = new System.Drawing.Size(41, 12);
            this.labelDateCalib3.TabIndex = 79;
            this.labelDateCalib3.Text = "2001/1";
            // 
            // labelLadyBugConditionSensor3Type
            // 
            this.labelLadyBugConditionSensor3Type.AutoSize = true;
            this.labelLadyBugConditionSensor3Type.Location = new System.Drawing.Point(105, PosYLimit);
            this.labelLadyBugConditionSensor3Type.Name = "labelLadyBugConditionSensor3Type";
            this.labelLadyBugConditionSensor3Type.Size = new System.Drawing.Size(56, 12);
            this.labelLadyBugConditionSensor3Type.TabIndex = 78;
            this.labelLadyBugConditionSensor3Type.Text = "センサー種";
            // 
            // checkBoxLadyBugConditionSensorActive3
            // 
            this.checkBoxLadyBugConditionSensorActive3.AutoSize = true;
            this.checkBoxLadyBugConditionSensorActive3.Location = new System.Drawing.Point(8, 8);
            this.checkBoxLadyBugConditionSensorActive3.Name = "checkBoxLadyBugConditionSensorActive3";
            this.checkBoxLadyBugConditionSensorActive3.Size = new System.Drawing.Size(83, 16);
            this.checkBoxLadyBugConditionSensorActive3.TabIndex = 77;
            this.checkBoxLadyBugConditionSensorActive3.Text = "第３センサー";
            this.checkBoxLadyBugConditionSensorActive3.UseVisualStyleBackColor = true;
            // 
            // labelLowerLimit3
            // 
            this.labelLowerLimit3.AutoSize = true;
            this.labelLowerLimit3.Location = new System.Drawing.Point(2, PosYSensor1);
            this.labelLowerLimit3.Name = "labelLowerLimit3";
            this.labelLowerLimit3.Size = new System.Drawing.Size(29, 12);
            this.labelLowerLimit3.TabIndex = 71;
            this.labelLowerLimit3.Text = "下限";
            // 
            // labelCoefB3
            // 
            this.labelCoefB3.AutoSize = true;
            this.labelCoefB3.Location = new System.Drawing.Point(5, 165);
            this.labelCoefB3.Name = "labelCoefB3";
            this.labelCoefB3.Size = new System.Drawing.Size(13, 12);
            this.labelCoefB3.TabIndex = 69;
            this.labelCoefB3.Text = "B";
            // 
            // labelUpperLimit3
            // 
            this.labelUpperLimit3.AutoSize = true;
            this.labelUpperLimit3.Location = new System.Drawing.Point(1, 77);
            this.labelUpperLimit3.Name = "labelUpperLimit3";
            this.labelUpperLimit3.Size = new System.Drawing.Size(29, 12);
            this.labelUpperLimit3.TabIndex = 70;
            this.labelUpperLimit3.Text = "上限";
            // 
            // labelCoefA3
            // 
            this.labelCoefA3.AutoSize = true;
            this.labelCoefA3.Location = new System.Drawing.Point(5, 138);
            this.labelCoefA3.Name = "labelCoefA3";
            this.labelCoefA3.Size = new System.Drawing.Size(13, 12);
            this.labelCoefA3.TabIndex = 68;
            this.labelCoefA3.Text = "A";
            // 
            // labelChange3
            // 
            this.labelChange3.AutoSize = true;
            this.labelChange3.Location = new System.Drawing.Point(99, 121);
            this.labelChange3.Name = "labelChange3";
            this.labelChange3.Size = new System.Drawing.Size(41, 12);
            this.labelChange3.TabIndex = 67;
            this.labelChange3.Text = "変化量";
            // 
            // labelCoef3
            // 
            this.labelCoef3.AutoSize = true;
            this.labelCoef3.Location = new System.Drawing.Point(PosYGraph, 121);
            this.labelCoef3.Name = "labelCoef3";
            this.labelCoef3.Size = new System.Drawing.Size(41, 12);
            this.labelCoef3.TabIndex = 66;
            this.labelCoef3.Text = "検量線";
            // 
            // textBoxLadyBugConditionCoefB3
            // 
            this.textBoxLadyBugConditionCoefB3.Location = new System.Drawing.Point(21, 161);
            this.textBoxLadyBugConditionCoefB3.Name = "textBoxLadyBugConditionCoefB3";
            this.textBoxLadyBugConditionCoefB3.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionCoefB3.TabIndex = 65;
            this.textBoxLadyBugConditionCoefB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionCoefA3
            // 
            this.textBoxLadyBugConditionCoefA3.Location = new System.Drawing.Point(21, 137);
            this.textBoxLadyBugConditionCoefA3.Name = "textBoxLadyBugConditionCoefA3";
            this.textBoxLadyBugConditionCoefA3.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionCoefA3.TabIndex = 64;
            this.textBoxLadyBugConditionCoefA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxLadyBugConditionSensor3KindSelect
            // 
            this.comboBoxLadyBugConditionSensor3KindSelect.FormattingEnabled = true;
            this.comboBoxLadyBugConditionSensor3KindSelect.Location = new System.Drawing.Point(154, 135);
            this.comboBoxLadyBugConditionSensor3KindSelect.Name = "comboBoxLadyBugConditionSensor3KindSelect";
            this.comboBoxLadyBugConditionSensor3KindSelect.Size = new System.Drawing.Size(105, 20);
            this.comboBoxLadyBugConditionSensor3KindSelect.TabIndex = 62;
            this.comboBoxLadyBugConditionSensor3KindSelect.Text = "K型熱電対";
            this.comboBoxLadyBugConditionSensor3KindSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugConditionSensor3KindSelect_SelectionChangeCommitted);
            // 
            // labelADCB3
            // 
            this.labelADCB3.AutoSize = true;
            this.labelADCB3.Location = new System.Drawing.Point(159, 101);
            this.labelADCB3.Name = "labelADCB3";
            this.labelADCB3.Size = new System.Drawing.Size(PosYAxisYMax, 12);
            this.labelADCB3.TabIndex = 61;
            this.labelADCB3.Text = "ADCB";
            // 
            // labelADCA3
            // 
            this.labelADCA3.AutoSize = true;
            this.labelADCA3.Location = new System.Drawing.Point(159, 77);
            this.labelADCA3.Name = "labelADCA3";
            this.labelADCA3.Size = new System.Drawing.Size(PosYAxisYMax, 12);
            this.labelADCA3.TabIndex = 60;
            this.labelADCA3.Text = "ADCA";
            // 
            // textBoxLadyBugConditionSensorInfo3
            // 
            this.textBoxLadyBugConditionSensorInfo3.Location = new System.Drawing.Point(63, 32);
            this.textBoxLadyBugConditionSensorInfo3.Name = "textBoxLadyBugConditionSensorInfo3";
            this.textBoxLadyBugConditionSensorInfo3.Size = new System.Drawing.Size(196, 19);
            this.textBoxLadyBugConditionSensorInfo3.TabIndex = 59;
            // 
            // textBoxLadyBugConditionDisplace3
            // 
            this.textBoxLadyBugConditionDisplace3.Location = new System.Drawing.Point(87, 161);
            this.textBoxLadyBugConditionDisplace3.Name = "textBoxLadyBugConditionDisplace3";
            this.textBoxLadyBugConditionDisplace3.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionDisplace3.TabIndex = PosYRemoteName;
            this.textBoxLadyBugConditionDisplace3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionDisplace3.Visible = false;
            // 
            // textBoxLadyBugConditionAngle3
            // 
            this.textBoxLadyBugConditionAngle3.Location = new System.Drawing.Point(87, 137);
            this.textBoxLadyBugConditionAngle3.Name = "textBoxLadyBugConditionAngle3";
            this.textBoxLadyBugConditionAngle3.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionAngle3.TabIndex = 57;
            this.textBoxLadyBugConditionAngle3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionADCB3
            // 
            this.textBoxLadyBugConditionADCB3.Location = new System.Drawing.Point(198, 97);
            this.textBoxLadyBugConditionADCB3.Name = "textBoxLadyBugConditionADCB3";
            this.textBoxLadyBugConditionADCB3.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionADCB3.TabIndex = 56;
            this.textBoxLadyBugConditionADCB3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionADCA3
            // 
            this.textBoxLadyBugConditionADCA3.Location = new System.Drawing.Point(198, 73);
            this.textBoxLadyBugConditionADCA3.Name = "textBoxLadyBugConditionADCA3";
            this.textBoxLadyBugConditionADCA3.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionADCA3.TabIndex = 55;
            this.textBoxLadyBugConditionADCA3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAbsolute3
            // 
            this.labelAbsolute3.AutoSize = true;
            this.labelAbsolute3.Location = new System.Drawing.Point(108, 60);
            this.labelAbsolute3.Name = "labelAbsolute3";
            this.labelAbsolute3.Size = new System.Drawing.Size(41, 12);
            this.labelAbsolute3.TabIndex = 54;
            this.labelAbsolute3.Text = "表示値";
            // 
            // labelPermitted3
            // 
            this.labelPermitted3.AutoSize = true;
            this.labelPermitted3.Location = new System.Drawing.Point(SizeXTest, 59);
            this.labelPermitted3.Name = "labelPermitted3";
            this.labelPermitted3.Size = new System.Drawing.Size(41, 12);
            this.labelPermitted3.TabIndex = 53;
            this.labelPermitted3.Text = "許容値";
            // 
            // labelSensorInfo3
            // 
            this.labelSensorInfo3.AutoSize = true;
            this.labelSensorInfo3.Location = new System.Drawing.Point(6, PosYUnitDisp);
            this.labelSensorInfo3.Name = "labelSensorInfo3";
            this.labelSensorInfo3.Size = new System.Drawing.Size(53, 12);
            this.labelSensorInfo3.TabIndex = 52;
            this.labelSensorInfo3.Text = "詳細情報";
            // 
            // textBoxLadyBugConditionAbsoluteMin3
            // 
            this.textBoxLadyBugConditionAbsoluteMin3.Location = new System.Drawing.Point(96, 97);
            this.textBoxLadyBugConditionAbsoluteMin3.Name = "textBoxLadyBugConditionAbsoluteMin3";
            this.textBoxLadyBugConditionAbsoluteMin3.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionAbsoluteMin3.TabIndex = 51;
            this.textBoxLadyBugConditionAbsoluteMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionAbsoluteMax3
            // 
            this.textBoxLadyBugConditionAbsoluteMax3.Location = new System.Drawing.Point(96, 74);
            this.textBoxLadyBugConditionAbsoluteMax3.Name = "textBoxLadyBugConditionAbsoluteMax3";
            this.textBoxLadyBugConditionAbsoluteMax3.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionAbsoluteMax3.TabIndex = 50;
            this.textBoxLadyBugConditionAbsoluteMax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionPermitMin3
            // 
            this.textBoxLadyBugConditionPermitMin3.Location = new System.Drawing.Point(31, 97);
            this.textBoxLadyBugConditionPermitMin3.Name = "textBoxLadyBugConditionPermitMin3";
            this.textBoxLadyBugConditionPermitMin3.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionPermitMin3.TabIndex = 49;
            this.textBoxLadyBugConditionPermitMin3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionPermitMax3
            // 
            this.textBoxLadyBugConditionPermitMax3.Location = new System.Drawing.Point(31, 74);
            this.textBoxLadyBugConditionPermitMax3.Name = "textBoxLadyBugConditionPermitMax3";
            this.textBoxLadyBugConditionPermitMax3.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionPermitMax3.TabIndex = 48;
            this.textBoxLadyBugConditionPermitMax3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelLadyBugConditionSensor2
            // 
            this.panelLadyBugConditionSensor2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelDateCalib2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelLadyBugConditionSensor2Type);
            this.panelLadyBugConditionSensor2.Controls.Add(this.checkBoxLadyBugConditionSensorActive2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelLowerLimit);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelCoefB2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelUpperLimit2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelCoefA2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelChange2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelCoef2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionCoefB2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionCoefA2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.comboBoxLadyBugConditionSensor2KindSelect);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelADCB2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelADCA2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionSensorInfo2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionDisplace2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionAngle2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionADCB2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionADCA2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelAbsolute2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelPermitted2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.labelSensorInof2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionAbsoluteMin2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionAbsoluteMax2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionPermitMin2);
            this.panelLadyBugConditionSensor2.Controls.Add(this.textBoxLadyBugConditionPermitMax2);
            this.panelLadyBugConditionSensor2.Location = new System.Drawing.Point(723, 1);
            this.panelLadyBugConditionSensor2.Name = "panelLadyBugConditionSensor2";
            this.panelLadyBugConditionSensor2.Size = new System.Drawing.Size(265, 186);
            this.panelLadyBugConditionSensor2.TabIndex = 1;
            // 
            // labelDateCalib2
            // 
            this.labelDateCalib2.AutoSize = true;
            this.labelDateCalib2.Location = new System.Drawing.Point(PosYSensor2, 161);
            this.labelDateCalib2.Name = "labelDateCalib2";
            this.labelDateCalib2.Size = new System.Drawing.Size(41, 12);
            this.labelDateCalib2.TabIndex = 78;
            this.labelDateCalib2.Text = "2001/1";
            // 
            // labelLadyBugConditionSensor2Type
            // 
            this.labelLadyBugConditionSensor2Type.AutoSize = true;
            this.labelLadyBugConditionSensor2Type.Location = new System.Drawing.Point(105, PosYLimit);
            this.labelLadyBugConditionSensor2Type.Name = "labelLadyBugConditionSensor2Type";
            this.labelLadyBugConditionSensor2Type.Size = new System.Drawing.Size(56, 12);
            this.labelLadyBugConditionSensor2Type.TabIndex = 77;
            this.labelLadyBugConditionSensor2Type.Text = "センサー種";
            // 
            // checkBoxLadyBugConditionSensorActive2
            // 
            this.checkBoxLadyBugConditionSensorActive2.AutoSize = true;
            this.checkBoxLadyBugConditionSensorActive2.Location = new System.Drawing.Point(9, 8);
            this.checkBoxLadyBugConditionSensorActive2.Name = "checkBoxLadyBugConditionSensorActive2";
            this.checkBoxLadyBugConditionSensorActive2.Size = new System.Drawing.Size(83, 16);
            this.checkBoxLadyBugConditionSensorActive2.TabIndex = 76;
            this.checkBoxLadyBugConditionSensorActive2.Text = "第２センサー";
            this.checkBoxLadyBugConditionSensorActive2.UseVisualStyleBackColor = true;
            // 
            // labelLowerLimit
            // 
            this.labelLowerLimit.AutoSize = true;
            this.labelLowerLimit.Location = new System.Drawing.Point(2, 99);
            this.labelLowerLimit.Name = "labelLowerLimit";
            this.labelLowerLimit.Size = new System.Drawing.Size(29, 12);
            this.labelLowerLimit.TabIndex = 73;
            this.labelLowerLimit.Text = "下限";
            // 
            // labelCoefB2
            // 
            this.labelCoefB2.AutoSize = true;
            this.labelCoefB2.Location = new System.Drawing.Point(2, 163);
            this.labelCoefB2.Name = "labelCoefB2";
            this.labelCoefB2.Size = new System.Drawing.Size(13, 12);
            this.labelCoefB2.TabIndex = 67;
            this.labelCoefB2.Text = "B";
            // 
            // labelUpperLimit2
            // 
            this.labelUpperLimit2.AutoSize = true;
            this.labelUpperLimit2.Location = new System.Drawing.Point(1, 76);
            this.labelUpperLimit2.Name = "labelUpperLimit2";
            this.labelUpperLimit2.Size = new System.Drawing.Size(29, 12);
            this.labelUpperLimit2.TabIndex = 72;
            this.labelUpperLimit2.Text = "上限";
            // 
            // labelCoefA2
            // 
            this.labelCoefA2.AutoSize = true;
            this.labelCoefA2.Location = new System.Drawing.Point(2, 136);
            this.labelCoefA2.Name = "labelCoefA2";
            this.labelCoefA2.Size = new System.Drawing.Size(13, 12);
            this.labelCoefA2.TabIndex = 66;
            this.labelCoefA2.Text = "A";
            // 
            // labelChange2
            // 
            this.labelChange2.AutoSize = true;
            this.labelChange2.Location = new System.Drawing.Point(96, 120);
            this.labelChange2.Name = "labelChange2";
            this.labelChange2.Size = new System.Drawing.Size(41, 12);
            this.labelChange2.TabIndex = 65;
            this.labelChange2.Text = "変化量";
            // 
            // labelCoef2
            // 
            this.labelCoef2.AutoSize = true;
            this.labelCoef2.Location = new System.Drawing.Point(27, 120);
            this.labelCoef2.Name = "labelCoef2";
            this.labelCoef2.Size = new System.Drawing.Size(41, 12);
            this.labelCoef2.TabIndex = 64;
            this.labelCoef2.Text = "検量線";
            // 
            // textBoxLadyBugConditionCoefB2
            // 
            this.textBoxLadyBugConditionCoefB2.Location = new System.Drawing.Point(18, 159);
            this.textBoxLadyBugConditionCoefB2.Name = "textBoxLadyBugConditionCoefB2";
            this.textBoxLadyBugConditionCoefB2.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionCoefB2.TabIndex = 63;
            this.textBoxLadyBugConditionCoefB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionCoefA2
            // 
            this.textBoxLadyBugConditionCoefA2.Location = new System.Drawing.Point(18, 135);
            this.textBoxLadyBugConditionCoefA2.Name = "textBoxLadyBugConditionCoefA2";
            this.textBoxLadyBugConditionCoefA2.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionCoefA2.TabIndex = 62;
            this.textBoxLadyBugConditionCoefA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // comboBoxLadyBugConditionSensor2KindSelect
            // 
            this.comboBoxLadyBugConditionSensor2KindSelect.FormattingEnabled = true;
            this.comboBoxLadyBugConditionSensor2KindSelect.Location = new System.Drawing.Point(149, 134);
            this.comboBoxLadyBugConditionSensor2KindSelect.Name = "comboBoxLadyBugConditionSensor2KindSelect";
            this.comboBoxLadyBugConditionSensor2KindSelect.Size = new System.Drawing.Size(110, 20);
            this.comboBoxLadyBugConditionSensor2KindSelect.TabIndex = 60;
            this.comboBoxLadyBugConditionSensor2KindSelect.Text = "K型熱電対";
            this.comboBoxLadyBugConditionSensor2KindSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugConditionSensor2KindSelect_SelectionChangeCommitted);
            // 
            // labelADCB2
            // 
            this.labelADCB2.AutoSize = true;
            this.labelADCB2.Location = new System.Drawing.Point(PosXGraph, PosYSensor1);
            this.labelADCB2.Name = "labelADCB2";
            this.labelADCB2.Size = new System.Drawing.Size(PosYAxisYMax, 12);
            this.labelADCB2.TabIndex = 59;
            this.labelADCB2.Text = "ADCB";
            // 
            // labelADCA2
            // 
            this.labelADCA2.AutoSize = true;
            this.labelADCA2.Location = new System.Drawing.Point(PosXGraph, 76);
            this.labelADCA2.Name = "labelADCA2";
            this.labelADCA2.Size = new System.Drawing.Size(PosYAxisYMax, 12);
            this.labelADCA2.TabIndex = PosYRemoteName;
            this.labelADCA2.Text = "ADCA";
            // 
            // textBoxLadyBugConditionSensorInfo2
            // 
            this.textBoxLadyBugConditionSensorInfo2.Location = new System.Drawing.Point(63, 32);
            this.textBoxLadyBugConditionSensorInfo2.Name = "textBoxLadyBugConditionSensorInfo2";
            this.textBoxLadyBugConditionSensorInfo2.Size = new System.Drawing.Size(192, 19);
            this.textBoxLadyBugConditionSensorInfo2.TabIndex = 57;
            // 
            // textBoxLadyBugConditionDisplace2
            // 
            this.textBoxLadyBugConditionDisplace2.Location = new System.Drawing.Point(PosXUnitDisp, 159);
            this.textBoxLadyBugConditionDisplace2.Name = "textBoxLadyBugConditionDisplace2";
            this.textBoxLadyBugConditionDisplace2.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionDisplace2.TabIndex = 56;
            this.textBoxLadyBugConditionDisplace2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugConditionDisplace2.Visible = false;
            // 
            // textBoxLadyBugConditionAngle2
            // 
            this.textBoxLadyBugConditionAngle2.Location = new System.Drawing.Point(PosXUnitDisp, 135);
            this.textBoxLadyBugConditionAngle2.Name = "textBoxLadyBugConditionAngle2";
            this.textBoxLadyBugConditionAngle2.Size = new System.Drawing.Size(60, 19);
            this.textBoxLadyBugConditionAngle2.TabIndex = 55;
            this.textBoxLadyBugConditionAngle2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionADCB2
            // 
            this.textBoxLadyBugConditionADCB2.Location = new System.Drawing.Point(197, 96);
            this.textBoxLadyBugConditionADCB2.Name = "textBoxLadyBugConditionADCB2";
            this.textBoxLadyBugConditionADCB2.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionADCB2.TabIndex = 54;
            this.textBoxLadyBugConditionADCB2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionADCA2
            // 
            this.textBoxLadyBugConditionADCA2.Location = new System.Drawing.Point(197, 72);
            this.textBoxLadyBugConditionADCA2.Name = "textBoxLadyBugConditionADCA2";
            this.textBoxLadyBugConditionADCA2.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionADCA2.TabIndex = 53;
            this.textBoxLadyBugConditionADCA2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // labelAbsolute2
            // 
            this.labelAbsolute2.AutoSize = true;
            this.labelAbsolute2.Location = new System.Drawing.Point(107, PosYRemoteName);
            this.labelAbsolute2.Name = "labelAbsolute2";
            this.labelAbsolute2.Size = new System.Drawing.Size(41, 12);
            this.labelAbsolute2.TabIndex = 52;
            this.labelAbsolute2.Text = "表示値";
            // 
            // labelPermitted2
            // 
            this.labelPermitted2.AutoSize = true;
            this.labelPermitted2.Location = new System.Drawing.Point(43, 57);
            this.labelPermitted2.Name = "labelPermitted2";
            this.labelPermitted2.Size = new System.Drawing.Size(41, 12);
            this.labelPermitted2.TabIndex = 51;
            this.labelPermitted2.Text = "許容値";
            // 
            // labelSensorInof2
            // 
            this.labelSensorInof2.AutoSize = true;
            this.labelSensorInof2.Location = new System.Drawing.Point(4, 36);
            this.labelSensorInof2.Name = "labelSensorInof2";
            this.labelSensorInof2.Size = new System.Drawing.Size(53, 12);
            this.labelSensorInof2.TabIndex = 50;
            this.labelSensorInof2.Text = "詳細情報";
            // 
            // textBoxLadyBugConditionAbsoluteMin2
            // 
            this.textBoxLadyBugConditionAbsoluteMin2.Location = new System.Drawing.Point(95, 95);
            this.textBoxLadyBugConditionAbsoluteMin2.Name = "textBoxLadyBugConditionAbsoluteMin2";
            this.textBoxLadyBugConditionAbsoluteMin2.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionAbsoluteMin2.TabIndex = 49;
            this.textBoxLadyBugConditionAbsoluteMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionAbsoluteMax2
            // 
            this.textBoxLadyBugConditionAbsoluteMax2.Location = new System.Drawing.Point(95, 72);
            this.textBoxLadyBugConditionAbsoluteMax2.Name = "textBoxLadyBugConditionAbsoluteMax2";
            this.textBoxLadyBugConditionAbsoluteMax2.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionAbsoluteMax2.TabIndex = 48;
            this.textBoxLadyBugConditionAbsoluteMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionPermitMin2
            // 
            this.textBoxLadyBugConditionPermitMin2.Location = new System.Drawing.Point(PosYGraph, 95);
            this.textBoxLadyBugConditionPermitMin2.Name = "textBoxLadyBugConditionPermitMin2";
            this.textBoxLadyBugConditionPermitMin2.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionPermitMin2.TabIndex = 47;
            this.textBoxLadyBugConditionPermitMin2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxLadyBugConditionPermitMax2
            // 
            this.textBoxLadyBugConditionPermitMax2.Location = new System.Drawing.Point(PosYGraph, 72);
            this.textBoxLadyBugConditionPermitMax2.Name = "textBoxLadyBugConditionPermitMax2";
            this.textBoxLadyBugConditionPermitMax2.Size = new System.Drawing.Size(62, 19);
            this.textBoxLadyBugConditionPermitMax2.TabIndex = 46;
            this.textBoxLadyBugConditionPermitMax2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // panelSelection
            // 
            this.panelSelection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelSelection.Controls.Add(this.labelSelectType);
            this.panelSelection.Controls.Add(this.buttonSensorKind5);
            this.panelSelection.Controls.Add(this.buttonItem19);
            this.panelSelection.Controls.Add(this.buttonItem15);
            this.panelSelection.Controls.Add(this.buttonItem11);
            this.panelSelection.Controls.Add(this.buttonItem07);
            this.panelSelection.Controls.Add(this.buttonItem03);
            this.panelSelection.Controls.Add(this.buttonItem18);
            this.panelSelection.Controls.Add(this.buttonItem14);
            this.panelSelection.Controls.Add(this.buttonItem10);
            this.panelSelection.Controls.Add(this.buttonItem06);
            this.panelSelection.Controls.Add(this.buttonItem02);
            this.panelSelection.Controls.Add(this.buttonItem17);
            this.panelSelection.Controls.Add(this.buttonItem13);
            this.panelSelection.Controls.Add(this.buttonItem09);
            this.panelSelection.Controls.Add(this.buttonItem05);
            this.panelSelection.Controls.Add(this.buttonItem01);
            this.panelSelection.Controls.Add(this.buttonItem16);
            this.panelSelection.Controls.Add(this.buttonItem12);
            this.panelSelection.Controls.Add(this.buttonItem08);
            this.panelSelection.Controls.Add(this.buttonItem04);
            this.panelSelection.Controls.Add(this.buttonItem00);
            this.panelSelection.Controls.Add(this.buttonSensorKind4);
            this.panelSelection.Controls.Add(this.buttonSensorKind3);
            this.panelSelection.Controls.Add(this.buttonSensorKind2);
            this.panelSelection.Controls.Add(this.buttonSensorKind1);
            this.panelSelection.Controls.Add(this.buttonSensorKind0);
            this.panelSelection.Location = new System.Drawing.Point(379, 2);
            this.panelSelection.Name = "panelSelection";
            this.panelSelection.Size = new System.Drawing.Size(880, 440);
            this.panelSelection.TabIndex = 1;
            // 
            // labelSelectType
            // 
            this.labelSelectType.AutoSize = true;
            this.labelSelectType.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelSelectType.Location = new System.Drawing.Point(24, 15);
            this.labelSelectType.Name = "labelSelectType";
            this.labelSelectType.Size = new System.Drawing.Size(131, 19);
            this.labelSelectType.TabIndex = 26;
            this.labelSelectType.Text = "TypeOfSelect";
            // 
            // buttonSensorKind5
            // 
            this.buttonSensorKind5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorKind5.Location = new System.Drawing.Point(720, 50);
            this.buttonSensorKind5.Name = "buttonSensorKind5";
            this.buttonSensorKind5.Size = new System.Drawing.Size(130, 60);
            this.buttonSensorKind5.TabIndex = 51;
            this.buttonSensorKind5.Text = "LadyBugRemote";
            this.buttonSensorKind5.UseVisualStyleBackColor = true;
            this.buttonSensorKind5.Visible = false;
            this.buttonSensorKind5.Click += new System.EventHandler(this.buttonSensorKind5_Click);
            this.buttonSensorKind5.MouseHover += new System.EventHandler(this.buttonSensorKind5_MouseHover);
            // 
            // buttonItem19
            // 
            this.buttonItem19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem19.Location = new System.Drawing.Point(693, 355);
            this.buttonItem19.Name = "buttonItem19";
            this.buttonItem19.Size = new System.Drawing.Size(165, 70);
            this.buttonItem19.TabIndex = 50;
            this.buttonItem19.Text = "LadyBugRemote";
            this.buttonItem19.UseVisualStyleBackColor = true;
            this.buttonItem19.Click += new System.EventHandler(this.buttonItem19_Click);
            this.buttonItem19.MouseHover += new System.EventHandler(this.buttonItem19_MouseHover);
            // 
            // buttonItem15
            // 
            this.buttonItem15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem15.Location = new System.Drawing.Point(523, 355);
            this.buttonItem15.Name = "buttonItem15";
            this.buttonItem15.Size = new System.Drawing.Size(165, 70);
            this.buttonItem15.TabIndex = 49;
            this.buttonItem15.Text = "LadyBugRemote";
            this.buttonItem15.UseVisualStyleBackColor = true;
            this.buttonItem15.Click += new System.EventHandler(this.buttonItem15_Click);
            this.buttonItem15.MouseHover += new System.EventHandler(this.buttonItem15_MouseHover);
            // 
            // buttonItem11
            // 
            this.buttonItem11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem11.Location = new System.Drawing.Point(353, 355);
            this.buttonItem11.Name = "buttonItem11";
            this.buttonItem11.Size = new System.Drawing.Size(165, 70);
            this.buttonItem11.TabIndex = 48;
            this.buttonItem11.Text = "LadyBugRemote";
            this.buttonItem11.UseVisualStyleBackColor = true;
            this.buttonItem11.Click += new System.EventHandler(this.buttonItem11_Click);
            this.buttonItem11.MouseHover += new System.EventHandler(this.buttonItem11_MouseHover);
            // 
            // buttonItem07
            // 
            this.buttonItem07.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem07.Location = new System.Drawing.Point(183, 355);
            this.buttonItem07.Name = "buttonItem07";
            this.buttonItem07.Size = new System.Drawing.Size(165, 70);
            this.buttonItem07.TabIndex = 47;
            this.buttonItem07.Text = "LadyBugRemote";
            this.buttonItem07.UseVisualStyleBackColor = true;
            this.buttonItem07.Click += new System.EventHandler(this.buttonItem07_Click);
            this.buttonItem07.MouseHover += new System.EventHandler(this.buttonItem07_MouseHover);
            // 
            // buttonItem03
            // 
            this.buttonItem03.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem03.Location = new System.Drawing.Point(13, 355);
            this.buttonItem03.Name = "buttonItem03";
            this.buttonItem03.Size = new System.Drawing.Size(165, 70);
            this.buttonItem03.TabIndex = 46;
            this.buttonItem03.Text = "LadyBugRemote";
            this.buttonItem03.UseVisualStyleBackColor = true;
            this.buttonItem03.Click += new System.EventHandler(this.buttonItem03_Click);
            this.buttonItem03.MouseHover += new System.EventHandler(this.buttonItem03_MouseHover);
            // 
            // buttonItem18
            // 
            this.buttonItem18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem18.Location = new System.Drawing.Point(693, PosYAxisYMin);
            this.buttonItem18.Name = "buttonItem18";
            this.buttonItem18.Size = new System.Drawing.Size(165, 70);
            this.buttonItem18.TabIndex = 45;
            this.buttonItem18.Text = "LadyBugRemote";
            this.buttonItem18.UseVisualStyleBackColor = true;
            this.buttonItem18.Click += new System.EventHandler(this.buttonItem18_Click);
            this.buttonItem18.MouseHover += new System.EventHandler(this.buttonItem18_MouseHover);
            // 
            // buttonItem14
            // 
            this.buttonItem14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem14.Location = new System.Drawing.Point(523, PosYAxisYMin);
            this.buttonItem14.Name = "buttonItem14";
            this.buttonItem14.Size = new System.Drawing.Size(165, 70);
            this.buttonItem14.TabIndex = SizeXTest;
            this.buttonItem14.Text = "LadyBugRemote";
            this.buttonItem14.UseVisualStyleBackColor = true;
            this.buttonItem14.Click += new System.EventHandler(this.buttonItem14_Click);
            this.buttonItem14.MouseHover += new System.EventHandler(this.buttonItem14_MouseHover);
            // 
            // buttonItem10
            // 
            this.buttonItem10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem10.Location = new System.Drawing.Point(353, PosYAxisYMin);
            this.buttonItem10.Name = "buttonItem10";
            this.buttonItem10.Size = new System.Drawing.Size(165, 70);
            this.buttonItem10.TabIndex = 43;
            this.buttonItem10.Text = "LadyBugRemote";
            this.buttonItem10.UseVisualStyleBackColor = true;
            this.buttonItem10.Click += new System.EventHandler(this.buttonItem10_Click);
            this.buttonItem10.MouseHover += new System.EventHandler(this.buttonItem10_MouseHover);
            // 
            // buttonItem06
            // 
            this.buttonItem06.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem06.Location = new System.Drawing.Point(183, PosYAxisYMin);
            this.buttonItem06.Name = "buttonItem06";
            this.buttonItem06.Size = new System.Drawing.Size(165, 70);
            this.buttonItem06.TabIndex = 42;
            this.buttonItem06.Text = "LadyBugRemote";
            this.buttonItem06.UseVisualStyleBackColor = true;
            this.buttonItem06.Click += new System.EventHandler(this.buttonItem06_Click);
            this.buttonItem06.MouseHover += new System.EventHandler(this.buttonItem06_MouseHover);
            // 
            // buttonItem02
            // 
            this.buttonItem02.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem02.Location = new System.Drawing.Point(13, PosYAxisYMin);
            this.buttonItem02.Name = "buttonItem02";
            this.buttonItem02.Size = new System.Drawing.Size(165, 70);
            this.buttonItem02.TabIndex = 41;
            this.buttonItem02.Text = "LadyBugRemote";
            this.buttonItem02.UseVisualStyleBackColor = true;
            this.buttonItem02.Click += new System.EventHandler(this.buttonItem02_Click);
            this.buttonItem02.MouseHover += new System.EventHandler(this.buttonItem02_MouseHover);
            // 
            // buttonItem17
            // 
            this.buttonItem17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem17.Location = new System.Drawing.Point(693, 205);
            this.buttonItem17.Name = "buttonItem17";
            this.buttonItem17.Size = new System.Drawing.Size(165, 70);
            this.buttonItem17.TabIndex = PosYMAC;
            this.buttonItem17.Text = "LadyBugRemote";
            this.buttonItem17.UseVisualStyleBackColor = true;
            this.buttonItem17.Click += new System.EventHandler(this.buttonItem17_Click);
            this.buttonItem17.MouseHover += new System.EventHandler(this.buttonItem17_MouseHover);
            // 
            // buttonItem13
            // 
            this.buttonItem13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem13.Location = new System.Drawing.Point(523, 205);
            this.buttonItem13.Name = "buttonItem13";
            this.buttonItem13.Size = new System.Drawing.Size(165, 70);
            this.buttonItem13.TabIndex = 39;
            this.buttonItem13.Text = "LadyBugRemote";
            this.buttonItem13.UseVisualStyleBackColor = true;
            this.buttonItem13.Click += new System.EventHandler(this.buttonItem13_Click);
            this.buttonItem13.MouseHover += new System.EventHandler(this.buttonItem13_MouseHover);
            // 
            // buttonItem09
            // 
            this.buttonItem09.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem09.Location = new System.Drawing.Point(353, 205);
            this.buttonItem09.Name = "buttonItem09";
            this.buttonItem09.Size = new System.Drawing.Size(165, 70);
            this.buttonItem09.TabIndex = 38;
            this.buttonItem09.Text = "LadyBugRemote";
            this.buttonItem09.UseVisualStyleBackColor = true;
            this.buttonItem09.Click += new System.EventHandler(this.buttonItem09_Click);
            this.buttonItem09.MouseHover += new System.EventHandler(this.buttonItem09_MouseHover);
            // 
            // buttonItem05
            // 
            this.buttonItem05.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem05.Location = new System.Drawing.Point(183, 205);
            this.buttonItem05.Name = "buttonItem05";
            this.buttonItem05.Size = new System.Drawing.Size(165, 70);
            this.buttonItem05.TabIndex = PosYAxisYMax;
            this.buttonItem05.Text = "LadyBugRemote";
            this.buttonItem05.UseVisualStyleBackColor = true;
            this.buttonItem05.Click += new System.EventHandler(this.buttonItem05_Click);
            this.buttonItem05.MouseHover += new System.EventHandler(this.buttonItem05_MouseHover);
            // 
            // buttonItem01
            // 
            this.buttonItem01.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem01.Location = new System.Drawing.Point(13, 205);
            this.buttonItem01.Name = "buttonItem01";
            this.buttonItem01.Size = new System.Drawing.Size(165, 70);
            this.buttonItem01.TabIndex = 36;
            this.buttonItem01.Text = "LadyBugRemote";
            this.buttonItem01.UseVisualStyleBackColor = true;
            this.buttonItem01.Click += new System.EventHandler(this.buttonItem01_Click);
            this.buttonItem01.MouseHover += new System.EventHandler(this.buttonItem01_MouseHover);
            // 
            // buttonItem16
            // 
            this.buttonItem16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem16.Location = new System.Drawing.Point(693, PosXAxisY);
            this.buttonItem16.Name = "buttonItem16";
            this.buttonItem16.Size = new System.Drawing.Size(165, 70);
            this.buttonItem16.TabIndex = PosYUnitDisp;
            this.buttonItem16.Text = "LadyBugRemote";
            this.buttonItem16.UseVisualStyleBackColor = true;
            this.buttonItem16.Click += new System.EventHandler(this.buttonItem16_Click);
            this.buttonItem16.MouseHover += new System.EventHandler(this.buttonItem16_MouseHover);
            // 
            // buttonItem12
            // 
            this.buttonItem12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem12.Location = new System.Drawing.Point(523, PosXAxisY);
            this.buttonItem12.Name = "buttonItem12";
            this.buttonItem12.Size = new System.Drawing.Size(165, 70);
            this.buttonItem12.TabIndex = 34;
            this.buttonItem12.Text = "LadyBugRemote";
            this.buttonItem12.UseVisualStyleBackColor = true;
            this.buttonItem12.Click += new System.EventHandler(this.buttonItem12_Click);
            this.buttonItem12.MouseHover += new System.EventHandler(this.buttonItem12_MouseHover);
            // 
            // buttonItem08
            // 
            this.buttonItem08.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem08.Location = new System.Drawing.Point(353, PosXAxisY);
            this.buttonItem08.Name = "buttonItem08";
            this.buttonItem08.Size = new System.Drawing.Size(165, 70);
            this.buttonItem08.TabIndex = 33;
            this.buttonItem08.Text = "LadyBugRemote";
            this.buttonItem08.UseVisualStyleBackColor = true;
            this.buttonItem08.Click += new System.EventHandler(this.buttonItem08_Click);
            this.buttonItem08.MouseHover += new System.EventHandler(this.buttonItem08_MouseHover);
            // 
            // buttonItem04
            // 
            this.buttonItem04.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem04.Location = new System.Drawing.Point(183, PosXAxisY);
            this.buttonItem04.Name = "buttonItem04";
            this.buttonItem04.Size = new System.Drawing.Size(165, 70);
            this.buttonItem04.TabIndex = 32;
            this.buttonItem04.Text = "LadyBugRemote";
            this.buttonItem04.UseVisualStyleBackColor = true;
            this.buttonItem04.Click += new System.EventHandler(this.buttonItem04_Click);
            this.buttonItem04.MouseHover += new System.EventHandler(this.buttonItem04_MouseHover);
            // 
            // buttonItem00
            // 
            this.buttonItem00.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonItem00.Location = new System.Drawing.Point(13, PosXAxisY);
            this.buttonItem00.Name = "buttonItem00";
            this.buttonItem00.Size = new System.Drawing.Size(165, 70);
            this.buttonItem00.TabIndex = 31;
            this.buttonItem00.Text = "LadyBugRemote";
            this.buttonItem00.UseVisualStyleBackColor = true;
            this.buttonItem00.Click += new System.EventHandler(this.buttonItem00_Click);
            this.buttonItem00.MouseHover += new System.EventHandler(this.buttonItem00_MouseHover);
            // 
            // buttonSensorKind4
            // 
            this.buttonSensorKind4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorKind4.Location = new System.Drawing.Point(582, 50);
            this.buttonSensorKind4.Name = "buttonSensorKind4";
            this.buttonSensorKind4.Size = new System.Drawing.Size(130, 60);
            this.buttonSensorKind4.TabIndex = PosYGraph;
            this.buttonSensorKind4.Text = "LadyBugRemote";
            this.buttonSensorKind4.UseVisualStyleBackColor = true;
            this.buttonSensorKind4.Visible = false;
            this.buttonSensorKind4.Click += new System.EventHandler(this.buttonSensorKind4_Click);
            this.buttonSensorKind4.MouseHover += new System.EventHandler(this.buttonSensorKind4_MouseHover);
            // 
            // buttonSensorKind3
            // 
            this.buttonSensorKind3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorKind3.Location = new System.Drawing.Point(444, 50);
            this.buttonSensorKind3.Name = "buttonSensorKind3";
            this.buttonSensorKind3.Size = new System.Drawing.Size(130, 60);
            this.buttonSensorKind3.TabIndex = 29;
            this.buttonSensorKind3.Text = "LadyBugRemote";
            this.buttonSensorKind3.UseVisualStyleBackColor = true;
            this.buttonSensorKind3.Visible = false;
            this.buttonSensorKind3.Click += new System.EventHandler(this.buttonSensorKind3_Click);
            this.buttonSensorKind3.MouseHover += new System.EventHandler(this.buttonSensorKind3_MouseHover);
            // 
            // buttonSensorKind2
            // 
            this.buttonSensorKind2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorKind2.Location = new System.Drawing.Point(306, 50);
            this.buttonSensorKind2.Name = "buttonSensorKind2";
            this.buttonSensorKind2.Size = new System.Drawing.Size(130, 60);
            this.buttonSensorKind2.TabIndex = 28;
            this.buttonSensorKind2.Text = "LadyBugRemote";
            this.buttonSensorKind2.UseVisualStyleBackColor = true;
            this.buttonSensorKind2.Visible = false;
            this.buttonSensorKind2.Click += new System.EventHandler(this.buttonSensorKind2_Click);
            this.buttonSensorKind2.MouseHover += new System.EventHandler(this.buttonSensorKind2_MouseHover);
            // 
            // buttonSensorKind1
            // 
            this.buttonSensorKind1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorKind1.Location = new System.Drawing.Point(167, 50);
            this.buttonSensorKind1.Name = "buttonSensorKind1";
            this.buttonSensorKind1.Size = new System.Drawing.Size(130, 60);
            this.buttonSensorKind1.TabIndex = 27;
            this.buttonSensorKind1.Text = "LadyBugRemote";
            this.buttonSensorKind1.UseVisualStyleBackColor = true;
            this.buttonSensorKind1.Visible = false;
            this.buttonSensorKind1.Click += new System.EventHandler(this.buttonSensorKind1_Click);
            this.buttonSensorKind1.MouseHover += new System.EventHandler(this.buttonSensorKind1_MouseHover);
            // 
            // buttonSensorKind0
            // 
            this.buttonSensorKind0.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSensorKind0.Location = new System.Drawing.Point(28, 50);
            this.buttonSensorKind0.Name = "buttonSensorKind0";
            this.buttonSensorKind0.Size = new System.Drawing.Size(130, 60);
            this.buttonSensorKind0.TabIndex = 26;
            this.buttonSensorKind0.Text = "LadyBugRemote";
            this.buttonSensorKind0.UseVisualStyleBackColor = true;
            this.buttonSensorKind0.Visible = false;
            this.buttonSensorKind0.Click += new System.EventHandler(this.buttonSensorKind0_Click);
            this.buttonSensorKind0.MouseHover += new System.EventHandler(this.buttonSensorKind0_MouseHover);
            // 
            // panelLadyBug
            // 
            this.panelLadyBug.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelLadyBug.Controls.Add(this.panelLimits);
            this.panelLadyBug.Controls.Add(this.comboBoxLadyBugMeasureTimeSecond);
            this.panelLadyBug.Controls.Add(this.comboBoxLadyBugMeasureTimeMinute);
            this.panelLadyBug.Controls.Add(this.labelLadyBugSensor3Name);
            this.panelLadyBug.Controls.Add(this.labelLadyBugSensor2Name);
            this.panelLadyBug.Controls.Add(this.labelLadyBugProgram);
            this.panelLadyBug.Controls.Add(this.labelLadyBugType);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugSaveToFile);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugCancel);
            this.panelLadyBug.Controls.Add(this.labelLadyBugSite);
            this.panelLadyBug.Controls.Add(this.labelLadyBugMeasureMethod);
            this.panelLadyBug.Controls.Add(this.labelLadyBugMeasureTimeSecond);
            this.panelLadyBug.Controls.Add(this.labelLadyBugMeasureTimeMinute);
            this.panelLadyBug.Controls.Add(this.labelLadyBugMeasureTime);
            this.panelLadyBug.Controls.Add(this.textBoxLadyBugMeasureTimeMinute);
            this.panelLadyBug.Controls.Add(this.textBoxLadyBugMeasureTimeSecond);
            this.panelLadyBug.Controls.Add(this.labelLadyBugSensor1Name);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugSensor3);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugSensor2);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugSensor1);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugProgram);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugRemote);
            this.panelLadyBug.Controls.Add(this.comboBoxLadyBugMeasureMethodSelect);
            this.panelLadyBug.Controls.Add(this.labelLadyBugRemoteName);
            this.panelLadyBug.Controls.Add(this.textBoxLadyBugRemoteSite);
            this.panelLadyBug.Controls.Add(this.labelLadyBugMACAddress);
            this.panelLadyBug.Controls.Add(this.labelLadyBugNetworkAddress);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugMeasureStatus);
            this.panelLadyBug.Controls.Add(this.buttonLadyBugActive);
            this.panelLadyBug.Controls.Add(this.labelLadyBugNumber);
            this.panelLadyBug.Location = new System.Drawing.Point(3, 2);
            this.panelLadyBug.Name = "panelLadyBug";
            this.panelLadyBug.Size = new System.Drawing.Size(375, 440);
            this.panelLadyBug.TabIndex = 0;
            this.panelLadyBug.DoubleClick += new System.EventHandler(this.panelLadyBug_DoubleClick);
            // 
            // panelLimits
            // 
            this.panelLimits.Controls.Add(this.labelAbsolute3Max);
            this.panelLimits.Controls.Add(this.labelAbsolute3Min);
            this.panelLimits.Controls.Add(this.labelPermit3Max);
            this.panelLimits.Controls.Add(this.labelPermit3Min);
            this.panelLimits.Controls.Add(this.labelLimitsAbsolute3);
            this.panelLimits.Controls.Add(this.labelLimitsPermit3);
            this.panelLimits.Controls.Add(this.labelLimits3);
            this.panelLimits.Controls.Add(this.labelAbsolute2Max);
            this.panelLimits.Controls.Add(this.labelAbsolute2Min);
            this.panelLimits.Controls.Add(this.labelPermit2Max);
            this.panelLimits.Controls.Add(this.labelPermit2Min);
            this.panelLimits.Controls.Add(this.labelLimitsAbsolute2);
            this.panelLimits.Controls.Add(this.labelLimitsPermit2);
            this.panelLimits.Controls.Add(this.labelLimits2);
            this.panelLimits.Controls.Add(this.labelAbsolute1Max);
            this.panelLimits.Controls.Add(this.labelAbsolute1Min);
            this.panelLimits.Controls.Add(this.labelPermit1Max);
            this.panelLimits.Controls.Add(this.labelPermit1Min);
            this.panelLimits.Controls.Add(this.labelLimitsAbsolute1);
            this.panelLimits.Controls.Add(this.labelLimitsPermit1);
            this.panelLimits.Controls.Add(this.labelLimitsMin);
            this.panelLimits.Controls.Add(this.labelLimits1);
            this.panelLimits.Controls.Add(this.labelLimitsMax);
            this.panelLimits.Location = new System.Drawing.Point(3, 250);
            this.panelLimits.Name = "panelLimits";
            this.panelLimits.Size = new System.Drawing.Size(215, 130);
            this.panelLimits.TabIndex = 92;
            this.panelLimits.Visible = false;
            // 
            // labelAbsolute3Max
            // 
            this.labelAbsolute3Max.AutoSize = true;
            this.labelAbsolute3Max.Location = new System.Drawing.Point(152, 112);
            this.labelAbsolute3Max.Name = "labelAbsolute3Max";
            this.labelAbsolute3Max.Size = new System.Drawing.Size(59, 12);
            this.labelAbsolute3Max.TabIndex = 108;
            this.labelAbsolute3Max.Text = "限界3最大";
            // 
            // labelAbsolute3Min
            // 
            this.labelAbsolute3Min.AutoSize = true;
            this.labelAbsolute3Min.Location = new System.Drawing.Point(92, 111);
            this.labelAbsolute3Min.Name = "labelAbsolute3Min";
            this.labelAbsolute3Min.Size = new System.Drawing.Size(59, 12);
            this.labelAbsolute3Min.TabIndex = 107;
            this.labelAbsolute3Min.Text = "限界3最小";
            // 
            // labelPermit3Max
            // 
            this.labelPermit3Max.AutoSize = true;
            this.labelPermit3Max.Location = new System.Drawing.Point(153, 96);
            this.labelPermit3Max.Name = "labelPermit3Max";
            this.labelPermit3Max.Size = new System.Drawing.Size(59, 12);
            this.labelPermit3Max.TabIndex = 106;
            this.labelPermit3Max.Text = "許容3最大";
            // 
            // labelPermit3Min
            // 
            this.labelPermit3Min.AutoSize = true;
            this.labelPermit3Min.Location = new System.Drawing.Point(93, 95);
            this.labelPermit3Min.Name = "labelPermit3Min";
            this.labelPermit3Min.Size = new System.Drawing.Size(59, 12);
            this.labelPermit3Min.TabIndex = 105;
            this.labelPermit3Min.Text = "許容3最小";
            // 
            // labelLimitsAbsolute3
            // 
            this.labelLimitsAbsolute3.AutoSize = true;
            this.labelLimitsAbsolute3.Location = new System.Drawing.Point(PosYRemoteName, 112);
            this.labelLimitsAbsolute3.Name = "labelLimitsAbsolute3";
            this.labelLimitsAbsolute3.Size = new System.Drawing.Size(29, 12);
            this.labelLimitsAbsolute3.TabIndex = 104;
            this.labelLimitsAbsolute3.Text = "限界";
            // 
            // labelLimitsPermit3
            // 
            this.labelLimitsPermit3.AutoSize = true;
            this.labelLimitsPermit3.Location = new System.Drawing.Point(PosYRemoteName, 95);
            this.labelLimitsPermit3.Name = "labelLimitsPermit3";
            this.labelLimitsPermit3.Size = new System.Drawing.Size(29, 12);
            this.labelLimitsPermit3.TabIndex = 103;
            this.labelLimitsPermit3.Text = "許容";
            // 
            // labelLimits3
            // 
            this.labelLimits3.AutoSize = true;
            this.labelLimits3.Location = new System.Drawing.Point(3, 102);
            this.labelLimits3.Name = "labelLimits3";
            this.labelLimits3.Size = new System.Drawing.Size(49, 12);
            this.labelLimits3.TabIndex = 102;
            this.labelLimits3.Text = "第３限界";
            // 
            // labelAbsolute2Max
            // 
            this.labelAbsolute2Max.AutoSize = true;
            this.labelAbsolute2Max.Location = new System.Drawing.Point(152, 76);
            this.labelAbsolute2Max.Name = "labelAbsolute2Max";
            this.labelAbsolute2Max.Size = new System.Drawing.Size(59, 12);
            this.labelAbsolute2Max.TabIndex = 101;
            this.labelAbsolute2Max.Text = "限界2最大";
            // 
            // labelAbsolute2Min
            // 
            this.labelAbsolute2Min.AutoSize = true;
            this.labelAbsolute2Min.Location = new System.Drawing.Point(92, 75);
            this.labelAbsolute2Min.Name = "labelAbsolute2Min";
            this.labelAbsolute2Min.Size = new System.Drawing.Size(59, 12);
            this.labelAbsolute2Min.TabIndex = PosYSensor1;
            this.labelAbsolute2Min.Text = "限界2最小";
            // 
            // labelPermit2Max
            // 
            this.labelPermit2Max.AutoSize = true;
            this.labelPermit2Max.Location = new System.Drawing.Point(153, 60);
            this.labelPermit2Max.Name = "labelPermit2Max";
            this.labelPermit2Max.Size = new System.Drawing.Size(59, 12);
            this.labelPermit2Max.TabIndex = 99;
            this.labelPermit2Max.Text = "許容2最大";
            // 
            // labelPermit2Min
            // 
            this.labelPermit2Min.AutoSize = true;
            this.labelPermit2Min.Location = new System.Drawing.Point(93, 59);
            this.labelPermit2Min.Name = "labelPermit2Min";
            this.labelPermit2Min.Size = new System.Drawing.Size(59, 12);
            this.labelPermit2Min.TabIndex = 98;
            this.labelPermit2Min.Text = "許容2最小";
            // 
            // labelLimitsAbsolute2
            // 
            this.labelLimitsAbsolute2.AutoSize = true;
            this.labelLimitsAbsolute2.Location = new System.Drawing.Point(PosYRemoteName, 76);
            this.labelLimitsAbsolute2.Name = "labelLimitsAbsolute2";
            this.labelLimitsAbsolute2.Size = new System.Drawing.Size(29, 12);
            this.labelLimitsAbsolute2.TabIndex = 97;
            this.labelLimitsAbsolute2.Text = "限界";
            // 
            // labelLimitsPermit2
            // 
            this.labelLimitsPermit2.AutoSize = true;
            this.labelLimitsPermit2.Location = new System.Drawing.Point(PosYRemoteName, 59);
            this.labelLimitsPermit2.Name = "labelLimitsPermit2";
            this.labelLimitsPermit2.Size = new System.Drawing.Size(29, 12);
            this.labelLimitsPermit2.TabIndex = 96;
            this.labelLimitsPermit2.Text = "許容";
            // 
            // labelLimits2
            // 
            this.labelLimits2.AutoSize = true;
            this.labelLimits2.Location = new System.Drawing.Point(3, 66);
            this.labelLimits2.Name = "labelLimits2";
            this.labelLimits2.Size = new System.Drawing.Size(49, 12);
            this.labelLimits2.TabIndex = 95;
            this.labelLimits2.Text = "第２限界";
            // 
            // labelAbsolute1Max
            // 
            this.labelAbsolute1Max.AutoSize = true;
            this.labelAbsolute1Max.Location = new System.Drawing.Point(153, PosYMAC);
            this.labelAbsolute1Max.Name = "labelAbsolute1Max";
            this.labelAbsolute1Max.Size = new System.Drawing.Size(59, 12);
            this.labelAbsolute1Max.TabIndex = 94;
            this.labelAbsolute1Max.Text = "限界1最大";
            // 
            // labelAbsolute1Min
            // 
            this.labelAbsolute1Min.AutoSize = true;
            this.labelAbsolute1Min.Location = new System.Drawing.Point(93, 39);
            this.labelAbsolute1Min.Name = "labelAbsolute1Min";
            this.labelAbsolute1Min.Size = new System.Drawing.Size(59, 12);
            this.labelAbsolute1Min.TabIndex = 93;
            this.labelAbsolute1Min.Text = "限界1最小";
            // 
            // labelPermit1Max
            // 
            this.labelPermit1Max.AutoSize = true;
            this.labelPermit1Max.Location = new System.Drawing.Point(154, 24);
            this.labelPermit1Max.Name = "labelPermit1Max";
            this.labelPermit1Max.Size = new System.Drawing.Size(59, 12);
            this.labelPermit1Max.TabIndex = 92;
            this.labelPermit1Max.Text = "許容1最大";
            // 
            // labelPermit1Min
            // 
            this.labelPermit1Min.AutoSize = true;
            this.labelPermit1Min.Location = new System.Drawing.Point(94, 23);
            this.labelPermit1Min.Name = "labelPermit1Min";
            this.labelPermit1Min.Size = new System.Drawing.Size(59, 12);
            this.labelPermit1Min.TabIndex = 91;
            this.labelPermit1Min.Text = "許容1最小";
            // 
            // labelLimitsAbsolute1
            // 
            this.labelLimitsAbsolute1.AutoSize = true;
            this.labelLimitsAbsolute1.Location = new System.Drawing.Point(59, PosYMAC);
            this.labelLimitsAbsolute1.Name = "labelLimitsAbsolute1";
            this.labelLimitsAbsolute1.Size = new System.Drawing.Size(29, 12);
            this.labelLimitsAbsolute1.TabIndex = 90;
            this.labelLimitsAbsolute1.Text = "限界";
            // 
            // labelLimitsPermit1
            // 
            this.labelLimitsPermit1.AutoSize = true;
            this.labelLimitsPermit1.Location = new System.Drawing.Point(59, 23);
            this.labelLimitsPermit1.Name = "labelLimitsPermit1";
            this.labelLimitsPermit1.Size = new System.Drawing.Size(29, 12);
            this.labelLimitsPermit1.TabIndex = 89;
            this.labelLimitsPermit1.Text = "許容";
            // 
            // labelLimitsMin
            // 
            this.labelLimitsMin.AutoSize = true;
            this.labelLimitsMin.Location = new System.Drawing.Point(102, 7);
            this.labelLimitsMin.Name = "labelLimitsMin";
            this.labelLimitsMin.Size = new System.Drawing.Size(41, 12);
            this.labelLimitsMin.TabIndex = 88;
            this.labelLimitsMin.Text = "最小値";
            // 
            // labelLimits1
            // 
            this.labelLimits1.AutoSize = true;
            this.labelLimits1.Location = new System.Drawing.Point(4, PosYGraph);
            this.labelLimits1.Name = "labelLimits1";
            this.labelLimits1.Size = new System.Drawing.Size(49, 12);
            this.labelLimits1.TabIndex = 87;
            this.labelLimits1.Text = "第１限界";
            // 
            // labelLimitsMax
            // 
            this.labelLimitsMax.AutoSize = true;
            this.labelLimitsMax.Location = new System.Drawing.Point(162, 7);
            this.labelLimitsMax.Name = "labelLimitsMax";
            this.labelLimitsMax.Size = new System.Drawing.Size(41, 12);
            this.labelLimitsMax.TabIndex = 79;
            this.labelLimitsMax.Text = "最大値";
            // 
            // comboBoxLadyBugMeasureTimeSecond
            // 
            this.comboBoxLadyBugMeasureTimeSecond.FormattingEnabled = true;
            this.comboBoxLadyBugMeasureTimeSecond.Location = new System.Drawing.Point(125, 232);
            this.comboBoxLadyBugMeasureTimeSecond.Name = "comboBoxLadyBugMeasureTimeSecond";
            this.comboBoxLadyBugMeasureTimeSecond.Size = new System.Drawing.Size(54, 20);
            this.comboBoxLadyBugMeasureTimeSecond.TabIndex = 90;
            this.comboBoxLadyBugMeasureTimeSecond.Visible = false;
            this.comboBoxLadyBugMeasureTimeSecond.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugMeasureTimeSecond_SelectionChangeCommitted);
            // 
            // comboBoxLadyBugMeasureTimeMinute
            // 
            this.comboBoxLadyBugMeasureTimeMinute.FormattingEnabled = true;
            this.comboBoxLadyBugMeasureTimeMinute.Location = new System.Drawing.Point(56, 231);
            this.comboBoxLadyBugMeasureTimeMinute.Name = "comboBoxLadyBugMeasureTimeMinute";
            this.comboBoxLadyBugMeasureTimeMinute.Size = new System.Drawing.Size(54, 20);
            this.comboBoxLadyBugMeasureTimeMinute.TabIndex = 91;
            this.comboBoxLadyBugMeasureTimeMinute.Visible = false;
            this.comboBoxLadyBugMeasureTimeMinute.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugMeasureTimeMinute_SelectionChangeCommitted);
            // 
            // labelLadyBugSensor3Name
            // 
            this.labelLadyBugSensor3Name.AutoSize = true;
            this.labelLadyBugSensor3Name.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelLadyBugSensor3Name.Location = new System.Drawing.Point(223, 366);
            this.labelLadyBugSensor3Name.Name = "labelLadyBugSensor3Name";
            this.labelLadyBugSensor3Name.Size = new System.Drawing.Size(53, PosYLimit);
            this.labelLadyBugSensor3Name.TabIndex = 31;
            this.labelLadyBugSensor3Name.Text = "第３センサー";
            // 
            // labelLadyBugSensor2Name
            // 
            this.labelLadyBugSensor2Name.AutoSize = true;
            this.labelLadyBugSensor2Name.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelLadyBugSensor2Name.Location = new System.Drawing.Point(223, PosYAxisX);
            this.labelLadyBugSensor2Name.Name = "labelLadyBugSensor2Name";
            this.labelLadyBugSensor2Name.Size = new System.Drawing.Size(53, PosYLimit);
            this.labelLadyBugSensor2Name.TabIndex = PosYGraph;
            this.labelLadyBugSensor2Name.Text = "第２センサー";
            // 
            // labelLadyBugProgram
            // 
            this.labelLadyBugProgram.AutoSize = true;
            this.labelLadyBugProgram.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelLadyBugProgram.Location = new System.Drawing.Point(PosYSensor3, 59);
            this.labelLadyBugProgram.Name = "labelLadyBugProgram";
            this.labelLadyBugProgram.Size = new System.Drawing.Size(43, PosYLimit);
            this.labelLadyBugProgram.TabIndex = 29;
            this.labelLadyBugProgram.Text = "プログラム";
            // 
            // labelLadyBugType
            // 
            this.labelLadyBugType.AutoSize = true;
            this.labelLadyBugType.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelLadyBugType.Location = new System.Drawing.Point(224, 153);
            this.labelLadyBugType.Name = "labelLadyBugType";
            this.labelLadyBugType.Size = new System.Drawing.Size(55, PosYLimit);
            this.labelLadyBugType.TabIndex = 28;
            this.labelLadyBugType.Text = "測定子機種";
            // 
            // buttonLadyBugSaveToFile
            // 
            this.buttonLadyBugSaveToFile.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugSaveToFile.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.buttonLadyBugSaveToFile.Location = new System.Drawing.Point(111, 386);
            this.buttonLadyBugSaveToFile.Name = "buttonLadyBugSaveToFile";
            this.buttonLadyBugSaveToFile.Size = new System.Drawing.Size(91, 42);
            this.buttonLadyBugSaveToFile.TabIndex = 27;
            this.buttonLadyBugSaveToFile.Text = "保存";
            this.buttonLadyBugSaveToFile.UseVisualStyleBackColor = true;
            this.buttonLadyBugSaveToFile.Visible = false;
            this.buttonLadyBugSaveToFile.Click += new System.EventHandler(this.buttonLadyBugSaveToFile_Click);
            this.buttonLadyBugSaveToFile.MouseHover += new System.EventHandler(this.buttonLadyBugSaveToFile_MouseHover);
            // 
            // buttonLadyBugCancel
            // 
            this.buttonLadyBugCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugCancel.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.buttonLadyBugCancel.Location = new System.Drawing.Point(PosYLimit, 386);
            this.buttonLadyBugCancel.Name = "buttonLadyBugCancel";
            this.buttonLadyBugCancel.Size = new System.Drawing.Size(91, 42);
            this.buttonLadyBugCancel.TabIndex = 26;
            this.buttonLadyBugCancel.Text = "解除";
            this.buttonLadyBugCancel.UseVisualStyleBackColor = true;
            this.buttonLadyBugCancel.Visible = false;
            this.buttonLadyBugCancel.Click += new System.EventHandler(this.buttonLadyBugCancel_Click);
            this.buttonLadyBugCancel.MouseHover += new System.EventHandler(this.buttonLadyBugCancel_MouseHover);
            // 
            // labelLadyBugSite
            // 
            this.labelLadyBugSite.AutoSize = true;
            this.labelLadyBugSite.Location = new System.Drawing.Point(5, 163);
            this.labelLadyBugSite.Name = "labelLadyBugSite";
            this.labelLadyBugSite.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBugSite.TabIndex = 24;
            this.labelLadyBugSite.Text = "設置場所";
            // 
            // labelLadyBugMeasureMethod
            // 
            this.labelLadyBugMeasureMethod.AutoSize = true;
            this.labelLadyBugMeasureMethod.Location = new System.Drawing.Point(4, 196);
            this.labelLadyBugMeasureMethod.Name = "labelLadyBugMeasureMethod";
            this.labelLadyBugMeasureMethod.Size = new System.Drawing.Size(77, 12);
            this.labelLadyBugMeasureMethod.TabIndex = 22;
            this.labelLadyBugMeasureMethod.Text = "通常測定方法";
            // 
            // labelLadyBugMeasureTimeSecond
            // 
            this.labelLadyBugMeasureTimeSecond.AutoSize = true;
            this.labelLadyBugMeasureTimeSecond.Location = new System.Drawing.Point(183, 228);
            this.labelLadyBugMeasureTimeSecond.Name = "labelLadyBugMeasureTimeSecond";
            this.labelLadyBugMeasureTimeSecond.Size = new System.Drawing.Size(17, 12);
            this.labelLadyBugMeasureTimeSecond.TabIndex = 21;
            this.labelLadyBugMeasureTimeSecond.Text = "秒";
            // 
            // labelLadyBugMeasureTimeMinute
            // 
            this.labelLadyBugMeasureTimeMinute.AutoSize = true;
            this.labelLadyBugMeasureTimeMinute.Location = new System.Drawing.Point(109, 228);
            this.labelLadyBugMeasureTimeMinute.Name = "labelLadyBugMeasureTimeMinute";
            this.labelLadyBugMeasureTimeMinute.Size = new System.Drawing.Size(17, 12);
            this.labelLadyBugMeasureTimeMinute.TabIndex = 20;
            this.labelLadyBugMeasureTimeMinute.Text = "分";
            // 
            // labelLadyBugMeasureTime
            // 
            this.labelLadyBugMeasureTime.AutoSize = true;
            this.labelLadyBugMeasureTime.Location = new System.Drawing.Point(4, 227);
            this.labelLadyBugMeasureTime.Name = "labelLadyBugMeasureTime";
            this.labelLadyBugMeasureTime.Size = new System.Drawing.Size(53, 12);
            this.labelLadyBugMeasureTime.TabIndex = 19;
            this.labelLadyBugMeasureTime.Text = "測定間隔";
            // 
            // textBoxLadyBugMeasureTimeMinute
            // 
            this.textBoxLadyBugMeasureTimeMinute.Location = new System.Drawing.Point(60, 224);
            this.textBoxLadyBugMeasureTimeMinute.Name = "textBoxLadyBugMeasureTimeMinute";
            this.textBoxLadyBugMeasureTimeMinute.Size = new System.Drawing.Size(49, 19);
            this.textBoxLadyBugMeasureTimeMinute.TabIndex = 18;
            this.textBoxLadyBugMeasureTimeMinute.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugMeasureTimeMinute.Click += new System.EventHandler(this.textBoxLadyBugMeasureTimeMinute_Click);
            this.textBoxLadyBugMeasureTimeMinute.DoubleClick += new System.EventHandler(this.textBoxLadyBugMeasureTimeMinute_DoubleClick);
            // 
            // textBoxLadyBugMeasureTimeSecond
            // 
            this.textBoxLadyBugMeasureTimeSecond.Location = new System.Drawing.Point(138, 224);
            this.textBoxLadyBugMeasureTimeSecond.Name = "textBoxLadyBugMeasureTimeSecond";
            this.textBoxLadyBugMeasureTimeSecond.Size = new System.Drawing.Size(41, 19);
            this.textBoxLadyBugMeasureTimeSecond.TabIndex = 17;
            this.textBoxLadyBugMeasureTimeSecond.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxLadyBugMeasureTimeSecond.Click += new System.EventHandler(this.textBoxLadyBugMeasureTimeSecond_Click);
            this.textBoxLadyBugMeasureTimeSecond.DoubleClick += new System.EventHandler(this.textBoxLadyBugMeasureTimeSecond_DoubleClick);
            // 
            // labelLadyBugSensor1Name
            // 
            this.labelLadyBugSensor1Name.AutoSize = true;
            this.labelLadyBugSensor1Name.Font = new System.Drawing.Font("MS UI Gothic", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelLadyBugSensor1Name.Location = new System.Drawing.Point(223, 227);
            this.labelLadyBugSensor1Name.Name = "labelLadyBugSensor1Name";
            this.labelLadyBugSensor1Name.Size = new System.Drawing.Size(53, PosYLimit);
            this.labelLadyBugSensor1Name.TabIndex = 16;
            this.labelLadyBugSensor1Name.Text = "第１センサー";
            // 
            // buttonLadyBugSensor3
            // 
            this.buttonLadyBugSensor3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugSensor3.Location = new System.Drawing.Point(220, 361);
            this.buttonLadyBugSensor3.Name = "buttonLadyBugSensor3";
            this.buttonLadyBugSensor3.Size = new System.Drawing.Size(143, 66);
            this.buttonLadyBugSensor3.TabIndex = 15;
            this.buttonLadyBugSensor3.Text = "LadyBugSensor3";
            this.buttonLadyBugSensor3.UseVisualStyleBackColor = true;
            this.buttonLadyBugSensor3.Click += new System.EventHandler(this.buttonLadyBugSensor3_Click);
            this.buttonLadyBugSensor3.MouseHover += new System.EventHandler(this.buttonLadyBugSensor3_MouseHover);
            // 
            // buttonLadyBugSensor2
            // 
            this.buttonLadyBugSensor2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugSensor2.Location = new System.Drawing.Point(220, 292);
            this.buttonLadyBugSensor2.Name = "buttonLadyBugSensor2";
            this.buttonLadyBugSensor2.Size = new System.Drawing.Size(143, 66);
            this.buttonLadyBugSensor2.TabIndex = 14;
            this.buttonLadyBugSensor2.Text = "LadyBugSensor2";
            this.buttonLadyBugSensor2.UseVisualStyleBackColor = true;
            this.buttonLadyBugSensor2.Click += new System.EventHandler(this.buttonLadyBugSensor2_Click);
            this.buttonLadyBugSensor2.MouseHover += new System.EventHandler(this.buttonLadyBugSensor2_MouseHover);
            // 
            // buttonLadyBugSensor1
            // 
            this.buttonLadyBugSensor1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugSensor1.Location = new System.Drawing.Point(221, 223);
            this.buttonLadyBugSensor1.Name = "buttonLadyBugSensor1";
            this.buttonLadyBugSensor1.Size = new System.Drawing.Size(143, 66);
            this.buttonLadyBugSensor1.TabIndex = 13;
            this.buttonLadyBugSensor1.Text = "LadyBugSensor1";
            this.buttonLadyBugSensor1.UseVisualStyleBackColor = true;
            this.buttonLadyBugSensor1.Click += new System.EventHandler(this.buttonLadyBugSensor1_Click);
            this.buttonLadyBugSensor1.MouseHover += new System.EventHandler(this.buttonLadyBugSensor1_MouseHover);
            // 
            // buttonLadyBugProgram
            // 
            this.buttonLadyBugProgram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugProgram.Location = new System.Drawing.Point(194, 55);
            this.buttonLadyBugProgram.Name = "buttonLadyBugProgram";
            this.buttonLadyBugProgram.Size = new System.Drawing.Size(172, PosXUnitDisp);
            this.buttonLadyBugProgram.TabIndex = 12;
            this.buttonLadyBugProgram.Text = "LadyBugProgram";
            this.buttonLadyBugProgram.UseVisualStyleBackColor = true;
            this.buttonLadyBugProgram.Click += new System.EventHandler(this.buttonLadyBugProgram_Click);
            this.buttonLadyBugProgram.MouseHover += new System.EventHandler(this.buttonLadyBugProgram_MouseHover);
            // 
            // buttonLadyBugRemote
            // 
            this.buttonLadyBugRemote.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugRemote.Location = new System.Drawing.Point(221, 148);
            this.buttonLadyBugRemote.Name = "buttonLadyBugRemote";
            this.buttonLadyBugRemote.Size = new System.Drawing.Size(143, 66);
            this.buttonLadyBugRemote.TabIndex = 11;
            this.buttonLadyBugRemote.Text = "LadyBugRemote";
            this.buttonLadyBugRemote.UseVisualStyleBackColor = true;
            this.buttonLadyBugRemote.Click += new System.EventHandler(this.buttonLadyBugRemote_Click);
            this.buttonLadyBugRemote.MouseHover += new System.EventHandler(this.buttonLadyBugRemote_MouseHover);
            // 
            // comboBoxLadyBugMeasureMethodSelect
            // 
            this.comboBoxLadyBugMeasureMethodSelect.FormattingEnabled = true;
            this.comboBoxLadyBugMeasureMethodSelect.Location = new System.Drawing.Point(87, 193);
            this.comboBoxLadyBugMeasureMethodSelect.Name = "comboBoxLadyBugMeasureMethodSelect";
            this.comboBoxLadyBugMeasureMethodSelect.Size = new System.Drawing.Size(116, 20);
            this.comboBoxLadyBugMeasureMethodSelect.TabIndex = 9;
            this.comboBoxLadyBugMeasureMethodSelect.SelectionChangeCommitted += new System.EventHandler(this.comboBoxLadyBugMeasureMethodSelect_SelectionChangeCommitted);
            // 
            // labelLadyBugRemoteName
            // 
            this.labelLadyBugRemoteName.AutoSize = true;
            this.labelLadyBugRemoteName.Location = new System.Drawing.Point(7, PosXRichText);
            this.labelLadyBugRemoteName.Name = "labelLadyBugRemoteName";
            this.labelLadyBugRemoteName.Size = new System.Drawing.Size(117, 12);
            this.labelLadyBugRemoteName.TabIndex = 6;
            this.labelLadyBugRemoteName.Text = "LadyBugRemoteName";
            // 
            // textBoxLadyBugRemoteSite
            // 
            this.textBoxLadyBugRemoteSite.Location = new System.Drawing.Point(64, PosXGraph);
            this.textBoxLadyBugRemoteSite.Name = "textBoxLadyBugRemoteSite";
            this.textBoxLadyBugRemoteSite.Size = new System.Drawing.Size(139, 19);
            this.textBoxLadyBugRemoteSite.TabIndex = 5;
            this.textBoxLadyBugRemoteSite.Text = "LadyBugSite";
            this.textBoxLadyBugRemoteSite.Click += new System.EventHandler(this.textBoxLadyBugRemoteSite_Click);
            // 
            // labelLadyBugMACAddress
            // 
            this.labelLadyBugMACAddress.AutoSize = true;
            this.labelLadyBugMACAddress.Location = new System.Drawing.Point(8, 95);
            this.labelLadyBugMACAddress.Name = "labelLadyBugMACAddress";
            this.labelLadyBugMACAddress.Size = new System.Drawing.Size(116, 12);
            this.labelLadyBugMACAddress.TabIndex = 4;
            this.labelLadyBugMACAddress.Text = "LadyBugMACAddress";
            // 
            // labelLadyBugNetworkAddress
            // 
            this.labelLadyBugNetworkAddress.AutoSize = true;
            this.labelLadyBugNetworkAddress.Location = new System.Drawing.Point(8, 67);
            this.labelLadyBugNetworkAddress.Name = "labelLadyBugNetworkAddress";
            this.labelLadyBugNetworkAddress.Size = new System.Drawing.Size(133, 12);
            this.labelLadyBugNetworkAddress.TabIndex = 3;
            this.labelLadyBugNetworkAddress.Text = "LadyBugNetworkAddress";
            // 
            // buttonLadyBugMeasureStatus
            // 
            this.buttonLadyBugMeasureStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugMeasureStatus.Location = new System.Drawing.Point(261, 11);
            this.buttonLadyBugMeasureStatus.Name = "buttonLadyBugMeasureStatus";
            this.buttonLadyBugMeasureStatus.Size = new System.Drawing.Size(91, 33);
            this.buttonLadyBugMeasureStatus.TabIndex = 2;
            this.buttonLadyBugMeasureStatus.Text = "LadyBugMeasureStatus";
            this.buttonLadyBugMeasureStatus.UseVisualStyleBackColor = true;
            this.buttonLadyBugMeasureStatus.Click += new System.EventHandler(this.buttonLadyBugMeasureStatus_Click);
            this.buttonLadyBugMeasureStatus.MouseHover += new System.EventHandler(this.buttonLadyBugMeasureStatus_MouseHover);
            // 
            // buttonLadyBugActive
            // 
            this.buttonLadyBugActive.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonLadyBugActive.Location = new System.Drawing.Point(155, 11);
            this.buttonLadyBugActive.Name = "buttonLadyBugActive";
            this.buttonLadyBugActive.Size = new System.Drawing.Size(94, 33);
            this.buttonLadyBugActive.TabIndex = 1;
            this.buttonLadyBugActive.Text = "LadyBugActive";
            this.buttonLadyBugActive.UseVisualStyleBackColor = true;
            this.buttonLadyBugActive.Click += new System.EventHandler(this.buttonLadyBugActive_Click);
            this.buttonLadyBugActive.MouseHover += new System.EventHandler(this.buttonLadyBugActive_MouseHover);
            // 
            // labelLadyBugNumber
            // 
            this.labelLadyBugNumber.AutoSize = true;
            this.labelLadyBugNumber.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(PosXAxisY)));
            this.labelLadyBugNumber.Location = new System.Drawing.Point(9, 17);
            this.labelLadyBugNumber.Name = "labelLadyBugNumber";
            this.labelLadyBugNumber.Size = new System.Drawing.Size(139, 19);
            this.labelLadyBugNumber.TabIndex = 0;
            this.labelLadyBugNumber.Text = "LadyBugNumber";
            // 
            // toolStripContexMenuMainMeasure
            // 
            this.toolStripContexMenuMainMeasure.Name = "toolStripContexMenuMainMeasure";
            this.toolStripContexMenuMainMeasure.Size = new System.Drawing.Size(PosXRichText, 22);
            this.toolStripContexMenuMainMeasure.Text = "通常測定";
            this.toolStripContexMenuMainMeasure.Click += new System.EventHandler(this.toolStripContexMenuMainMeasure_Click);
            // 
            // toolStripContexMenuMainRegistration
            // 
            this.toolStripContexMenuMainRegistration.Name = "toolStripContexMenuMainRegistration";
            this.toolStripContexMenuMainRegistration.Size = new System.Drawing.Size(PosXRichText, 22);
            this.toolStripContexMenuMainRegistration.Text = "子機登録";
            this.toolStripContexMenuMainRegistration.Click += new System.EventHandler(this.toolStripContexMenuMainRegistration_Click);
            // 
            // contextMenuStripMain
            // 
            this.contextMenuStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripContexMenuMainRegistration,
            this.toolStripContexMenuMainMeasure,
            this.toolStripContexMenuMainCondition,
            this.toolStripContexMenuMainCalibration});
            this.contextMenuStripMain.Name = "contextMenuStripMain";
            this.contextMenuStripMain.Size = new System.Drawing.Size(125, 92);
            // 
            // toolStripContexMenuMainCondition
            // 
            this.toolStripContexMenuMainCondition.Name = "toolStripContexMenuMainCondition";
            this.toolStripContexMenuMainCondition.Size = new System.Drawing.Size(PosXRichText, 22);
            this.toolStripContexMenuMainCondition.Text = "条件";
            this.toolStripContexMenuMainCondition.Click += new System.EventHandler(this.toolStripMenuItemParameter_Click);
            // 
            // toolStripContexMenuMainCalibration
            // 
            this.toolStripContexMenuMainCalibration.Name = "toolStripContexMenuMainCalibration";
            this.toolStripContexMenuMainCalibration.Size = new System.Drawing.Size(PosXRichText, 22);
            this.toolStripContexMenuMainCalibration.Text = "校正";
            this.toolStripContexMenuMainCalibration.Click += new System.EventHandler(this.toolStripContexMenuMainCalibration_Click);
            // 
            // PCNW_M3Main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(1270, 700);
            this.ContextMenuStrip = this.contextMenuStripMain;
            this.Controls.Add(this.tabControlMain);
            this.Controls.Add(this.statusStripPCNWM3Main);
            this.Controls.Add(this.menuStripPCNWM3Main);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStripPCNWM3Main;
            this.Name = "PCNW_M3Main";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "製造データ自動収集無線ネットワークシステム";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PCNW_M3Main_FormClosed);
            this.Load += new System.EventHandler(this.PCNW_M3Main_Load);
            this.Shown += new System.EventHandler(this.PCNW_M3Main_Shown);
            this.statusStripPCNWM3Main.ResumeLayout(false);
            this.statusStripPCNWM3Main.PerformLayout();
            this.menuStripPCNWM3Main.ResumeLayout(false);
            this.menuStripPCNWM3Main.PerformLayout();
            this.tabControlMain.ResumeLayout(false);
            this.tabPageLadyBug0.ResumeLayout(false);
            this.tabPageLadyBug1.ResumeLayout(false);
            this.tabPageLadyBug2.ResumeLayout(false);
            this.tabPageLadyBug3.ResumeLayout(false);
            this.tabPageCondition.ResumeLayout(false);
            this.panelLadyBugCondition.ResumeLayout(false);
            this.panelLadyBugCondition.PerformLayout();
            this.panelLadyBugConditionProduct.ResumeLayout(false);
            this.panelLadyBugConditionProduct.PerformLayout();
            this.panelLadyBugConditionSensor1.ResumeLayout(false);
            this.panelLadyBugConditionSensor1.PerformLayout();
            this.panelLadyBugSaveOrCancel.ResumeLayout(false);
            this.panelLadyBugConditionSensor3.ResumeLayout(false);
            this.panelLadyBugConditionSensor3.PerformLayout();
            this.panelLadyBugConditionSensor2.ResumeLayout(false);
            this.panelLadyBugConditionSensor2.PerformLayout();
            this.panelSelection.ResumeLayout(false);
            this.panelSelection.PerformLayout();
            this.panelLadyBug.ResumeLayout(false);
            this.panelLadyBug.PerformLayout();
            this.panelLimits.ResumeLayout(false);
            this.panelLimits.PerformLayout();
            this.contextMenuStripMain.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}

/*
 * Declares the fixed layout values and the control and form fields of a Windows Forms window whose
 * title-bar constant reads as environment-variable monitoring. The constants set font sizes in
 * points and pixel positions and sizes for each remote's display: a MAC line, name and site lines,
 * three sensor readouts stacked 50 px apart, a graph box with limit and axis labels, a result text
 * box and a warning box. The fields describe a tabbed window: four remote-display tab pages with
 * sixteen numbered display groups, a condition page for per-sensor coefficients and limits, a
 * registration panel, a limits panel, a selection panel of kind and item buttons, a status strip,
 * a menu strip, a context menu and a timer. Every field is null until assigned, so code that
 * touches a control has to run after the controls have been created.
 */
using System.Windows.Forms;
using PCNW_M3;
using LPR2430ERAV2;

namespace GarteRo
{
    //=============================================================================
    // 環境変数監視メインクラス
    //=============================================================================
    public partial class PCNW_M3Main : Form
    {
        #region 定数
        /// <summary>
        /// タイトルバーの表示文字列
        /// </summary>
        private const string MainTitle = "環境変数監視";
        /// <summary>
        /// Sizes are in points, the default unit of a Font built from a family name and a float
        /// size. The sensor readout and the warning share 24 pt, so changing one and not the other
        /// makes the two 115 by 50 boxes show text at different sizes.
        /// </summary>
        private const float FontSizeSensor = 24f;
        private const float FontSizeWarning = 24f;
        /// <summary>
        /// 10.5 pt is the same as FontSizeLabelName, so limit labels and the remote name render at
        /// one size; a half-point value is allowed because Font takes a float.
        /// </summary>
        private const float FontSizeLimit = 10.5f;
        /// <summary>
        /// Axis, unit and MAC labels all use 9 pt, but each has its own constant, so any one can
        /// change without affecting the others.
        /// </summary>
        private const float FontSizeLabelAxis = 9f;
        private const float FontSizeLabelUnit = 9f;
        private const float FontSizeLabelMAC = 9f;
        private const float FontSizeLabelName = 10.5f;

        #region メイン画面
        /// <summary>
        /// 計測画面のメインタイトルの表示位置 X座標
        /// </summary>
        private const int PosXLeftMost = 5;
        /// <summary>
        /// 計測画面のメインタイトルの表示位置 Y座標
        /// </summary>
        private const int PosYTopMost = 5;
        /// <summary>
        /// MACアドレスの表示位置 Y座標
        /// </summary>
        private const int PosYMAC = 40;
        /// <summary>
        /// 子機名称の表示位置 Y座標
        /// </summary>
        private const int PosYRemoteName = 58;
        /// <summary>
        /// 設置場所の表示位置 Y座標
        /// </summary>
        private const int PosYRemoteSite = 80;
        /// <summary>
        /// センサ1（テキストボックス＆真進計）の表示位置 Y座標
        /// </summary>
        private const int PosYSensor1 = 100;
        /// <summary>
        /// センサ2（テキストボックス＆真進計）の表示位置 Y座標
        /// </summary>
        private const int PosYSensor2 = 150;
        /// <summary>
        /// センサ3（テキストボックス＆真進計）の表示位置 Y座標
        /// </summary>
        private const int PosYSensor3 = 200;
        /// <summary>
        /// 単位（CO2 , 温度, 湿度）の表示位置（共通） X座標
        /// </summary>
        private const int PosXUnitDisp = 84;
        /// <summary>
        /// 単位（CO2 , 温度, 湿度）の表示位置（共通） Y座標
        /// </summary>
        private const int PosYUnitDisp = 35;
        /// <summary>
        /// 計測ボタンの枠線の幅
        /// </summary>
        private const int ButtonBorderSize = 2;
        /// <summary>
        /// 計測スタートボタン , 判定OKボタン の表示位置の幅（共通）
        /// </summary>
        private const int SizeXTest = 44;
        /// <summary>
        /// 計測スタートボタン , 判定OKボタン の表示位置の高さ（共通）
        /// </summary>
        private const int SizeYTest = 25;
        /// <summary>
        /// テキストボックス（センサ計測）の高さ、幅
        /// </summary>
        private const int SizeXSensorDisp = 115;
        /// <summary>
        /// Height 50 equals the step between PosYSensor1, PosYSensor2 and PosYSensor3 (100, 150,
        /// 200), so the three readouts tile Y 100 to 250 with no gap. A larger height with the rows
        /// left in place makes each box overlap the next. With PosXLeftMost 5 and width 115, the
        /// column ends at X 120.
        /// </summary>
        private const int SizeYSensorDisp = 50;
        /// <summary>
        /// グラフボックスの左上端座標
        /// </summary>
        private const int PosXGraph = 160;
        /// <summary>
        /// The graph's top-left corner is (160, 30), 40 px right of the sensor column's end at X
        /// 120, and that band holds the Y-axis labels at X 128.
        /// </summary>
        private const int PosYGraph = 30;
        /// <summary>
        /// 計測結果の幅 , 高さ
        /// </summary>
        private const int SizeXrichText = 500;
        /// <summary>
        /// SizeXRichText and SizeYRichText below differ from this pair only in letter case and hold
        /// the same 500 by 300. C# identifiers are case-sensitive, so check which pair a caller
        /// names before changing either one.
        /// </summary>
        private const int SizeYrichText = 300;
        /// <summary>
        /// グラフボックス中の上下許容値ラベルの左上端座標
        /// </summary>
        private const int PosXUpperLimit = 210;
        /// <summary>
        /// The upper and lower limit labels share Y 10 and sit 200 px apart in X (210 and 410). A
        /// label wider than 200 px would run into its neighbour.
        /// </summary>
        private const int PosXLowerLimit = 410;
        private const int PosYLimit = 10;
        /// <summary>
        /// Y軸ラベルの左上端X座標 , Y軸ラベルの左上端Yの最大、最小値
        /// </summary>
        private const int PosXAxisY = 128;
        /// <summary>
        /// Screen Y grows downward in Windows Forms, so the axis maximum gets the smaller Y (37)
        /// and the minimum the larger (280), 243 px apart. Both use X 128, between the sensor
        /// column's end at 120 and the graph at 160.
        /// </summary>
        private const int PosYAxisYMax = 37;
        private const int PosYAxisYMin = 280;
        /// <summary>
        /// X軸ラベルの左上端座標
        /// </summary>
        private const int PosXAxisX = 480;
        /// <summary>
        /// The X-axis label is at (480, 295), 15 px below the lowest Y-axis label position of 280.
        /// </summary>
        private const int PosYAxisX = 295;
        /// <summary>
        /// 計測結果の座標
        /// </summary>
        private const int PosXRichText = 124;
        /// <summary>
        /// Results start at (124, 4), which is left of PosXGraph 160 and above PosYGraph 30.
        /// </summary>
        private const int PosYRichText = 4;
        /// <summary>
        /// 計測結果の幅 , 高さ
        /// </summary>
        private const int SizeXRichText = 500;
        /// <summary>
        /// A 500 by 300 box placed at (124, 4) reaches X 624 and Y 304.
        /// </summary>
        private const int SizeYRichText = 300;
        #endregion

        #region ウォーニング
        /// <summary>
        /// 警告表示の座標 , 幅 , 高さ(共通)
        /// </summary>
        private const int PosWarningX = 5;
        /// <summary>
        /// Y 255 leaves 5 px below the third sensor row, which ends at 200 + 50 = 250. X 5 and the
        /// 115 by 50 size repeat PosXLeftMost and the sensor box size, so the warning box lines up
        /// under the readouts and ends at Y 305.
        /// </summary>
        private const int PosWarningY = 255;
        private const int SizeWarningX = 115;
        private const int SizeWarningY = 50;
        /// <summary>
        /// 警告表示テキスト文字列
        /// </summary>
        private const string WarningText = "警告";
        /// <summary>
        /// 警告表示テキスト文字列
        /// </summary>
        private const string WarningCom = "通信";
        #endregion
        #endregion

        #region コントロール
        /// <summary>
        /// Container for non-visual components such as a ToolTip or Timer when they are constructed
        /// with it; disposing the container disposes everything added to it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the date, comment, progress and time items declared below. ToolStrip items are not
        /// Controls, so they are reached through the strip's Items collection and not through
        /// Controls.
        /// </summary>
        private StatusStrip statusStripPCNWM3Main;
        /// <summary>
        /// Carries the COM-port, registration, measurement, parameter, calibration and new-network
        /// entries. Their order in the menu follows the Items collection, not the order of these
        /// fields.
        /// </summary>
        private MenuStrip menuStripPCNWM3Main;
        private ToolStripStatusLabel toolStripStatusLabelDate;
        private ToolStripStatusLabel toolStripStatusLabelComment;
        /// <summary>
        /// ToolStripProgressBar.Value is an int, and a value outside Minimum..Maximum throws
        /// ArgumentOutOfRangeException, so anything written here has to be clamped to the
        /// configured range first.
        /// </summary>
        private ToolStripProgressBar toolStripProgressBarMain;
        private ToolStripStatusLabel toolStripStatusLabelTime;
        /// <summary>
        /// Port choices are held as items. With nothing selected, SelectedItem is null, so reading
        /// a port name from it needs a null check.
        /// </summary>
        private ToolStripComboBox toolStripComboBoxComPortSelect;
        private ToolStripMenuItem toolStripMenuItemComPortName;
        private ToolStripMenuItem toolStripMenuItemRegistration;
        private ToolStripMenuItem toolStripMenuItemMeasurement;
        /// <summary>
        /// One ToolTip serves every control. SetToolTip keys the text by control, and a second call
        /// for the same control replaces the earlier text.
        /// </summary>
        private ToolTip toolTipPCNWM3Main;
        private ToolStripMenuItem toolStripMenuItemParameter;
        /// <summary>
        /// A TabControl shows one TabPage at a time. Properties set on controls of an unselected
        /// page are kept and appear once that page is selected.
        /// </summary>
        private TabControl tabControlMain;
        /// <summary>
        /// tabPageLadyBug0 to tabPageLadyBug3 are each declared next to four panels: 00–03, 04–07,
        /// 08–11 and 12–15. Field order does not set parenting; the Controls collections do. The
        /// panel numbers use the same 00–15 suffixes as the display groups further down.
        /// </summary>
        private TabPage tabPageLadyBug1;
        private Panel panelLadyBug06;
        private Panel panelLadyBug07;
        private Panel panelLadyBug05;
        private Panel panelLadyBug04;
        /// <summary>
        /// The condition page groups a header panel (MAC, name, site, measure method and time), a
        /// product-limits panel, three sensor panels and a save/cancel panel.
        /// </summary>
        private TabPage tabPageCondition;
        private Panel panelLadyBugCondition;
        private Label labelLadyBugConditionMeasureTimeSecondUnit;
        private Label labelLadyBugConditionMeasureTimeMinuteUnit;
        /// <summary>
        /// Minutes and seconds are separate TextBoxes whose Text is a string. An empty box yields
        /// an empty string, not zero, so any number conversion has to handle blanks and non-digits.
        /// </summary>
        private TextBox textBoxLadyBugConditionMeasureTimeSecond;
        private TextBox textBoxLadyBugConditionMeasureTimeMinute;
        private Label labelLadyBugConditionMeasureMethodSelect;
        /// <summary>
        /// SelectedIndex is -1 when nothing is chosen, so any lookup by index from this list has to
        /// handle that case.
        /// </summary>
        private ComboBox comboBoxLadyBugConditionMeasureMethodSelect;
        private Label labelLadyBugConditionName;
        private Label labelNameLabel;
        private TextBox textBoxLadyBugConditionSite;
        private Label labelLadyBugConditionMAC;
        private Label labelSite;
        private Label labelMACLabel;
        private Label labelLadyBugConditionSamplingTime;
        /// <summary>
        /// This combo and comboBoxLadyBugConditionMeasureSecondSelect sit alongside the minute and
        /// second text boxes above and carry similar meanings. Check which pair a handler reads
        /// before changing either.
        /// </summary>
        private ComboBox comboBoxLadyBugConditionMeasureMinuteSelect;
        /// <summary>
        /// The product panel holds limit set 1 here; sets 2 and 3 are declared further down. Each
        /// set has absolute min/max and permitted min/max boxes plus unit labels.
        /// </summary>
        private Panel panelLadyBugConditionProduct;
        private Label labelConditionLimits1;
        private Label labelConditionLimits1UnitLow;
        private Label labelConditionProduct;
        private TextBox textBoxLadyBugConditionProductName;
        private Label labelConditionLimits1UnitHigh;
        /// <summary>
        /// These bounds are plain TextBoxes, so nothing keeps min below max or keeps the permitted
        /// range inside the absolute one. The boxes can hold any text, including reversed or empty
        /// ranges.
        /// </summary>
        private TextBox textBoxLadyBugConditionLimits1AbsoluteMin;
        private TextBox textBoxLadyBugConditionLimits1AbsoluteMax;
        private Label labelConditionLimitsLowerLimit;
        private Label labelLadyBugConditionProgramName;
        private Label labelConditionLimits1UpperLimit;
        private Label labelConditionPermitted;
        private TextBox textBoxLadyBugConditionLimits1PermitMax;
        private TextBox textBoxLadyBugConditionLimits1PermitMin;
        /// <summary>
        /// Sensor panels 1, 2 and 3 each hold the same set of controls: an active check box, a kind
        /// combo, coefficients A and B, ADC A and B, angle, displacement, an info box, and absolute
        /// and permitted min/max. The 1–3 suffix picks the sensor, the same numbering as the S1–S3
        /// sensor buttons on the display groups.
        /// </summary>
        private Panel panelLadyBugConditionSensor1;
        private Label labelLadyBugConditionSensor1Type;
        private Label labelLowerLimit1;
        /// <summary>
        /// Checked is a bool. When ThreeState is on, CheckState can also be Indeterminate, and
        /// Checked then reads true.
        /// </summary>
        private CheckBox checkBoxLadyBugConditionSensorActive1;
        private Label labelUpperLimit1;
        private Label labelCoefB1;
        private Label labelCoefA1;
        private Label labelChange1;
        private Label labelCoef1;
        /// <summary>
        /// Coefficients are entered as text. If they are read with culture-sensitive parsing, "1.5"
        /// and "1,5" give different results depending on the current culture.
        /// </summary>
        private TextBox textBoxLadyBugConditionCoefB1;
        private TextBox textBoxLadyBugConditionCoefA1;
        private ComboBox comboBoxLadyBugConditionSensor1KindSelect;
        private Label labelADCB1;
        private Label labelADCA1;
        private TextBox textBoxLadyBugConditionSensorInfo1;
        private TextBox textBoxLadyBugConditionDisplace1;
        private TextBox textBoxLadyBugConditionAngle1;
        private TextBox textBoxLadyBugConditionADCB1;
        private TextBox textBoxLadyBugConditionADCA1;
        private Label labelAbsolute1;
        private Label labelPermitted1;
        private Label labelSensorInfo1;
        private TextBox textBoxLadyBugConditionAbsoluteMin1;
        private TextBox textBoxLadyBugConditionAbsoluteMax1;
        private TextBox textBoxLadyBugConditionPermitMin1;
        private TextBox textBoxLadyBugConditionPermitMax1;
        /// <summary>
        /// The save and cancel buttons have their own panel apart from the three sensor panels, so
        /// one pair covers the whole condition page.
        /// </summary>
        private Panel panelLadyBugSaveOrCancel;
        private Button buttonLadyBugConditionCancel;
        private Button buttonLadyBugConditionSave;
        private Panel panelLadyBugConditionSensor3;
        private Label labelLadyBugConditionSensor3Type;
        private CheckBox checkBoxLadyBugConditionSensorActive3;
        private Label labelLowerLimit3;
        private Label labelCoefB3;
        private Label labelUpperLimit3;
        private Label labelCoefA3;
        private Label labelChange3;
        private Label labelCoef3;
        private TextBox textBoxLadyBugConditionCoefB3;
        private TextBox textBoxLadyBugConditionCoefA3;
        private ComboBox comboBoxLadyBugConditionSensor3KindSelect;
        private Label labelADCB3;
        private Label labelADCA3;
        private TextBox textBoxLadyBugConditionSensorInfo3;
        private TextBox textBoxLadyBugConditionDisplace3;
        private TextBox textBoxLadyBugConditionAngle3;
        private TextBox textBoxLadyBugConditionADCB3;
        private TextBox textBoxLadyBugConditionADCA3;
        private Label labelAbsolute3;
        private Label labelPermitted3;
        private Label labelSensorInfo3;
        private TextBox textBoxLadyBugConditionAbsoluteMin3;
        private TextBox textBoxLadyBugConditionAbsoluteMax3;
        private TextBox textBoxLadyBugConditionPermitMin3;
        private TextBox textBoxLadyBugConditionPermitMax3;
        private Panel panelLadyBugConditionSensor2;
        private Label labelLadyBugConditionSensor2Type;
        private CheckBox checkBoxLadyBugConditionSensorActive2;
        private Label labelLowerLimit;
        private Label labelCoefB2;
        private Label labelUpperLimit2;
        private Label labelCoefA2;
        private Label labelChange2;
        private Label labelCoef2;
        private TextBox textBoxLadyBugConditionCoefB2;
        private TextBox textBoxLadyBugConditionCoefA2;
        private ComboBox comboBoxLadyBugConditionSensor2KindSelect;
        private Label labelADCB2;
        private Label labelADCA2;
        private TextBox textBoxLadyBugConditionSensorInfo2;
        private TextBox textBoxLadyBugConditionDisplace2;
        private TextBox textBoxLadyBugConditionAngle2;
        private TextBox textBoxLadyBugConditionADCB2;
        private TextBox textBoxLadyBugConditionADCA2;
        private Label labelAbsolute2;
        private Label labelPermitted2;
        private Label labelSensorInof2;
        private TextBox textBoxLadyBugConditionAbsoluteMin2;
        private TextBox textBoxLadyBugConditionAbsoluteMax2;
        private TextBox textBoxLadyBugConditionPermitMin2;
        private TextBox textBoxLadyBugConditionPermitMax2;
        /// <summary>
        /// The selection panel declares twenty item buttons (00 to 19) and six kind buttons (0 to
        /// 5). Their field order has no effect on layout or tab order, which come from Location and
        /// TabIndex.
        /// </summary>
        private Panel panelSelection;
        private Label labelSelectType;
        private Button buttonSensorKind5;
        private Button buttonItem19;
        private Button buttonItem15;
        private Button buttonItem11;
        private Button buttonItem07;
        private Button buttonItem03;
        private Button buttonItem18;
        private Button buttonItem14;
        private Button buttonItem10;
        private Button buttonItem06;
        private Button buttonItem02;
        private Button buttonItem17;
        private Button buttonItem13;
        private Button buttonItem09;
        private Button buttonItem05;
        private Button buttonItem01;
        private Button buttonItem16;
        private Button buttonItem12;
        private Button buttonItem08;
        private Button buttonItem04;
        private Button buttonItem00;
        private Button buttonSensorKind4;
        private Button buttonSensorKind3;
        private Button buttonSensorKind2;
        private Button buttonSensorKind1;
        private Button buttonSensorKind0;
        /// <summary>
        /// The registration panel for one remote: number, network and MAC addresses, name, site,
        /// measure method and time, type, program, three sensor entries, active and status buttons,
        /// and save-to-file and cancel buttons.
        /// </summary>
        private Panel panelLadyBug;
        private Label labelLadyBugSensor3Name;
        private Label labelLadyBugSensor2Name;
        private Label labelLadyBugProgram;
        private Label labelLadyBugType;
        private Button buttonLadyBugSaveToFile;
        private Button buttonLadyBugCancel;
        private Label labelLadyBugSite;
        private Label labelLadyBugMeasureMethod;
        private Label labelLadyBugMeasureTimeSecond;
        private Label labelLadyBugMeasureTimeMinute;
        private Label labelLadyBugMeasureTime;
        private TextBox textBoxLadyBugMeasureTimeMinute;
        private TextBox textBoxLadyBugMeasureTimeSecond;
        private Label labelLadyBugSensor1Name;
        private Button buttonLadyBugSensor3;
        private Button buttonLadyBugSensor2;
        private Button buttonLadyBugSensor1;
        private Button buttonLadyBugProgram;
        private Button buttonLadyBugRemote;
        private ComboBox comboBoxLadyBugMeasureMethodSelect;
        private Label labelLadyBugRemoteName;
        private TextBox textBoxLadyBugRemoteSite;
        private Label labelLadyBugMACAddress;
        private Label labelLadyBugNetworkAddress;
        /// <summary>
        /// Status and active are Buttons rather than labels, so each can raise Click as well as
        /// show text or colour.
        /// </summary>
        private Button buttonLadyBugMeasureStatus;
        private Button buttonLadyBugActive;
        private Label labelLadyBugNumber;
        /// <summary>
        /// The context-menu items for measure, registration, condition and calibration are separate
        /// ToolStripMenuItem objects from the main-menu items with similar names. Enabling,
        /// disabling or renaming one does not change the other.
        /// </summary>
        private ToolStripMenuItem toolStripContexMenuMainMeasure;
        private ToolStripMenuItem toolStripContexMenuMainRegistration;
        /// <summary>
        /// A ContextMenuStrip appears only after it is assigned to a control's ContextMenuStrip
        /// property or opened with Show.
        /// </summary>
        private ContextMenuStrip contextMenuStripMain;
        private ToolStripMenuItem toolStripContexMenuMainCondition;
        private TabPage tabPageLadyBug0;
        private Panel panelLadyBug03;
        private Panel panelLadyBug02;
        private Panel panelLadyBug01;
        private Panel panelLadyBug00;
        private ComboBox comboBoxLadyBugConditionMeasureSecondSelect;
        /// <summary>
        /// These combos share their base names with textBoxLadyBugMeasureTimeSecond and
        /// textBoxLadyBugMeasureTimeMinute, and only the type prefix tells the two pairs apart.
        /// Check which pair a handler reads before editing.
        /// </summary>
        private ComboBox comboBoxLadyBugMeasureTimeSecond;
        private ComboBox comboBoxLadyBugMeasureTimeMinute;
        private Label labelConditionAbsolute;
        private Label labelLimits1;
        private Label labelConditionLimits2;
        private Label labelConditionLimits2UnitLow;
        private Label labelConditionLimits2UnitHigh;
        private TextBox textBoxLadyBugConditionLimits2AbsoluteMin;
        private TextBox textBoxLadyBugConditionLimits2AbsoluteMax;
        private Label labelConditionLimits2LowerLimit;
        private Label labelConditionLimits2UpperLimit;
        private Label labelLimitsMax;
        private TextBox textBoxLadyBugConditionLimits2PermitMax;
        private TextBox textBoxLadyBugConditionLimits2PermitMin;
        private Label labelConditionLimits3;
        private Label labelConditionLimits3UnitLow;
        private Label labelConditionLimits3UnitHigh;
        private TextBox textBoxLadyBugConditionLimits3AbsoluteMin;
        private TextBox textBoxLadyBugConditionLimits3AbsoluteMax;
        private Label labelConditionLimits3LowerLimit;
        private Label labelConditionLimits3UpperLimit;
        private TextBox textBoxLadyBugConditionLimits3PermitMax;
        private TextBox textBoxLadyBugConditionLimits3PermitMin;
        /// <summary>
        /// Chooses which of the three limit sets is shown. SelectedIndex is -1 when no set is
        /// chosen.
        /// </summary>
        private ComboBox comboBoxLimitsSelect;
        private ToolStripMenuItem toolStripMenuItemCalibration;
        /// <summary>
        /// The limits panel holds display labels for the three sets (absolute and permitted min/max
        /// for each set) and one calibration-date label per sensor, labelDateCalib1 to
        /// labelDateCalib3.
        /// </summary>
        private Panel panelLimits;
        private Label labelLimitsMin;
        private Label labelAbsolute3Max;
        private Label labelAbsolute3Min;
        private Label labelPermit3Max;
        private Label labelPermit3Min;
        private Label labelLimitsAbsolute3;
        private Label labelLimitsPermit3;
        private Label labelLimits3;
        private Label labelAbsolute2Max;
        private Label labelAbsolute2Min;
        private Label labelPermit2Max;
        private Label labelPermit2Min;
        private Label labelLimitsAbsolute2;
        private Label labelLimitsPermit2;
        private Label labelLimits2;
        private Label labelAbsolute1Max;
        private Label labelAbsolute1Min;
        private Label labelPermit1Max;
        private Label labelPermit1Min;
        private Label labelLimitsAbsolute1;
        private Label labelLimitsPermit1;
        private Label labelDateCalib1;
        private Label labelDateCalib3;
        private Label labelDateCalib2;
        private ToolStripMenuItem toolStripContexMenuMainCalibration;
        private ToolStripMenuItem toolStripMenuItemNewNetworkCreation;
        private TabPage tabPageLadyBug2;
        private Panel panelLadyBug11;
        private Panel panelLadyBug09;
        private Panel panelLadyBug10;
        private Panel panelLadyBug08;
        private TabPage tabPageLadyBug3;
        private Panel panelLadyBug15;
        private Panel panelLadyBug13;
        private Panel panelLadyBug14;
        private Panel panelLadyBug12;
        /// <summary>
        /// Each remote display group has 19 controls sharing a two-digit suffix from 00 to 15, for
        /// 16 groups: select and test buttons, name, site and MAC labels, three sensor buttons
        /// S1–S3 with unit labels, permitted max/min labels, Y-axis max/min and X-axis labels, a
        /// warning button, a PictureBox graph and a RichTextBox. There is no array, so code that
        /// addresses a remote by index has to map it onto these separate fields.
        /// </summary>
        private Button buttonSelect00;
        private Button buttonTest00;
        private Label labelLadyBugName00;
        private Label labelLadyBugSite00;
        private Label labelMAC00;
        /// <summary>
        /// Sensor readouts are Buttons, not TextBoxes, so the value shown is the button's Text and
        /// a click on a reading can be handled.
        /// </summary>
        private Button buttonR00S1;
        private Button buttonR00S2;
        private Button buttonR00S3;
        private Label labelUnitR00S1;
        private Label labelUnitR00S2;
        private Label labelUnitR00S3;
        private Label labelPermitMax00;
        private Label labelPermitMin00;
        private Label labelYDispMax00;
        private Label labelYDispMin00;
        private Label labelXDispMax00;
        private Button buttonWarning00;
        /// <summary>
        /// A PictureBox paints its Image and then raises Paint. Anything drawn through
        /// CreateGraphics is lost at the next repaint, while drawing into a Bitmap assigned to
        /// Image persists.
        /// </summary>
        private PictureBox GraphBoxLadyBug00;
        /// <summary>
        /// Appended text accumulates. MaxLength defaults to int.MaxValue, so the content is not
        /// capped by default.
        /// </summary>
        private RichTextBox richTextBoxLadyBug00;
        private Button buttonSelect01;
        private Button buttonTest01;
        private Label labelLadyBugName01;
        private Label labelLadyBugSite01;
        private Label labelMAC01;
        private Button buttonR01S1;
        private Button buttonR01S2;
        private Button buttonR01S3;
        private Label labelUnitR01S1;
        private Label labelUnitR01S2;
        private Label labelUnitR01S3;
        private Label labelPermitMax01;
        private Label labelPermitMin01;
        private Label labelYDispMax01;
        private Label labelYDispMin01;
        private Label labelXDispMax01;
        private Button buttonWarning01;
        private PictureBox GraphBoxLadyBug01;
        private RichTextBox richTextBoxLadyBug01;
        private Button buttonSelect02;
        private Button buttonTest02;
        private Label labelLadyBugName02;
        private Label labelLadyBugSite02;
        private Label labelMAC02;
        private Button buttonR02S1;
        private Button buttonR02S2;
        private Button buttonR02S3;
        private Label labelUnitR02S1;
        private Label labelUnitR02S2;
        private Label labelUnitR02S3;
        private Label labelPermitMax02;
        private Label labelPermitMin02;
        private Label labelYDispMax02;
        private Label labelYDispMin02;
        private Label labelXDispMax02;
        private Button buttonWarning02;
        private PictureBox GraphBoxLadyBug02;
        private RichTextBox richTextBoxLadyBug02;
        private Button buttonSelect03;
        private Button buttonTest03;
        private Label labelLadyBugName03;
        private Label labelLadyBugSite03;
        private Label labelMAC03;
        private Button buttonR03S1;
        private Button buttonR03S2;
        private Button buttonR03S3;
        private Label labelUnitR03S1;
        private Label labelUnitR03S2;
        private Label labelUnitR03S3;
        private Label labelPermitMax03;
        private Label labelPermitMin03;
        private Label labelYDispMax03;
        private Label labelYDispMin03;
        private Label labelXDispMax03;
        private Button buttonWarning03;
        private PictureBox GraphBoxLadyBug03;
        private RichTextBox richTextBoxLadyBug03;
        private Button buttonSelect04;
        private Button buttonTest04;
        private Label labelLadyBugName04;
        private Label labelLadyBugSite04;
        private Label labelMAC04;
        private Button buttonR04S1;
        private Button buttonR04S2;
        private Button buttonR04S3;
        private Label labelUnitR04S1;
        private Label labelUnitR04S2;
        private Label labelUnitR04S3;
        private Label labelPermitMax04;
        private Label labelPermitMin04;
        private Label labelYDispMax04;
        private Label labelYDispMin04;
        private Label labelXDispMax04;
        private Button buttonWarning04;
        private PictureBox GraphBoxLadyBug04;
        private RichTextBox richTextBoxLadyBug04;
        private Button buttonSelect05;
        private Button buttonTest05;
        private Label labelLadyBugName05;
        private Label labelLadyBugSite05;
        private Label labelMAC05;
        private Button buttonR05S1;
        private Button buttonR05S2;
        private Button buttonR05S3;
        private Label labelUnitR05S1;
        private Label labelUnitR05S2;
        private Label labelUnitR05S3;
        private Label labelPermitMax05;
        private Label labelPermitMin05;
        private Label labelYDispMax05;
        private Label labelYDispMin05;
        private Label labelXDispMax05;
        private Button buttonWarning05;
        private PictureBox GraphBoxLadyBug05;
        private RichTextBox richTextBoxLadyBug05;
        private Button buttonSelect06;
        private Button buttonTest06;
        private Label labelLadyBugName06;
        private Label labelLadyBugSite06;
        private Label labelMAC06;
        private Button buttonR06S1;
        private Button buttonR06S2;
        private Button buttonR06S3;
        private Label labelUnitR06S1;
        private Label labelUnitR06S2;
        private Label labelUnitR06S3;
        private Label labelPermitMax06;
        private Label labelPermitMin06;
        private Label labelYDispMax06;
        private Label labelYDispMin06;
        private Label labelXDispMax06;
        private Button buttonWarning06;
        private PictureBox GraphBoxLadyBug06;
        private RichTextBox richTextBoxLadyBug06;
        private Button buttonSelect07;
        private Button buttonTest07;
        private Label labelLadyBugName07;
        private Label labelLadyBugSite07;
        private Label labelMAC07;
        private Button buttonR07S1;
        private Button buttonR07S2;
        private Button buttonR07S3;
        private Label labelUnitR07S1;
        private Label labelUnitR07S2;
        private Label labelUnitR07S3;
        private Label labelPermitMax07;
        private Label labelPermitMin07;
        private Label labelYDispMax07;
        private Label labelYDispMin07;
        private Label labelXDispMax07;
        private Button buttonWarning07;
        private PictureBox GraphBoxLadyBug07;
        private RichTextBox richTextBoxLadyBug07;
        private Button buttonSelect08;
        private Button buttonTest08;
        private Label labelLadyBugName08;
        private Label labelLadyBugSite08;
        private Label labelMAC08;
        private Button buttonR08S1;
        private Button buttonR08S2;
        private Button buttonR08S3;
        private Label labelUnitR08S1;
        private Label labelUnitR08S2;
        private Label labelUnitR08S3;
        private Label labelPermitMax08;
        private Label labelPermitMin08;
        private Label labelYDispMax08;
        private Label labelYDispMin08;
        private Label labelXDispMax08;
        private Button buttonWarning08;
        private PictureBox GraphBoxLadyBug08;
        private RichTextBox richTextBoxLadyBug08;
        private Button buttonSelect09;
        private Button buttonTest09;
        private Label labelLadyBugName09;
        private Label labelLadyBugSite09;
        private Label labelMAC09;
        private Button buttonR09S1;
        private Button buttonR09S2;
        private Button buttonR09S3;
        private Label labelUnitR09S1;
        private Label labelUnitR09S2;
        private Label labelUnitR09S3;
        private Label labelPermitMax09;
        private Label labelPermitMin09;
        private Label labelYDispMax09;
        private Label labelYDispMin09;
        private Label labelXDispMax09;
        private Button buttonWarning09;
        private PictureBox GraphBoxLadyBug09;
        private RichTextBox richTextBoxLadyBug09;
        private Button buttonSelect10;
        private Button buttonTest10;
        private Label labelLadyBugName10;
        private Label labelLadyBugSite10;
        private Label labelMAC10;
        private Button buttonR10S1;
        private Button buttonR10S2;
        private Button buttonR10S3;
        private Label labelUnitR10S1;
        private Label labelUnitR10S2;
        private Label labelUnitR10S3;
        private Label labelPermitMax10;
        private Label labelPermitMin10;
        private Label labelYDispMax10;
        private Label labelYDispMin10;
        private Label labelXDispMax10;
        private Button buttonWarning10;
        private PictureBox GraphBoxLadyBug10;
        private RichTextBox richTextBoxLadyBug10;
        private Button buttonSelect11;
        private Button buttonTest11;
        private Label labelLadyBugName11;
        private Label labelLadyBugSite11;
        private Label labelMAC11;
        private Button buttonR11S1;
        private Button buttonR11S2;
        private Button buttonR11S3;
        private Label labelUnitR11S1;
        private Label labelUnitR11S2;
        private Label labelUnitR11S3;
        private Label labelPermitMax11;
        private Label labelPermitMin11;
        private Label labelYDispMax11;
        private Label labelYDispMin11;
        private Label labelXDispMax11;
        private Button buttonWarning11;
        private PictureBox GraphBoxLadyBug11;
        private RichTextBox richTextBoxLadyBug11;
        private Button buttonSelect12;
        private Button buttonTest12;
        private Label labelLadyBugName12;
        private Label labelLadyBugSite12;
        private Label labelMAC12;
        private Button buttonR12S1;
        private Button buttonR12S2;
        private Button buttonR12S3;
        private Label labelUnitR12S1;
        private Label labelUnitR12S2;
        private Label labelUnitR12S3;
        private Label labelPermitMax12;
        private Label labelPermitMin12;
        private Label labelYDispMax12;
        private Label labelYDispMin12;
        private Label labelXDispMax12;
        private Button buttonWarning12;
        private PictureBox GraphBoxLadyBug12;
        private RichTextBox richTextBoxLadyBug12;
        private Button buttonSelect13;
        private Button buttonTest13;
        private Label labelLadyBugName13;
        private Label labelLadyBugSite13;
        private Label labelMAC13;
        private Button buttonR13S1;
        private Button buttonR13S2;
        private Button buttonR13S3;
        private Label labelUnitR13S1;
        private Label labelUnitR13S2;
        private Label labelUnitR13S3;
        private Label labelPermitMax13;
        private Label labelPermitMin13;
        private Label labelYDispMax13;
        private Label labelYDispMin13;
        private Label labelXDispMax13;
        private Button buttonWarning13;
        private PictureBox GraphBoxLadyBug13;
        private RichTextBox richTextBoxLadyBug13;
        private Button buttonSelect14;
        private Button buttonTest14;
        private Label labelLadyBugName14;
        private Label labelLadyBugSite14;
        private Label labelMAC14;
        private Button buttonR14S1;
        private Button buttonR14S2;
        private Button buttonR14S3;
        private Label labelUnitR14S1;
        private Label labelUnitR14S2;
        private Label labelUnitR14S3;
        private Label labelPermitMax14;
        private Label labelPermitMin14;
        private Label labelYDispMax14;
        private Label labelYDispMin14;
        private Label labelXDispMax14;
        private Button buttonWarning14;
        private PictureBox GraphBoxLadyBug14;
        private RichTextBox richTextBoxLadyBug14;
        /// <summary>
        /// Group 15 is the last of the sixteen. Adding a remote means declaring another 19 fields
        /// and a panel following the same suffix pattern.
        /// </summary>
        private Button buttonSelect15;
        private Button buttonTest15;
        private Label labelLadyBugName15;
        private Label labelLadyBugSite15;
        private Label labelMAC15;
        private Button buttonR15S1;
        private Button buttonR15S2;
        private Button buttonR15S3;
        private Label labelUnitR15S1;
        private Label labelUnitR15S2;
        private Label labelUnitR15S3;
        private Label labelPermitMax15;
        private Label labelPermitMin15;
        private Label labelYDispMax15;
        private Label labelYDispMin15;
        private Label labelXDispMax15;
        private Button buttonWarning15;
        private PictureBox GraphBoxLadyBug15;
        private RichTextBox richTextBoxLadyBug15;
        /// <summary>
        /// With System.Windows.Forms imported, Timer here is the Forms timer. It raises Tick on the
        /// UI thread, so a handler can update controls directly, and a long handler delays both
        /// painting and the next Tick. Interval is in milliseconds.
        /// </summary>
        private Timer timer;
        #endregion

        #region フィールド
        /// <summary>
        /// Holds a DialogResult, the type that ShowDialog returns. Until assigned, it keeps the
        /// enum default of 0, which is DialogResult.None.
        /// </summary>
        private DialogResult Result;
        /// <summary>
        /// Typed as Form, so only Form members are reachable without a cast, and it is null until
        /// assigned. A form shown with Show is disposed when closed, while one shown with
        /// ShowDialog is not, so a kept reference can point at a disposed form after Show and
        /// Close.
        /// </summary>
        private Form Condition;
        /// <summary>
        /// Follows the same rules as Condition: typed as Form, null until assigned, and subject to
        /// the same Show-versus-ShowDialog disposal difference.
        /// </summary>
        private Form Calibration;
        /// <summary>
        /// Follows the same rules as Condition and Calibration: typed as Form and null until
        /// assigned.
        /// </summary>
        private Form NewNetworkCreation;
        #endregion
    }
}

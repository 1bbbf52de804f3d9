using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using GarteRo;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class Condition : Form
    {
        public Condition()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Holds an acquisition method value used while editing a program, separate from the stored
        /// program.
        /// </summary>
        private PCNW_M3.PCNW_S3Constant.Acquisition_Type DummyMethod;
        /// <summary>
        /// None means no channel is currently selected.
        /// </summary>
        private Constant.CurrentChannel_Type SelectedChannel = 
            Constant.CurrentChannel_Type.Error;

        //キャビネットの内容を一時退避するダミー

        private bool Saved = true;

        /// <summary>
        /// Working copies of one sensor and one program, initialised from the library defaults, so
        /// edits can be made without touching the shared Program and Sensor tables until they are
        /// saved.
        /// </summary>
        private PCNW_M3.PCNW_S3Parameter.Sensor_Type DummySensor = 
            PCNW_M3.PCNW_S3Parameter.Init_SingleSensor();

        private PCNW_M3.PCNW_S3Parameter.Program_Type DummyProgram = 
            PCNW_M3.PCNW_S3Parameter.Init_SingleProgram();

        /// <summary>
        /// Default sensor-kind name offered when a sensor is added.
        /// </summary>
        private string AddSensorName = 
            PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(
            PCNW_M3.PCNW_S3Constant.SensorKind_Type.Thermister);

        /// <summary>
        /// Tab page indexes; these must stay in the same order as the pages in tabControlCondition.
        /// </summary>
        private const int PageProgram = 0;
        private const int PageSensor = 1;
        private const int PageOthers = 2;

        private int SelectedSensor;

        private int SelectedProgram;

        /// <summary>
        /// Number of node rows shown at once on the node page, matching the eight textBoxRMac and
        /// comboBoxR rows. LadyBugGroup selects which block of eight is shown.
        /// </summary>
        private const int LadyBugDisplay = 8;

        private int LadyBugGroup;

        private int SelectedLadyBug;

        /// <summary>
        /// Position used when inserting a new entry.
        /// </summary>
        private int NewPos;

#if REPEATED_DECLARATION
        private IContainer components;
#endif
        private TabControl tabControlCondition;
        private TabPage tabPageProgram;
        private TabPage tabPageSensor;
        private Panel panelSensor;
        private Label labelSesnorLowerAbsoluteUnit;
        private Label labelSensorUpperAbsoluteUnit;
        private Label labelSensorLowerLimitUnit;
        private Label labelSensorUpperLimitUnit;
        private Label labelSensorType;
        private Label labelSensorNumber;
        private Label labelSensorInfo;
        private Label labelSensorCoefB1;
        private Label labelSensorCoefA1;
        private Label labelSensorAbsolute;
        private Label labelSensorPermitted;
        private Label labelSensorADCB1;
        private Label labelSensorADCA1;
        private TextBox textBoxSensorCoefA;
        private TextBox textBoxSensorCoefB;
        private TextBox textBoxSensorADCB;
        private TextBox textBoxSensorADCA;
        private TextBox textBoxSensorAbsoluteMin;
        private TextBox textBoxSensorAbsoluteMax;
        private Label labelSensorUpper;
        private Label labelSensorLower;
        private Label labelSensorKind;
        private TextBox textBoxSensorPermitMax;
        private TextBox textBoxSensorPermitMin;
        private TextBox textBoxSensorInfo;
        private ComboBox comboBoxSensorKind;
        private TabPage tabPageOthers;
        private Panel panelSennsorSaveOrCancel;
        private Button buttonSensorDelete;
        private Label labelSensorDefault;
        private Button buttonSensorSave;
        private Button buttonSensorCancel;
        private Panel panelSensorSelect;
        private Button buttonSensor21;
        private Button buttonSensor22;
        private Button buttonSensor23;
        private Button buttonSensor24;
        private Button buttonSensor25;
        private Button buttonSensor20;
        private Button buttonSensor27;
        private Button buttonSensor26;
        private Button buttonSensor00;
        private Button buttonSensor19;
        private Button buttonSensor04;
        private Button buttonSensor15;
        private Button buttonSensor18;
        private Button buttonSensor01;
        private Button buttonSensor17;
        private Button buttonSensor11;
        private Button buttonSensor16;
        private Button buttonSensor02;
        private Button buttonSensor07;
        private Button buttonSensor14;
        private Button buttonSensor03;
        private Button buttonSensor10;
        private Button buttonSensor05;
        private Button buttonSensor13;
        private Button buttonSensor08;
        private Button buttonSensor09;
        private Button buttonSensor12;
        private Button buttonSensor06;
        private Panel panelProgramSaveOrCancel;
        private Button buttonProgramDelete;
        private Button buttonProgramDefault;
        private Label labelProgramDefault;
        private Button buttonProgramSave;
        private Button buttonProgramCancel;
        private Panel panelProgramSelect;
        private Button buttonProgram27;
        private Button buttonProgram26;
        private Button buttonProgram25;
        private Button buttonProgram24;
        private Button buttonProgram23;
        private Button buttonProgram22;
        private Button buttonProgram21;
        private Button buttonProgram20;
        private Button buttonProgram00;
        private Button buttonProgram19;
        private Button buttonProgram04;
        private Button buttonProgram15;
        private Button buttonProgram18;
        private Button buttonProgram01;
        private Button buttonProgram17;
        private Button buttonProgram11;
        private Button buttonProgram16;
        private Button buttonProgram02;
        private Button buttonProgram07;
        private Button buttonProgram14;
        private Button buttonProgram03;
        private Button buttonProgram10;
        private Button buttonProgram05;
        private Button buttonProgram13;
        private Button buttonProgram08;
        private Button buttonProgram09;
        private Button buttonProgram12;
        private Button buttonProgram06;
        private Panel panelProgram;
        private ComboBox comboBoxLimits1SensorTypeSelect;
        private Label labelProgramNumber;
        private Label labelLimits1;
        private Label labelProgramName;
        private Label labelProgramProductName;
        private TextBox textBoxProductName;
        private TextBox textBoxProgramName;
        private ToolTip toolTipCondition;
        private ComboBox comboBoxSensorDefault;
        private Button buttonSensorDefault;
        private Panel panelProgramSensor2;
        private Panel panelProgramSensor3;
        private Panel panelProgramLimits1;
        private Label labelLimits1AbsoluteUnitL;
        private Label labelLimits1PermittedUnitH;
        private Label labelLimits1AbsoluteUnitH;
        private Label labelLimits1Permitted;
        private Label labelLimits1PermittedUnitL;
        private Label labelLimits1Absolute;
        private TextBox textBoxLimits1PermittedLowerLimit;
        private TextBox textBoxLimits1AbsoluteLowerLimit;
        private Label labelLimits1UpperLImit;
        private Label labelLimits1LowerLimit;
        private TextBox textBoxLimits1PermittedUpperLimit;
        private TextBox textBoxLimits1AbsoluteUpperLimit;
        private Label labelProductPressDisplaceUnit;
        private Label labelLimits2PermittedUnitH;
        private Label labelProductPressUnitH;
        private Label labelLimits2Absolute;
        private Label labelLimits2PermittedUnitL;
        private Label labelLimits2LowerLimit;
        private TextBox textBoxLimits2PermittedLowerLimit;
        private TextBox textBoxLimits2AbsoluteLowerLimit;
        private Label labelLimits2Permitted;
        private Label labelLimit2UpperLimit;
        private TextBox textBoxLimits2PermittedUpperLimit;
        private TextBox textBoxLimits2AbsoluteUpperLimit;
        private Label labelLimits2;
        private Label labelLimits3AbsoluteUnitL;
        private Label labelLimits3PermittedUnitH;
        private Label labelLimits3AbsoluteUnitH;
        private Label labelLimits3Absolute;
        private Label labelLimits3PermittedUnitL;
        private Label labelLimits3LowerLimit;
        private TextBox textBoxLimits3PermittedLowerLimit;
        private TextBox textBoxLimits3AbsoluteLowerLimit;
        private Label labelLimits3Permitted;
        private Label labelLimits3UpperLimit;
        private TextBox textBoxLimits3PermittedUpperLimit;
        private TextBox textBoxLimits3AbsoluteUpperLimit;
        private Label labelLimits3;
        private ComboBox comboBoxLimits2SensorTypeSelect;
        private ComboBox comboBoxLimits3SensorTypeSelect;
        private Label labelProgramMethod;
        private ComboBox comboBoxProgramMethod;
        private Label labelProgramSamplingUnit;
        private TextBox textBoxProgramSampling;
        private Panel panelGeneralUse;
        private RadioButton radioButtonCH2475;
        private RadioButton radioButtonCH2460;
        private RadioButton radioButtonCH2445;
        private RadioButton radioButtonCH2430;
        private RadioButton radioButtonCH2415;
        private RadioButton radioButtonCH2470;
        private RadioButton radioButtonCH2455;
        private RadioButton radioButtonCH2440;
        private RadioButton radioButtonCH2425;
        private RadioButton radioButtonCH2410;
        private RadioButton radioButtonCH2465;
        private RadioButton radioButtonCH2450;
        private RadioButton radioButtonCH2435;
        private RadioButton radioButtonCH2420;
        private RadioButton radioButtonCH2405;
        private Button buttonSetChannelMask;
        private Button buttonGetChannelMask;
        private Label labelChannelAssign;
        private CheckBox checkBoxCH2475;
        private CheckBox checkBoxCH2470;
        private CheckBox checkBoxCH2465;
        private CheckBox checkBoxCH2460;
        private CheckBox checkBoxCH2455;
        private CheckBox checkBoxCH2450;
        private CheckBox checkBoxCH2445;
        private CheckBox checkBoxCH2440;
        private CheckBox checkBoxCH2435;
        private CheckBox checkBoxCH2430;
        private CheckBox checkBoxCH2425;
        private CheckBox checkBoxCH2420;
        private CheckBox checkBoxCH2415;
        private CheckBox checkBoxCH2410;
        private CheckBox checkBoxCH2405;
        private Panel panelBeetleRegister;
        private Label labelRMode;
        private ComboBox comboBoxBasicMethodSelect;
        private Button buttonRMACUp;
        private Label labelB8;
        private Label labelB7;
        private Label labelB6;
        private Label labelB4;
        private Label labelB3;
        private Label labelB2;
        private Label labelB5;
        private Label labelB1;
        private ComboBox comboBoxR4S3;
        private ComboBox comboBoxR3S3;
        private ComboBox comboBoxR2S3;
        private ComboBox comboBoxR1S3;
        private ComboBox comboBoxR4S2;
        private ComboBox comboBoxR3S2;
        private ComboBox comboBoxR2S2;
        private ComboBox comboBoxR1S2;
        private ComboBox comboBoxR8S3;
        private ComboBox comboBoxR7S3;
        private ComboBox comboBoxR6S3;
        private ComboBox comboBoxR5S3;
        private ComboBox comboBoxR8S2;
        private ComboBox comboBoxR7S2;
        private ComboBox comboBoxR6S2;
        private ComboBox comboBoxR5S2;
        private Label labelRMac;
        private Button buttonSet_LadyBugSensor;
        private Button buttonGet_LadyBugSensor;
        private ComboBox comboBoxR8S1;
        private ComboBox comboBoxR7S1;
        private ComboBox comboBoxR6S1;
        private ComboBox comboBoxR5S1;
        private TextBox textBoxRMac8;
        private TextBox textBoxRMac7;
        private TextBox textBoxRMac6;
        private TextBox textBoxRMac5;
        private ComboBox comboBoxR4S1;
        private ComboBox comboBoxR3S1;
        private ComboBox comboBoxR2S1;
        private ComboBox comboBoxR1S1;
        private TextBox textBoxRMac4;
        private TextBox textBoxRMac3;
        private TextBox textBoxRMac2;
        private TextBox textBoxRMac1;
        private Button buttonRMACDown;
        private Panel panelChannelMask;
        private Panel panelMislenious;
        private CheckBox checkBoxDoAverage;
        private CheckBox checkBoxComentDisp;
        private Label labelOthersSettings;
        private Label labelChannelMask;
        private CheckBox checkBoxNewNetworkCreation;
        private CheckBox checkBoxLargeAlarm;
        private CheckBox checkBoxDoAlarm;
        private Panel panelBase;
        private Label labelOthersBaseLinkStatus;
        private Label labelOthersBaseSoftwareVersion;
        private Label labelOthersBaseHardwareVersion;
        private Label labelOthersBaseTXPower;
        private Label labelOthersBaseSerialrate;
        private Label labelOthersBaseMAC;
        private Label labelOthersBaseCurrPANID;
        private Label labelOthersBaseInitPANID;
        private Label labelOthersBaseName;
        private Label labelOthersBaseInformation;
        private Button buttonGetBseInfo;
        private Label labelOthersBaseChannel;
        private Label labelOthersBaseInitChannel;
        private Label labelOtherWarning;
        private CheckBox checkBoxOthersMeasureTimeOut;
        private Label label1;
        private Label labelOthersBaseProtocolMode;
        private CheckBox checkBoxSustainPrevious;
        private Button buttonSaveOthers;
        private Button buttonResetWorkingChannel;
        private Button buttonSetWorkingChannel;
        private Button buttonGetWorkingChannel;
        private CheckBox checkBoxBaseTimeOut;
        private CheckBox checkBoxDoubleRegistration;

        /// <summary>
        /// Tab indexes 0, 1 and 2 match PageProgram, PageSensor and PageOthers. Each click re-reads
        /// the shared parameters into the chosen tab, so the display reflects the stored values
        /// rather than earlier unsaved edits on that page.
        /// </summary>
        private void tabControlCondition_Click(object sender, EventArgs e)
        {
            switch (tabControlCondition.SelectedIndex)
            {
                case 0:
                    Init_ProgramSelect();
                    break;
                case 1:
                    Init_SensorSelect();
                    break;
                case 2:
                    Init_Others();
                    break;
            }
        }

        /// <summary>
        /// Set_SensorCombo runs first so the sensor-kind combos are filled before the sensor and
        /// program pages write names into them. All three pages are then initialised, so each tab
        /// is already populated before it is clicked.
        /// </summary>
        private void Condition_Load(object sender, EventArgs e)
        {
            Set_SensorCombo(true);
            Init_SensorSelect();
            Init_ProgramSelect();
            Init_Others();
        }

        /// <summary>
        /// The prompt appears only when Saved is false. Answering Yes writes the settings file
        /// through Others_File(false), while No closes without writing. The close is never
        /// cancelled here, so unsaved changes are lost after No.
        /// </summary>
        private void Condition_FormClosing(object sender, FormClosingEventArgs e)
        {
            string Caption = "条件ファイルの保存";
            string Message = "変更した条件ファイルを保存しますか？";

            // Short-circuit evaluation means the dialog is never shown when nothing has changed.
            if (!Saved && MessageBox.Show(Message, Caption,
               MessageBoxButtons.YesNo,
               MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                PCNW_M3.PCNW_S3FileSystem.Others_File(false);
            }
        }

        private void Condition_FormClosed(object sender, FormClosedEventArgs e)
        {
 
        }

        /// <summary>
        /// Copies every field of one program into the edit controls. The parameter hides the
        /// SelectedProgram field, so callers choose which program is shown without changing the
        /// field.
        /// </summary>
        private void Show_Program(int SelectedProgram)
        {
            textBoxProgramName.Text =
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].ProgramName;

            textBoxProductName.Text =
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].ProductName;

            // The method and sensor-kind combos are set through Text using the EnumName_ helpers,
            // so those names must match the combo item strings for the selection to display.
            comboBoxProgramMethod.Text = PCNW_M3.PCNW_S3Constant.EnumName_Method(
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Method);

            // Numbers are shown with string.Format("{0}"), which uses the current culture, so
            // decimal separators follow the operator's regional settings.
            textBoxProgramSampling.Text = string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Sampling);

            comboBoxLimits1SensorTypeSelect.Text =
                PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits1.SensorKind);

            textBoxLimits1AbsoluteLowerLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits1.AbsoluteMin);

            textBoxLimits1AbsoluteUpperLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits1.AbsoluteMax);

            textBoxLimits1PermittedLowerLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits1.PermittedMin);

            textBoxLimits1PermittedUpperLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits1.PermittedMax);

            comboBoxLimits2SensorTypeSelect.Text =
                PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits2.SensorKind);

            textBoxLimits2AbsoluteLowerLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits2.AbsoluteMin);

            textBoxLimits2AbsoluteUpperLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits2.AbsoluteMax);

            textBoxLimits2PermittedLowerLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits2.PermittedMin);

            textBoxLimits2PermittedUpperLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits2.PermittedMax);

            comboBoxLimits3SensorTypeSelect.Text =
                PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits3.SensorKind);

            textBoxLimits3AbsoluteLowerLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits3.AbsoluteMin);

            textBoxLimits3AbsoluteUpperLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits3.AbsoluteMax);

            textBoxLimits3PermittedLowerLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits3.PermittedMin);

            textBoxLimits3PermittedUpperLimit.Text =
                string.Format("{0}",
                PCNW_M3.PCNW_S3Parameter.Program[SelectedProgram].Limits3.PermittedMax);
        }

        /// <summary>
        /// Selected true shows the cancel, save and delete buttons and hides the default label;
        /// false does the reverse, so exactly one of the two states is ever visible.
        /// </summary>
        private void Show_ProgramButtonControl(bool Selected)
        {
            labelProgramDefault.Visible = !Selected;
            buttonProgramCancel.Visible = Selected;
            buttonProgramSave.Visible = Selected;
            buttonProgramDelete.Visible = Selected;
        }

        /// <summary>
        /// Builds the multi-line caption for one program button: program name, then product name
        /// and Limits1 sensor kind on separate lines. ProgramNumber indexes Program directly, so it
        /// must be within the 0 to 27 range used by Init_ProgramSelect.
        /// </summary>
        private String String_ProgramBox(int ProgramNumber)
        {
            string AddString =
                PCNW_M3.PCNW_S3Parameter.Program[ProgramNumber].ProgramName;

            // Both appended lines are gated on ProductName being non-empty, so a program with a
            // name but no product shows only its name, without its Limits1 sensor kind. Example:
            // name "A", product "B" gives "A\nB\n" plus the sensor-kind name, while name "A" with
            // an empty product gives just "A".
            AddString += (PCNW_M3.PCNW_S3Parameter.Program[ProgramNumber].ProductName != "" ?
                string.Format("\n{0}",
                PCNW_M3.PCNW_S3Parameter.Program[ProgramNumber].ProductName) : "");

            // This tests ProductName, not the sensor kind, so the sensor-kind line appears exactly
            // when the product line does.
            AddString += (PCNW_M3.PCNW_S3Parameter.Program[ProgramNumber].ProductName != "" ?
                string.Format("\n{0}",
                PCNW_M3.PCNW_S3Constant.EnumName_SensorKind(
                PCNW_M3.PCNW_S3Parameter.Program[ProgramNumber].Limits1.SensorKind)) : "");

            return AddString;
        }

        /// <summary>
        /// Highlights the button for ProgramNumber in cyan and resets the other 27 to white. A
        /// value outside 0 to 27 leaves every button white, which is how all highlighting is
        /// cleared.
        /// </summary>
        private void Set_ProgramBoxColor(int ProgramNumber)
        {
            if (ProgramNumber == 0)
            {
                buttonProgram00.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram00.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 1)
            {
                buttonProgram01.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram01.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 2)
            {
                buttonProgram02.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram02.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 3)
            {
                buttonProgram03.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram03.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 4)
            {
                buttonProgram04.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram04.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 5)
            {
                buttonProgram05.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram05.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 6)
            {
                buttonProgram06.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram06.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 7)
            {
                buttonProgram07.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram07.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 8)
            {
                buttonProgram08.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram08.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 9)
            {
                buttonProgram09.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram09.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 10)
            {
                buttonProgram10.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram10.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 11)
            {
                buttonProgram11.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram11.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 12)
            {
                buttonProgram12.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram12.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 13)
            {
                buttonProgram13.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram13.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 14)
            {
                buttonProgram14.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram14.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 15)
            {
                buttonProgram15.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram15.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 16)
            {
                buttonProgram16.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram16.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 17)
            {
                buttonProgram17.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram17.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 18)
            {
                buttonProgram18.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram18.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 19)
            {
                buttonProgram19.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram19.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 20)
            {
                buttonProgram20.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram20.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 21)
            {
                buttonProgram21.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram21.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 22)
            {
                buttonProgram22.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram22.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 23)
            {
                buttonProgram23.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram23.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 24)
            {
                buttonProgram24.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram24.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 25)
            {
                buttonProgram25.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram25.BackColor = Color.FromName("White");
            }
            if (ProgramNumber == 26)
            {
                buttonProgram26.BackColor = Color.FromName("Cyan");
            }
            else
            {
                buttonProgram26.BackColor = Color.FromName("White");
            }
            // The last case returns early after highlighting, so the white reset below runs only
            // when 27 is not the selected program.
            if (ProgramNumber == 27)
            {
                buttonProgram27.BackColor = Color.FromName("Cyan");
                return;
            }
            buttonProgram27.BackColor = Color.FromName("White");
        }

        /// <summary>
        /// Refreshes the detail fields for the current SelectedProgram before rebuilding all 28
        /// program buttons. SelectedProgram starts at 0 as a default int field, so program 0 is
        /// shown until another is chosen.
        /// </summary>
        private void Init_ProgramSelect()
        {
            Show_Program(SelectedProgram);
            // The bound 28 must match the number of buttonProgramNN controls and the size of the
            // Program array; a larger bound would index past both.
            for (int ProgramNumber = 0; ProgramNumber < 28; ++ProgramNumber)
            {
                Set_ProgramBox(ProgramNumber);
            }
        }
    }
}

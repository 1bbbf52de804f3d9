/*
 * Drives the LadyBug panels of the main form. It repaints the selected remote's panel, highlights
 * which of the remote, program and sensor buttons is active, runs the save-to-file flow, and opens
 * the condition editor, whose three limit slots are edited through shared drop-down boxes. All
 * methods pass state through static fields of PCNW_S3Parameter rather than arguments, chiefly
 * Selected_Remote, Selected_Item, Selected_Sensor, Selected_Limits and ContentChanged.
 * Double-clicking the panel sets ContentChanged and disables the selection panels; the save button
 * later clears the flag and resets Selected_Item to 0. A limit label's double-click must record
 * its slot in Selected_Limits before the shared limits combo commits, because the commit handler
 * picks the slot from that field.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PCNW_M3;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Repaints the panel of the remote whose index is in Selected_Remote, for indexes 0 to 7.
        /// Each case differs only in which Show_LadyBugNN method and which panelLadyBugNN control
        /// it uses, so a further remote would need another case here. The colour name is recomputed
        /// from the remote's Active flag and MeasureStatus, stored on the remote, and then applied
        /// to the panel.
        /// </summary>
        private void Set_PanelLadyBug()
        //----------------------------
        {
            // Any index outside 0..7 falls to the default case, so nothing is drawn and the Remote
            // array is never indexed.
            switch (PCNW_S3Parameter.Selected_Remote)
            {
	            case 0:
		            Show_LadyBug00(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active,false);
                    // The colour name is written back to the remote before the panel reads it, so
                    // after this call the stored PanelBackColor and the colour on screen agree.
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    // Color.FromName turns the stored name string into a colour; a name that is
                    // not a known colour gives a colour whose ARGB components are all zero.
                    panelLadyBug00.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            // Cases 1 to 7 repeat case 0 step for step, each with its own Show_LadyBugNN
	            // method and panel control.
	            case 1:
		            Show_LadyBug01(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug01.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            case 2:
		            Show_LadyBug02(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug02.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            case 3:
		            Show_LadyBug03(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug03.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            case 4:
		            Show_LadyBug04(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug04.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            case 5:
		            Show_LadyBug05(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug05.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            case 6:
		            Show_LadyBug06(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug06.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            case 7:
		            Show_LadyBug07(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, false);
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor =
                        PCNW_M3Parameter.Select_BackColor(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Active, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].MeasureStatus);
                    panelLadyBug07.BackColor = Color.FromName(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].PanelBackColor);
                    break;
	            default:
		            break;
            }
        }
        /// <summary>
        /// Resets the six sensor-kind buttons to white before setting their visibility, so any
        /// highlight is cleared whether the buttons are being shown or hidden.
        /// </summary>
        private void Show_SelectButtons(bool Show)
        //------------------------------------------
        {
            buttonSensorKind0.BackColor = Color.FromName("White");
            buttonSensorKind1.BackColor = Color.FromName("White");
            buttonSensorKind2.BackColor = Color.FromName("White");
            buttonSensorKind3.BackColor = Color.FromName("White");
            buttonSensorKind4.BackColor = Color.FromName("White");
            buttonSensorKind5.BackColor = Color.FromName("White");
            buttonSensorKind0.Visible = Show;
            buttonSensorKind1.Visible = Show;
            buttonSensorKind2.Visible = Show;
            buttonSensorKind3.Visible = Show;
            buttonSensorKind4.Visible = Show;
            buttonSensorKind5.Visible = Show;
        }
        /// <summary>
        /// Highlights in cyan at most one of the five LadyBug buttons according to Selected_Item,
        /// and also Selected_Sensor when the item is 3; every other button is painted white.
        /// </summary>
        private void Flush_LadyBugButton()
        //--------------------------------
        {
            // All five colours start white and all five buttons are assigned at the end, so a
            // highlight left by an earlier call is removed rather than added to.
            Color C1 = Color.FromName("White");
            Color C2 = Color.FromName("White");
            Color C3 = Color.FromName("White");
            Color C4 = Color.FromName("White");
            Color C5 = Color.FromName("White");

            switch (PCNW_S3Parameter.Selected_Item)
            {
	            case 1:
		            C1 = Color.FromName("Cyan");
		            break;
	            case 2:
		            C2 = Color.FromName("Cyan");
		            break;
	            // Item 3 picks among the three sensor buttons by Selected_Sensor: for example,
	            // Selected_Item 3 with Selected_Sensor 2 turns only C4 cyan, which ends up on
	            // buttonLadyBugSensor2.
	            case 3:
		            switch (PCNW_S3Parameter.Selected_Sensor)
                    {
			            case 1:
				            C3 = Color.FromName("Cyan");
				            break;
			            case 2:
				            C4 = Color.FromName("Cyan");
				            break;
			            case 3:
				            C5 = Color.FromName("Cyan");
				            break;
			            // A sensor number outside 1..3 leaves all three sensor buttons white even
			            // though the sensor item is selected.
			            default:
                            break;
		            }
		            break;
	            // Selected_Item 0, as set by the save button, or any other unlisted value leaves
	            // all five buttons white.
	            default:
		            break;
            }
            buttonLadyBugRemote.BackColor  = C1;
            buttonLadyBugProgram.BackColor = C2;
            buttonLadyBugSensor1.BackColor = C3;
            buttonLadyBugSensor2.BackColor = C4;
            buttonLadyBugSensor3.BackColor = C5;
        }
        /// <summary>
        /// Returns the caption for the current Selected_Item without touching any control: 1 gives
        /// the text for choosing a measuring remote unit, 2 the text for choosing a measuring
        /// condition (program), and 3 the sensor-selection text.
        /// </summary>
        private string Set_labelSelectType()
        //----------------------------------
        {
            // Default text saying nothing is selected, returned for 0 and for any value other than
            // 1 to 3.
            string ST = "選択されていません";

            switch (PCNW_S3Parameter.Selected_Item)
            {
	            case 1:
		            ST = "測定子機の個体選択";
		            break;
	            case 2:
		            ST = "測定条件（プログラム）選択";
		            break;
	            case 3:
		            ST = " センサー選択";
		            break;
	            default:
		            break;
            }
            return ST;
        }
        private void buttonLadyBugSaveToFile_MouseHover(object sender, EventArgs e)
        //----------------------------------------------------------------
        {
            // The hint, which says the button saves what was selected or changed on screen,
            // appears only while CommentShow is set.
            if ( PCNW_S3Parameter.CommentShow)
                toolTipPCNWM3Main.Show("画面上で選択した内容や変更した内容を保存します",buttonLadyBugSaveToFile);
        }
        /// <summary>
        /// Ends an editing session: it saves if the user agrees, then clears the selection
        /// highlight, hides the save and cancel buttons and resets the change flag.
        /// </summary>
        private void buttonLadyBugSaveToFile_Click(object sender, EventArgs e)
        //-------------------------------------------------------------
        {
            // When ContentChanged is false the dialog and the repaint are skipped, and only the
            // reset steps below run.
            if (PCNW_S3Parameter.ContentChanged)
            {    //変更がある場合に確認の質問
                // Runs before the question, so the selected remote's changes are applied in memory
                // whether the user answers Yes or No; only the file write depends on the answer.
                Set_ChangeMadeLadyBug(PCNW_S3Parameter.Selected_Remote);
                // The dialog asks whether the changes should be saved to a file, and only Yes
                // leads to the write.
                if (MessageBox.Show("変更をファイルに保存しますか？", "変更の保存",
                                            MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
                {
                    PCNW_S3FileSystem.Remote_File(false);
                }

                // Repaints the remote's panel after the save decision so its colour reflects the
                // Active and MeasureStatus values just applied.
                Set_PanelLadyBug();
            }
            // Must be reset before Flush_LadyBugButton, which reads it; with 0, every LadyBug
            // button is painted white.
            PCNW_S3Parameter.Selected_Item = 0;
            Flush_LadyBugButton();

            // The cancel button's caption goes back to the delete text, and the button is hidden
            // together with the save button.
            buttonLadyBugCancel.Text = "削除";
            buttonLadyBugCancel.Visible = false;
            buttonLadyBugSaveToFile.Visible = false;
            // Cleared even when the user declined to save, so the next click does not ask again
            // about the same edits.
            PCNW_S3Parameter.ContentChanged = false;
        }
        /// <summary>
        /// Opens the minute drop-down on top of the minute text box, filled from MeasureMinute and
        /// showing the box's current text.
        /// </summary>
        private void textBoxLadyBugConditionMeasureTimeMinute_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            // Items are cleared first so that repeated double-clicks do not add MeasureMinute's
            // entries a second time.
            comboBoxLadyBugConditionMeasureMinuteSelect.Items.Clear();
            for (int i = 0; i < PCNW_S3Parameter.MeasureMinute.Length; i++)
                comboBoxLadyBugConditionMeasureMinuteSelect.Items.Add(PCNW_S3Parameter.MeasureMinute[i]);
            // Copying the text box's Location places the combo over it; Location is relative to
            // the parent control, so both controls need the same parent for them to line up.
            comboBoxLadyBugConditionMeasureMinuteSelect.Location = textBoxLadyBugConditionMeasureTimeMinute.Location;
            // Seeded with the current text so the shown value stays the same until a new entry is
            // chosen.
            comboBoxLadyBugConditionMeasureMinuteSelect.Text = textBoxLadyBugConditionMeasureTimeMinute.Text;
            comboBoxLadyBugConditionMeasureMinuteSelect.Visible = true;
        }
        /// <summary>
        /// Same overlay as for the minute box, using MeasureSecond and the second text box.
        /// </summary>
        private void textBoxLadyBugConditionMeasureTimeSecond_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            comboBoxLadyBugConditionMeasureSecondSelect.Items.Clear();
            for (int i = 0; i < PCNW_S3Parameter.MeasureSecond.Length; i++)
                comboBoxLadyBugConditionMeasureSecondSelect.Items.Add(PCNW_S3Parameter.MeasureSecond[i]);

            comboBoxLadyBugConditionMeasureSecondSelect.Location = textBoxLadyBugConditionMeasureTimeSecond.Location;
            comboBoxLadyBugConditionMeasureSecondSelect.Text = textBoxLadyBugConditionMeasureTimeSecond.Text;
            comboBoxLadyBugConditionMeasureSecondSelect.Visible = true;
        }

        private void comboBoxLadyBugConditionMeasureMethodSelect_SelectionChangeCommitted(object sender, EventArgs e)
        //-------------------------------------------------------------------------------
        {
        }
        /// <summary>
        /// Opens the condition editor for Selected_Remote and marks the content as changed at once,
        /// before any field is edited, so the save button will ask whether to save.
        /// </summary>
        private void panelLadyBug_DoubleClick(object sender, EventArgs e)
        //---------------------------------------------------------------
        {
            Show_LadyBugCondition(PCNW_S3Parameter.Selected_Remote);
            PCNW_S3Parameter.ContentChanged = true;
            panelLadyBugCondition.Visible = true;
            // Disabling the remote and selection panels stops the user from picking another remote
            // through them while the editor is open, so the limit handlers below keep writing to
            // the same remote.
            panelLadyBug.Enabled = false;
            panelSelection.Enabled = false;
        }

        /// <summary>
        /// Each of the three limit labels reuses the one comboBoxLimitsSelect: it copies its text
        /// and position into the combo and records its slot in Selected_Limits, 0 for Limits1, 1
        /// for Limits2 and 2 for Limits3.
        /// </summary>
        private void labelConditionLimits1_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------
        {
            comboBoxLimitsSelect.Text = labelConditionLimits1.Text;
            comboBoxLimitsSelect.Location = labelConditionLimits1.Location;
            // The slot is stored before the combo is shown, since the commit handler reads it to
            // decide which Limits entry and which labels to update.
            PCNW_S3Parameter.Selected_Limits = 0;
            comboBoxLimitsSelect.Visible = true;
        }

        /// <summary>
        /// Slot 1 routes the next combo commit to Limits2 and its labels.
        /// </summary>
        private void labelConditionLimits2_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------
        {
            comboBoxLimitsSelect.Text = labelConditionLimits2.Text;
            comboBoxLimitsSelect.Location = labelConditionLimits2.Location;
            PCNW_S3Parameter.Selected_Limits = 1;
            comboBoxLimitsSelect.Visible = true;
        }

        /// <summary>
        /// Slot 2 routes the next combo commit to Limits3 and its labels.
        /// </summary>
        private void labelConditionLimits3_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------
        {
            comboBoxLimitsSelect.Text = labelConditionLimits3.Text;
            comboBoxLimitsSelect.Location = labelConditionLimits3.Location;
            PCNW_S3Parameter.Selected_Limits = 2;
            comboBoxLimitsSelect.Visible = true;
        }

        /// <summary>
        /// Applies the chosen sensor kind to the limit slot named by Selected_Limits in the
        /// selected remote's program, then updates that slot's caption and both of its unit labels.
        /// </summary>
        private void comboBoxLimitsSelect_SelectionChangeCommitted(object sender, EventArgs e)
        //----------------------------------------------------------------------
        {
            // Hidden first, so the combo closes even when Selected_Limits is outside 0..2 and
            // nothing else is updated.
            comboBoxLimitsSelect.Visible = false;
            switch (PCNW_S3Parameter.Selected_Limits)
            {
                case 0:
                    // The item text is converted to a SensorKind value by EnumType_SensorType; the
                    // label shows the raw item text while the program stores the converted kind.
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind = PCNW_S3Constant.EnumType_SensorType(comboBoxLimitsSelect.Items[comboBoxLimitsSelect.SelectedIndex].ToString());
                    labelConditionLimits1.Text = comboBoxLimitsSelect.Items[comboBoxLimitsSelect.SelectedIndex].ToString();
                    // The unit is looked up from the kind just stored, not from the item text, so
                    // the kind has to be written first; the high and low limits share the same
                    // unit.
                    labelConditionLimits1UnitHigh.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind);
                    labelConditionLimits1UnitLow.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind);
                    break;
                case 1:
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind = PCNW_S3Constant.EnumType_SensorType(comboBoxLimitsSelect.Items[comboBoxLimitsSelect.SelectedIndex].ToString());
                    labelConditionLimits2.Text = comboBoxLimitsSelect.Items[comboBoxLimitsSelect.SelectedIndex].ToString();
                    labelConditionLimits2UnitHigh.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind);
                    labelConditionLimits2UnitLow.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind);
                    break;
                case 2:
                    PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind = PCNW_S3Constant.EnumType_SensorType(comboBoxLimitsSelect.Items[comboBoxLimitsSelect.SelectedIndex].ToString());
                    labelConditionLimits3.Text = comboBoxLimitsSelect.Items[comboBoxLimitsSelect.SelectedIndex].ToString();
                    labelConditionLimits3UnitHigh.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind);
                    labelConditionLimits3UnitLow.Text = PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the Limits1 upper permitted value with a preset for that slot's sensor kind:
        /// ThermoCouple 200, Pressure 1.5, Accelerometer 2, Humidity 90, FlowMeter and Current 20.
        /// Only the text box changes; the Limits1 entry itself is not written here.
        /// </summary>
        private void textBoxLadyBugConditionLimits1PermitMax_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    // string.Format with "{0}" uses the current culture's default double format,
                    // so 200.0 shows as "200" and 1.5 as "1.5", or as "1,5" where the decimal
                    // separator is a comma.
                    textBoxLadyBugConditionLimits1PermitMax.Text = string.Format("{0}", 200.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits1PermitMax.Text = string.Format("{0}", 1.5);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits1PermitMax.Text = string.Format("{0}", 2.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits1PermitMax.Text = string.Format("{0}", 90.0);
                    break;
                // FlowMeter falls through to Current, so both kinds get the same preset.
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits1PermitMax.Text = string.Format("{0}", 20.0);
                    break;
                // Any other kind leaves the current text untouched.
                default:
                    break;
            }
        }

        /// <summary>
        /// Lower permitted preset for Limits1, pairing with the maximum handler above: ThermoCouple
        /// 150, Pressure 0.5, Accelerometer 1, Humidity 10, FlowMeter and Current 5. Each preset
        /// minimum lies below its maximum, for example 150 to 200 for ThermoCouple.
        /// </summary>
        private void textBoxLadyBugConditionLimits1PermitMin_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits1PermitMin.Text = string.Format("{0}", 150.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits1PermitMin.Text = string.Format("{0}", 0.5);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits1PermitMin.Text = string.Format("{0}", 1.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits1PermitMin.Text = string.Format("{0}", 10.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits1PermitMin.Text = string.Format("{0}", 5.0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same maximum presets as for Limits1, chosen by the sensor kind stored in Limits2; a slot
        /// whose kind was changed through the limits combo gets the presets of its new kind.
        /// </summary>
        private void textBoxLadyBugConditionLimits2PermitMax_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits2PermitMax.Text = string.Format("{0}", 200.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits2PermitMax.Text = string.Format("{0}", 1.5);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits2PermitMax.Text = string.Format("{0}", 2.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits2PermitMax.Text = string.Format("{0}", 90.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits2PermitMax.Text = string.Format("{0}", 20.0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same minimum presets as for Limits1, chosen by the sensor kind stored in Limits2.
        /// </summary>
        private void textBoxLadyBugConditionLimits2PermitMin_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits2PermitMin.Text = string.Format("{0}", 150.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits2PermitMin.Text = string.Format("{0}", 0.5);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits2PermitMin.Text = string.Format("{0}", 1.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits2PermitMin.Text = string.Format("{0}", 10.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits2PermitMin.Text = string.Format("{0}", 5.0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same maximum presets, keyed on the sensor kind stored in Limits3.
        /// </summary>
        private void textBoxLadyBugConditionLimits3PermitMax_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits3PermitMax.Text = string.Format("{0}", 200.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits3PermitMax.Text = string.Format("{0}", 1.5);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits3PermitMax.Text = string.Format("{0}", 2.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits3PermitMax.Text = string.Format("{0}", 90.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits3PermitMax.Text = string.Format("{0}", 20.0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Same minimum presets, keyed on the sensor kind stored in Limits3.
        /// </summary>
        private void textBoxLadyBugConditionLimits3PermitMin_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits3PermitMin.Text = string.Format("{0}", 150.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits3PermitMin.Text = string.Format("{0}", 0.5);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits3PermitMin.Text = string.Format("{0}", 1.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits3PermitMin.Text = string.Format("{0}", 10.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits3PermitMin.Text = string.Format("{0}", 5.0);
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Fills the Limits1 absolute maximum with a preset at or above the permitted maximum for
        /// the same kind: ThermoCouple 300 against 200, Pressure 2 against 1.5, Accelerometer 3
        /// against 2, Humidity 100 against 90, FlowMeter 20 against 20, and Current 50 against 20.
        /// </summary>
        private void textBoxLadyBugConditionLimits1AbsoluteMax_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format("{0}", 300.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format("{0}", 2.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format("{0}", 3.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format("{0}", 100.0);
                    break;
                // Unlike the permitted presets, FlowMeter and Current get separate values here, 20
                // and 50.
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                    textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format("{0}", 20.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format("{0}", 50.0);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Sets the Limits1 absolute minimum to 0, shown as "0", for every listed sensor kind; an
        /// unlisted kind keeps its current text.
        /// </summary>
        private void textBoxLadyBugConditionLimits1AbsoluteMin_DoubleClick(object sender, EventArgs e)
        //-------------------------------------------------------------------------
        {
            switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind)
            {
                case PCNW_S3Constant.SensorKind_Type.ThermoCouple:               //飽和圧力の場合
                    textBoxLadyBugConditionLimits1AbsoluteMin.Text = string.Format("{0}", 0.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Pressure:                //ひび割れ幅の場合
                    textBoxLadyBugConditionLimits1AbsoluteMin.Text = string.Format("{0}", 0.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Accelerometer:                //ひび割れ深さの場合
                    textBoxLadyBugConditionLimits1AbsoluteMin.Text = string.Format("{0}", 0.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.Humidity:                 //平面積の場合
                    textBoxLadyBugConditionLimits1AbsoluteMin.Text = string.Format("{0}", 0.0);
                    break;
                case PCNW_S3Constant.SensorKind_Type.FlowMeter:           //測定距離の場合  20150407
                case PCNW_S3Constant.SensorKind_Type.Current:                //サビ鉄面積の場合
                    textBoxLadyBugConditionLimits1AbsoluteMin.Text = string.Format("{0}", 0.0);
                    break;
                default:
                    break;
            }
        }

    }
}

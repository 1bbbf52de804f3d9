/*
 * Handlers for the main form's LadyBug condition panel move values between its controls and the
 * shared PCNW_S3Parameter.Remote entry picked by Selected_Remote. Double-clicking an absolute
 * limit box fills in a preset chosen by the matching limit set's sensor kind. Combo commits write
 * the method, the sensor kinds and the sampling interval in milliseconds straight into that entry.
 * On a confirmed save, Set_LadyBugCondition copies the whole panel across, after which
 * Remote_File, Calcul_Rect and Show_panelLadyBug run. Save and cancel both end by calling
 * Set_PanelLadyBug and restoring which panels are visible and enabled.
 */
namespace GarteRo {
	using System;
	using System.Media;
	using System.Windows.Forms;

	using PCNW_M3;

	public partial class PCNW_M3Main : Form {

		// 絶対上限ボタンがダブルクリックされた(LadyBug)
		private void textBoxLadyBugConditionLimits2AbsoluteMax_DoubleClick(object sender, EventArgs e) {

			// Switches on the sensor kind of the selected remote's Limits2 and writes a preset
			// upper bound into the box. None, Thermister and any other kind leave the text as it
			// is. The value is a double passed through string.Format, so 300.00 shows as "300" and
			// 2.00 as "2", with no decimals kept. The box is only display text until
			// Set_LadyBugCondition parses it on save.
			switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind) {
				case PCNW_S3Constant.SensorKind_Type.None:
					break;
				case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
					textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format("{0}", 300.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Thermister:
					break;
				case PCNW_S3Constant.SensorKind_Type.Pressure:
					textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format("{0}", 2.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Accelerometer:
					textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format("{0}", 3.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Humidity:
					textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format("{0}", 100.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.FlowMeter:
					textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format("{0}", 20.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Current:
					textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format("{0}", 50.00);
					break;
				default:
					break;
			}
		}

		// 絶対下限ボタンがダブルクリックされた(LadyBug)
		private void textBoxLadyBugConditionLimits2AbsoluteMin_DoubleClick(object sender, EventArgs e) {

			// Same dispatch as the upper-bound handler, but every kind that gets a preset gets the
			// integer 0, shown as "0". None, Thermister and unknown kinds leave the box untouched,
			// and nothing reaches the stored Limits2 until the save path parses the box.
			switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind) {
				case PCNW_S3Constant.SensorKind_Type.None:
					break;
				case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
					textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Thermister:
					break;
				case PCNW_S3Constant.SensorKind_Type.Pressure:
					textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Accelerometer:
					textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Humidity:
					textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.FlowMeter:
					textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Current:
					textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				default:
					break;
			}
		}

		// 絶対上限ボタンがダブルクリックされた(ファイルタブ)
		private void textBoxLadyBugConditionLimits3AbsoluteMax_DoubleClick(object sender, EventArgs e) {
			// Mirrors the Limits2 upper-bound handler but switches on Limits3's own sensor kind,
			// so the two boxes can get different presets. For example, Pressure gives "2" while
			// ThermoCouple gives "300".
			switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind) {
				case PCNW_S3Constant.SensorKind_Type.None:
					break;
				case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
					textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format("{0}", 300.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Thermister:
					break;
				case PCNW_S3Constant.SensorKind_Type.Pressure:
					textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format("{0}", 2.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Accelerometer:
					textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format("{0}", 3.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Humidity:
					textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format("{0}", 100.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.FlowMeter:
					textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format("{0}", 20.00);
					break;
				case PCNW_S3Constant.SensorKind_Type.Current:
					textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format("{0}", 50.00);
					break;
				default:
					break;
			}
		}

		// 絶対下限ボタンがダブルクリックされた(ファイルタブ)
		private void textBoxLadyBugConditionLimits3AbsoluteMin_DoubleClick(object sender, EventArgs e) {
			// Lower-bound counterpart for Limits3: kinds with a preset get "0", while None or
			// Thermister leave the box as it is.
			switch (PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind) {
				case PCNW_S3Constant.SensorKind_Type.None:
					break;
				case PCNW_S3Constant.SensorKind_Type.ThermoCouple:
					textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Thermister:
					break;
				case PCNW_S3Constant.SensorKind_Type.Pressure:
					textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Accelerometer:
					textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Humidity:
					textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.FlowMeter:
					textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				case PCNW_S3Constant.SensorKind_Type.Current:
					textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format("{0}", 0);
					break;
				default:
					break;
			}
		}


		// 測定タブ:LadyBug接続先情報Textbox:クリック
		private void textBoxLadyBugRemoteSite_Click(object sender, EventArgs e) {
			// 変更情報ありと判定
			PCNW_S3Parameter.ContentChanged = true;
			// The save-to-file button appears on any click, whether or not the text is then
			// edited, in step with the changed flag set above.
			buttonLadyBugSaveToFile.Visible = true;
		}

		// 測定タブ:LadyBug 測定方法Combobox:項目選択コミット
		private void comboBoxLadyBugMeasureMethodSelect_SelectionChangeCommitted(object sender, EventArgs e) {
			string str_temp;
			// Reads the item at SelectedIndex rather than the combo's Text, so the handler needs a
			// committed selection. EnumType_Method maps the string and the result is stored on the
			// selected remote at once, before any save dialog.
			str_temp = comboBoxLadyBugMeasureMethodSelect.Items[comboBoxLadyBugMeasureMethodSelect.SelectedIndex].ToString();
			PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Method = PCNW_S3Constant.EnumType_Method(str_temp);
		}

		// 設定タブ:LadyBug センサ1種類選択Combobox:項目選択コミット
		private void comboBoxLadyBugConditionSensor1KindSelect_SelectionChangeCommitted(object sender, EventArgs e) {
			string str_temp;
			// The sensor kind lands in the selected remote's Sensor1 as soon as the user commits,
			// independent of the later OK/Cancel dialog.
			str_temp = comboBoxLadyBugConditionSensor1KindSelect.Items[comboBoxLadyBugConditionSensor1KindSelect.SelectedIndex].ToString();
			PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.Kind = PCNW_S3Constant.EnumType_SensorType(str_temp);
		}

		// 設定タブ:LadyBug センサ2種類選択Combobox:項目選択コミット
		private void comboBoxLadyBugConditionSensor2KindSelect_SelectionChangeCommitted(object sender, EventArgs e) {
			string str_temp;
			// Same as sensor 1 but for Sensor2. On save, Set_LadyBugCondition re-reads this
			// combo's Text and writes Kind again, so both paths go through EnumType_SensorType
			// with the same strings.
			str_temp = comboBoxLadyBugConditionSensor2KindSelect.Items[comboBoxLadyBugConditionSensor2KindSelect.SelectedIndex].ToString();
			PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.Kind = PCNW_S3Constant.EnumType_SensorType(str_temp);
		}

		// 設定タブ:LadyBugセンサ3種類選択Combobox:項目選択コミット
		private void comboBoxLadyBugConditionSensor3KindSelect_SelectionChangeCommitted(object sender, EventArgs e) {
			string str_temp;
			// Sensor3 counterpart of the two handlers above.
			str_temp = comboBoxLadyBugConditionSensor3KindSelect.Items[comboBoxLadyBugConditionSensor3KindSelect.SelectedIndex].ToString();
			PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor3.Kind = PCNW_S3Constant.EnumType_SensorType(str_temp);
		}

		// 設定タブ:LadyBug 測定間隔(分)Combobox:項目選択コミット
		private void comboBoxLadyBugConditionMeasureMinuteSelect_SelectionChangeCommitted(object sender, EventArgs e) {
			// These handlers store Sampling in milliseconds. For example, 2 minutes and 30 seconds
			// gives (2 * 60 + 30) * 1000 = 150000.
			UInt64 num = 0;
			string str_temp;
			str_temp = comboBoxLadyBugConditionMeasureMinuteSelect.Items[comboBoxLadyBugConditionMeasureMinuteSelect.SelectedIndex].ToString();
			// The chosen minute string is first copied into the minute text box, because the
			// seconds handler and Set_LadyBugCondition read that box, not this combo.
			textBoxLadyBugConditionMeasureTimeMinute.Text = str_temp;
			if (UInt64.TryParse(str_temp, out num)) {
				// Sampling is overwritten, not added to, so repeated commits don't pile up. If the
				// chosen item does not parse as an unsigned integer, Sampling keeps its old value.
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling = num * 60 * 1000;
				// If the seconds box does not parse, only the minutes count. For example, 2
				// minutes alone gives 120000.
				if (UInt64.TryParse(textBoxLadyBugConditionMeasureTimeSecond.Text, out num)) {
					PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling += num * 1000;
				}
			}
		}

		// 設定タブ:LadyBug 測定間隔(秒)Combobox:項目選択コミット
		private void comboBoxLadyBugConditionMeasureSecondSelect_SelectionChangeCommitted(object sender, EventArgs e) {
			UInt64 num = 0;
			string str_temp;
			str_temp = comboBoxLadyBugConditionMeasureSecondSelect.Items[comboBoxLadyBugConditionMeasureSecondSelect.SelectedIndex].ToString();
			// Copies the chosen seconds into the seconds text box, which the minute handler reads
			// back.
			textBoxLadyBugConditionMeasureTimeSecond.Text = str_temp;
			if (UInt64.TryParse(str_temp, out num)) {
				// Seconds are stored first and the minutes from the text box are added after,
				// giving the same total the minute handler would. For example, 15 seconds with "3"
				// in the minute box gives 15 * 1000 + 3 * 60 * 1000 = 195000 ms. If the minute box
				// does not parse, only 15000 remains.
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling = num * 1000;
				if (UInt64.TryParse(textBoxLadyBugConditionMeasureTimeMinute.Text, out num)) {
					PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling += num * 60 * 1000;
				}
			}
		}


		// 設定タブ:LadyBugキャンセルButton:クリック
		private void buttonLadyBugConditionCancel_Click(object sender, EventArgs e) {
			// Cancel copies nothing from the condition panel. It calls Set_PanelLadyBug, hides the
			// condition panel and re-enables the LadyBug and selection panels, the same tail the
			// save handler runs.
			Set_PanelLadyBug();
			panelLadyBugCondition.Visible = false;
			panelLadyBug.Enabled = true;
			panelSelection.Enabled = true;
		}

		// LadyBug設定変更あり
		private void Set_ChangeMadeLadyBug(int LadyBugNumber) {
			Int32 int_temp = 0;
			// Copies the measure tab's site and interval boxes into the shared parameters.
			PCNW_S3Parameter.Remote[LadyBugNumber].RemoteSite = textBoxLadyBugRemoteSite.Text;
			if (Int32.TryParse(textBoxLadyBugMeasureTimeMinute.Text, out int_temp)) {
				// Minutes are parsed as a signed 32-bit value and cast to UInt64 before scaling,
				// so the multiplication runs in 64 bits. For example, 5 minutes gives 300000 ms.
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling = (UInt64)int_temp * 60 * 1000;
			}
			if (Int32.TryParse(textBoxLadyBugMeasureTimeSecond.Text, out int_temp)) {
				// Seconds are added on top of the minute value just set: 5 minutes and 20 seconds
				// give 300000 + 20000 = 320000.
				PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sampling += (UInt64)int_temp * 1 * 1000;
			}
		}

		// 設定変更受付
		private void Set_LadyBugCondition(int LadyBugNumber) {
			// Each temporary is reused for many fields. A value is stored only when its TryParse
			// succeeds, so a blank or non-numeric box keeps the previously stored value for that
			// field.
			UInt32 uint_temp = 0;
			Int32 int_temp = 0;
			Double dbl_temp = 0.0;

			// Text fields, the method, the sensor kinds (from the combos' Text) and the active
			// checkboxes are copied without condition. Only numeric fields are guarded by parsing.
			PCNW_S3Parameter.Remote[LadyBugNumber].RemoteSite = textBoxLadyBugConditionSite.Text;
			PCNW_S3Parameter.Remote[LadyBugNumber].Method = PCNW_S3Constant.EnumType_Method(comboBoxLadyBugConditionMeasureMethodSelect.Text);
			if (UInt32.TryParse(textBoxLadyBugConditionMeasureTimeMinute.Text, out uint_temp)) {
				// This sampling arithmetic is done in UInt32 and then stored. For example, 1
				// minute and 30 seconds gives 60000 + 30000 = 90000 ms, matching what the combo
				// handlers compute.
				PCNW_S3Parameter.Remote[LadyBugNumber].Sampling = (UInt32)uint_temp * 60 * 1000;
			}
			if (UInt32.TryParse(textBoxLadyBugConditionMeasureTimeSecond.Text, out uint_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sampling += (UInt32)uint_temp * 1 * 1000;
			}
			PCNW_S3Parameter.Remote[LadyBugNumber].Program.ProgramName = labelLadyBugConditionProgramName.Text;
			PCNW_S3Parameter.Remote[LadyBugNumber].Program.ProductName = textBoxLadyBugConditionProductName.Text;
			// Limits1 through Limits3 each take four bounds from their boxes: permitted max and
			// min, then absolute max and min. Each is parsed and stored on its own, with no
			// comparison between them.
			if (Double.TryParse(textBoxLadyBugConditionLimits1PermitMax.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.PermittedMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits1PermitMin.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.PermittedMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits1AbsoluteMax.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.AbsoluteMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits1AbsoluteMin.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.AbsoluteMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits2PermitMax.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.PermittedMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits2PermitMin.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.PermittedMin = Convert.ToDouble(dbl_temp);
			}
			// This box may hold a preset put there by the double-click handlers above; it is saved
			// like any typed value.
			if (Double.TryParse(textBoxLadyBugConditionLimits2AbsoluteMax.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.AbsoluteMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits2AbsoluteMin.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.AbsoluteMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits3PermitMax.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.PermittedMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits3PermitMin.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.PermittedMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits3AbsoluteMax.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.AbsoluteMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionLimits3AbsoluteMin.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.AbsoluteMin = Convert.ToDouble(dbl_temp);
			}

			// Each of the three sensors gets the same block: active flag, info text, four bounds,
			// ADCA/ADCB, CoefA/CoefB, the integer from the Angle box stored as Percent, and
			// finally the kind from the combo.
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Active = checkBoxLadyBugConditionSensorActive1.Checked;
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.SensorInfo = textBoxLadyBugConditionSensorInfo1.Text;
			if (Double.TryParse(textBoxLadyBugConditionPermitMax1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.PermittedMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionPermitMin1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.PermittedMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionAbsoluteMax1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.AbsoluteMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionAbsoluteMin1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.AbsoluteMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionADCA1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.ADCA = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionADCB1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.ADCB = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionCoefA1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.CoefA = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionCoefB1.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.CoefB = Convert.ToDouble(dbl_temp);
			}
			if (Int32.TryParse(textBoxLadyBugConditionAngle1.Text, out int_temp)) {
				// Only an integer parses here. A decimal such as "12.5" fails Int32.TryParse, so
				// the old Percent stays.
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Percent = (Int32)int_temp;
			}
			// Kind comes from the combo's Text, which agrees with what the commit handler already
			// wrote when the user picked from the list.
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind = PCNW_S3Constant.EnumType_SensorType(comboBoxLadyBugConditionSensor1KindSelect.Text);

			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Active = checkBoxLadyBugConditionSensorActive2.Checked;
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.SensorInfo = textBoxLadyBugConditionSensorInfo2.Text;
			if (Double.TryParse(textBoxLadyBugConditionPermitMax2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.PermittedMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionPermitMin2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.PermittedMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionAbsoluteMax2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.AbsoluteMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionAbsoluteMin2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.AbsoluteMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionADCA2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.ADCA = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionADCB2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.ADCB = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionCoefA2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.CoefA = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionCoefB2.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.CoefB = Convert.ToDouble(dbl_temp);
			}
			if (Int32.TryParse(textBoxLadyBugConditionAngle2.Text, out int_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Percent = (Int32)int_temp;
			}
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind = PCNW_S3Constant.EnumType_SensorType(comboBoxLadyBugConditionSensor2KindSelect.Text);

			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Active = checkBoxLadyBugConditionSensorActive3.Checked;
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.SensorInfo = textBoxLadyBugConditionSensorInfo3.Text;
			if (Double.TryParse(textBoxLadyBugConditionPermitMax3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.PermittedMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionPermitMin3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.PermittedMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionAbsoluteMax3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.AbsoluteMax = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionAbsoluteMin3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.AbsoluteMin = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionADCA3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.ADCA = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionADCB3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.ADCB = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionCoefA3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.CoefA = Convert.ToDouble(dbl_temp);
			}
			if (Double.TryParse(textBoxLadyBugConditionCoefB3.Text, out dbl_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.CoefB = Convert.ToDouble(dbl_temp);
			}
			if (Int32.TryParse(textBoxLadyBugConditionAngle3.Text, out int_temp)) {
				PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Percent = (Int32)int_temp;
			}
			PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind = PCNW_S3Constant.EnumType_SensorType(comboBoxLadyBugConditionSensor3KindSelect.Text);

		}

		// 設定タブ:LadyBug設定Button:クリック
		private void buttonLadyBugConditionSave_Click(object sender, EventArgs e) {
			// The dialog offers OK and Cancel. Only OK writes the panel into the shared
			// parameters, calls Remote_File(false), runs Calcul_Rect on the selected remote's
			// DispSensor with last argument 0 and then 1, and refreshes through Show_panelLadyBug.
			if (MessageBox.Show("変更した内容を保存しますか", "変更の保存", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk) == System.Windows.Forms.DialogResult.OK) {
				// The panel values are copied first, so every call after this runs on the updated
				// Remote entry.
				Set_LadyBugCondition(PCNW_S3Parameter.Selected_Remote);
				PCNW_S3FileSystem.Remote_File(false);
				Calcul_Rect(PCNW_S3Parameter.Selected_Remote, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].DispSensor, 0);
				Calcul_Rect(PCNW_S3Parameter.Selected_Remote, PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].DispSensor, 1);
				Show_panelLadyBug(PCNW_S3Parameter.Selected_Remote);
			}
			// Runs on both answers. Choosing Cancel in the dialog closes the panel just as the
			// Cancel button does, and anything the commit handlers already stored stays stored.
			Set_PanelLadyBug();
			panelLadyBugCondition.Visible = false;
			panelLadyBug.Enabled = true;
			panelSelection.Enabled = true;
		}

		// a:ファイルバーのメニュー内にある「保存」を選択した時に動作する
		private void toolStripMenuItemRegistration_Click(object sender, EventArgs e) {
			// The file menu's save item and the context-menu save item below both call the one
			// Registration method, so save behavior is changed in one place.
			Registration();
		}

		// b:表示されているファイル名がハイライト表示されている状態で右クリックして「保存」を選択した時に動作する
		private void toolStripContexMenuMainRegistration_Click(object sender, EventArgs e) {
			// Same call as the menu item, so both entry points behave the same.
			Registration();
		}
	}
}

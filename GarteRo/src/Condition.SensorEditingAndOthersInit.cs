/*
 * Edits sensor slots and fills the remaining setting controls of the Condition form. Each numbered
 * sensor button makes its slot the selected one and keeps the slot's current entry in DummySensor.
 * Cancel writes that entry back into PCNW_S3Parameter.Sensor, while Save copies the text boxes
 * into the slot and writes the sensor file. A new sensor takes three user steps: double-clicking
 * the default label checks for a free slot, choosing a kind swaps the combo for the create button,
 * and that button builds a standard sensor in the first inactive slot. Init_Others loads the combo
 * items, then shows the base data and eight LadyBug rows starting at LadyBugGroup.
 */
using System;
using System.Windows.Forms;

using PCNW_M3;

namespace GarteRo
{
	public partial class Condition : System.Windows.Forms.Form
	{
		/// <summary>
		/// Makes slot 12 the selected sensor. DummySensor receives the slot's entry before any
		/// edit, and that is the value buttonSensorCancel_Click later writes back. The handlers for
		/// slots 13 to 27 repeat these steps with their own index.
		/// </summary>
		private void buttonSensor12_Click(object sender, System.EventArgs e) {
			SelectedSensor = 12;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];
			// Shows the slot's fields first, so the text boxes hold this sensor's values before
			// Save reads them back through Replace_SensorInfo.
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			// Passing true switches the button row for editing. Save, Cancel and a declined Delete
			// call this with false to return to the normal row.
			Show_SensorButtonControl(true);
		}

		private void buttonSensor13_Click(object sender, System.EventArgs e) {
			SelectedSensor = 13;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor14_Click(object sender, System.EventArgs e) {
			SelectedSensor = 14;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor15_Click(object sender, System.EventArgs e) {
			SelectedSensor = 15;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor16_Click(object sender, System.EventArgs e) {
			SelectedSensor = 16;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor17_Click(object sender, System.EventArgs e) {
			SelectedSensor = 17;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor18_Click(object sender, System.EventArgs e) {
			SelectedSensor = 18;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor19_Click(object sender, System.EventArgs e) {
			SelectedSensor = 19;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor20_Click(object sender, System.EventArgs e) {
			SelectedSensor = 20;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor21_Click(object sender, System.EventArgs e) {
			SelectedSensor = 21;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}
	
		private void buttonSensor22_Click(object sender, System.EventArgs e) {
			SelectedSensor = 22;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor23_Click(object sender, System.EventArgs e) {
			SelectedSensor = 23;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}
	
		private void buttonSensor24_Click(object sender, System.EventArgs e) {
			SelectedSensor = 24;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor25_Click(object sender, System.EventArgs e) {
			SelectedSensor = 25;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		private void buttonSensor26_Click(object sender, System.EventArgs e) {
			SelectedSensor = 26;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		/// <summary>
		/// Slot 27 is the highest index; the slot scans further down run from 0 to 27.
		/// </summary>
		private void buttonSensor27_Click(object sender, System.EventArgs e) {
			SelectedSensor = 27;
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
			Show_Sensor(SelectedSensor);
			Set_SensorButtonColor(SelectedSensor);
			Show_SensorButtonControl(true);						// ボタン表示
		}

		/// <summary>
		/// Creates a standard sensor of the kind picked in comboBoxSensorDefault and places it in
		/// the first inactive slot. It is the third step after labelSensorDefault_DoubleClick and
		/// comboBoxSensorDefault_SelectionChangeCommitted. When all 28 slots are active, it only
		/// reports an error.
		/// </summary>
		private void buttonSensorDefault_Click(object sender, System.EventArgs e) {
			int i;
			int space = -1;

			// The scan stops at the first inactive slot, so space ends as the last index of the
			// unbroken run of active slots from 0. If slots 0, 1 and 2 are active and slot 3 is
			// not, space becomes 2. If slot 0 is inactive, space stays -1.
			for (i=0; i<28; i++){
				if (PCNW_S3Parameter.Sensor[i].Active){
					space = i;			// 使用済みの位置
				}else{
					break;				// 停止
				}
			}
			// Moves one past the active run. In the example above, 2 becomes 3, and -1 becomes 0.
			// If all 28 slots are active, space becomes 28, which fails the test below.
			space++;				// 空きの位置
			if (space < 28){	// 空きが有る
				SelectedSensor = space;
				// The new slot's previous entry is kept in DummySensor, so Cancel right after
				// creation writes it back.
				DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];	// Dummyにコピーする
				Set_SensorButtonColor(SelectedSensor);
				// 標準センサーを作成し、指定フィールドに組み込む
				PCNW_S3Constant.SensorKind_Type stype;
				// Converts the displayed text of the chosen combo item into a sensor kind. A kind
				// must have been committed in the combo, which the earlier step ensures before the
				// button appears.
				stype = PCNW_S3Constant.EnumType_SensorType(comboBoxSensorDefault.Items[comboBoxSensorDefault.SelectedIndex].ToString());
				// The ref local points at the array element itself, so the standard sensor from
				// Set_SingleSensor is stored in the slot and not in a separate variable.
				ref PCNW_S3Parameter.Sensor_Type SSE = ref PCNW_S3Parameter.Sensor[SelectedSensor];
				SSE = PCNW_S3Parameter.Set_SingleSensor (stype);
				// Marking the slot active after it is built makes later scans treat it as used.
				// The next creation then moves on to the following free slot.
				PCNW_S3Parameter.Sensor[SelectedSensor].Active = true;		// 新設
				Show_Sensor(SelectedSensor);
			}else{		// 空きが無い
				MessageBox.Show("空が無く、作成出来ませんでした", "センサーの自動作成", MessageBoxButtons.OK, MessageBoxIcon.Error);
				// Passing -1 clears the highlight from every sensor button, because no slot was
				// chosen.
				Set_SensorButtonColor(-1);
			}
			Show_SensorButtonControl(true);						// ボタン表示
			// Hiding the button means the label must be double-clicked again before another sensor
			// can be created.
			buttonSensorDefault.Visible = false;			// 自動設定ボタンを消す
		}

		private void comboBoxSensorKind_SelectionChangeCommitted(object sender, System.EventArgs e) {
		}

		/// <summary>
		/// The second creation step: once a kind is committed, the combo is hidden and the create
		/// button takes its place.
		/// </summary>
		private void comboBoxSensorDefault_SelectionChangeCommitted(object sender, System.EventArgs e) {
			buttonSensorDefault.Visible = true;
			comboBoxSensorDefault.Visible = false;
		}

		/// <summary>
		/// Resets the selected slot to the empty entry from Init_SingleSensor after a Yes answer.
		/// The reset is not written to the sensor file here. The Cancel button is hidden together
		/// with Delete, so the DummySensor entry cannot be written back afterwards.
		/// </summary>
		private void buttonSensorDelete_Click(object sender, System.EventArgs e) {
			DialogResult dialogRet;

			dialogRet = MessageBox.Show("指定したセンサーを本当に削除しますか？",
				"センサーの削除", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
			if (dialogRet == DialogResult.Yes){
				// Writes through a ref to the array element, so the stored sensor itself is
				// replaced.
				ref PCNW_S3Parameter.Sensor_Type SSE = ref PCNW_S3Parameter.Sensor[SelectedSensor];
				SSE = PCNW_S3Parameter.Init_SingleSensor();
				Show_Sensor(SelectedSensor);
				Set_SensorBox(SelectedSensor);
				buttonSensorDelete.Visible = false;		// ボタン不可視
				buttonSensorCancel.Visible = false;
			}else{
				// On No, the slot is left untouched and only the normal button row returns.
				Show_SensorButtonControl(false);					// 拡大ボタン表示
			}
			// Both answers end with no sensor button highlighted.
			Set_SensorButtonColor(-1);								// 窓無し
		}

		// キャンセルボタン
		private void buttonSensorCancel_Click(object sender, System.EventArgs e) {
			// Puts the entry held since the slot was selected, created or last saved back into the
			// array, which discards any unsaved edits in memory.
			ref PCNW_S3Parameter.Sensor_Type SSE = ref PCNW_S3Parameter.Sensor[SelectedSensor];
			SSE = DummySensor;
			Show_Sensor(SelectedSensor);
			// Set_SensorBox runs after the restore, so it works from the restored entry.
			Set_SensorBox(SelectedSensor);
			Show_SensorButtonControl(false);					// 拡大ボタン表示
			Set_SensorButtonColor(-1);							// 窓無し
		}
			
		// SensorInfo再作成
		private void Replace_SensorInfo(int SensorNumber){
			// Copies the edit boxes into sensor slot SensorNumber. A numeric field changes only
			// when its box parses as a double under the current culture. For example, "1.5" stores
			// 1.5, while "abc" or an empty box leaves the old value in place without any message.
			double tvalue = 0.0;

			// tvalue is reused for each field, but it is read only when TryParse succeeds, so a
			// failed parse never leaks into a field.
			if (double.TryParse(textBoxSensorPermitMax.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].PermittedMax = tvalue;
			}
			if (double.TryParse(textBoxSensorPermitMin.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].PermittedMin = tvalue;
			}
			if (double.TryParse(textBoxSensorAbsoluteMax.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].AbsoluteMax = tvalue;
			}
			if (double.TryParse(textBoxSensorAbsoluteMin.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].AbsoluteMin = tvalue;
			}
			if (double.TryParse(textBoxSensorCoefA.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].CoefA = tvalue;
			}
			if (double.TryParse(textBoxSensorCoefB.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].CoefB = tvalue;
			}
			if (double.TryParse(textBoxSensorADCA.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].ADCA = tvalue;
			}
			if (double.TryParse(textBoxSensorADCB.Text, out tvalue)){
				PCNW_S3Parameter.Sensor[SensorNumber].ADCB = tvalue;
			}
			// The info text is copied as typed with no check, so an empty box clears it.
			PCNW_S3Parameter.Sensor[SensorNumber].SensorInfo = textBoxSensorInfo.Text;
		}

		// 保存
		private void buttonSensorSave_Click(object sender, System.EventArgs e) {
			// DummySensor is taken from the slot before the boxes are applied, so it still holds
			// the values from before this save.
			DummySensor = PCNW_S3Parameter.Sensor[SelectedSensor];			// レストアポイント保護
			Replace_SensorInfo(SelectedSensor);
			// The whole sensor table is written after the slot has been updated in memory, so the
			// file includes this edit.
			PCNW_S3FileSystem.Sensor_File(false);	// false=書込
			Set_SensorBox(SelectedSensor);
			// Returns the buttons to the row shown for creating a new sensor.
			Show_SensorButtonControl(false);								// 新規ボタン表示に戻す
			Set_SensorButtonColor(-1);										// 窓無し
		}

		/// <summary>
		/// The first creation step. It looks for any inactive slot and shows the kind combo if one
		/// exists. If all 28 slots are active, it hides the label itself instead.
		/// </summary>
		private void labelSensorDefault_DoubleClick(object sender, System.EventArgs e) {
			bool found = false;

			// NewPos is a form field, not a local. It is incremented after the test, so it ends
			// one past the first inactive slot. If slot 4 is the first free one, NewPos ends at 5,
			// and it ends at 28 when no slot is free.
			NewPos = 0;
			while ((NewPos<28) && (!found)){
				if (!PCNW_S3Parameter.Sensor[NewPos].Active) found = true;
				NewPos++;
			}
			if (found){
				comboBoxSensorDefault.Visible = true;	// 自動設定コンボを出す
			}else{
				// With no free slot the label disappears, so the creation sequence cannot be
				// started again from this form.
				labelSensorDefault.Visible = false;
			}
		}

		// 対応センサーコンボをロードする
		private void Load_OtherCombos(){
			// Refills the measuring-method combo and the 24 LadyBug sensor combos, three for each
			// of eight rows. Items are cleared first, so calling this again does not add
			// duplicates.
			int i;
			string tname = "";

			// 基本設定計測モードコンボ
			comboBoxBasicMethodSelect.Items.Clear();
			// 各レディバグの対応センサーコンボ
			comboBoxR1S1.Items.Clear();
			comboBoxR1S2.Items.Clear();
			comboBoxR1S3.Items.Clear();
			comboBoxR2S1.Items.Clear();
			comboBoxR2S2.Items.Clear();
			comboBoxR2S3.Items.Clear();
			comboBoxR3S1.Items.Clear();
			comboBoxR3S2.Items.Clear();
			comboBoxR3S3.Items.Clear();
			comboBoxR4S1.Items.Clear();
			comboBoxR4S2.Items.Clear();
			comboBoxR4S3.Items.Clear();
			comboBoxR5S1.Items.Clear();
			comboBoxR5S2.Items.Clear();
			comboBoxR5S3.Items.Clear();
			comboBoxR6S1.Items.Clear();
			comboBoxR6S2.Items.Clear();
			comboBoxR6S3.Items.Clear();
			comboBoxR7S1.Items.Clear();
			comboBoxR7S2.Items.Clear();
			comboBoxR7S3.Items.Clear();
			comboBoxR8S1.Items.Clear();
			comboBoxR8S2.Items.Clear();
			comboBoxR8S3.Items.Clear();
			// 計測モード
			for (i=0; i<5; i++){
				switch(i){
					case 0: tname = PCNW_S3Constant.EnumName_Method(PCNW_S3Constant.Acquisition_Type.TimePoll);
						break;
					case 1: tname = PCNW_S3Constant.EnumName_Method(PCNW_S3Constant.Acquisition_Type.ADCEvent);
						break;
					case 2: tname = PCNW_S3Constant.EnumName_Method(PCNW_S3Constant.Acquisition_Type.TimerEvent);
						break;
					case 3: tname = PCNW_S3Constant.EnumName_Method(PCNW_S3Constant.Acquisition_Type.GPIOEvent);
						break;
					case 4: tname = PCNW_S3Constant.EnumName_Method(PCNW_S3Constant.Acquisition_Type.Continuous);
						break;
				}
				comboBoxBasicMethodSelect.Items.Add(tname);
			}
			// センサー
			for(i=0; i<8; i++){
				switch(i){
					case 0: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.ThermoCouple);
						break;
					case 1: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.Thermister);
						break;
					case 2: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.Pressure);
						break;
					case 3: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.Accelerometer);
						break;
					case 4: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.Humidity);
						break;
					case 5: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.FlowMeter);
						break;
					case 6: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.Current);
						break;
					// None is placed last, at index 7, after the seven real sensor kinds.
					case 7: tname = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Constant.SensorKind_Type.None);
						break;
				}
				comboBoxR1S1.Items.Add(tname);
				comboBoxR1S2.Items.Add(tname);
				comboBoxR1S3.Items.Add(tname);
				comboBoxR2S1.Items.Add(tname);
				comboBoxR2S2.Items.Add(tname);
				comboBoxR2S3.Items.Add(tname);
				comboBoxR3S1.Items.Add(tname);
				comboBoxR3S2.Items.Add(tname);
				comboBoxR3S3.Items.Add(tname);
				comboBoxR4S1.Items.Add(tname);
				comboBoxR4S2.Items.Add(tname);
				comboBoxR4S3.Items.Add(tname);
				comboBoxR5S1.Items.Add(tname);
				comboBoxR5S2.Items.Add(tname);
				comboBoxR5S3.Items.Add(tname);
				comboBoxR6S1.Items.Add(tname);
				comboBoxR6S2.Items.Add(tname);
				comboBoxR6S3.Items.Add(tname);
				comboBoxR7S1.Items.Add(tname);
				comboBoxR7S2.Items.Add(tname);
				comboBoxR7S3.Items.Add(tname);
				comboBoxR8S1.Items.Add(tname);
				comboBoxR8S2.Items.Add(tname);
				comboBoxR8S3.Items.Add(tname);
			}
		}

		// レディバグ情報表示
		private void Show_LadyBug(int LadyBugNumber){

			// The row is the entry's offset from LadyBugGroup. For example, with LadyBugGroup 8,
			// entry 10 goes to row 3, which uses the controls ending in 3. Offsets outside 0 to 7
			// match default and change nothing.
			switch (LadyBugNumber - LadyBugGroup){
				case 0 :
					// Shows only the first byte of NwkAddr as two uppercase hex digits, so 10
					// appears as 0A.
					labelB1.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac1.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					// Sets the combo's Text from the kind name. This is the reason
					// Load_OtherCombos must have filled the items with the same names beforehand.
					comboBoxR1S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR1S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR1S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					// Each row's MAC box and sensor combos can be edited only while that LadyBug
					// is active. The address label stays enabled either way.
					textBoxRMac1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR1S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR1S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR1S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 1 :
					labelB2.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac2.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR2S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR2S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR2S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR2S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR2S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR2S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 2 :
					labelB3.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac3.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR3S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR3S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR3S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR3S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR3S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR3S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 3 :
					labelB4.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac4.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR4S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR4S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR4S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac4.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR4S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR4S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR4S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 4 :
					labelB5.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac5.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR5S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR5S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR5S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac5.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR5S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR5S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR5S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 5 :
					labelB6.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac6.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR6S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR6S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR6S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac6.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR6S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR6S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR6S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 6 :
					labelB7.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac7.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR7S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR7S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR7S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac7.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR7S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR7S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR7S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				case 7 :
					labelB8.Text = String.Format("{0:X2}", PCNW_S3Parameter.LadyBug[LadyBugNumber].NwkAddr[0]);
					textBoxRMac8.Text = PCNW_S3Parameter.String_LadyBugMAC(LadyBugNumber);
					comboBoxR8S1.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1);
					comboBoxR8S2.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2);
					comboBoxR8S3.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3);
					textBoxRMac8.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR8S1.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR8S2.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					comboBoxR8S3.Enabled = PCNW_S3Parameter.LadyBug[LadyBugNumber].Active;
					break;
				// An offset outside 0 to 7 has no row on screen, so the entry is silently skipped.
				default:
					break;
			}
		}

		// その他全設定の初期化
		private void Init_Others(){
			// Prepares every setting outside the sensor panel.
			int i;

			// The combos are loaded first because Load_OtherCombos clears their items. Running it
			// after Show_LadyBug would discard the lists that the rows were just set against.
			Load_OtherCombos();			// 各コンボの初期化
			Show_BaseData();				// 基本情報

			// レディバグ
			for(i=0; i<8; i++){
				Show_LadyBug(LadyBugGroup + i);
			}
		}

		// チャンネル群コントロールを再セットする
		private void Check_ChannelMask(byte[] ChannelList){

			// Bit 0x40 of byte 1 is the highest bit used. For example, the mask {0x01, 0x40}
			// checks only CH2405 and CH2475.
			if ((ChannelList[1] & 0x40) > 0){			// 25
				checkBoxCH2475.Checked = true;
			}else{
				checkBoxCH2475.Checked = false;
			}
			if ((ChannelList[1] & 0x20) > 0){
				checkBoxCH2470.Checked = true;
			}else{
				checkBoxCH2470.Checked = false;
			}
			if ((ChannelList[1] & 0x10) > 0){
				checkBoxCH2465.Checked = true;
			}else{
				checkBoxCH2465.Checked = false;
			}
			if ((ChannelList[1] & 0x8) > 0){
				checkBoxCH2460.Checked = true;
			}else{
				checkBoxCH2460.Checked = false;
			}
			if ((ChannelList[1] & 0x4) > 0){
				checkBoxCH2455.Checked = true;
			}else{
				checkBoxCH2455.Checked = false;
			}
			if ((ChannelList[1] & 0x2) > 0){
				checkBoxCH2450.Checked = true;
			}else{
				checkBoxCH2450.Checked = false;
			}
			// Bit 0 of byte 1 follows directly after bit 7 of byte 0 in the channel sequence.
			if ((ChannelList[1] & 0x1) > 0){		// 19
				checkBoxCH2445.Checked = true;
			}else{
				checkBoxCH2445.Checked = false;
			}

			// Byte 0 carries the lower eight check boxes, with its top bit for CH2440.
			if ((ChannelList[0] & 0x80) > 0){			// 18
				checkBoxCH2440.Checked = true;
			}else{
				checkBoxCH2440.Checked = false;
			}
			if ((ChannelList[0] & 0x40) > 0){
				checkBoxCH2435.Checked = true;
			}else{
				checkBoxCH2435.Checked = false;
			}
			if ((ChannelList[0] & 0x20) > 0){
				checkBoxCH2430.Checked = true;
			}else{
				checkBoxCH2430.Checked = false;
			}
			if ((ChannelList[0] & 0x10) > 0){
				checkBoxCH2425.Checked = true;
			}else{
				checkBoxCH2425.Checked = false;
			}
			if ((ChannelList[0] & 0x8) > 0){
				checkBoxCH2420.Checked = true;
			}else{
				checkBoxCH2420.Checked = false;
			}
			if ((ChannelList[0] & 0x4) > 0){
				checkBoxCH2415.Checked = true;
			}else{
				checkBoxCH2415.Checked = false;
			}
			if ((ChannelList[0] & 0x2) > 0){
				checkBoxCH2410.Checked = true;
			}else{
				checkBoxCH2410.Checked = false;
			}
			// Bit 0 of byte 0 is the lowest channel in the mask.
			if ((ChannelList[0] & 0x1) > 0){		// 11
				checkBoxCH2405.Checked = true;
			}else{
				checkBoxCH2405.Checked = false;
			}
		}
	}
}

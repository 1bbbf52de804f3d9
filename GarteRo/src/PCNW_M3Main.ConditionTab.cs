/*
 * Fills and drives the condition tab of the main form from the shared static tables in
 * PCNW_S3Parameter. Show_LadyBugCondition copies one Remote entry into the tab's controls as
 * formatted text: its settings, its program limits and its three sensors. String_ItemBox and
 * Bool_ItemBox read the LadyBug, Program or Sensor table to get a slot's caption and enabled
 * state. Set_ItemBox sends both results to one of twenty item buttons, which Show_ItemButton shows
 * or hides together. Init_tabPageCondition puts the tab back in its idle layout, the double-click
 * and combo handlers let a measure time be picked from a list, and hover handlers show tooltips
 * only while CommentShow is set.
 */
using System;
using System.Windows.Forms;
using System.Net.Sockets;
using PCNW_M3;
using System.Data.OleDb;
using LPR2430ERAV2;

namespace GarteRo
{
    public partial class PCNW_M3Main : Form
    {
        /// <summary>
        /// Copies the Remote entry at index LadyBugNumber into the condition panel. It only writes
        /// controls and never changes the table, so it can be called again at any time to refresh
        /// the panel. The index is not range-checked here, so the caller must pass a valid Remote
        /// slot.
        /// </summary>
        private void Show_LadyBugCondition(int LadyBugNumber)
        {
            labelLadyBugConditionMAC.Text = PCNW_S3Parameter.String_MAC(LadyBugNumber);
            labelLadyBugConditionName.Text = string.Format("{0}", PCNW_S3Parameter.Remote[LadyBugNumber].RemoteName);
            textBoxLadyBugConditionSite.Text = string.Format("{0}", PCNW_S3Parameter.Remote[LadyBugNumber].RemoteSite);
            // The method is shown as its display name, so the combo shows text rather than a
            // selected index.
            comboBoxLadyBugConditionMeasureMethodSelect.Text = PCNW_S3Constant.EnumName_Method(PCNW_S3Parameter.Remote[LadyBugNumber].Method);
            // Sampling is split into a minute box and a second box. Minutes are Sampling divided
            // by 60000, and seconds are Sampling divided by 1000, modulo 60. For an integer 125000
            // this gives 2 and 5, that is 2 minutes 5 seconds.
            textBoxLadyBugConditionMeasureTimeMinute.Text = string.Format("{0}", (PCNW_S3Parameter.Remote[LadyBugNumber].Sampling / (60 * 1000)));
            textBoxLadyBugConditionMeasureTimeSecond.Text = string.Format("{0}", (PCNW_S3Parameter.Remote[LadyBugNumber].Sampling / 1000) % 60);
            // The program name goes to a label and cannot be edited here, while the product name
            // goes to a text box.
            labelLadyBugConditionProgramName.Text = string.Format("{0}", PCNW_S3Parameter.Remote[LadyBugNumber].Program.ProgramName);
            textBoxLadyBugConditionProductName.Text = string.Format("{0}", PCNW_S3Parameter.Remote[LadyBugNumber].Program.ProductName);
            // All twelve program limit boxes (permitted and absolute, max and min, for Limits1 to
            // Limits3) use the ThermoCouple format string. The sensor boxes further down use the
            // format of each sensor's own Kind instead.
            textBoxLadyBugConditionLimits1PermitMax.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.PermittedMax);
            textBoxLadyBugConditionLimits1PermitMin.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.PermittedMin);
            textBoxLadyBugConditionLimits1AbsoluteMax.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.AbsoluteMax);
            textBoxLadyBugConditionLimits1AbsoluteMin.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits1.AbsoluteMin);
            textBoxLadyBugConditionLimits2PermitMax.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.PermittedMax);
            textBoxLadyBugConditionLimits2PermitMin.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.PermittedMin);
            textBoxLadyBugConditionLimits2AbsoluteMax.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.AbsoluteMax);
            textBoxLadyBugConditionLimits2AbsoluteMin.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits2.AbsoluteMin);
            textBoxLadyBugConditionLimits3PermitMax.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.PermittedMax);
            textBoxLadyBugConditionLimits3PermitMin.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.PermittedMin);
            textBoxLadyBugConditionLimits3AbsoluteMax.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.AbsoluteMax);
            textBoxLadyBugConditionLimits3AbsoluteMin.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Constant.SensorKind_Type.ThermoCouple), PCNW_S3Parameter.Remote[LadyBugNumber].Program.Limits3.AbsoluteMin);
            // The same fourteen-step block repeats for Sensor1, Sensor2 and Sensor3. Each block
            // sets the active checkbox, the kind label, the info text, four limits, four
            // calibration values, the Percent value, the kind combo and the calibration date. A
            // change to one block usually needs the same change in the other two.
            checkBoxLadyBugConditionSensorActive1.Checked = PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Active;
            labelLadyBugConditionSensor1Type.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind);
            textBoxLadyBugConditionSensorInfo1.Text = PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.SensorInfo;
            // The format string comes from EnumFormat_Data for this sensor's Kind, so how many
            // decimals the four limit boxes show depends on the sensor type.
            textBoxLadyBugConditionPermitMax1.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.PermittedMax);
            textBoxLadyBugConditionPermitMin1.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.PermittedMin);
            textBoxLadyBugConditionAbsoluteMax1.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.AbsoluteMax);
            textBoxLadyBugConditionAbsoluteMin1.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.AbsoluteMin);
            // Calibration values use fixed patterns. ADCA gets 10 decimals, ADCB and CoefA get 6,
            // and CoefB gets 5. A value such as 0.5 for ADCA is shown as 0.5000000000.
            textBoxLadyBugConditionADCA1.Text = string.Format("{0:0.0000000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.ADCA);
            textBoxLadyBugConditionADCB1.Text = string.Format("{0:0.000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.ADCB);
            textBoxLadyBugConditionCoefA1.Text = string.Format("{0:0.000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.CoefA);
            textBoxLadyBugConditionCoefB1.Text = string.Format("{0:0.00000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.CoefB);
            // The Percent field is shown in the box named Angle, with two decimals.
            textBoxLadyBugConditionAngle1.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Percent);
            // The kind name is written both to the read-only label above and to this combo, so the
            // combo starts on the current kind.
            comboBoxLadyBugConditionSensor1KindSelect.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.Kind);
            // ToShortDateString follows the current culture, so the date layout after the prefix
            // depends on the machine's settings.
            labelDateCalib1.Text = "校正日：" + PCNW_S3Parameter.Remote[LadyBugNumber].Sensor1.LastCalibrated.ToShortDateString();
            // Same steps as the Sensor1 block, reading Sensor2 into the controls ending in 2.
            checkBoxLadyBugConditionSensorActive2.Checked = PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Active;
            labelLadyBugConditionSensor2Type.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind);
            textBoxLadyBugConditionSensorInfo2.Text = PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.SensorInfo;
            textBoxLadyBugConditionPermitMax2.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.PermittedMax);
            textBoxLadyBugConditionPermitMin2.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.PermittedMin);
            textBoxLadyBugConditionAbsoluteMax2.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.AbsoluteMax);
            textBoxLadyBugConditionAbsoluteMin2.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.AbsoluteMin);
            textBoxLadyBugConditionADCA2.Text = string.Format("{0:0.0000000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.ADCA);
            textBoxLadyBugConditionADCB2.Text = string.Format("{0:0.000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.ADCB);
            textBoxLadyBugConditionCoefA2.Text = string.Format("{0:0.000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.CoefA);
            textBoxLadyBugConditionCoefB2.Text = string.Format("{0:0.00000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.CoefB);
            textBoxLadyBugConditionAngle2.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Percent);
            comboBoxLadyBugConditionSensor2KindSelect.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.Kind);
            labelDateCalib2.Text = "校正日：" + PCNW_S3Parameter.Remote[LadyBugNumber].Sensor2.LastCalibrated.ToShortDateString();
            // Same steps as the Sensor1 block, reading Sensor3 into the controls ending in 3.
            checkBoxLadyBugConditionSensorActive3.Checked = PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Active;
            labelLadyBugConditionSensor3Type.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind);
            textBoxLadyBugConditionSensorInfo3.Text = PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.SensorInfo;
            textBoxLadyBugConditionPermitMax3.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.PermittedMax);
            textBoxLadyBugConditionPermitMin3.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.PermittedMin);
            textBoxLadyBugConditionAbsoluteMax3.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.AbsoluteMax);
            textBoxLadyBugConditionAbsoluteMin3.Text = string.Format(PCNW_S3Constant.EnumFormat_Data(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind), PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.AbsoluteMin);
            textBoxLadyBugConditionADCA3.Text = string.Format("{0:0.0000000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.ADCA);
            textBoxLadyBugConditionADCB3.Text = string.Format("{0:0.000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.ADCB);
            textBoxLadyBugConditionCoefA3.Text = string.Format("{0:0.000000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.CoefA);
            textBoxLadyBugConditionCoefB3.Text = string.Format("{0:0.00000}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.CoefB);
            textBoxLadyBugConditionAngle3.Text = string.Format("{0:0.00}", PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Percent);
            comboBoxLadyBugConditionSensor3KindSelect.Text = PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.Kind);
            labelDateCalib3.Text = "校正日：" + PCNW_S3Parameter.Remote[LadyBugNumber].Sensor3.LastCalibrated.ToShortDateString();
        }

        /// <summary>
        /// Builds the caption for one item slot. Kind picks the table: 1 for LadyBug, 2 for
        /// Program, 3 for Sensor. Sensor is only used for Kind 3. The result is an empty string for
        /// an unused slot, a number past the table bound or an unknown Kind. ItemNumber must not be
        /// negative, because only the upper bound is tested.
        /// </summary>
        string String_ItemBox(int ItemNumber, int Kind, PCNW_S3Constant.SensorKind_Type Sensor)
        {
            string Selecter = "";

            switch (Kind)
            {
                case 1: // 測定子機
                    // LadyBug slots are accepted only below 20, which matches the twenty item
                    // buttons.
                    if (ItemNumber < 20)
                    {
                        if (PCNW_S3Parameter.LadyBug[ItemNumber].Active == true)
                        {
                            // The caption begins with a newline, so the name and the MAC text
                            // (made by Utillities.Convert_MactoString) sit on the second and third
                            // lines of the button.
                            Selecter = Selecter + string.Format("\n名称：{0}" + "\n" + "製造番号:　{1}", PCNW_S3Parameter.LadyBug[ItemNumber].Name, Utillities.Convert_MactoString(PCNW_S3Parameter.LadyBug[ItemNumber].MAC));
                        }
                        else
                        {
                            Selecter = "";
                        }
                    }
                    else { Selecter = ""; }
                    break;
                case 2: //プログラム
                    // Program slots are accepted up to 27. Set_ItemBox only routes numbers 0 to
                    // 19, so slots 20 to 27 never reach a button through it.
                    if (ItemNumber < 28)
                    {
                        // An empty ProgramName marks an unused program slot, and both item methods
                        // treat it that way.
                        if (PCNW_S3Parameter.Program[ItemNumber].ProgramName != "")
                        {
                            Selecter = Selecter + string.Format("\n名称：{0}" + "\n" + "材料：{1}", PCNW_S3Parameter.Program[ItemNumber].ProgramName, PCNW_S3Parameter.Program[ItemNumber].ProductName);
                        }
                        else
                        {
                            Selecter = "";
                        }
                    }
                    else { Selecter = ""; }
                    break;
                case 3: //センサー
                    if (ItemNumber < 28)
                    {
                        // The caption needs only a matching Kind. Active is not checked here,
                        // unlike Bool_ItemBox, so an inactive sensor of the chosen kind still gets
                        // text on a disabled button.
                        if (PCNW_S3Parameter.Sensor[ItemNumber].Kind == Sensor)
                        {
                            // Builds three lines: the kind name, then the upper limit from
                            // AbsoluteMax, then the lower limit from AbsoluteMin, each followed by
                            // the kind's unit name.
                            Selecter = Selecter + string.Format("{0}" + "\n", PCNW_S3Constant.EnumName_SensorKind(PCNW_S3Parameter.Sensor[ItemNumber].Kind));
                            Selecter = Selecter + string.Format("上限：{0} {1}" + "\n", PCNW_S3Parameter.Sensor[ItemNumber].AbsoluteMax, PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[ItemNumber].Kind));
                            Selecter = Selecter + string.Format("下限：{0} {1}", PCNW_S3Parameter.Sensor[ItemNumber].AbsoluteMin, PCNW_S3Constant.EnumName_Unit(PCNW_S3Parameter.Sensor[ItemNumber].Kind));
                        }
                        else
                        {
                            Selecter = "";
                        }
                    }
                    else { Selecter = ""; }
                    break;
                // Any Kind other than 1, 2 or 3 gives an empty caption.
                default: Selecter = ""; break;
            }
            return Selecter;
        }

        /// <summary>
        /// Decides whether an item slot's button is enabled. It uses the same Kind codes and bounds
        /// as String_ItemBox, and returns false for an unknown Kind because the switch has no
        /// default.
        /// </summary>
        bool Bool_ItemBox(int ItemNumber, int Kind, PCNW_S3Constant.SensorKind_Type Sensor)
        {
            bool Selecter = false;

            switch (Kind)
            {
                case 1: // 測定子機
                    if (ItemNumber < 20)
                    {
                        // A LadyBug slot is usable only when its Active flag is set.
                        Selecter = (PCNW_S3Parameter.LadyBug[ItemNumber].Active == true);
                    }
                    else { Selecter = false; }
                    break;
                case 2: //プログラム
                    if (ItemNumber < 28)
                    {
                        // A program slot is usable when its name is not empty. This is the same
                        // test String_ItemBox uses for its caption.
                        Selecter = (PCNW_S3Parameter.Program[ItemNumber].ProgramName != "");
                    }
                    else { Selecter = false; }
                    break;
                case 3: //センサー
                    if (ItemNumber < 28)
                    {
                        // A sensor slot needs both the Active flag and a Kind equal to the
                        // requested sensor type.
                        Selecter = (PCNW_S3Parameter.Sensor[ItemNumber].Active == true) && (PCNW_S3Parameter.Sensor[ItemNumber].Kind == Sensor);
                    }
                    else { Selecter = false; }
                    break;
            }
            return Selecter;
        }

        /// <summary>
        /// Applies Bool_ItemBox and String_ItemBox to the button that matches ItemNumber. Each call
        /// reads the table twice, once for each property. Numbers outside 0 to 19 fall through the
        /// switch and change nothing.
        /// </summary>
        void Set_ItemBox(int ItemNumber, int Kind, PCNW_S3Constant.SensorKind_Type Sensor)
        {
            switch (ItemNumber)
            {
                // Every case follows the same pattern, with the case number matching the two
                // digits in the button name.
                case 0:
                    buttonItem00.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem00.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 1:
                    buttonItem01.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem01.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 2:
                    buttonItem02.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem02.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 3:
                    buttonItem03.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem03.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 4:
                    buttonItem04.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem04.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 5:
                    buttonItem05.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem05.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 6:
                    buttonItem06.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem06.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 7:
                    buttonItem07.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem07.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 8:
                    buttonItem08.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem08.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 9:
                    buttonItem09.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem09.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 10:
                    buttonItem10.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem10.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 11:
                    buttonItem11.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem11.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 12:
                    buttonItem12.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem12.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 13:
                    buttonItem13.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem13.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 14:
                    buttonItem14.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem14.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 15:
                    buttonItem15.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem15.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 16:
                    buttonItem16.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem16.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 17:
                    buttonItem17.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem17.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 18:
                    buttonItem18.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem18.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
                case 19:
                    buttonItem19.Enabled = Bool_ItemBox(ItemNumber, Kind, Sensor);
                    buttonItem19.Text = String_ItemBox(ItemNumber, Kind, Sensor);
                    break;
            }
        }

        /// <summary>
        /// Sets Visible on all twenty item buttons at once. It does not touch Enabled or Text, so
        /// captions set earlier by Set_ItemBox stay when the buttons are hidden and shown again.
        /// </summary>
        void Show_ItemButton(bool Show)
        {
            buttonItem00.Visible = Show;
            buttonItem01.Visible = Show;
            buttonItem02.Visible = Show;
            buttonItem03.Visible = Show;
            buttonItem04.Visible = Show;
            buttonItem05.Visible = Show;
            buttonItem06.Visible = Show;
            buttonItem07.Visible = Show;
            buttonItem08.Visible = Show;
            buttonItem09.Visible = Show;
            buttonItem10.Visible = Show;
            buttonItem11.Visible = Show;
            buttonItem12.Visible = Show;
            buttonItem13.Visible = Show;
            buttonItem14.Visible = Show;
            buttonItem15.Visible = Show;
            buttonItem16.Visible = Show;
            buttonItem17.Visible = Show;
            buttonItem18.Visible = Show;
            buttonItem19.Visible = Show;
        }

        /// <summary>
        /// Resets the condition tab to its idle layout. The selection and item buttons are hidden,
        /// the edit buttons are hidden, the two panels are enabled and the condition panel is
        /// hidden. The LadyBug panel is drawn for the current Selected_Remote.
        /// </summary>
        void Init_tabPageCondition()
        {
            // The six sensor-kind buttons get fixed captions in this order, from buttonSensorKind0
            // to buttonSensorKind5.
            buttonSensorKind0.Text = "K型熱電対";
            buttonSensorKind1.Text = "圧力計";
            buttonSensorKind2.Text = "流量計";
            buttonSensorKind3.Text = "湿度計";
            buttonSensorKind4.Text = "電流計";
            buttonSensorKind5.Text = "３次元加速度";

            Set_comboBoxLadyBugCondition(true);

            // The selected item is set back to 0 before the type label is rebuilt and the buttons
            // are refreshed.
            PCNW_S3Parameter.Selected_Item = 0;

            labelSelectType.Text = Set_labelSelectType();

            Flush_LadyBugButton();
            // Selection and item buttons start hidden. Show_ItemButton(false) hides all twenty
            // item buttons.
            Show_SelectButtons(false);
            Show_ItemButton(false);

            Show_panelLadyBug(PCNW_S3Parameter.Selected_Remote);

            // Cancel and save stay hidden until a measure time is committed through one of the
            // combo handlers below.
            buttonLadyBugCancel.Visible = false;
            buttonLadyBugSaveToFile.Visible = false;

            panelLadyBug.Enabled = true;
            panelSelection.Enabled = true;
            // The condition panel that Show_LadyBugCondition fills starts hidden.
            panelLadyBugCondition.Visible = false;
        }

        /// <summary>
        /// Double-clicking the minute text box puts the minute combo at the same location, loads it
        /// with the current text and makes it visible, so the combo appears in place of the box.
        /// </summary>
        private void textBoxLadyBugMeasureTimeMinute_DoubleClick(object sender, EventArgs e)
        {
            comboBoxLadyBugMeasureTimeMinute.Location = textBoxLadyBugMeasureTimeMinute.Location;
            comboBoxLadyBugMeasureTimeMinute.Text = textBoxLadyBugMeasureTimeMinute.Text;
            comboBoxLadyBugMeasureTimeMinute.Visible = true;
        }

        /// <summary>
        /// Same overlay step for the second box, using the second combo.
        /// </summary>
        private void textBoxLadyBugMeasureTimeSecond_DoubleClick(object sender, EventArgs e)
        {
            comboBoxLadyBugMeasureTimeSecond.Location = textBoxLadyBugMeasureTimeSecond.Location;
            comboBoxLadyBugMeasureTimeSecond.Text = textBoxLadyBugMeasureTimeSecond.Text;
            comboBoxLadyBugMeasureTimeSecond.Visible = true;
        }

        /// <summary>
        /// When a minute choice is committed, its item text is copied back into the text box and
        /// the combo is hidden again.
        /// </summary>
        private void comboBoxLadyBugMeasureTimeMinute_SelectionChangeCommitted(object sender, EventArgs e)
        {
            textBoxLadyBugMeasureTimeMinute.Text = comboBoxLadyBugMeasureTimeMinute.Items[comboBoxLadyBugMeasureTimeMinute.SelectedIndex].ToString();
            comboBoxLadyBugMeasureTimeMinute.Visible = false;
            // A committed change shows cancel and save. Init_tabPageCondition hides them again.
            buttonLadyBugCancel.Visible = true;
            buttonLadyBugSaveToFile.Visible = true;
        }

        /// <summary>
        /// Same commit step for the second combo: copy the chosen item into the second box, hide
        /// the combo, then show cancel and save.
        /// </summary>
        private void comboBoxLadyBugMeasureTimeSecond_SelectionChangeCommitted(object sender, EventArgs e)
        {
            textBoxLadyBugMeasureTimeSecond.Text = comboBoxLadyBugMeasureTimeSecond.Items[comboBoxLadyBugMeasureTimeSecond.SelectedIndex].ToString();
            comboBoxLadyBugMeasureTimeSecond.Visible = false;
            buttonLadyBugCancel.Visible = true;
            buttonLadyBugSaveToFile.Visible = true;
        }



        /// <summary>
        /// Hover handlers show a tooltip only while PCNW_S3Parameter.CommentShow is true. When it
        /// is false, hovering does nothing.
        /// </summary>
        private void buttonLadyBugActive_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("測定子機の稼動・休止を決定します", buttonLadyBugActive);
            }
        }

        private void buttonLadyBugMeasureStatus_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("測定子機の測定可否を決定します", buttonLadyBugMeasureStatus);
            }
        }

        /// <summary>
        /// The tooltip text is built from the program of the Remote at Selected_Remote before
        /// CommentShow is checked, so that entry is read even when no tooltip is shown.
        /// </summary>
        private void buttonLadyBugProgram_MouseHover(object sender, EventArgs e)
        {
            string StrTemp = "プログラム名: {0}" + "\n" + "第１種類：{1}" + "\n" + "第２種類：{2}" + "\n" + "第３種類：{3}";
            string CommentText;
            // The three SensorKind values of Limits1 to Limits3 fill placeholders 1 to 3. They are
            // formatted with their default string form, not through EnumName_SensorKind.
            CommentText = string.Format(StrTemp,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.ProgramName,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits1.SensorKind,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits2.SensorKind,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Program.Limits3.SensorKind);
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show(CommentText, buttonLadyBugProgram);
            }
        }

        private void buttonLadyBugRemote_MouseHover(object sender, EventArgs e)
        {
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show("登録されている測定子機の中から選択します", buttonLadyBugRemote);
            }
        }

        /// <summary>
        /// Builds a tooltip for the first sensor of the selected Remote. Placeholder 1 is
        /// PermittedMin and placeholder 2 is PermittedMax, both shown without a format pattern.
        /// </summary>
        private void buttonLadyBugSensor1_MouseHover(object sender, EventArgs e)
        {
            string StrTemp = "第１センサー: {0}" + "\n" + "最低許容温度：{1}" + "\n" + "最高許容温度：{2}";
            string CommentText;
            CommentText = string.Format(StrTemp,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.SensorInfo,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMin,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor1.PermittedMax);
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show(CommentText, buttonLadyBugSensor1);
            }
        }

        /// <summary>
        /// Same as the Sensor1 tooltip, but it reads Sensor2 of the selected Remote and attaches
        /// the text to buttonLadyBugSensor2.
        /// </summary>
        private void buttonLadyBugSensor2_MouseHover(object sender, EventArgs e)
        {
            string StrTemp = "第２センサー: {0}" + "\n" + "最低許容温度：{1}" + "\n" + "最高許容温度：{2}";
            string CommentText;
            CommentText = string.Format(StrTemp,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.SensorInfo,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMin,
                PCNW_S3Parameter.Remote[PCNW_S3Parameter.Selected_Remote].Sensor2.PermittedMax);
            if (PCNW_S3Parameter.CommentShow)
            {
                toolTipPCNWM3Main.Show(CommentText, buttonLadyBugSensor2);
            }
        }

    } // Main : End
} // namespace : End

/*
 * Runs the "Others" settings tab of the Condition form. It shows base-unit parameters, edits the
 * base's channel mask and current-channel selection, and edits 20 user-tag sensor entries eight
 * rows at a time. All of this goes through the shared static PCNW_S3Parameter object: base queries
 * fill it, Show_BaseData copies it into labels and controls, and the click handlers write user
 * changes back into it. Each settings change reveals buttonSaveOthers, which persists the settings
 * through PCNW_S3FileSystem.Others_File and hides itself again. Form fields shared across handlers
 * are LadyBugGroup (index of the first visible sensor row), SelectedLadyBug, SelectedChannel and
 * DummyMethod.
 */
#define Model3

using System;
using System.Windows.Forms;

using static LPR2430ERAV2.Constant;
using PCNW_M3;

namespace GarteRo
{
    public partial class Condition : Form
    {
        /// <summary>
        /// Checks the radio button that matches the given channel. Any value other than Channel2405
        /// through Channel2475 falls into default and returns with no button changed. Setting
        /// Checked in code does not raise the radio buttons' Click handlers, so SelectedChannel is
        /// not updated from here.
        /// </summary>
        private void Check_CurrrentChannel(CurrentChannel_Type Channel)
        {
            switch (Channel)
            {
                default:
                    return;
                case CurrentChannel_Type.Channel2405:
                    radioButtonCH2405.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2410:
                    radioButtonCH2410.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2415:
                    radioButtonCH2415.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2420:
                    radioButtonCH2420.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2425:
                    radioButtonCH2425.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2430:
                    radioButtonCH2430.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2435:
                    radioButtonCH2435.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2440:
                    radioButtonCH2440.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2445:
                    radioButtonCH2445.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2450:
                    radioButtonCH2450.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2455:
                    radioButtonCH2455.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2460:
                    radioButtonCH2460.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2465:
                    radioButtonCH2465.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2470:
                    radioButtonCH2470.Checked = true;
                    return;
                case CurrentChannel_Type.Channel2475:
                    radioButtonCH2475.Checked = true;
                    return;
            }
        }

        /// <summary>
        /// Formats values already held in PCNW_S3Parameter.Others; it does not fetch them. Callers
        /// must refresh the stored values first, as buttonGetBseInfo_Click does with Get_BaseParam.
        /// The channel mask and current channel are the exception: they are queried from the base
        /// again here, on each call.
        /// </summary>
        private void Show_BaseData()
        {
            labelOthersBaseName.Text =
                    String.Format("親機名称： {0}", PCNW_S3Parameter.Others.BaseName);
            labelOthersBaseChannel.Text =
                    String.Format("現チャンネル：{0}", PCNW_S3Parameter.Others.CurrentChannel);
            // The two-byte ID is printed with index 1 first. For example, stored bytes {0x34,
            // 0x12} display as "12-34"; the PANID line below uses the same order.
            labelOthersBaseInitPANID.Text =
                    String.Format("初期PANID：{0:X2}-{1:X2}", PCNW_S3Parameter.Others.InitialPANID[1], PCNW_S3Parameter.Others.InitialPANID[0]);
            labelOthersBaseCurrPANID.Text =
                    String.Format("現在PANID：{0:X2}-{1:X2}",
                    PCNW_S3Parameter.Others.CurrentPANID[1], PCNW_S3Parameter.Others.CurrentPANID[0]);
            // Prints eight bytes from index 7 down to 0, two bytes per dash-separated group. Bytes
            // 00..07 stored in order display as "0706-0504-0302-0100". The array must hold at
            // least eight elements, or indexing throws.
            labelOthersBaseMAC.Text =
                    String.Format("製造番号： {0:X2}{1:X2}-{2:X2}{3:X2}-{4:X2}{5:X2}-{6:X2}{7:X2}",
                        PCNW_S3Parameter.Others.BaseMACAddress[7],
                        PCNW_S3Parameter.Others.BaseMACAddress[6],
                        PCNW_S3Parameter.Others.BaseMACAddress[5],
                        PCNW_S3Parameter.Others.BaseMACAddress[4],
                        PCNW_S3Parameter.Others.BaseMACAddress[3],
                        PCNW_S3Parameter.Others.BaseMACAddress[2],
                        PCNW_S3Parameter.Others.BaseMACAddress[1],
                        PCNW_S3Parameter.Others.BaseMACAddress[0]);
            labelOthersBaseSerialrate.Text =
                    String.Format("USB通信速度：{0}", PCNW_S3Parameter.Others.SerialRate);
            labelOthersBaseTXPower.Text =
                    String.Format("親機送信出力レベル： {0}", PCNW_S3Parameter.Others.BaseTXPower);
            labelOthersBaseHardwareVersion.Text =
                    String.Format("ハードウエア：V {0}", PCNW_S3Parameter.Others.HardwareVesion);
            labelOthersBaseSoftwareVersion.Text =
                    String.Format("ソフトウエア：V {0}", PCNW_S3Parameter.Others.FirmwareVersion);
            labelOthersBaseLinkStatus.Text =
                    String.Format("リンクステータス： {0}", PCNW_S3Parameter.Others.Link_Status);
            labelOthersBaseProtocolMode.Text =
                    String.Format("通信モード： {0}", PCNW_S3Parameter.Others.ProtocolMode);
            labelOthersBaseInitChannel.Text =
                    String.Format("初期通信チャンネル： {0}", PCNW_S3Parameter.Others.InitialChannel);

            // The freshly read mask is stored before it is shown, so the stored value and the
            // display come from the same query.
            PCNW_S3Parameter.Others.ChannelMask = BaseCommand.Get_BaseChannelMask();
            Check_ChannelMask(PCNW_S3Parameter.Others.ChannelMask);

            // The current channel is re-read and stored, then the matching radio button is
            // checked.
            PCNW_S3Parameter.Others.CurrentChannel = BaseCommand.Get_CurrentChannel();
            Check_CurrrentChannel(PCNW_S3Parameter.Others.CurrentChannel);

            checkBoxComentDisp.Checked = PCNW_S3Parameter.CommentShow;
            checkBoxDoAverage.Checked = PCNW_S3Parameter.Others.DoAverage;

            checkBoxDoAlarm.Checked = PCNW_S3Parameter.Others.DoAlarm;
            checkBoxLargeAlarm.Checked = PCNW_S3Parameter.Others.LargeAlarm;
            // Both timeout checkboxes mirror the same MeasureTimeoutEnable flag. Each one's click
            // handler writes that flag, so a maintainer must keep the two in step.
            checkBoxOthersMeasureTimeOut.Checked = PCNW_S3Parameter.Others.MeasureTimeoutEnable;
            checkBoxBaseTimeOut.Checked = PCNW_S3Parameter.Others.MeasureTimeoutEnable;
            checkBoxSustainPrevious.Checked = PCNW_S3Parameter.Others.SustainPreviousValue;
            checkBoxDoubleRegistration.Checked = PCNW_S3Parameter.Others.DoubleRegistration;
            checkBoxNewNetworkCreation.Checked = PCNW_S3Parameter.NewNetworktoBuild;
            // The method combo is set from DummyMethod, which only
            // comboBoxBasicMethodSelect_SelectionChangeCommitted assigns. The name is produced by
            // EnumName_Method.
            comboBoxBasicMethodSelect.Text = PCNW_S3Constant.EnumName_Method(DummyMethod);

            // These two settings are overwritten with fixed values every time the base data is
            // shown, whatever was loaded before.
            PCNW_S3Parameter.Others.SerialParam = LPR2430ERAV2.Constant.SerialParam.ParityN_Stop1;
            PCNW_S3Parameter.Others.USBWait = LPR2430ERAV2.Constant.USBWait_Type.CP2102_7;

        }

        /// <summary>
        /// Moves the eight-row window forward over the 20 entries. From group 0: 0+16=16 &lt; 20,
        /// so the group becomes 8. From 8: 24 is not below 20, so the group becomes 12 and Up is
        /// hidden. Rows 12..19 are then the last full page. Starting from 4, it also lands on 12.
        /// </summary>
        private void buttonRMACUp_Click(object sender, EventArgs e)
        {
            if (LadyBugGroup + 16 < 20)
            {
                LadyBugGroup += 8;
                buttonRMACDown.Visible = true;
            }
            else
            {
                LadyBugGroup = 12;
                buttonRMACUp.Visible = false;
            }

            // Redraws all eight visible rows, with indices from LadyBugGroup to LadyBugGroup+7.
            for (int i = 0; i < 8; i++)
            {
                Show_LadyBug(LadyBugGroup + i);
            }
        }

        /// <summary>
        /// Moves the window back. From 12: 12 &gt; 8, so the group becomes 4 and Up is shown again.
        /// From 4 or 8: the test fails, so the group becomes 0 and Down is hidden. Going back, the
        /// pages are therefore 12, 4, 0.
        /// </summary>
        private void buttonRMACDown_Click(object sender, EventArgs e)
        {
            if (LadyBugGroup > 8)
            {
                LadyBugGroup -= 8;
                buttonRMACUp.Visible = true;
            }
            else
            {
                LadyBugGroup = 0;
                buttonRMACDown.Visible = false;
            }

            for (int i = 0; i < 8; i++)
            {
                Show_LadyBug(LadyBugGroup + i);
            }
        }

        /// <summary>
        /// Raised only by a user selection. It converts the chosen item's text to a method value
        /// with EnumType_Method and keeps it in DummyMethod for the next Show_BaseData.
        /// </summary>
        private void comboBoxBasicMethodSelect_SelectionChangeCommitted(object sender, EventArgs e)
        {
            DummyMethod = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Items[comboBoxBasicMethodSelect.SelectedIndex].ToString());
        }

        /// <summary>
        /// Reads every one of the 20 entries (indices 0..19) before displaying anything. It then
        /// resets paging to the first page: group 0, Down hidden, Up shown.
        /// </summary>
        private void buttonGet_LadyBugSensor_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < 20; i++)
            {
                Acquisition.Read_UserTagSensor(i);
            }

            LadyBugGroup = 0;
            buttonRMACDown.Visible = false;
            buttonRMACUp.Visible = true;

            for (int i = 0; i < 8; i++)
            {
                Show_LadyBug(i);
            }
        }

        /// <summary>
        /// Writes all 20 entries only when the user confirms with OK. Cancel leaves everything
        /// untouched.
        /// </summary>
        private void buttonSet_LadyBugSensor_Click(object sender, EventArgs e)
        {

            if (MessageBox.Show("書き込みを実施して宜しいですか？", "センサー情報の書き込み",
                    MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                for (int i = 0; i < 20; i++)
                {
                    Acquisition.Write_UserTagSensor(i);
                }
            }
        }

        /// <summary>
        /// Row 1 maps to entry LadyBugGroup + 0. Clicking its MAC box assigns the method currently
        /// shown in comboBoxBasicMethodSelect's text, not DummyMethod.
        /// </summary>
        private void textBoxRMac1_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);
        }

        /// <summary>
        /// Sensor combos map row r to entry LadyBugGroup + (r - 1) and write Sensor1, 2 or 3
        /// according to the combo's S number. The item text is converted with EnumType_SensorType.
        /// </summary>
        private void comboBoxR1S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup;

            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR1S1.Items[comboBoxR1S1.SelectedIndex].ToString());
        }

        /// <summary>
        /// Same mapping as the row-1 sensor 1 combo, but it sets Sensor2 of the same entry.
        /// </summary>
        private void comboBoxR1S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup;

            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR1S2.Items[comboBoxR1S2.SelectedIndex].ToString());
        }

        private void comboBoxR1S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR1S3.Items[comboBoxR1S3.SelectedIndex].ToString());
        }

        /// <summary>
        /// Row 2 uses offset 1. With LadyBugGroup at 8, this click edits entry 9.
        /// </summary>
        private void textBoxRMac2_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 1;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);
        }

        /// <summary>
        /// Row 2, sensor 1: the entry is LadyBugGroup + 1, and the same offset is used by the other
        /// row-2 handlers.
        /// </summary>
        private void comboBoxR2S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 1;

            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR2S1.Items[comboBoxR2S1.SelectedIndex].ToString());
        }

        private void comboBoxR2S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 1;

            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR2S2.Items[comboBoxR2S2.SelectedIndex].ToString());
        }

        private void comboBoxR2S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 1;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR2S3.Items[comboBoxR2S3.SelectedIndex].ToString());

        }

        /// <summary>
        /// Row 3 uses offset 2. On page 12 it edits entry 14.
        /// </summary>
        private void textBoxRMac3_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 2;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);

        }

        /// <summary>
        /// Row 3, sensor 1 writes Sensor1 of entry LadyBugGroup + 2.
        /// </summary>
        private void comboBoxR3S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 2;

            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR3S1.Items[comboBoxR3S1.SelectedIndex].ToString());

        }

        private void comboBoxR3S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 2;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR3S2.Items[comboBoxR3S2.SelectedIndex].ToString());

        }
        private void comboBoxR3S3_SelectionChangeCommitted(object sender, EventArgs e)
        {

            SelectedLadyBug = LadyBugGroup + 2;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR3S3.Items[comboBoxR3S3.SelectedIndex].ToString());

        }
        /// <summary>
        /// Row 4 uses offset 3. On page 4 it edits entry 7.
        /// </summary>
        private void textBoxRMac4_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 3;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);

        }

        /// <summary>
        /// Row 4, sensor 1 writes Sensor1 of entry LadyBugGroup + 3.
        /// </summary>
        private void comboBoxR4S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 3;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR4S1.Items[comboBoxR4S1.SelectedIndex].ToString());

        }

        private void comboBoxR4S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 3;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR4S2.Items[comboBoxR4S2.SelectedIndex].ToString());

        }

        private void comboBoxR4S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 3;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR4S3.Items[comboBoxR4S3.SelectedIndex].ToString());

        }
        /// <summary>
        /// Row 5 uses offset 4. On page 12 this is entry 16.
        /// </summary>
        private void textBoxRMac5_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 4;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);

        }
        /// <summary>
        /// Row 5, sensor 1 writes Sensor1 of entry LadyBugGroup + 4.
        /// </summary>
        private void comboBoxR5S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 4;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR5S1.Items[comboBoxR5S1.SelectedIndex].ToString());

        }
        private void comboBoxR5S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 4;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR5S2.Items[comboBoxR5S2.SelectedIndex].ToString());
        }
        private void comboBoxR5S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 4;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR5S3.Items[comboBoxR5S3.SelectedIndex].ToString());

        }
        /// <summary>
        /// Row 6 uses offset 5. On page 0 this is entry 5.
        /// </summary>
        private void textBoxRMac6_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 5;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);

        }
        /// <summary>
        /// Row 6, sensor 1 writes Sensor1 of entry LadyBugGroup + 5.
        /// </summary>
        private void comboBoxR6S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 5;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR6S1.Items[comboBoxR6S1.SelectedIndex].ToString());

        }

        private void comboBoxR6S2_SelectionChangeCommitted(object sender, EventArgs e)
        {

            SelectedLadyBug = LadyBugGroup + 5;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR6S2.Items[comboBoxR6S2.SelectedIndex].ToString());

        }

        private void comboBoxR6S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 5;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR6S3.Items[comboBoxR6S3.SelectedIndex].ToString());

        }

        /// <summary>
        /// Row 7 uses offset 6. On page 8 this is entry 14.
        /// </summary>
        private void textBoxRMac7_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 6;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);

        }
        /// <summary>
        /// Row 7, sensor 1 writes Sensor1 of entry LadyBugGroup + 6.
        /// </summary>
        private void comboBoxR7S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 6;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR7S1.Items[comboBoxR7S1.SelectedIndex].ToString());

        }
        private void comboBoxR7S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 6;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR7S2.Items[comboBoxR7S2.SelectedIndex].ToString());

        }
        private void comboBoxR7S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 6;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR7S3.Items[comboBoxR7S3.SelectedIndex].ToString());

        }
        /// <summary>
        /// Row 8 uses the largest offset, 7. On page 12 this is entry 19, the last of the 20
        /// entries.
        /// </summary>
        private void textBoxRMac8_Click(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 7;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Mode = PCNW_S3Constant.EnumType_Method(comboBoxBasicMethodSelect.Text);

        }
        /// <summary>
        /// Row 8, sensor 1 writes Sensor1 of entry LadyBugGroup + 7.
        /// </summary>
        private void comboBoxR8S1_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 7;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor1 = PCNW_S3Constant.EnumType_SensorType(comboBoxR8S1.Items[comboBoxR8S1.SelectedIndex].ToString());

        }
        private void comboBoxR8S2_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 7;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor2 = PCNW_S3Constant.EnumType_SensorType(comboBoxR8S2.Items[comboBoxR8S2.SelectedIndex].ToString());

        }
        private void comboBoxR8S3_SelectionChangeCommitted(object sender, EventArgs e)
        {
            SelectedLadyBug = LadyBugGroup + 7;
            PCNW_S3Parameter.LadyBug[SelectedLadyBug].Sensor3 = PCNW_S3Constant.EnumType_SensorType(comboBoxR8S3.Items[comboBoxR8S3.SelectedIndex].ToString());

        }

        /// <summary>
        /// A CheckBox has already toggled itself when Click is raised, so Checked holds the new
        /// state. Showing buttonSaveOthers marks that unsaved changes exist.
        /// </summary>
        private void checkBoxComentDisp_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.CommentShow = checkBoxComentDisp.Checked;
            buttonSaveOthers.Visible = true;
        }

        private void checkBoxSustainPrevious_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.SustainPreviousValue = checkBoxSustainPrevious.Checked;
            buttonSaveOthers.Visible = true;
        }

        private void checkBoxDoubleRegistration_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.DoubleRegistration = checkBoxDoubleRegistration.Checked;
            buttonSaveOthers.Visible = true;
        }

        /// <summary>
        /// Writes the same flag as checkBoxOthersMeasureTimeOut. The other checkbox is not
        /// refreshed until Show_BaseData runs again.
        /// </summary>
        private void checkBoxBaseTimeOut_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.MeasureTimeoutEnable = checkBoxBaseTimeOut.Checked;
            buttonSaveOthers.Visible = true;
        }

        /// <summary>
        /// Flips the stored flag instead of reading Checked, then pushes the flag back into the
        /// checkbox. This stays consistent because Show_BaseData makes the flag and the checkbox
        /// equal to start with.
        /// </summary>
        private void checkBoxDoAverage_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.DoAverage = !PCNW_S3Parameter.Others.DoAverage;
            checkBoxDoAverage.Checked = PCNW_S3Parameter.Others.DoAverage;
            buttonSaveOthers.Visible = true;
        }

        /// <summary>
        /// Besides toggling the flag, this handler also sets ParamChanged; the other checkbox
        /// handlers here do not.
        /// </summary>
        private void checkBoxNewNetworkCreation_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.NewNetworktoBuild = !PCNW_S3Parameter.NewNetworktoBuild;
            checkBoxNewNetworkCreation.Checked = PCNW_S3Parameter.NewNetworktoBuild;
            PCNW_S3Parameter.ParamChanged = true;
            buttonSaveOthers.Visible = true;
        }

        /// <summary>
        /// Uses the same flip-then-push pattern as checkBoxDoAverage_Click.
        /// </summary>
        private void checkBoxDoAlarm_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.DoAlarm = !PCNW_S3Parameter.Others.DoAlarm;
            checkBoxDoAlarm.Checked = PCNW_S3Parameter.Others.DoAlarm;
            buttonSaveOthers.Visible = true;
        }

        /// <summary>
        /// Uses the same flip-then-push pattern as checkBoxDoAverage_Click.
        /// </summary>
        private void checkBoxLargeAlarm_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.LargeAlarm = !PCNW_S3Parameter.Others.LargeAlarm;
            checkBoxLargeAlarm.Checked = PCNW_S3Parameter.Others.LargeAlarm;
            buttonSaveOthers.Visible = true;
        }

        private void checkBoxOthersMeasureTimeOut_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.MeasureTimeoutEnable = checkBoxOthersMeasureTimeOut.Checked;
            buttonSaveOthers.Visible = true;
        }

        /// <summary>
        /// Order matters: Get_BaseParam must fill the stored values before Show_BaseData formats
        /// them.
        /// </summary>
        private void buttonGetBseInfo_Click(object sender, EventArgs e)
        {
            BaseCommand.Get_BaseParam();
            Show_BaseData();
        }

        /// <summary>
        /// Persists the settings, then hides the save button until the next change reveals it.
        /// </summary>
        private void buttonSaveOthers_Click(object sender, EventArgs e)
        {
            PCNW_S3FileSystem.Others_File(false);
            buttonSaveOthers.Visible = false;
        }

        /// <summary>
        /// Decodes a two-byte channel bitmap into the checkboxes. Byte 0, bits 0..7, maps to
        /// CH2405..CH2440; byte 1, bits 0..6, maps to CH2445..CH2475. Bit 7 of byte 1 is ignored.
        /// For example, {0x05, 0x40} checks 2405, 2415 and 2475 and clears the rest. The array
        /// needs at least two elements.
        /// </summary>
        private void Show_ChannelList(Byte[] ChannelList)
        {
            Byte ChannelMask;

            // Each mask value tests the same bit in both bytes, so one step handles a channel from
            // the low byte and its counterpart eight channels higher.
            ChannelMask = 1;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2405.Checked = true;
            }
            else
            {
                checkBoxCH2405.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2445.Checked = true;
            }
            else
            {
                checkBoxCH2445.Checked = false;
            }

            ChannelMask = 2;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2410.Checked = true;
            }
            else
            {
                checkBoxCH2410.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2450.Checked = true;
            }
            else
            {
                checkBoxCH2450.Checked = false;
            }

            ChannelMask = 4;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2415.Checked = true;
            }
            else
            {
                checkBoxCH2415.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2455.Checked = true;
            }
            else
            {
                checkBoxCH2455.Checked = false;
            }

            ChannelMask = 8;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2420.Checked = true;
            }
            else
            {
                checkBoxCH2420.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2460.Checked = true;
            }
            else
            {
                checkBoxCH2460.Checked = false;
            }

            ChannelMask = 16;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2425.Checked = true;
            }
            else
            {
                checkBoxCH2425.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2465.Checked = true;
            }
            else
            {
                checkBoxCH2465.Checked = false;
            }

            ChannelMask = 32;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2430.Checked = true;
            }
            else
            {
                checkBoxCH2430.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2470.Checked = true;
            }
            else
            {
                checkBoxCH2470.Checked = false;
            }

            ChannelMask = 64;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2435.Checked = true;
            }
            else
            {
                checkBoxCH2435.Checked = false;
            }

            if ((ChannelMask & ChannelList[1]) > 0)
            {
                checkBoxCH2475.Checked = true;
            }
            else
            {
                checkBoxCH2475.Checked = false;
            }

            // Bit 7 is tested only in byte 0, since byte 1 carries just seven channels.
            ChannelMask = 128;
            if ((ChannelMask & ChannelList[0]) > 0)
            {
                checkBoxCH2440.Checked = true;
            }
            else
            {
                checkBoxCH2440.Checked = false;
            }

        }

        /// <summary>
        /// Re-reads the mask from the base and stores it before showing it.
        /// </summary>
        private void buttonGetChannelMask_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.ChannelMask = BaseCommand.Get_BaseChannelMask();
            Check_ChannelMask(PCNW_S3Parameter.Others.ChannelMask);
        }

        /// <summary>
        /// Builds the inverse of Show_ChannelList's layout from the checkbox states. Both bytes
        /// start at zero and each bit is added at most once, so the additions act as a bitwise OR.
        /// For example, checking 2405, 2440 and 2445 gives {0x81, 0x01}.
        /// </summary>
        private void buttonSetChannelMask_Click(object sender, EventArgs e)
        {
            Byte[] ChannelMask = new Byte[2];
            bool rt;

            if (checkBoxCH2405.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x01); }
            if (checkBoxCH2410.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x02); }
            if (checkBoxCH2415.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x04); }
            if (checkBoxCH2420.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x08); }
            if (checkBoxCH2425.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x10); }
            if (checkBoxCH2430.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x20); }
            if (checkBoxCH2435.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x40); }
            if (checkBoxCH2440.Checked) { ChannelMask[0] = (Byte)(ChannelMask[0] + (Byte)0x80); }
            if (checkBoxCH2445.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x01); }
            if (checkBoxCH2450.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x02); }
            if (checkBoxCH2455.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x04); }
            if (checkBoxCH2460.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x08); }
            if (checkBoxCH2465.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x10); }
            if (checkBoxCH2470.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x20); }
            if (checkBoxCH2475.Checked) { ChannelMask[1] = (Byte)(ChannelMask[1] + (Byte)0x40); }
            
            // The stored mask is replaced only when the base reports success. On failure the
            // stored value keeps its previous mask, while the checkboxes still show the user's
            // selection.
            rt = BaseCommand.Set_BaseChannelMask(ChannelMask);
            if (rt)
            {
                PCNW_S3Parameter.Others.ChannelMask = ChannelMask;
            }

        }


        /// <summary>
        /// Each radio handler records SelectedChannel only when its button ended up checked. These
        /// handlers run only on user clicks, not when Check_CurrrentChannel sets Checked in code.
        /// </summary>
        private void radioButtonCH2405_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2405.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2405;
            }
        }

        private void radioButtonCH2410_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2410.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2410;
            }
        }

        private void radioButtonCH2415_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2415.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2415;
            }
        }

        private void radioButtonCH2420_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2420.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2420;
            }
        }

        private void radioButtonCH2425_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2425.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2425;
            }
        }

        private void radioButtonCH2430_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2430.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2430;
            }
        }

        private void radioButtonCH2435_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2435.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2435;
            }
        }

        private void radioButtonCH2440_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2440.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2440;
            }
        }

        private void radioButtonCH2445_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2445.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2445;
            }
        }

        private void radioButtonCH2450_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2450.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2450;
            }
        }

        private void radioButtonCH2455_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2455.Checked)
            {
                SelectedChannel = CurrentChannel_Type.Channel2455;
            }
        }


    }
}

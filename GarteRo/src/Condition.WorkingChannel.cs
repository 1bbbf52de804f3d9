using System;
using System.Windows.Forms;
using LPR2430ERAV2;
using PCNW_M3;
using System.IO.Ports;

namespace GarteRo
{
    public partial class Condition : Form
    {
        #region CommandwithRadioButton

        /// <summary>
        /// These Click handlers only record the choice in SelectedChannel. Nothing is sent to the
        /// unit until the Set button is pressed.
        /// </summary>
        private void radioButtonCH2460_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2460.Checked == true)
                SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2460;
        }//void

        private void radioButtonCH2465_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2465.Checked == true)
                SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2465;
        }//void

        private void radioButtonCH2470_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2470.Checked == true)
                SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2470;
        }//void

        private void radioButtonCH2475_Click(object sender, EventArgs e)
        {
            if (radioButtonCH2475.Checked == true)
                SelectedChannel = LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2475;
        }//void

        /// <summary>
        /// Builds the two-byte working-channel mask for the register write: one bit per channel,
        /// CH1..CH8 in byte 0 (bit 0..7), CH9..CH15 in byte 1 (bit 0..6). Example: CH12 gives byte
        /// 1 = 0x08, byte 0 = 0x00.
        /// </summary>
        private byte[] Set_WorkingChannelList(Constant.CurrentChannel_Type Channel)
        {
            // A new array is zeroed, so each single-channel case sets exactly one bit and leaves
            // the other byte at 0x00.
            byte[] ChannelMask = new byte[2];

            switch (Channel)
            {
                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2405:
                    ChannelMask[0] = 0x01;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2410:
                    ChannelMask[0] = 0x02;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2415:
                    ChannelMask[0] = 0x04;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2420:
                    ChannelMask[0] = 0x08;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2425:
                    ChannelMask[0] = 0x10;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2430:
                    ChannelMask[0] = 0x20;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2435:
                    ChannelMask[0] = 0x40;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2440:
                    ChannelMask[0] = 0x80;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2445:
                    ChannelMask[1] = 0x01;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2450:
                    ChannelMask[1] = 0x02;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2455:
                    ChannelMask[1] = 0x04;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2460:
                    ChannelMask[1] = 0x08;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2465:
                    ChannelMask[1] = 0x10;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2470:
                    ChannelMask[1] = 0x20;
                    break;

                case LPR2430ERAV2.Constant.CurrentChannel_Type.Channel2475:
                    ChannelMask[1] = 0x40;
                    break;
                // ALL and any value not listed above fall here and enable every channel bit: 0xFF
                // in byte 0, and 0x7F in byte 1 (bits 0..6, 2445 to 2475).
                default:
                    ChannelMask[1] = 0x7F;
                    ChannelMask[0] = 0xFF;
                    break;
            }

            return ChannelMask;
        }

        /// <summary>
        /// Writes the mask as a two-byte span to register 0x11 in bank 0x01, then waits for the
        /// base unit to answer. Returns the result of Wait_BaseReply.
        /// </summary>
        private bool Set_Channel(byte[] ChannelMask)
        {
            Parameter.Sending.Packet_Type = 0x04;
            Parameter.Sending.Bank = 0x01;
            Parameter.Sending.Reg = 0x11;
            Parameter.Sending.Span = 0x02;
            // Byte 0 is sent first, so the order of the mask bytes is the order they go out.
            Parameter.Sending.Val = new byte[] { ChannelMask[0], ChannelMask[1] };

            // The command has to be built into the send buffer before Send_Network_Command sends
            // it.
            Parameter.Send_Buffer_Length = Transmitter.Command_SetRegister(Parameter.Sending.Reg, Parameter.Sending.Bank, Parameter.Sending.Span, Parameter.Sending.Val);

            Transmitter.Send_Network_Command();
            // The arguments 5 and 300 are passed unchanged to Wait_BaseReply.
            bool bol = Utillities.Wait_BaseReply(5, 300);
            return bol;
        }//void

        /// <summary>
        /// Goes back to all channels: stores the full mask, writes it, shows it, then resets the
        /// unit.
        /// </summary>
        private void buttonResetWorkingChannel_Click(object sender, EventArgs e)
        {
            PCNW_S3Parameter.Others.ChannelMask = Set_WorkingChannelList(Constant.CurrentChannel_Type.ALL);
            // The reply result is ignored, so the display update and the reset still run when the
            // unit does not answer.
            Set_Channel(PCNW_S3Parameter.Others.ChannelMask);
            Show_ChannelList(PCNW_S3Parameter.Others.ChannelMask);
            // The reset comes last, after the register write has been sent.
            BaseCommand.UCReset();
        }//void

        private void buttonGetWorkingChannel_Click(object sender, EventArgs e)
        {
            // Reads the channel from the unit, updates the radio buttons and stores it.
            SelectedChannel = BaseCommand.Get_CurrentChannel();
            Check_CurrrentChannel(SelectedChannel);
            PCNW_S3Parameter.Others.CurrentChannel = SelectedChannel;
        }//void

        private void buttonSetWorkingChannel_Click(object sender, EventArgs e)
        {
            // Checked in order from CH1 to CH15, so the first checked button decides the channel.
            // When none is checked, the channel falls back to ALL.
            if (radioButtonCH2405.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2405;
            else if (radioButtonCH2410.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2410;
            else if (radioButtonCH2415.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2415;
            else if (radioButtonCH2420.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2420;
            else if (radioButtonCH2425.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2425;
            else if (radioButtonCH2430.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2430;
            else if (radioButtonCH2435.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2435;
            else if (radioButtonCH2440.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2440;

            else if (radioButtonCH2445.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2445;
            else if (radioButtonCH2450.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2450;
            else if (radioButtonCH2455.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2455;
            else if (radioButtonCH2460.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2460;
            else if (radioButtonCH2465.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2465;
            else if (radioButtonCH2470.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2470;
            else if (radioButtonCH2475.Checked == true) SelectedChannel = Constant.CurrentChannel_Type.Channel2475;
            else SelectedChannel = Constant.CurrentChannel_Type.ALL;
            // The same steps as the reset button: write the mask, show it, then reset the unit.
            byte[] ChannelMask = Set_WorkingChannelList(SelectedChannel);
            Set_Channel(ChannelMask);
            Show_ChannelList(ChannelMask);
            BaseCommand.UCReset();
        }//void

        #endregion CommandwithRadioButton

#if REPEATED_DECLARATION
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }//void
#endif
    }//cls
}//ns

using System;
using System.Text;
using LPR2430ERAV2;

namespace GarteRo
{
    /// <summary>
    /// Every call here shares the static LPR2430ERAV2.Parameter.Sending fields, so calls must not
    /// overlap; each one sets bank, register and span before building its command.
    /// </summary>
    class BaseCommand
    {
        #region 親機設定
        //親機ユーザータグ情報取得
        static internal string Get_BaseUserTag()
        {
            // Stays empty when the base unit does not reply within the wait.
            string STRIN = "";

            Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank00;
            Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank00_Reg.UserTag;
            Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank00_Span.UserTag;

            // The command must be built before Send_Network_Command, which sends whatever
            // Send_Buffer_Length and the send buffer currently hold.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            // The tag bytes are decoded as Shift_JIS only after a reply; otherwise the stale
            // receive buffer is not read.
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //Shift_JISコード表に基づき、文字コードに変換する
                STRIN = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.UserTag, 0, LPR2430ERAV2.Parameter.Receiving.UserTag.Length);
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            // After the OR with ComPortIsOpen, BaseExist stays true while the port is open even if
            // the unit did not answer, so callers in Get_BaseParam keep reading.
            return STRIN;
        }

        //親機の初期PAN-ID取得
        internal static byte[] Get_BaseInitialPANId()
        {
            // Two zero bytes are returned when no reply arrives.
            byte[] ReadData = new byte[2];

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank00;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank00_Reg.InitialPanID;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank00_Span.InitialPanID;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = LPR2430ERAV2.Parameter.Remote.Bank00.InitialPanID;
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機の現在PAN-ID取得
        internal static byte[] Get_CurrentPANId()
        {
            // 0xFF, 0xFF is returned when the unit does not reply, unlike the zero defaults of the
            // other reads.
            byte[] ReadData = { 0xFF, 0xFF };

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.CurrPanID;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.CurrPanID;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = LPR2430ERAV2.Parameter.Remote.Bank02.CurrPanID;
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機の現在のチャンネル取得
        internal static LPR2430ERAV2.Constant.CurrentChannel_Type Get_CurrentChannel()
        {
            // On no reply this becomes 0xFF, the same value Set_CurrentChannel treats as "do not
            // set", so a failed read passed back unchanged writes nothing.
            LPR2430ERAV2.Constant.CurrentChannel_Type ReadData = 0;

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.CurrChannel;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.CurrChannel;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = (LPR2430ERAV2.Constant.CurrentChannel_Type)LPR2430ERAV2.Parameter.Remote.Bank02.CurrChannel;
            }
            else
            {
                // 0xFF marks a channel that could not be read.
                ReadData = (LPR2430ERAV2.Constant.CurrentChannel_Type)0xFF;
            }
            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のMACアドレスを取得
        internal static byte[] Get_BaseMACAddress()
        {
            // Eight zero bytes are returned if the unit does not reply.
            byte[] ReadData = new byte[8];

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.MacAddress;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.MacAddress;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            // The MAC address comes from Receiving.MacAddr, not from the Remote.Bank02 copy the
            // other bank 2 reads use.
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = LPR2430ERAV2.Parameter.Receiving.MacAddr;
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のリンク状態を取得
        internal static byte Get_LinkStatus()
        {
            byte ReadData = 0;

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.LinkStatus;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.LinkStatus;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = LPR2430ERAV2.Parameter.Remote.Bank02.LinkStatus;
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のFirmwareバージョンを取得
        internal static byte Get_FirmwareVersion()
        {
            byte ReadData = 0;

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.FirmwareVersion;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.FirmwareVersion;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = LPR2430ERAV2.Parameter.Remote.Bank02.FirmwareVersion;
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のHardwareバージョンを取得
        internal static byte Get_HardwareVersion()
        {
            byte ReadData = 0;

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.HardwareVersion;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.HardwareVersion;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = LPR2430ERAV2.Parameter.Remote.Bank02.HardwareVersion;
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のデバイスモードを取得
        internal static LPR2430ERAV2.Constant.DeviceMode Get_DeviceMode()
        {
            // Zero is returned when no reply arrives.
            LPR2430ERAV2.Constant.DeviceMode ReadData = 0;

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank00;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank00_Reg.DeviceMode;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank00_Span.DeviceMode;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);
            
            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = (LPR2430ERAV2.Constant.DeviceMode)LPR2430ERAV2.Parameter.Receiving.Val[0];
            }

            //親機が居てステートがコネクトであれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機の通信モードを取得
        internal static LPR2430ERAV2.Constant.ProtocolMode Get_CommuniMode()
        {
            // Reads the protocol mode register of bank 4.
            LPR2430ERAV2.Constant.ProtocolMode ReadData = 0;

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank04;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank04_Reg.ProtocolMode;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank04_Span.ProtocolMode;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData = (LPR2430ERAV2.Constant.ProtocolMode)LPR2430ERAV2.Parameter.Receiving.Val[0];
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のチャンネルマスク取得
        internal static byte[] Get_BaseChannelMask()
        {
            // Stays two zero bytes when no reply arrives.
            byte[] ReadData = new byte[2];

            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.GetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank01;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank01_Reg.ChannelList;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank01_Span.ChannelList;

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                //読み出し値を代入
                ReadData[0] = LPR2430ERAV2.Parameter.Receiving.Val[0];
                ReadData[1] = LPR2430ERAV2.Parameter.Receiving.Val[1];
            }

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        //親機のチャンネルマスク設定
        internal static bool Set_BaseChannelMask(byte[] ChannelMask)
        {
            // True when the base unit answers the write.
            bool ReadData = false;

            //送信データ設定
            LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.SetRegister;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank01;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank01_Reg.ChannelList;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank01_Span.ChannelList;
            // ChannelMask needs at least two bytes or indexing throws.
            LPR2430ERAV2.Parameter.Sending.Val = new byte[2];
            LPR2430ERAV2.Parameter.Sending.Val[0] = ChannelMask[0];
            LPR2430ERAV2.Parameter.Sending.Val[1] = ChannelMask[1];

            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);

            LPR2430ERAV2.Transmitter.Send_Network_Command();

            //親機からの応答待ち
            PCNW_M3.PCNW_S3Parameter.BaseExist = ReadData = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            //親機が居てコネクト状態であれば
            PCNW_M3.PCNW_S3Parameter.BaseExist |= LPR2430ERAV2.Transmitter.ComPortIsOpen();

            return ReadData;
        }

        #endregion

        #region 読み込み設定　ACTIVEX
        //親機情報読み込み
        internal static void Get_BaseParam()
        {
            //COM受信時間設定
            LPR2430ERAV2.Parameter.Buffer_Wait_Time = LPR2430ERAV2.Parameter.Set_COMWait_Time(
                 LPR2430ERAV2.Parameter.VirtualComport.Baud_Rate, PCNW_M3.PCNW_S3Parameter.Others.USBWait);

            //親機設定では常に取得
            PCNW_M3.PCNW_S3Parameter.Others.DeviceMode = Get_DeviceMode();

            //親機設定では親機が存在した場合のみ取得
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                // Each later read runs only while BaseExist is true, and each read updates
                // BaseExist, so the sequence stops reading once the port is closed and no reply
                // arrives.
                PCNW_M3.PCNW_S3Parameter.Others.ProtocolMode = Get_CommuniMode();
            }

            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.BaseName = Get_BaseUserTag();
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.InitialPANID = Get_BaseInitialPANId();
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.CurrentPANID = Get_CurrentPANId();
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.CurrentChannel = Get_CurrentChannel();
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.BaseMACAddress = Get_BaseMACAddress();
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.Link_Status = Get_LinkStatus();
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                // FirmwareVersion receives the hardware version and HardwareVesion receives the
                // firmware version.
                PCNW_M3.PCNW_S3Parameter.Others.FirmwareVersion = Get_HardwareVersion();     //2013.09.20
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.HardwareVesion = Get_FirmwareVersion();     //2013.09.20
            }
            if (PCNW_M3.PCNW_S3Parameter.BaseExist == true)
            {
                PCNW_M3.PCNW_S3Parameter.Others.ChannelMask = Get_BaseChannelMask();
            }
        }
        #endregion

        #region 子機再起動
        /// <summary>
        /// 子機再起動
        /// </summary>
        internal static bool Set_Protocol(LPR2430ERAV2.Constant.ProtocolMode Mode)
        {
            // The current protocol mode is read first, so a write and reset happen only when the
            // mode actually differs.
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank04;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank04_Reg.ProtocolMode;
            LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank04_Span.ProtocolMode;

            // Packet_Type is not set here and keeps whatever an earlier call left.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRegister(LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            // If the read times out, nothing is written and the false wait result is returned.
            if (true == OK)
            {
                // プロトコルモード読み出し値
                LPR2430ERAV2.Constant.ProtocolMode Data = (LPR2430ERAV2.Constant.ProtocolMode)LPR2430ERAV2.Parameter.Receiving.Val[0];

                // プロトコルモードが異なるなら
                if (Data != Mode)
                {
                    // プロトコルモードを切る
                    LPR2430ERAV2.Parameter.Sending.Val = new byte[] { (byte)Mode };
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);
                    OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
                    OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

                    // ソフトウェアリセット
                    OK = Set_Base_Reset();
                }
            }

            return OK;
        }

        /// <summary>
        /// ソフトウェアリセット
        /// </summary>
        internal static bool Set_Base_Reset()
        {
            // Sent by itself: builds the reset command without setting bank, register or span.
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SoftwareReset();
            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);    // ソフトウェアリセット　Ｏｋ返答は来ない

            //約３秒応答を待つ
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(100, 300);

            return OK;
        }
        #endregion

        #region 子機モード入替・アドレスワイプ
        /// <summary>
        /// アドレスワイプ
        /// </summary>
        internal static bool Address_Wipe()
        {
            //送信パラメータ設定
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.BankFF;
            // Address wipe goes to the all-bank function register with span 1; Val holds two bytes
            // though only one is spanned.
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.BankFF_Reg.AddressWipe;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            LPR2430ERAV2.Parameter.Sending.Val = new byte[2] { 0x00, 0x00 }; ;

            //送信
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg,
                 LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);

            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            return OK;
        }

        /// <summary>
        /// UCソフトウェアリセット
        /// </summary>
        internal static bool UCReset()
        {
            //送信パラメータ設定
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.BankFF; 
            // Register 0x00 in the all-bank area is used for the UC reset.
            LPR2430ERAV2.Parameter.Sending.Reg = 0x00;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            LPR2430ERAV2.Parameter.Sending.Val = new byte[2] { 0x00, 0x00 }; ;

            //送信
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg,
                 LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);

            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            return OK;
        }

        /// <summary>
        /// ファクトリーリセット
        /// </summary>
        /// <returns></returns>
        internal static bool Factory_Reset()
        {
            //送信パラメータ設定
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.BankFF;
            // Register 0xFF in the all-bank area is used for the factory reset.
            LPR2430ERAV2.Parameter.Sending.Reg = 0xFF;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            LPR2430ERAV2.Parameter.Sending.Val = new byte[2] { 0x00, 0x00 }; ;

            //送信
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg,
                                LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);

            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            return OK;
        }

        /// <summary>
        /// メモリにセーブ
        /// </summary>
        /// <returns></returns>
        internal static bool Memory_Save()
        {
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.BankFF;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.BankFF_Reg.MemorySave;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            // The store request writes 0x01 with span 1.
            LPR2430ERAV2.Parameter.Sending.Val = new byte[2] { 0x01, 0x01 }; ;

            //送信
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg,
                                LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);

            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            return OK;
        }

        /// <summary>
        /// 通信モード設定
        /// </summary>
        /// <param name="Mode"></param>
        /// <returns></returns>
        internal static bool Set_Purotocol(LPR2430ERAV2.Constant.ProtocolMode Mode)
        {
            // Writes the mode directly without the read-compare and reset done by Set_Protocol.
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank04;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank04_Reg.ProtocolMode;
            LPR2430ERAV2.Parameter.Sending.Span = 1;
            LPR2430ERAV2.Parameter.Sending.Val = new byte[1] { (byte)Mode };

            //送信
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(LPR2430ERAV2.Parameter.Sending.Reg,
                                LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, LPR2430ERAV2.Parameter.Sending.Val);

            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);

            return OK;
        }
        #endregion

        #region 子機名称
        /// <summary>
        /// 子機名称設定
        /// </summary>
        /// <param name="Remote_Number"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        internal static bool Set_Remote_Name(int Remote_Number, string Name)
        {
            // The name is written into a 32-byte buffer but only 16 bytes are spanned, so
            // characters past 16 are not sent; names longer than 32 characters throw.
            byte[] Byte_Name = new byte[32];
            for (int i = 0; i < Name.Length; i++)
            {
                // Convert.ToByte throws for any character above 255, so only single-byte
                // characters can be used.
                Byte_Name[i] = Convert.ToByte(Name[i]);
            }
            // Only the low byte of the network address carries Remote_Number; values above 255 are
            // truncated.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = 0x00;
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)Remote_Number;

            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank00_Reg.UserTag;
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank00;
            LPR2430ERAV2.Parameter.Sending.Span = 16;
            
            //送信
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(
                 LPR2430ERAV2.Parameter.Sending.NwkAddr,
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span, Byte_Name);

            bool OK = LPR2430ERAV2.Transmitter.Send_Network_Command();
            // Each send and wait is ANDed in, so one failed step makes the whole result false
            // while the later steps still run.
            OK &= LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

            byte[] SetValue = new byte[2];

            // ストアリクエスト
            LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.BankFF;
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.BankFF_Reg.MemorySave;
            LPR2430ERAV2.Parameter.Sending.Span = 1;

            SetValue[0] = 0x01;
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(
                 LPR2430ERAV2.Parameter.Sending.NwkAddr,
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span, SetValue);

            OK &= LPR2430ERAV2.Transmitter.Send_Network_Command();
            // The store request gets a longer wait of 2000 than the tag write.
            OK &= LPR2430ERAV2.Utillities.Received_or_Timeout(5, 2000, false);

#if SET_TIME_REQUEST_UNDEFINED
            // 親機内部時刻の設定SetTimeReq
            LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.REGISTOR0Function.SetTimeReq;
            LPR2430ERAV2.Parameter.Sending.Span = 1;

            // SetValue is reused, so element 0 is reset to 0x00 for the time request; bank stays
            // BankALL from the store request.
            SetValue[0] = 0x00;
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(
                 LPR2430ERAV2.Parameter.Sending.NwkAddr,
                 LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                 LPR2430ERAV2.Parameter.Sending.Span, SetValue);

            OK &= LPR2430ERAV2.Transmitter.Send_Network_Command();
            OK &= LPR2430ERAV2.Utillities.Received_or_Timeout(5, 2000, false);
#endif
            
            return OK;
        }
        #endregion

        #region IEEEチャンネル
        //親機の現在のチャンネル設定
        internal static bool Set_CurrentChannel(LPR2430ERAV2.Constant.CurrentChannel_Type CurrentChannel)
        {
            bool ReadData = false;

            //500E　チャンネル0xFFの時は、設定を行わない。
            if (CurrentChannel != (LPR2430ERAV2.Constant.CurrentChannel_Type)0xFF)
            {

                //IEEEチャンネル設定
                LPR2430ERAV2.Parameter.Sending.Packet_Type = (int)LPR2430ERAV2.Constant.Command.SetRegister;
                LPR2430ERAV2.Parameter.Sending.Bank = (byte)LPR2430ERAV2.Constant.Bank_Type.Bank02;
                LPR2430ERAV2.Parameter.Sending.Reg = (byte)LPR2430ERAV2.Constant.Bank02_Reg.CurrChannel;
                LPR2430ERAV2.Parameter.Sending.Span = (byte)LPR2430ERAV2.Constant.Bank02_Span.CurrChannel;
                byte[] param_val = { (byte)CurrentChannel };

                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRegister(
                     LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank,
                     LPR2430ERAV2.Parameter.Sending.Span, param_val);

                LPR2430ERAV2.Transmitter.Send_Network_Command();

                //親機からの応答待ち
                ReadData = LPR2430ERAV2.Utillities.Wait_BaseReply(5, 300);
            }
            return ReadData;
    }
        #endregion

    }
}

/*
 * Holds the fixed numbers and strings the program uses to talk to the radio module and to show its
 * settings. Nested enums give the command, reply and event codes of the packet protocol, the byte
 * offset and byte length of each field in banks 0 to 6 and 0xFF, and the raw values for settings
 * such as power, channel and serial format. The string constants pair with those setting enums
 * through the ReturnName_ and ReturnEnum_ methods in Utillities, which translate between raw
 * values and display names.
 */
namespace LPR2430ERAV2
{
    /// <summary>
    /// Only const fields and nested enums; nothing here is assigned at run time.
    /// </summary>
    public class Constant
    {
        public const byte SOP = 0xFB;

        public const int Max_Remote = 8;

        public const int Max_Beetle = 20;

        public const int Minimum_Wait_Time = 5;

        public const int Check_Frequency = 300;

        public const int Reset_Frequency = 2000;

        public const int Data_Buffer_Size = 257;

        public const int Wait_Time = 100;

        // 1: Standard 2:Slow
        public const int USBSpeed_Level = 1;

        //文字列

        //TxPower
        public const string TXPower_Level1 = "Level1";
        /// <summary>
        /// The TXPower_Level strings are both returned by Utillities.ReturnName_TXPower and matched
        /// by ReturnEnum_TXPower, so editing one text changes what both methods produce and accept;
        /// a text that matches none parses as TxPower.Level1.
        /// </summary>
        public const string TXPower_Level2 = "Level2";
        public const string TXPower_Level3 = "Level3";
        public const string TXPower_Level4 = "Level4";
        public const string TXPower_Level5 = "Level5";
        public const string TXPower_Level6 = "Level6";
        public const string TXPower_Level7 = "Level7";
        public const string TXPower_Level8 = "Level8";
        public const string TXPower_Level9 = "Level9";
        public const string TXPower_LevelA = "LevelA";

        //Channel
        public const string Channel2405 = "CH2405";
        /// <summary>
        /// Each CH string names one channel and is shared by the ChannelList and
        /// CurrentChannel_Type lookups in Utillities, which lets a channel bit be turned into a
        /// current-channel code by going through its name.
        /// </summary>
        public const string Channel2410 = "CH2410";
        public const string Channel2415 = "CH2415";
        public const string Channel2420 = "CH2420";
        public const string Channel2425 = "CH2425";
        public const string Channel2430 = "CH2430";
        public const string Channel2435 = "CH2435";
        public const string Channel2440 = "CH2440";
        public const string Channel2445 = "CH2445";
        public const string Channel2450 = "CH2450";
        public const string Channel2455 = "CH2455";
        public const string Channel2460 = "CH2460";
        public const string Channel2465 = "CH2465";
        public const string Channel2470 = "CH2470";
        public const string Channel2475 = "CH2475";

        //SerialRate
        public const string BR1200 = "1200bps";
        /// <summary>
        /// The BR strings are display names for serial speeds; ReturnName_SerialRate has no
        /// SerialRate code for 28800, so it never returns BR28800.
        /// </summary>
        public const string BR2400 = "2400bps";
        public const string BR4800 = "4800bps";
        public const string BR9600 = "9600bps";
        public const string BR19200 = "19200bps";
        public const string BR28800 = "28800bps";
        public const string BR38400 = "38400bps";
        public const string BR57600 = "57600bps";
        public const string BR76800 = "76800bps";
        public const string BR115200 = "115200bps";

        //SerialParam
        public const string ParityN_Stop1 = "ParityN_Stop1";
        /// <summary>
        /// The Parity strings are spelled exactly like the SerialParam members they stand for and
        /// are what ReturnName_SerialParam returns.
        /// </summary>
        public const string ParityN_Stop2 = "ParityN_Stop2";
        public const string ParityE_Stop1 = "ParityE_Stop1";
        public const string ParityE_Stop2 = "ParityE_Stop2";
        public const string ParityO_Stop1 = "ParityO_Stop1";
        public const string ParityO_Stop2 = "ParityO_Stop2";


        #region ConPayload

        /// <summary>
        /// Request codes for an outgoing packet. Each matching Reply code is this value plus 16:
        /// GetRegister 3 gets reply 19, and SetRemoteRegister 11 gets reply 27.
        /// </summary>
        public enum Command : int
        {
            EnterProtocolMode = 0,
            ExitProtocolMode = 1,
            SoftwareReset = 2,
            GetRegister = 3,
            SetRegister = 4,
            TxData = 5,
            GetRemoteRegister = 10,
            SetRemoteRegister = 11,
            Error = 0xFF
        }

        /// <summary>
        /// Status codes: 0xA0 to 0xA7 report network events, 0xE0 to 0xEA report errors, and Normal
        /// (0x00) is the only value Utillities.Test_4thByte accepts as success. Message has one
        /// display string for each member except Error.
        /// </summary>
        public enum AnnStatus : int
        {
            RadioInitComplete = 0xA0,
            BasePANFormed = 0xA1,
            RemoteJoinedMe = 0xA2,
            JoinedPAN = 0xA3,
            ExitedPAN = 0xA4,
            RemoteLeftNetwork = 0xA5,
            PANIDConflict = 0xA7,
            InvalidPacketType = 0xE0,
            InvalidArgument = 0xE1,
            GeneralError = 0xE2,
            ParserTimeout = 0xE3,
            RegisterReadOnly = 0xE4,
            UnknownDestination = 0xE5,
            UARTReceiveOverflow = 0xE8,
            UARTReceiveOverrun = 0xE9,
            UARTFramingError = 0xEA,
            Error = 0xFF,
            Normal = 0x00
        }

        /// <summary>
        /// Codes for packets the module sends without a request. JoinRequest (44) equals
        /// Join.Request, so the same byte can be tested through either enum.
        /// </summary>
        public enum Event : int
        {
            RxData = 38,
            Announce = 39,
            RxEvent = 40,
            JoinRequest = 44,
            Error = 0xFF
        }

        /// <summary>
        /// Each code is the matching Command code plus 16; JoinReply (28) has no Command entry and
        /// equals Join.Reply.
        /// </summary>
        public enum Reply : int
        {
            EnterProtocolMode = 16,
            ExitProtocolMode = 17,
            SoftwareReset = 18,
            GetRegister = 19,
            SetRegister = 20,
            TxData = 21,
            GetRemoteRegister = 26,
            SetRemoteRegister = 27,
            JoinReply = 28,
            Error = 0xFF
        }

        public enum Join : int
        {
            Request = 44,
            Reply = 28,
            Error = 0xFF
        }
        #endregion

        #region Bank0

        /// <summary>
        /// Bank numbers for register access; each bank has a Reg enum of field offsets and a Span
        /// enum of field lengths below.
        /// </summary>
        public enum Bank_Type : int
        {
            Bank00 = 00,
            Bank01 = 1,
            Bank02 = 2,
            Bank03 = 3,
            Bank04 = 4,
            Bank05 = 5,
            Bank06 = 6,
            BankFF = 0xFF
        }

        /// <summary>
        /// Byte offsets of the bank 0 fields. They are not contiguous: SleepMode at 3 spans one
        /// byte, but WakeDuration starts at 6, so offsets 4 and 5 have no name.
        /// </summary>
        public enum Bank00_Reg : int
        {
            DeviceMode = 00,
            InitialPanID = 1,
            SleepMode = 3,
            WakeDuration = 6,
            TxPower = 10,
            UserTag = 28
        }



        /// <summary>
        /// Byte length of each bank 0 field, under the same names as Bank00_Reg; a field covers its
        /// offset up to offset plus span minus one, so UserTag occupies bytes 28 to 43.
        /// </summary>
        public enum Bank00_Span : int
        {
            DeviceMode = 1,
            InitialPanID = 2,
            SleepMode = 1,
            WakeDuration = 2,
            TxPower = 1,
            UserTag = 16
        }

        #endregion

        #region Bank1

        /// <summary>
        /// Bank 1 offsets: NetworkKey at 1 with its 16-byte span ends right where ChannelList
        /// starts at 17, and LeasePeriod's 4 bytes from 25 reach RemoteLeaseEnable at 29.
        /// </summary>
        public enum Bank01_Reg : int
        {
            SecurityMode = 00,
            NetworkKey = 1,
            ChannelList = 17,
            ARQ_AttemptLimit = 19,
            NwkFormThreshold = 20,
            BroadcastNumReps = 23,
            BcastMaxBackoff = 24,
            LeasePeriod = 25,
            RemoteLeaseEnable = 29,
            RelayScanRateNorm = 30,
            RelayScanRateFast = 32
        }

        /// <summary>
        /// Member order differs from Bank01_Reg (BcastMaxBackoff sits near the end), which changes
        /// nothing because every value is given explicitly. ChannelList spans 2 bytes, enough for
        /// the 15 bits of Constant.ChannelList.
        /// </summary>
        public enum Bank01_Span : int
        {
            SecurityMode = 1,
            NetworkKey = 16,
            ChannelList = 2,
            ARQ_AttemptLimit = 1,
            NwkFormThreshold = 1,
            BroadcastNumReps = 1,
            LeasePeriod = 4,
            RemoteLeaseEnable = 1,
            RelayScanRateNorm = 2,
            BcastMaxBackoff = 1,
            RelayScanRateFast = 2
        }

        #endregion

        #region Bank2

        /// <summary>
        /// Bank 2 offsets run back to back from MacAddress: 0 plus 8 bytes gives CurrNwkAddress at
        /// 8, plus 2 gives CurrPanID at 10, and so on to FirmwareBuildNum at 16, whose 2 bytes end
        /// at 17 and leave offset 18 unnamed before LQI_Last at 19.
        /// </summary>
        public enum Bank02_Reg : int
        {
            MacAddress = 00,
            CurrNwkAddress = 8,
            CurrPanID = 10,
            CurrChannel = 12,
            LinkStatus = 13,
            HardwareVersion = 14,
            FirmwareVersion = 15,
            FirmwareBuildNum = 16,
            LQI_Last = 19,
            RSSI_Last = 20
        }

        /// <summary>
        /// MacAddress spans 8 bytes; Utillities.Convert_MactoString formats an array of any length,
        /// so an 8-byte array yields eight hex pairs.
        /// </summary>
        public enum Bank02_Span : int
        {
            MacAddress = 8,
            CurrNwkAddress = 2,
            CurrPanID = 2,
            CurrChannel = 1,
            LinkStatus = 1,
            HardwareVersion = 1,
            FirmwareVersion = 1,
            FirmwareBuildNum = 2,
            LQI_Last = 1,
            RSSI_Last = 1
        }

        #endregion

        #region Bank3

        /// <summary>
        /// Fields named after the SerialRate and SerialParam enums below, one byte each according
        /// to Bank03_Span.
        /// </summary>
        public enum Bank03_Reg : int
        {
            SerialRate = 00,
            SerialParams = 1,
        }

        public enum Bank03_Span : int
        {
            SerialRate = 1,
            SerialParams = 1
        }

        #endregion

        #region Bank4

        /// <summary>
        /// Bank 4 offsets; TransDefaultAddr at 7 is the only two-byte field according to
        /// Bank04_Span, and TxTimeout at 2 spans one byte, leaving offsets 3 and 4 unnamed.
        /// </summary>
        public enum Bank04_Reg : int
        {
            ProtocolMode = 00,
            ProtocolOptions = 1,
            TxTimeout = 2,
            TransLinkAnnEn = 5,
            EscapeSequenceEn = 6,
            TransDefaultAddr = 7
        }

        public enum Bank04_Span : int
        {
            ProtocolMode = 1,
            ProtocolOptions = 1,
            TxTimeout = 1,
            TransLinkAnnEn = 1,
            EscapeSequenceEn = 1,
            TransDefaultAddr = 2
        }

        #endregion

        #region Bank5

        /// <summary>
        /// Bank 5 offsets; the two-byte fields follow each other directly, for example ADC0 at 6,
        /// ADC1 at 8, ADC2 at 10 and ADCBatt at 12.
        /// </summary>
        public enum Bank05_Reg : int
        {
            GPIO0 = 00,
            GPIO1 = 1,
            GPIO2 = 2,
            GPIO3 = 3,
            GPIO4 = 4,
            GPIO5 = 5,
            ADC0 = 6,
            ADC1 = 8,
            ADC2 = 10,
            ADCBatt = 12,
            Temperature = 14,
            EventFlags = 15,
            PWM0 = 17,
            PWM1 = 19
        }

        /// <summary>
        /// ADCBatt spans 2 bytes, the two bytes that Utillities.Calculate_ADCBattery joins low byte
        /// first.
        /// </summary>
        public enum Bank05_Span : int
        {
            GPIO0 = 1,
            GPIO1 = 1,
            GPIO2 = 1,
            GPIO3 = 1,
            GPIO4 = 1,
            GPIO5 = 1,
            ADC0 = 2,
            ADC1 = 2,
            ADC2 = 2,
            ADCBatt = 2,
            Temperature = 1,
            EventFlags = 2,
            PWM0 = 2,
            PWM1 = 2
        }

        #endregion

        #region Bank6

        /// <summary>
        /// Bank 6 offsets; IO_ReportInterval at 26 spans 4 bytes according to Bank06_Span, so
        /// IO_ReportTrigger follows at 30.
        /// </summary>
        public enum Bank06_Reg : int
        {
            GPIO_Dir = 00,
            GPIO_Init = 1,
            GPIO_Alt = 2,
            GPIO_EdgeTrigger = 3,
            GPIO_SleepMode = 4,
            GPIO_SleepDir = 5,
            GPIO_SleepState = 6,
            PWM0_Init = 7,
            PWM1_Init = 9,
            ADC_Mode = 11,
            ADC_SampleInterval = 12,
            ADC0_ThresholdLo = 14,
            ADC0_ThresholdHi = 16,
            ADC1_ThresholdLo = 18,
            ADC1_ThresholdHi = 20,
            ADC2_ThresholdLo = 22,
            ADC2_ThresholdHi = 24,
            IO_ReportInterval = 26,
            IO_ReportTrigger = 30,
            IO_ReportAddress = 31,
            IO_ReportMode = 33,
            BindingEnable_RW = 34
        }

        /// <summary>
        /// The 4-byte span of IO_ReportInterval matches the length of the array that
        /// Utillities.Millisec_to_Byte returns.
        /// </summary>
        public enum Bank06_Span : int
        {
            GPIO_Dir = 1,
            GPIO_Init = 1,
            GPIO_Alt = 1,
            GPIO_EdgeTrigger = 1,
            GPIO_SleepMode = 1,
            GPIO_SleepDir = 1,
            GPIO_SleepState = 1,
            PWM0_Init = 2,
            PWM1_Init = 2,
            ADC_Mode = 1,
            ADC_SampleInterval = 1,
            ADC0_ThresholdLo = 2,
            ADC0_ThresholdHi = 2,
            ADC1_ThresholdLo = 2,
            ADC1_ThresholdHi = 2,
            ADC2_ThresholdLo = 2,
            ADC2_ThresholdHi = 2,
            IO_ReportInterval = 4,
            IO_ReportTrigger = 1,
            IO_ReportAddress = 2,
            IO_ReportMode = 1,
            BindingEnable_RW = 1
        }

        #endregion

        #region BankFF

        /// <summary>
        /// Entries of bank 0xFF; MemorySave uses 255, the top of the byte range.
        /// </summary>
        public enum BankFF_Reg : int
        {
            UcReset = 00,
            AddressWipe = 5,
            MemorySave = 255
        }

        public enum BankFF_Span : int
        {
            UcReset = 1,
            AddressWipe = 1,
            MemorySave = 1
        }

        #endregion

        #region TypeCONST

        /// <summary>
        /// Raw values for transmit power. The steps are uneven (0, 1, 3, 4, 5, 8, 11, 15, 19, 25),
        /// so a level can't be computed from its position and has to be mapped through the names,
        /// as ReturnEnum_TXPower does.
        /// </summary>
        public enum TxPower : int
        {
            Level1 = 0,
            Level2 = 1,
            Level3 = 3,
            Level4 = 4,
            Level5 = 5,
            Level6 = 8,
            Level7 = 11,
            Level8 = 15,
            Level9 = 19,
            LevelA = 25,
            Error = 0xFF
        }

        /// <summary>
        /// Raw serial speed codes: 0x03 for 1200, rising by one per step to 0x0b for 115200. There
        /// is no code for 28800, which BaudRate and the BR28800 string do list, so the two enums
        /// don't match member for member.
        /// </summary>
        public enum SerialRate : int
        {
            Baud1200 = 0x03,
            Baud2400 = 0x04,
            Baud4800 = 0x05,
            Baud9600 = 0x06,
            Baud19200 = 0x07,
            Baud38400 = 0x08,
            Baud57600 = 0x09,
            Baud76800 = 0x0a,
            Baud115200 = 0x0b,
            Error = 0xFF
        }

        /// <summary>
        /// Each value is the speed in bits per second itself, so a member cast to int gives the
        /// number directly.
        /// </summary>
        public enum BaudRate : int
        {
            BR1200 = 1200,
            BR2400 = 2400,
            BR4800 = 4800,
            BR9600 = 9600,
            BR19200 = 19200,
            BR28800 = 28800,
            BR38400 = 38400,
            BR57600 = 57600,
            BR76800 = 76800,
            BR115200 = 115200,
        }

        /// <summary>
        /// Raw serial format codes built from two parts: adding 0x08 turns a one-stop-bit code into
        /// its two-stop-bit form, and parity adds 0x00 for N, 0x20 for E or 0x30 for O, so
        /// ParityE_Stop2 is 0x20 + 0x08 = 0x28.
        /// </summary>
        public enum SerialParam : int
        {
            ParityN_Stop1 = 0x00,
            ParityN_Stop2 = 0x08,
            ParityE_Stop1 = 0x20,
            ParityE_Stop2 = 0x28,
            ParityO_Stop1 = 0x30,
            ParityO_Stop2 = 0x38,
            Error = 0xFF
        }

        /// <summary>
        /// Channel flags with one bit per channel: 2405 is bit 0 (0x0001), each next channel moves
        /// up one bit, and 2475 is bit 14 (0x4000). Several bits can be ORed into a mask, but
        /// ReturnName_Channel names only single-bit values.
        /// </summary>
        public enum ChannelList : int
        {
            Channel2405 = 0x0001,
            Channel2410 = 0x0002,
            Channel2415 = 0x0004,
            Channel2420 = 0x0008,
            Channel2425 = 0x0010,
            Channel2430 = 0x0020,
            Channel2435 = 0x0040,
            Channel2440 = 0x0080,
            Channel2445 = 0x0100,
            Channel2450 = 0x0200,
            Channel2455 = 0x0400,
            Channel2460 = 0x0800,
            Channel2465 = 0x1000,
            Channel2470 = 0x2000,
            Channel2475 = 0x4000,
            Error = 0xFF
        }

        /// <summary>
        /// Module role codes; Base (0x02) and Remote (0x00) have matching display texts in Message.
        /// </summary>
        public enum DeviceMode : int
        {
            Remote = 0x00,
            Reserved = 0x01,
            Base = 0x02,
            Other = 0xFF
        }

        public enum SleepMode : int
        {
            AlwaysAwake = 00,
            PeriodicSleep = 1,
            DeepSleep = 2,
            Other = 0xFF
        }

        /// <summary>
        /// Delivery result codes; Utillities.Test_4thByte counts only Ack as success.
        /// </summary>
        public enum TxStatus : int
        {
            Ack = 0x00,
            Nack = 0x01,
            Not_Linked = 0x02,
            Error = 0xFF
        }

        public enum Language_Type : int
        {
            Japanse = 0,
            English = 1
        }

        public enum Receive_or_Ttimeout_Type : int
        {
            received = 0,
            timeout = 1
        }

        /// <summary>
        /// Current-channel codes from 0x0b for 2405 up to 0x19 for 2475. A channel's code is 0x0b
        /// plus its bit number in ChannelList: 2430 is bit 5 (0x0020) and its code is 0x0b + 5 =
        /// 0x10.
        /// </summary>
        public enum CurrentChannel_Type : int
        {
            Channel2405 = 0x0b,
            Channel2410 = 0x0c,
            Channel2415 = 0x0d,
            Channel2420 = 0x0e,
            Channel2425 = 0x0f,
            Channel2430 = 0x10,
            Channel2435 = 0x11,
            Channel2440 = 0x12,
            Channel2445 = 0x13,
            Channel2450 = 0x14,
            Channel2455 = 0x15,
            Channel2460 = 0x16,
            Channel2465 = 0x17,
            Channel2470 = 0x18,
            Channel2475 = 0x19,
            ALL = 0xFE,
            Error = 0xFF
        }

        public enum PermitStatus : int
        {
            Denied = 0x00,
            Permitted = 0x01,
            Other = 0xFF
        }

        public enum USBWait_Type : int
        {
            CP2102_7 = 1,
            CP2102_8 = 2,
            FT232D_7 = 3,
            FT232D_8 = 4,
            CP2103_7 = 5,
            CP2103_8 = 6
        }

        public enum ProtocolMode : int
        {
            TransparentPtP = 0,
            TransparentPtMP = 1,
            Protocol = 2
        }

        #endregion

        #region GPIO
        /// <summary>
        /// Event bit flags; several can be set at once, so test each one with a bitwise AND. Error
        /// uses 0xFF, the value with all eight bits set.
        /// </summary>
        public enum EventFlags : int
        {
            ADC2Threshold = 0x80,
            ADC1Threshold = 0x40,
            ADC0Threshold = 0x20,
            PeriodicReport = 0x10,
            GPIO3FallingEdge = 0x08,
            GPIO2FallingEdge = 0x04,
            GPIO1FallingEdge = 0x02,
            GPIO0FallingEdge = 0x01,
            Error = 0xFF
        }

        /// <summary>
        /// Edge-trigger enable bits; each GPIOnEnabled value equals the matching GPIOnFallingEdge
        /// bit in EventFlags, for example 0x4 for GPIO2 in both.
        /// </summary>
        public enum GPIO_EdgeTrigger : int
        {
            GPIO3Enabled = 0x8,
            GPIO2Enabled = 0x4,
            GPIO1Enabled = 0x2,
            GPIO0Enabled = 0x1,
            Error = 0xFF
        }

        
        #endregion
    }
}

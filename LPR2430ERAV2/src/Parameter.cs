/*
 * Holds the program's shared serial-link and module state in static fields, plus the routines that
 * fill it. Init_Parameter is the entry point. It allocates the USB byte buffers and transaction
 * tables, sets the serial defaults, allocates and zeroes the Sending and Receiving packet records,
 * and loads defaults into every field of the Remote bank model. The Clear_ methods zero those
 * records in place and rely on arrays that the matching Init_ method created, so Init_ must run
 * first. Set_COMWait_Time is a separate lookup that maps a USB wait type and a baud rate to a wait
 * count.
 */
namespace LPR2430ERAV2
{
    using System;
    using System.IO.Ports;

    /// <summary>
    /// Every member is static, so a single copy of this state is shared by all callers. Nothing
    /// needs an instance.
    /// </summary>
    public class Parameter
    {
        /// <summary>
        /// The message strings start empty rather than null, so they can be compared or
        /// concatenated before anything has been received.
        /// </summary>
        public static string RX_Message = "";
        public static string Status_Message = "";
        /// <summary>
        /// Buffer lengths start at zero, meaning no bytes have been counted yet. This class never
        /// updates them afterwards.
        /// </summary>
        public static int Receive_Buffer_Length = 0;
        public static int Send_Buffer_Length = 0;
        /// <summary>
        /// Buffer_Wait_Time and TimeOutTime are defaults set when the class loads. Nothing in this
        /// class reads them or changes them.
        /// </summary>
        public static int Buffer_Wait_Time = 30;
        public static uint TimeOutTime = 300;
        /// <summary>
        /// Stays null until some other code assigns a port name. No method here sets it.
        /// </summary>
        public static string comPortName = null;
        /// <summary>
        /// Every flag in this group starts false except enable, which starts true. None of them is
        /// changed by the methods in this class.
        /// </summary>
        public static bool found = false;
        public static bool connected = false;
        public static bool received = false;
        public static bool Valid = false;
        public static bool rapid = false;
        public static bool enable = true;
        public static int Max_Remote = 8;
        public static int Max_Beetle = 20;
        /// <summary>
        /// Both buffers are null until Init_Parameter allocates them at 0x101 (257) bytes each.
        /// </summary>
        public static byte[] USB_Receive_Buffer;
        public static byte[] USB_Send_Buffer;
        /// <summary>
        /// These are static fields of struct type, so member access such as Sending.Val writes
        /// straight into the shared storage. Copying one into a local copies its scalar fields, but
        /// the copy still shares the same arrays.
        /// </summary>
        public static VirtualComport_Type VirtualComport;
        /// <summary>
        /// Starts at the int default of zero. This class never assigns it.
        /// </summary>
        public static int Registered_Remote;
        public static TransID_Type TransID;
        public static Bank_Type Remote;
        public static Sending_Type Sending;
        public static Receiving_Type Receiving;

        /// <summary>
        /// Sets the framework-side fields (Parity, StopBits, Data_Bits) and the Constant-encoded
        /// fields (SerialRate, ParityStop) to one matching default: 9600 baud, no parity, one stop
        /// bit, 8 data bits.
        /// </summary>
        public static void Init_VirtualComport()
        {
            VirtualComport.Baud_Rate = Constant.BaudRate.BR9600;
            VirtualComport.Parity = Parity.None;
            VirtualComport.StopBits = StopBits.One;
            VirtualComport.Data_Bits = 8;
            VirtualComport.SerialRate = Constant.SerialRate.Baud9600;
            VirtualComport.ParityStop = Constant.SerialParam.ParityN_Stop1;
        }

        /// <summary>
        /// Changes only Baud_Rate, Parity, StopBits and Data_Bits. SerialRate and ParityStop keep
        /// their previous values, so after this call they can disagree with Baud_Rate.
        /// </summary>
        public static void Set_VirtualComport(Constant.BaudRate baudRate, Parity parity, StopBits stopBits)
        {
            VirtualComport.Baud_Rate = baudRate;
            VirtualComport.Parity = parity;
            VirtualComport.StopBits = stopBits;
            // Data bits are always forced to 8, whatever the other arguments are.
            VirtualComport.Data_Bits = 8;
        }

        /// <summary>
        /// Allocates new arrays every time, replacing the old ones. Any reference held elsewhere to
        /// an old array no longer sees later writes. Sizes: Val 32, Data 64, PANID 2, UserTag 16,
        /// MacAddr 8, NwkAddr 2 bytes.
        /// </summary>
        public static void Init_Sending_Status()
        {
            Sending.Remote_Num = 0;
            Sending.TransID = 0;
            Sending.Length = 0;
            Sending.Packet_Type = 0;
            Sending.Reg = 0;
            Sending.Bank = 0;
            Sending.Span = 0;
            Sending.Val = new byte[0x20];
            Sending.Data = new byte[0x40];
            Sending.PANID = new byte[2];
            Sending.UserTag = new byte[0x10];
            Sending.TxStatus = Constant.TxStatus.Error;
            Sending.MacAddr = new byte[8];
            Sending.NwkAddr = new byte[2];
        }

        /// <summary>
        /// Zeroes the record in place without allocating, so existing array references stay valid.
        /// If Init_Sending_Status has never run, the arrays are null and the first loop throws
        /// NullReferenceException.
        /// </summary>
        public static void Clear_Sending_Status()
        {
            Sending.Remote_Num = 0;
            Sending.TransID = 0;
            Sending.Length = 0;
            Sending.Packet_Type = 0;
            Sending.Reg = 0;
            Sending.Bank = 0;
            Sending.Span = 0;
            // Each loop bound is a fixed literal that matches the size allocated in
            // Init_Sending_Status. If a size there changes, the bound here must change too, or the
            // loop either runs past the end or leaves a tail uncleared.
            for (int i = 0; i < 0x20; i++)
            {
                Sending.Val[i] = 0;
            }
            for (int j = 0; j < 0x40; j++)
            {
                Sending.Data[j] = 0;
            }
            for (int k = 0; k < 2; k++)
            {
                Sending.PANID[k] = 0;
            }
            for (int m = 0; m < 0x10; m++)
            {
                Sending.UserTag[m] = 0;
            }
            // The transmit status is reset to Error, the same value Init_Sending_Status sets, so a
            // cleared record matches a fresh one.
            Sending.TxStatus = Constant.TxStatus.Error;
            for (int n = 0; n < 8; n++)
            {
                Sending.MacAddr[n] = 0;
            }
            for (int num6 = 0; num6 < 2; num6++)
            {
                Sending.NwkAddr[num6] = 0;
            }
        }

        /// <summary>
        /// Allocates the receive record's arrays anew, with larger sizes than Sending: Data 256
        /// bytes, GPIO 6, each ADC and PWM field 2 bytes. The enum and LQI defaults differ from
        /// Sending; for example TxStatus starts as Ack here but as Error in Sending.
        /// </summary>
        public static void Init_Receiving_Status()
        {
            Receiving.Remote_Num = 0;
            Receiving.TransID = 0;
            Receiving.Length = 0;
            Receiving.Packet_Type = 0;
            Receiving.Reg = 0;
            Receiving.Bank = 0;
            Receiving.Span = 0;
            Receiving.Val = new byte[0x20];
            Receiving.ADC0 = new byte[2];
            Receiving.ADC1 = new byte[2];
            Receiving.ADC2 = new byte[2];
            Receiving.ADCBatt = new byte[2];
            Receiving.Temperature = 0;
            Receiving.GPIO = new byte[6];
            Receiving.PWM0 = new byte[2];
            Receiving.PWM1 = new byte[2];
            Receiving.Data = new byte[0x100];
            Receiving.EventFlag = new byte[2];
            Receiving.PANID = new byte[2];
            Receiving.UserTag = new byte[0x10];
            Receiving.TxStatus = Constant.TxStatus.Ack;
            Receiving.LQI = 1;
            Receiving.AnnStatus = Constant.AnnStatus.Normal;
            Receiving.MacAddr = new byte[8];
            Receiving.NwkAddr = new byte[2];
            Receiving.DeviceMode = Constant.DeviceMode.Other;
            Receiving.SleepMode = Constant.SleepMode.Other;
            Receiving.Permit = Constant.PermitStatus.Other;
        }

        /// <summary>
        /// Zeroes every array in place and restores the same non-zero defaults that
        /// Init_Receiving_Status sets (TxStatus Ack, LQI 1, AnnStatus Normal, the three Other
        /// modes). Afterwards the record equals a freshly initialized one. The arrays must already
        /// exist.
        /// </summary>
        public static void Clear_Receiving_Status()
        {
            Receiving.Remote_Num = 0;
            Receiving.TransID = 0;
            Receiving.Length = 0;
            Receiving.Packet_Type = 0;
            Receiving.Reg = 0;
            Receiving.Bank = 0;
            Receiving.Span = 0;
            for (int i = 0; i < 0x20; i++)
            {
                Receiving.Val[i] = 0;
            }
            for (int j = 0; j < 2; j++)
            {
                Receiving.ADC0[j] = 0;
            }
            for (int k = 0; k < 2; k++)
            {
                Receiving.ADC1[k] = 0;
            }
            for (int m = 0; m < 2; m++)
            {
                Receiving.ADC2[m] = 0;
            }
            for (int n = 0; n < 2; n++)
            {
                Receiving.ADCBatt[n] = 0;
            }
            Receiving.Temperature = 0;
            for (int num6 = 0; num6 < 6; num6++)
            {
                Receiving.GPIO[num6] = 0;
            }
            for (int num7 = 0; num7 < 2; num7++)
            {
                Receiving.PWM0[num7] = 0;
            }
            for (int num8 = 0; num8 < 2; num8++)
            {
                Receiving.PWM1[num8] = 0;
            }
            // The 0x100 bound covers all 256 bytes that Init_Receiving_Status allocates for Data.
            for (int num9 = 0; num9 < 0x100; num9++)
            {
                Receiving.Data[num9] = 0;
            }
            for (int num10 = 0; num10 < 2; num10++)
            {
                Receiving.EventFlag[num10] = 0;
            }
            for (int num11 = 0; num11 < 2; num11++)
            {
                Receiving.PANID[num11] = 0;
            }
            for (int num12 = 0; num12 < 0x10; num12++)
            {
                Receiving.UserTag[num12] = 0;
            }
            Receiving.TxStatus = Constant.TxStatus.Ack;
            Receiving.LQI = 1;
            Receiving.AnnStatus = Constant.AnnStatus.Normal;
            for (int num13 = 0; num13 < 8; num13++)
            {
                Receiving.MacAddr[num13] = 0;
            }
            for (int num14 = 0; num14 < 2; num14++)
            {
                Receiving.NwkAddr[num14] = 0;
            }
            Receiving.DeviceMode = Constant.DeviceMode.Other;
            Receiving.SleepMode = Constant.SleepMode.Other;
            Receiving.Permit = Constant.PermitStatus.Other;
        }

        /// <summary>
        /// Loads a default value into every field of the Remote bank model. Values wider than one
        /// byte are stored as fixed-length byte arrays of two or four elements. Each call allocates
        /// new arrays, so earlier references are dropped.
        /// </summary>
        public static void Init_Remote()
        {
            Remote.Bank00.DeviceMode = Constant.DeviceMode.Remote;
            // InitialPanID here and CurrPanID in Bank02 both start as two 0xff bytes.
            Remote.Bank00.InitialPanID = new byte[] { 0xff, 0xff };
            Remote.Bank00.SleepMode = Constant.SleepMode.AlwaysAwake;
            Remote.Bank00.WakeDuration = new byte[2];
            Remote.Bank00.TxPower = Constant.TxPower.Level1;
            // The bank model keeps UserTag as a string, while the Sending and Receiving records
            // keep it as a 16-byte array.
            Remote.Bank00.UserTag = "";
            Remote.Bank01.SecurityMode = 0;
            Remote.Bank01.NetworkKey = new byte[0x10];
            Remote.Bank01.ChannelList = new byte[] { 0xff, 0x7f };
            Remote.Bank01.ARQAttemptLimit = 4;
            Remote.Bank01.NwkFormThreshold = 0x1b;
            Remote.Bank01.BroadcastNumReps = 4;
            Remote.Bank01.BcastMaxBackoff = 250;
            // LeasePeriod and IO_ReportInterval are the only four-byte arrays in the model. The
            // other multi-byte fields are two bytes.
            Remote.Bank01.LeasePeriod = new byte[] { 0, 0, 0xea, 0x60 };
            Remote.Bank01.RemoteLeaseEnable = 1;
            Remote.Bank01.RelayScanRateNorm = new byte[] { 0x75, 0x30 };
            Remote.Bank01.RelayScanRateFast = new byte[] { 7, 0xd0 };
            Remote.Bank02.MacAddress = new byte[8];
            Remote.Bank02.CurrNwkAddress = new byte[2];
            Remote.Bank02.CurrPanID = new byte[] { 0xff, 0xff };
            Remote.Bank02.CurrChannel = 14;
            Remote.Bank02.LinkStatus = 0;
            Remote.Bank02.HardwareVersion = 0;
            Remote.Bank02.FirmwareVersion = 0x20;
            Remote.Bank02.FirmwareBuildNum = new byte[] { 0, 0x2f };
            Remote.Bank02.LQI_Last = 0;
            Remote.Bank02.RSSI_Last = 0;
            // These are the same SerialRate and SerialParam values that Init_VirtualComport sets,
            // so the bank defaults and the virtual port defaults start out agreeing.
            Remote.Bank03.SerialRate = Constant.SerialRate.Baud9600;
            Remote.Bank03.SerialParam = Constant.SerialParam.ParityN_Stop1;
            Remote.Bank04.ProtocolMode = 0;
            Remote.Bank04.ProtocolOption = 3;
            Remote.Bank04.TxTimeout = 50;
            Remote.Bank04.TransLinkAnnEn = 0;
            Remote.Bank04.EscapeSequenceEn = 1;
            Remote.Bank04.TransDefaultAddr = new byte[2];
            Remote.Bank05.GPIO0 = 0;
            Remote.Bank05.GPIO1 = 0;
            Remote.Bank05.GPIO2 = 0;
            Remote.Bank05.GPIO3 = 0;
            Remote.Bank05.GPIO4 = 0;
            Remote.Bank05.GPIO5 = 0;
            Remote.Bank05.ADC0 = new byte[2];
            Remote.Bank05.ADC1 = new byte[2];
            Remote.Bank05.ADC2 = new byte[2];
            Remote.Bank05.ADCBatt = new byte[2];
            Remote.Bank05.Temperature = 0;
            Remote.Bank05.EventFlag = new byte[2];
            Remote.Bank05.PWM0 = new byte[2];
            Remote.Bank05.PWM1 = new byte[2];
            Remote.Bank06.GPIO_Dir = 0x3f;
            Remote.Bank06.GPIO_Init = 0;
            Remote.Bank06.GPIO_Alt = 0;
            Remote.Bank06.GPIO_EdgeTrigger = 1;
            Remote.Bank06.GPIO_SleepMode = 0;
            Remote.Bank06.GPIO_SleepDir = 0;
            Remote.Bank06.GPIO_SleepState = 0;
            Remote.Bank06.PWM0_Init = new byte[2];
            Remote.Bank06.PWM1_Init = new byte[2];
            Remote.Bank06.ADC_Mode = 0;
            Remote.Bank06.ADC_SampleInterval = 0;
            Remote.Bank06.ADC0ThresholdLo = new byte[2];
            // All three ADC channels get the same pair: a zeroed low threshold and a high
            // threshold of { 7, 0xff }.
            Remote.Bank06.ADC0ThresholdHi = new byte[] { 7, 0xff };
            Remote.Bank06.ADC1ThresholdLo = new byte[2];
            Remote.Bank06.ADC1ThresholdHi = new byte[] { 7, 0xff };
            Remote.Bank06.ADC2ThresholdLo = new byte[2];
            Remote.Bank06.ADC2ThresholdHi = new byte[] { 7, 0xff };
            Remote.Bank06.IO_ReportInterval = new byte[] { 0, 0, 0x75, 0x30 };
            Remote.Bank06.IO_ReportTrigger = 1;
            Remote.Bank06.IO_ReportAddress = new byte[2];
            Remote.Bank06.IO_ReportMode = 1;
            Remote.Bank06.IO_BindingEnable = 0;
            // BankFF holds three single-byte fields: UcReset and MemorySave start at 1,
            // AddressWipe at 0.
            Remote.BankFF.UcReset = 1;
            Remote.BankFF.AddressWipe = 0;
            Remote.BankFF.MemorySave = 1;
        }

        /// <summary>
        /// Sets up all shared state in a fixed order. Buffers and transaction tables come first.
        /// Then each Init_ runs before its Clear_, because Clear_ writes into the arrays Init_
        /// allocates. Calling this again discards every earlier array.
        /// </summary>
        public static void Init_Parameter()
        {
            USB_Receive_Buffer = new byte[0x101];
            USB_Send_Buffer = new byte[0x101];
            TransID.Current = 0;
            TransID.Left = 0;
            // Both tables have 256 entries, so any byte value, including TransID.Current, is a
            // valid index.
            TransID.Remote_Num = new byte[0x100];
            TransID.Done = new byte[0x100];
            Init_VirtualComport();
            Init_Sending_Status();
            Clear_Sending_Status();
            Init_Receiving_Status();
            Clear_Receiving_Status();
            Init_Remote();
        }

        /// <summary>
        /// Returns a wait count from a nested switch on USB wait type, then baud rate. Within each
        /// type the value falls as the rate rises. For example, CP2102_8 gives 120, 60, 30, 15, 10,
        /// 7 from BR4800 up to BR76800.
        /// </summary>
        public static int Set_COMWait_Time(Constant.BaudRate Rate, Constant.USBWait_Type USBWait)
        {
            // This fallback of 100 is returned for any USBWait value without a case. It is also
            // returned for any rate not listed under a known type, because the inner switch ends
            // and control reaches the final return.
            int num = 100;
            switch (USBWait)
            {
                case Constant.USBWait_Type.CP2102_7:
                    switch (Rate)
                    {
                        case Constant.BaudRate.BR4800:
                            return 160;

                        case Constant.BaudRate.BR9600:
                            return 100;

                        case Constant.BaudRate.BR19200:
                            return 50;

                        case Constant.BaudRate.BR38400:
                            // 0x19 is 25, so CP2102_7 runs 160, 100, 50, 25, 20, 10 across the six
                            // rates.
                            return 0x19;

                        case Constant.BaudRate.BR57600:
                            return 20;

                        case Constant.BaudRate.BR76800:
                            return 10;
                    }
                    break;

                case Constant.USBWait_Type.CP2102_8:
                    switch (Rate)
                    {
                        case Constant.BaudRate.BR4800:
                            return 120;

                        case Constant.BaudRate.BR9600:
                            return 60;

                        case Constant.BaudRate.BR19200:
                            return 30;

                        case Constant.BaudRate.BR38400:
                            return 15;

                        case Constant.BaudRate.BR57600:
                            return 10;

                        case Constant.BaudRate.BR76800:
                            return 7;
                    }
                    break;

                case Constant.USBWait_Type.FT232D_7:
                    switch (Rate)
                    {
                        case Constant.BaudRate.BR4800:
                            return 150;

                        case Constant.BaudRate.BR9600:
                            return 100;

                        case Constant.BaudRate.BR19200:
                            // 0x4b is 75 and 0x2d is 45, so FT232D_7 runs 150, 100, 75, 50, 45,
                            // 40.
                            return 0x4b;

                        case Constant.BaudRate.BR38400:
                            return 50;

                        case Constant.BaudRate.BR57600:
                            return 0x2d;

                        case Constant.BaudRate.BR76800:
                            return 40;
                    }
                    break;

                case Constant.USBWait_Type.FT232D_8:
                    switch (Rate)
                    {
                        case Constant.BaudRate.BR4800:
                            return 160;

                        case Constant.BaudRate.BR9600:
                            return 80;

                        case Constant.BaudRate.BR19200:
                            return 40;

                        case Constant.BaudRate.BR38400:
                            return 20;

                        case Constant.BaudRate.BR57600:
                            return 15;

                        case Constant.BaudRate.BR76800:
                            // This is the only case that assigns instead of returning. Its break
                            // leaves the inner switch, the outer break follows, and the final
                            // return yields 10, the same result a direct return would give.
                            num = 10;
                            break;
                    }
                    break;
                default:
                    return num;
            }
            return num;
        }

        /// <summary>
        /// In this and the other bank structs, array fields stay null until Init_Remote assigns
        /// them.
        /// </summary>
        public struct Bank00_Type
        {
            public Constant.DeviceMode DeviceMode;
            public byte[] InitialPanID;
            public Constant.SleepMode SleepMode;
            public byte[] WakeDuration;
            public Constant.TxPower TxPower;
            public string UserTag;
        }

        public struct Bank01_Type
        {
            public byte SecurityMode;
            public byte[] NetworkKey;
            public byte[] ChannelList;
            public byte ARQAttemptLimit;
            public byte NwkFormThreshold;
            public byte BroadcastNumReps;
            public byte BcastMaxBackoff;
            public byte[] LeasePeriod;
            public byte RemoteLeaseEnable;
            public byte[] RelayScanRateNorm;
            public byte[] RelayScanRateFast;
        }

        public struct Bank02_Type
        {
            public byte[] MacAddress;
            public byte[] CurrNwkAddress;
            public byte[] CurrPanID;
            public byte CurrChannel;
            public byte LinkStatus;
            public byte HardwareVersion;
            public byte FirmwareVersion;
            public byte[] FirmwareBuildNum;
            public byte LQI_Last;
            public byte RSSI_Last;
        }

        public struct Bank03_Type
        {
            public Constant.SerialRate SerialRate;
            public Constant.SerialParam SerialParam;
        }

        public struct Bank04_Type
        {
            public byte ProtocolMode;
            public byte ProtocolOption;
            public byte TxTimeout;
            public byte TransLinkAnnEn;
            public byte EscapeSequenceEn;
            public byte[] TransDefaultAddr;
        }

        public struct Bank05_Type
        {
            public byte GPIO0;
            public byte GPIO1;
            public byte GPIO2;
            public byte GPIO3;
            public byte GPIO4;
            public byte GPIO5;
            public byte[] ADC0;
            public byte[] ADC1;
            public byte[] ADC2;
            public byte[] ADCBatt;
            public byte Temperature;
            public byte[] EventFlag;
            public byte[] PWM0;
            public byte[] PWM1;
        }

        public struct Bank06_Type
        {
            public byte GPIO_Dir;
            public byte GPIO_Init;
            public byte GPIO_Alt;
            public byte GPIO_EdgeTrigger;
            public byte GPIO_SleepMode;
            public byte GPIO_SleepDir;
            public byte GPIO_SleepState;
            public byte[] PWM0_Init;
            public byte[] PWM1_Init;
            public byte ADC_Mode;
            public byte ADC_SampleInterval;
            public byte[] ADC0ThresholdLo;
            public byte[] ADC0ThresholdHi;
            public byte[] ADC1ThresholdLo;
            public byte[] ADC1ThresholdHi;
            public byte[] ADC2ThresholdLo;
            public byte[] ADC2ThresholdHi;
            public byte[] IO_ReportInterval;
            public byte IO_ReportTrigger;
            public byte[] IO_ReportAddress;
            public byte IO_ReportMode;
            public byte IO_BindingEnable;
        }

        public struct BankFF_Type
        {
            public byte UcReset;
            public byte AddressWipe;
            public byte MemorySave;
        }

        /// <summary>
        /// Gathers the eight bank structs into one value, held in the static Remote field and
        /// filled by Init_Remote.
        /// </summary>
        public struct Bank_Type
        {
            public Parameter.Bank00_Type Bank00;
            public Parameter.Bank01_Type Bank01;
            public Parameter.Bank02_Type Bank02;
            public Parameter.Bank03_Type Bank03;
            public Parameter.Bank04_Type Bank04;
            public Parameter.Bank05_Type Bank05;
            public Parameter.Bank06_Type Bank06;
            public Parameter.BankFF_Type BankFF;
        }

        /// <summary>
        /// Array fields are null until Init_Receiving_Status allocates them. Remote_Num is a short
        /// here, while TransID_Type tracks remotes in a byte array.
        /// </summary>
        public struct Receiving_Type
        {
            public short Remote_Num;
            public byte TransID;
            public byte Length;
            public byte Packet_Type;
            public byte Reg;
            public byte Bank;
            public byte Span;
            public byte[] Val;
            public byte[] ADC0;
            public byte[] ADC1;
            public byte[] ADC2;
            public byte[] ADCBatt;
            public byte Temperature;
            public byte[] GPIO;
            public byte[] PWM0;
            public byte[] PWM1;
            public byte[] Data;
            public byte[] EventFlag;
            public byte[] UserTag;
            public byte[] PANID;
            public Constant.TxStatus TxStatus;
            public byte LQI;
            public Constant.AnnStatus AnnStatus;
            public byte[] MacAddr;
            public byte[] NwkAddr;
            public Constant.DeviceMode DeviceMode;
            public Constant.SleepMode SleepMode;
            public Constant.PermitStatus Permit;
        }

        /// <summary>
        /// Uses the same layout pattern as Receiving_Type, but with fewer fields and a 64-byte Data
        /// array. Its arrays come from Init_Sending_Status.
        /// </summary>
        public struct Sending_Type
        {
            public short Remote_Num;
            public byte TransID;
            public byte Length;
            public byte Packet_Type;
            public byte Reg;
            public byte Bank;
            public byte Span;
            public byte[] Data;
            public byte[] Val;
            public byte[] UserTag;
            public byte[] PANID;
            public Constant.TxStatus TxStatus;
            public byte[] MacAddr;
            public byte[] NwkAddr;
        }

        /// <summary>
        /// Current is a byte, so it can hold any index into the two 256-entry tables that
        /// Init_Parameter allocates. Left is an int that starts at zero.
        /// </summary>
        public struct TransID_Type
        {
            public byte Current;
            public int Left;
            public byte[] Remote_Num;
            public byte[] Done;
        }

        /// <summary>
        /// Pairs framework serial settings (Parity, StopBits, Data_Bits) with Constant-encoded
        /// equivalents (SerialRate, ParityStop). Only Init_VirtualComport sets both sides.
        /// </summary>
        public struct VirtualComport_Type
        {
            public Constant.BaudRate Baud_Rate;
            public Parity Parity;
            public int Data_Bits;
            public StopBits StopBits;
            public Constant.SerialRate SerialRate;
            public Constant.SerialParam ParityStop;
        }
    }
}

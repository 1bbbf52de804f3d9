/*
 * Static helpers used around the serial link to the radio module. FindBaseStationComPort walks the
 * system's serial ports, opens each through Transmitter, sends a register read and keeps the first
 * port on which Parameter.received turns true. Received_or_Timeout and Wait_BaseReply poll the
 * same shared Parameter.received flag and sleep between checks, so they return early only when the
 * receive side sets it. The other methods convert values: transaction ID stepping, byte packing
 * and unpacking, MAC formatting and comparison, and the ReturnName_/ReturnEnum_ pairs that
 * translate Constant enums to and from their display strings.
 */
using System;
using System.Collections.Generic;

namespace LPR2430ERAV2
{
   /// <summary>
   /// Keeps no fields; the port and wait methods read and write Parameter's static members instead.
   /// </summary>
   public class Utillities
    {
        //未登録機探す
        //戻値 配列長:無し　その他：箇所
        public static int FindNull(byte[] ByteArray)
        {
            int i = -1;
            i = 0;
            while (i < ByteArray.Length)
            {
                if (ByteArray[i] == 0x00)
                {
                    break;
                }
                i++;
            }
            return i;
        }

        /// <summary>
        /// Tries serial ports until one answers and returns that port's name, or "COM1" when none
        /// answers; comPortNames receives every name found. Parameter.comPortName, found and
        /// connected are left as they were for the last port tried.
        /// </summary>
        public static string FindBaseStationComPort(out string[] comPortNames)
        {
            int count = 0;
            int index = 0;
            // Polls allowed per port; with the 5 ms sleep below, a silent port gets about 20 × 5 =
            // 100 ms.
            int Conn_count = 20;

            comPortNames = System.IO.Ports.SerialPort.GetPortNames();

            for (int i = 0; i < comPortNames.Length; i++)
            {
                //Reverse
                index = comPortNames.Length - i;

                // Ports are tried from the last name to the first. With three names, i = 0, 1, 2
                // gives index 3, 2, 1, and the decrement turns these into 2, 1, 0; index is always
                // at least 1 here, so the decrement always runs.
                if (index > 0)
                {
                    index--;
                }

                // ComPort_Open takes no argument, so the port to open is passed through
                // Parameter.comPortName, which has to be set first.
                Parameter.comPortName = comPortNames[index];

                Parameter.found = Transmitter.ComPort_Open();

                //Found one
                if (Parameter.found)
                {
                    // connected is true only while the request is built and sent, and it is
                    // cleared right after, so from then on it turns true only when a reply is
                    // seen.
                    Parameter.connected = true;

                    //Firmware Version
                    Parameter.Send_Buffer_Length = Transmitter.Command_GetRegister((byte)0x1C, 0x00, 0x10);

                    //Set Transaction ID 
                    Transmitter.Send_Network_Command();
                    Parameter.connected = false;

                    count = 0;

                    // Polls up to Conn_count times: a set Parameter.received is copied into
                    // connected and ends the loop, and otherwise the thread sleeps 5 ms. The loop
                    // only reads the flag, so it ends early only if other code sets it while this
                    // thread sleeps.
                    while (true)
                    {
                        if (Parameter.received)
                        {
                            Parameter.connected = Parameter.received;
                        }
                        else
                        {
                            System.Threading.Thread.Sleep(5);
                        }

                        count++;

                        //Check connection
                        if ((Parameter.connected == true) || (count == Conn_count))
                        {
                            break;
                        }
                    }
                }

                //Find
                if (Parameter.connected)
                {
                    // The first port that answers ends the scan and is not closed here; a port
                    // that doesn't answer is closed before the next name is tried.
                    break;
                }
                else
                {
                    //Close
                    Transmitter.ComPort_Close();

                    continue;
                }
            }

            // With an empty port list the loop never runs, so the result depends only on the value
            // Parameter.connected already had.
            if (!Parameter.connected)
            {
                return "COM1";
            }
            else
            {
                return Parameter.comPortName;
            }
        }
        //TransactionID
        public static byte TransID_Set(byte TransID)
        {
            // Returns the next transaction ID in the range 0 to 127. The argument is a copy, so
            // the caller has to store the result. 126 gives 127; 127 becomes 128 and wraps to 0;
            // 255 already wraps to 0 in the byte increment.
            TransID++;

            if (TransID > 127)
            {
                TransID = 0;
            }

            return TransID;
        }

        //millisec to byte
        //return 4 byte
        public static byte[] Millisec_to_Byte(uint MilliSec)
        {
            byte[] rtnByte;
            rtnByte = new byte[4];

            uint rem = MilliSec;

            // Splits MilliSec into base-256 digits, lowest first: each pass divides by 256 and
            // keeps what is left over as the byte. For 1000 ms, 1000 / 256 = 3 and 1000 − 768 =
            // 232, so byte 0 is 0xE8; then 3 / 256 = 0 leaves byte 1 as 0x03 and the loop stops,
            // giving {0xE8, 0x03, 0x00, 0x00}.
            for (int i = 0; i < 4; i++)
            {
                rem = MilliSec;
                MilliSec /= 256;
                rem -= MilliSec * 256;

                rtnByte[i] = (byte)rem;

                // Stopping once the quotient is 0 leaves the higher bytes at the zeros of the new
                // array; an input of 0 gives four zero bytes after one pass.
                if (MilliSec == 0)
                {
                    break;
                }
            }
            return rtnByte;
        }

        //ADC Calcfloation
        //ADCBatt byte array
        //3.75 * VAL/2047
        //mloat
        //return f
        public static float Calculate_ADCBattery(byte[] ADCBatt)
        {
            float f = 0;
            // Joins two bytes low byte first into a value from 0 to 65535, then scales it so that
            // 2047 maps to 3.75. {0xFF, 0x07} is 7 × 256 + 255 = 2047, which gives 3.75; {0x00,
            // 0x04} is 1024, which gives about 1.876. The array needs at least two elements.
            f = (ADCBatt[1] * 0x0100) + ADCBatt[0];
            f = (float)(3.75 * f / 2047.0);

            return f;
        }

        //Received
        //return:ture or false
        //CheckInterval:Check Interval Time
        //CheckFrequency:
        //Transaction ID check
        public static bool Received_or_Timeout(int CheckInterval, int CheckFrequency, Boolean TrIDCheck)
        {
            // Returns true only when a reply was seen and, if TrIDCheck is set,
            // Parameter.Receiving.TransID equals Parameter.Sending.TransID; a timeout or a
            // mismatched ID gives false. Parameter.received is read but never cleared here, so a
            // flag still set from earlier makes the call return at once.
            bool Rec = false;

            bool Rtn = false;

            int Frequency = 0;

            // Each pass without a reply sleeps CheckInterval ms and counts one. The loop ends at
            // the first reply or after CheckFrequency passes, so the longest wait is about
            // CheckInterval × CheckFrequency, for example 10 ms × 50 = 500 ms. A CheckFrequency of
            // 0 or less still makes one pass.
            while (true)
            {
                if (Parameter.received)
                {
                    Rec = true;

                    Rtn = true;

                    //Transaction ID check
                    if (TrIDCheck)
                    {
                        // A mismatch still ends the loop, because Rec is already set, so the
                        // method does not wait on for a reply with the right ID.
                        if (Parameter.Receiving.TransID != Parameter.Sending.TransID)
                        {
                            Rtn = false;
                        }
                    }
                }
                else
                {
                    System.Threading.Thread.Sleep(CheckInterval);
                }

                Frequency++;

                if (Rec || (Frequency >= CheckFrequency))
                {
                    break;
                }
            }
            return Rtn;
        }

        //byte[4]
        //"Ack = 0x00,
        //Nack = 0x01,
        //Not_Linked = 0x02,
        // Error = 0xFF"
        public static bool Test_4thByte(Constant.TxStatus TX, Constant.AnnStatus Ann)
        {
            // True only when TX is TxStatus.Ack and Ann is AnnStatus.Normal; every other pair,
            // including either Error value, gives false. The first switch sets the result from TX,
            // and the second keeps it only when Ann is Normal.
            bool Rec = false;

            switch (TX)
            {
                case Constant.TxStatus.Ack:
                    Rec = true;
                    break;
                case Constant.TxStatus.Nack:
                    Rec = false;
                    break;
                case Constant.TxStatus.Not_Linked:
                    Rec = false;
                    break;
                default:
                    Rec = false;
                    break;
            }

            switch (Ann)
            {
                case Constant.AnnStatus.Normal:
                    Rec = Rec;
                    break;
                default:
                    Rec = false;
                    break;
            }
            return Rec;
        }

        //convert mac to string
        public static string Convert_MactoString(byte[] Mac)
        {
            string msg = "";

            // Writes the bytes from last to first as two-digit upper-case hex joined by colons,
            // with a leading space: {0x01, 0x02, 0x03} gives " 03:02:01". An empty array throws on
            // the Mac.Length - 1 index.
            msg = string.Format(" {0:X2}", Mac[Mac.Length - 1]);

            for (int i = Mac.Length - 2; i >= 0; i--)
            {
                msg += string.Format(":{0:X2}", Mac[i]);
            }

            return msg;
        }

        //comp array of byte
        //return true
        public static bool Comp_MAC(byte[] MAC1, byte[] MAC2)
        {
            bool Res = false;
            int i;

            // True when both arrays have the same length and every byte matches; different lengths
            // give false, and two empty arrays give true. Every byte is compared, even after a
            // mismatch is found.
            i = MAC1.Length;

            if (i == MAC2.Length)
            {
                Res = true;

                for (int j = 0; j < i; j++)
                {
                    if (MAC1[j] != MAC2[j])
                    {
                        Res = false;
                    }
                }
            }
            return Res;
        }

        //Find!=0
        //return true
        public static bool Find_byesNull(byte[] Bytes)
        {
            // Returns true when every byte is 0, and also for an empty array; any non-zero byte
            // makes it false.
            bool Rec = true;

            for (int i = 0; i < Bytes.Length; i++)
            {
                if (Bytes[i] != 0)
                {
                    Rec = false;
                }
            }

            return Rec;
        }

        //Get reply CallbackTimeOutMs
        //TimeOut more than 500ms
        //return ture usb exist
        //       else usb line 
        public static bool Wait_BaseReply(int CheckInterval, int CheckFrequency)
        {
            // Polls like Received_or_Timeout but without the transaction ID test: it returns true
            // as soon as Parameter.received is seen and false after CheckFrequency sleeps of
            // CheckInterval ms each. The flag is not cleared here either.
            bool Res = false;

            int i = 0;

            while (true)
            {
                if (Parameter.received)
                {
                    Res = true;
                }
                else
                {
                    System.Threading.Thread.Sleep(CheckInterval);
                }
                i++;
                if (Res || (i >= CheckFrequency))
                {
                    break;
                }
            }
            return Res;
        }

        #region ReturnString
        //非表示

        //Name String
        public static string ReturnName_TXPower(Constant.TxPower Power)
        {
            string str = "";

            // Any value without a case, such as TxPower.Error, returns the empty string.
            switch (Power)
            {
                case Constant.TxPower.Level1:
                    str = Constant.TXPower_Level1;
                    break;
                case Constant.TxPower.Level2:
                    str = Constant.TXPower_Level2;
                    break;
                case Constant.TxPower.Level3:
                    str = Constant.TXPower_Level3;
                    break;
                case Constant.TxPower.Level4:
                    str = Constant.TXPower_Level4;
                    break;
                case Constant.TxPower.Level5:
                    str = Constant.TXPower_Level5;
                    break;
                case Constant.TxPower.Level6:
                    str = Constant.TXPower_Level6;
                    break;
                case Constant.TxPower.Level7:
                    str = Constant.TXPower_Level7;
                    break;
                case Constant.TxPower.Level8:
                    str = Constant.TXPower_Level8;
                    break;
                case Constant.TxPower.Level9:
                    str = Constant.TXPower_Level9;
                    break;
                case Constant.TxPower.LevelA:
                    str = Constant.TXPower_LevelA;
                    break;
            }

            return str;
        }

        public static string ReturnName_Channel(Constant.ChannelList List)
        {
            string str = "";

            // Only single-bit values match a case; a combined mask such as 0x0003, or
            // ChannelList.Error, returns the empty string.
            switch (List)
            {
                case Constant.ChannelList.Channel2405:
                    str = Constant.Channel2405;
                    break;
                case Constant.ChannelList.Channel2410:
                    str = Constant.Channel2410;
                    break;
                case Constant.ChannelList.Channel2415:
                    str = Constant.Channel2415;
                    break;
                case Constant.ChannelList.Channel2420:
                    str = Constant.Channel2420;
                    break;
                case Constant.ChannelList.Channel2425:
                    str = Constant.Channel2425;
                    break;
                case Constant.ChannelList.Channel2430:
                    str = Constant.Channel2430;
                    break;
                case Constant.ChannelList.Channel2435:
                    str = Constant.Channel2435;
                    break;
                case Constant.ChannelList.Channel2440:
                    str = Constant.Channel2440;
                    break;
                case Constant.ChannelList.Channel2445:
                    str = Constant.Channel2445;
                    break;
                case Constant.ChannelList.Channel2450:
                    str = Constant.Channel2450;
                    break;
                case Constant.ChannelList.Channel2455:
                    str = Constant.Channel2455;
                    break;
                case Constant.ChannelList.Channel2460:
                    str = Constant.Channel2460;
                    break;
                case Constant.ChannelList.Channel2465:
                    str = Constant.Channel2465;
                    break;
                case Constant.ChannelList.Channel2470:
                    str = Constant.Channel2470;
                    break;
                case Constant.ChannelList.Channel2475:
                    str = Constant.Channel2475;
                    break;
            }
            return str;
        }

        public static Constant.CurrentChannel_Type ReturnEnum_CurrentChannel(string ChannelStr)
        {
            // A string that matches no case leaves channelType at 0, which is not a named
            // CurrentChannel_Type member because its codes start at 0x0b. Passing in the result of
            // ReturnName_Channel turns a channel bit into its code: 0x0020 gives "CH2430", which
            // gives 0x10.
            Constant.CurrentChannel_Type channelType = 0;

            switch (ChannelStr)
            {
                case Constant.Channel2405:
                    channelType = Constant.CurrentChannel_Type.Channel2405;
                    break;
                case Constant.Channel2410:
                    channelType = Constant.CurrentChannel_Type.Channel2410;
                    break;
                case Constant.Channel2415:
                    channelType = Constant.CurrentChannel_Type.Channel2415;
                    break;
                case Constant.Channel2420:
                    channelType = Constant.CurrentChannel_Type.Channel2420;
                    break;
                case Constant.Channel2425:
                    channelType = Constant.CurrentChannel_Type.Channel2425;
                    break;
                case Constant.Channel2430:
                    channelType = Constant.CurrentChannel_Type.Channel2430;
                    break;
                case Constant.Channel2435:
                    channelType = Constant.CurrentChannel_Type.Channel2435;
                    break;
                case Constant.Channel2440:
                    channelType = Constant.CurrentChannel_Type.Channel2440;
                    break;
                case Constant.Channel2445:
                    channelType = Constant.CurrentChannel_Type.Channel2445;
                    break;
                case Constant.Channel2450:
                    channelType = Constant.CurrentChannel_Type.Channel2450;
                    break;
                case Constant.Channel2455:
                    channelType = Constant.CurrentChannel_Type.Channel2455;
                    break;
                case Constant.Channel2460:
                    channelType = Constant.CurrentChannel_Type.Channel2460;
                    break;
                case Constant.Channel2465:
                    channelType = Constant.CurrentChannel_Type.Channel2465;
                    break;
                case Constant.Channel2470:
                    channelType = Constant.CurrentChannel_Type.Channel2470;
                    break;
                case Constant.Channel2475:
                    channelType = Constant.CurrentChannel_Type.Channel2475;
                    break;
            }

            return channelType;
        }

        public static Constant.TxPower ReturnEnum_TXPower(string TXPowerStr)
        {
            // A string that matches no case returns the starting value, Level1.
            Constant.TxPower power = Constant.TxPower.Level1;

            switch (TXPowerStr)
            {
                case Constant.TXPower_Level1:
                    power = Constant.TxPower.Level1;
                    break;
                case Constant.TXPower_Level2:
                    power = Constant.TxPower.Level2;
                    break;
                case Constant.TXPower_Level3:
                    power = Constant.TxPower.Level3;
                    break;
                case Constant.TXPower_Level4:
                    power = Constant.TxPower.Level4;
                    break;
                case Constant.TXPower_Level5:
                    power = Constant.TxPower.Level5;
                    break;
                case Constant.TXPower_Level6:
                    power = Constant.TxPower.Level6;
                    break;
                case Constant.TXPower_Level7:
                    power = Constant.TxPower.Level7;
                    break;
                case Constant.TXPower_Level8:
                    power = Constant.TxPower.Level8;
                    break;
                case Constant.TXPower_Level9:
                    power = Constant.TxPower.Level9;
                    break;
                case Constant.TXPower_LevelA:
                    power = Constant.TxPower.LevelA;
                    break;
            }
            return power;
        }

        public static string ReturnName_CurrentChannel(Constant.CurrentChannel_Type List)
        {
            string str = "";

            // Reverse of ReturnEnum_CurrentChannel; ALL, Error and unnamed codes return the empty
            // string.
            switch (List)
            {
                case Constant.CurrentChannel_Type.Channel2405:
                    str = Constant.Channel2405;
                    break;
                case Constant.CurrentChannel_Type.Channel2410:
                    str = Constant.Channel2410;
                    break;
                case Constant.CurrentChannel_Type.Channel2415:
                    str = Constant.Channel2415;
                    break;
                case Constant.CurrentChannel_Type.Channel2420:
                    str = Constant.Channel2420;
                    break;
                case Constant.CurrentChannel_Type.Channel2425:
                    str = Constant.Channel2425;
                    break;
                case Constant.CurrentChannel_Type.Channel2430:
                    str = Constant.Channel2430;
                    break;
                case Constant.CurrentChannel_Type.Channel2435:
                    str = Constant.Channel2435;
                    break;
                case Constant.CurrentChannel_Type.Channel2440:
                    str = Constant.Channel2440;
                    break;
                case Constant.CurrentChannel_Type.Channel2445:
                    str = Constant.Channel2445;
                    break;
                case Constant.CurrentChannel_Type.Channel2450:
                    str = Constant.Channel2450;
                    break;
                case Constant.CurrentChannel_Type.Channel2455:
                    str = Constant.Channel2455;
                    break;
                case Constant.CurrentChannel_Type.Channel2460:
                    str = Constant.Channel2460;
                    break;
                case Constant.CurrentChannel_Type.Channel2465:
                    str = Constant.Channel2465;
                    break;
                case Constant.CurrentChannel_Type.Channel2470:
                    str = Constant.Channel2470;
                    break;
                case Constant.CurrentChannel_Type.Channel2475:
                    str = Constant.Channel2475;
                    break;
            }
            return str;
        }

        public static string ReturnName_SerialRate(Constant.SerialRate Serial)
        {
            string str = "";

            // There is no case for 28800 because SerialRate has no code for it; Error and unnamed
            // codes return the empty string.
            switch (Serial)
            {
                case Constant.SerialRate.Baud1200:
                    str = Constant.BR1200;
                    break;
                case Constant.SerialRate.Baud2400:
                    str = Constant.BR2400;
                    break;
                case Constant.SerialRate.Baud4800:
                    str = Constant.BR4800;
                    break;
                case Constant.SerialRate.Baud9600:
                    str = Constant.BR9600;
                    break;
                case Constant.SerialRate.Baud19200:
                    str = Constant.BR19200;
                    break;
                case Constant.SerialRate.Baud38400:
                    str = Constant.BR38400;
                    break;
                case Constant.SerialRate.Baud57600:
                    str = Constant.BR57600;
                    break;
                case Constant.SerialRate.Baud76800:
                    str = Constant.BR76800;
                    break;
                case Constant.SerialRate.Baud115200:
                    str = Constant.BR115200;
                    break;

            }
            return str;
        }

        public static string ReturnName_SerialParam(Constant.SerialParam Serial)
        {
            string str = "";

            // Error and unnamed codes return the empty string.
            switch (Serial)
            {
                case Constant.SerialParam.ParityN_Stop1:
                    str = Constant.ParityN_Stop1;
                    break;
                case Constant.SerialParam.ParityN_Stop2:
                    str = Constant.ParityN_Stop2;
                    break;
                case Constant.SerialParam.ParityE_Stop1:
                    str = Constant.ParityE_Stop1;
                    break;
                case Constant.SerialParam.ParityE_Stop2:
                    str = Constant.ParityE_Stop2;
                    break;
                case Constant.SerialParam.ParityO_Stop1:
                    str = Constant.ParityO_Stop1;
                    break;
                case Constant.SerialParam.ParityO_Stop2:
                    str = Constant.ParityO_Stop2;
                    break;
            }
            return str;
        }
        #endregion
    }
}

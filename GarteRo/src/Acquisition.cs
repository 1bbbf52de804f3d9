/*
 * Runs the host side of a radio sensor network: it finds nodes by reading register banks at
 * network addresses 1 to 20, ties them to 16 Remote slots by MAC, writes trigger settings and
 * names to nodes, and collects sensor samples. Samples come either from polling in Acquire_Data or
 * from unsolicited reports in Acquire_EventData. Both shift the per-remote history arrays so that
 * index 0 is the newest, then Calculation converts index 0 and Find_OutLimits encodes its status
 * byte. Measurement is the polling pass. It relies on Set_Clock having set each remote's Clock and
 * the Check_Internal deadline, and on Set_TimeupLocation to pick the remotes that are due. All
 * state lives in shared static parameter classes, including the single Sending and Receiving
 * records, so only one exchange can be in progress at a time; Set_EventAcqusition clears
 * Go_Measure while it writes.
 */
using System;
using System.Threading;
using PCNW_M3;

namespace GarteRo
{
    /// <summary>
    /// Static helpers for registering, configuring and polling remote nodes. Every radio exchange
    /// fills the shared LPR2430ERAV2.Parameter.Sending fields, builds the command from them, sends
    /// it, then waits for a reply. The steps must stay in that order, because the command is built
    /// from whatever the Sending fields hold at that moment.
    /// </summary>
    class Acquisition
    {
        /// <summary>
        /// Clears all 16 Remote slots and all 20 LadyBug slots before a registration run. RefIndex
        /// -1 marks a Remote slot that is not linked to any LadyBug.
        /// </summary>
        internal static void Start_Registration()
        {
            // The loop bound of 16 matches the Remote and RefIndex slot counts. Every other field
            // of a Remote slot, including MacAddress, is left as it is, so the MAC table that
            // Find_Remote matches against survives this reset and must already be filled before
            // registering.
            for (int i=0; i<16; i++)
            {
                PCNW_S3Parameter.Remote[i].Exist = false;
                PCNW_S3Parameter.Remote[i].Active = false;
                PCNW_S3Parameter.Remote[i].MeasureStatus = false;
                // A fresh two-byte array gives the address {0, 0}. Node addresses start at 1, and
                // Acquire_EventData still visits cleared slots, so only a report whose low address
                // byte is 0 can match a cleared slot.
                PCNW_S3Parameter.Remote[i].NetworkAddress = new byte[2];
                PCNW_S3Parameter.RefIndex[i] = -1;
            }

            // For LadyBug slots only Active is cleared. Names, MACs, addresses and modes stay
            // until Find_Remote or NetworkFormation overwrites them.
            for (int i=0; i<20; i++)
                PCNW_S3Parameter.LadyBug[i].Active = false;

            // Find_Remote refuses further work once this count reaches 16, so the count must be
            // reset here before a new registration run.
            LPR2430ERAV2.Parameter.Registered_Remote = 0;
            PCNW_S3Parameter.Selected_Remote = 0;
        }

        //In case of Register button clicked
        //1. Find Remote Number
        internal static int Find_Remote(int RemoteNumber)
        {
            // SmallReplied holds the result of the latest short read. LargeReplied turns true on
            // the first MAC match and also ends the slot search.
            bool SmallReplied = false;
            bool LargeReplied = false;
            // Position stays -1 unless a Remote slot is matched. The caller therefore gets -1 for
            // a refused call, for a missing reply, and also for a node that answers but whose MAC
            // is in no slot.
            int Position = -1;
            // The array allocated here is replaced by the value taken from Receiving.MacAddr
            // before it is ever read.
            byte[] ReceivedMAC = new byte[8];
            string RemoteName = "";

            // There are 20 LadyBug slots but only 16 Remote slots. Once 16 remotes are registered,
            // nothing more is searched and -1 is returned.
            if ((RemoteNumber >= 20) || (LPR2430ERAV2.Parameter.Registered_Remote >= 16))
                return Position;

            // Node addresses are the slot number plus one, low byte first. For example,
            // RemoteNumber 4 gives NetworkInt 5, so NwkAddr is {5, 0}.
            int NetworkInt = RemoteNumber + 1;

            //1-5. Finding Remote with Network Address
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(NetworkInt % 256);
            // The high byte stays 0 for every slot number this method accepts, because NetworkInt
            // is at most 20. A negative RemoteNumber is not rejected by the guard above and fails
            // when the LadyBug array is indexed.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(NetworkInt / 256);
            // CurrNwkAddress is set to the probed address here and later copied into the LadyBug
            // slot, so the slot records the address that was asked for rather than one taken from
            // the reply.
            LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
            LPR2430ERAV2.Parameter.Sending.Bank = 0x02;
            LPR2430ERAV2.Parameter.Sending.Reg = 0x00;
            // The request covers 8 bytes from register 0 of bank 2. The checks below then look at
            // Remote.Bank02.MacAddress and Receiving.MacAddr.
            LPR2430ERAV2.Parameter.Sending.Span = 0x08;
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
            LPR2430ERAV2.Transmitter.Send_Network_Command();
            // A timeout leaves SmallReplied false. In that case no slot is touched and the method
            // returns -1.
            SmallReplied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
            // Clearing the received flag after each wait means the next Received_or_Timeout waits
            // for a new reply rather than seeing this one again.
            LPR2430ERAV2.Parameter.received = false;

            //1-6. Checking
            if ((SmallReplied) && (LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Normal)))
            {
                // A reply whose MAC is all null counts as no node at this address.
                if (!LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress))
                {
                    // The LadyBug slot is marked Active as soon as the node answers with a
                    // non-null MAC, before the Remote slot search. A node with an unknown MAC
                    // therefore still shows in the LadyBug list while Position stays -1.
                    PCNW_S3Parameter.LadyBug[RemoteNumber].Active = true;
                    PCNW_S3Parameter.LadyBug[RemoteNumber].NwkAddr[1] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[1];
                    PCNW_S3Parameter.LadyBug[RemoteNumber].NwkAddr[0] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[0];
                    PCNW_S3Parameter.LadyBug[RemoteNumber].MAC = LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress;

                    //1-7. Finding Remote with MAC Address
                    ReceivedMAC = LPR2430ERAV2.Parameter.Receiving.MacAddr;
                    // The loop stops at the first matching MAC, so only one Remote slot is claimed
                    // and Registered_Remote rises by at most one per call.
                    for (int i=0; (i<16) && !LargeReplied; i++)
                    {
                        // The MAC from the reply is compared with the MAC configured in each
                        // Remote slot in order 0 to 15. Exist is not checked first, so calling
                        // again for a node that is already registered matches the same slot and
                        // adds one to Registered_Remote again.
                        LargeReplied = LPR2430ERAV2.Utillities.Comp_MAC(ReceivedMAC, PCNW_S3Parameter.Remote[i].MacAddress);

                        //1-8. Registering the Remote
                        if (LargeReplied)
                        {
                            Position = i;

                            // The slot takes the network address reported in the reply, not the
                            // address that was probed.
                            PCNW_S3Parameter.Remote[i].NetworkAddress = LPR2430ERAV2.Parameter.Receiving.NwkAddr;
                            PCNW_S3Parameter.Remote[i].Exist = true;
                            PCNW_S3Parameter.Remote[i].Active = true;
                            PCNW_S3Parameter.Remote[i].MeasureStatus = true;
                            // RefIndex links the Remote slot back to its LadyBug slot.
                            PCNW_S3Parameter.RefIndex[i] = RemoteNumber;
                            // PanelBackColor is stored as a color name string.
                            PCNW_S3Parameter.Remote[i].PanelBackColor = "LightBlue";

                            LPR2430ERAV2.Parameter.Registered_Remote += 1;
                        }
                    }

                    //1-10. Name
                    LPR2430ERAV2.Parameter.Sending.Bank = 0x00;
                    // Sending.NwkAddr still holds the probed address, because only Bank, Reg and
                    // Span change, so the name is read from the same node.
                    LPR2430ERAV2.Parameter.Sending.Reg = 0x1C;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x10;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();
                    // If this read times out, the LadyBug and Remote registration made above is
                    // kept. Only the name and sensor kinds keep whatever values they held before.
                    SmallReplied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                    LPR2430ERAV2.Parameter.received = false;

                    //1-11. Checking
                    if ((SmallReplied) && (LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Normal)))
                    {
                        PCNW_S3Parameter.LadyBugMode_Type LadyBugMode;
                        int NullPosition;

                        // Bytes 14 and 15 of the 16-byte name register hold the sensor type,
                        // passed high byte (Val[15]) first.
                        byte[] SensorType = { LPR2430ERAV2.Parameter.Receiving.Val[15], LPR2430ERAV2.Parameter.Receiving.Val[14] };

                        // GetType_LadyBugMode turns the two type bytes into a mode and three
                        // sensor kinds, which are copied into the LadyBug slot unchanged.
                        LadyBugMode = PCNW_S3Parameter.GetType_LadyBugMode(SensorType);

                        PCNW_S3Parameter.LadyBug[RemoteNumber].Mode = LadyBugMode.Mode;
                        PCNW_S3Parameter.LadyBug[RemoteNumber].Sensor1 = LadyBugMode.Sensor1;
                        PCNW_S3Parameter.LadyBug[RemoteNumber].Sensor2 = LadyBugMode.Sensor2;
                        PCNW_S3Parameter.LadyBug[RemoteNumber].Sensor3 = LadyBugMode.Sensor3;

                        // The result of FindNull is used as the byte count of the name passed to
                        // GetString below.
                        NullPosition = LPR2430ERAV2.Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);

                        // The name is cut at 14 bytes because bytes 14 and 15 hold the sensor type
                        // and not text.
                        if (NullPosition > 14) NullPosition = 14;


                        // The node name is decoded as Shift_JIS.
                        RemoteName = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, NullPosition);
                        // The LadyBug name is set even when no Remote slot matched.
                        PCNW_S3Parameter.LadyBug[RemoteNumber].Name = RemoteName;

                        // The name is copied to a Remote slot only when a MAC match was found
                        // above.
                        if ((Position >= 0) && (Position < 16))
                            PCNW_S3Parameter.Remote[Position].RemoteName = RemoteName;
                    }
                }
            }

            // The return is -1 when the call was refused, no valid reply came, or no MAC matched.
            // Otherwise it is the claimed Remote slot, from 0 to 15.
            return Position;
        }

        //Registration Sequences
        // 2. Network Formation
        internal static int NetworkFormation()
        {
            // menu counts the nodes stored so far and is also the index of the next free LadyBug
            // slot. It is the return value.
            int menu = 0;

            // Addresses 1 to 20 are probed one after another with up to two exchanges each, so a
            // full run can take 40 waits. For example, if nodes answer only at addresses 2 and 5,
            // they end up in slots 0 and 1 and the method returns 2.
            for (int i=0; i<20; i++)
            {
                // Slot i is reset before probing. Found nodes are written to slot menu, and menu
                // is never greater than i, so a packed entry is never cleared later in the loop.
                PCNW_S3Parameter.LadyBug[i] = PCNW_S3Parameter.Init_SingleLadyBug();

                // The address rule is the same as in Find_Remote: index i probes address i + 1,
                // low byte first.
                LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)((i + 1) % 256);
                LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)((i + 1) / 256);
                LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
                LPR2430ERAV2.Parameter.Sending.Bank = 0x02;
                LPR2430ERAV2.Parameter.Sending.Reg = 0x00;
                LPR2430ERAV2.Parameter.Sending.Span = 0x08;
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                bool SmallReplied = LPR2430ERAV2.Transmitter.Send_Network_Command();

                SmallReplied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                LPR2430ERAV2.Parameter.received = false;

                // The conditions are evaluated left to right, so the MAC is tested only after a
                // reply with Normal status has arrived.
                if ((SmallReplied) && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Normal) && (!LPR2430ERAV2.Utillities.Find_byesNull(LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress)))
                {
                    // Unlike Find_Remote, this writes to the packed slot menu, not to slot i, and
                    // it touches no Remote slot and not Registered_Remote.
                    PCNW_S3Parameter.LadyBug[menu].Active = true;
                    PCNW_S3Parameter.LadyBug[menu].NwkAddr[1] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[1];
                    PCNW_S3Parameter.LadyBug[menu].NwkAddr[0] = LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress[0];
                    PCNW_S3Parameter.LadyBug[menu].MAC = LPR2430ERAV2.Parameter.Remote.Bank02.MacAddress;

                    // The name read reuses Sending.NwkAddr, which still holds address i + 1.
                    LPR2430ERAV2.Parameter.Sending.Bank = 0x00;
                    LPR2430ERAV2.Parameter.Sending.Reg = 0x1C;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x10;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                    SmallReplied = LPR2430ERAV2.Transmitter.Send_Network_Command();

                    SmallReplied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                    LPR2430ERAV2.Parameter.received = false;

                    //2-8. Checking
                    if ((SmallReplied) && (LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Normal)))
                    {
                        PCNW_S3Parameter.LadyBugMode_Type LadyBugMode;
                        int NullPosition;

                        byte[] SensorType = { LPR2430ERAV2.Parameter.Receiving.Val[15], LPR2430ERAV2.Parameter.Receiving.Val[14] };

                        LadyBugMode = PCNW_S3Parameter.GetType_LadyBugMode(SensorType);

                        // Mode is written before the sensor check below, which can replace it.
                        PCNW_S3Parameter.LadyBug[menu].Mode = LadyBugMode.Mode;

                        // A sensor type of zero in the first sensor falls back to Strain with
                        // time-triggered acquisition.
                        if (LadyBugMode.Sensor1 != (PCNW_S3Constant.SensorKind_Type)0)
                            PCNW_S3Parameter.LadyBug[menu].Sensor1 = LadyBugMode.Sensor1;
                        else
                        {
                            PCNW_S3Parameter.LadyBug[menu].Sensor1 = PCNW_S3Constant.SensorKind_Type.ThermoCouple;
                            PCNW_S3Parameter.LadyBug[menu].Mode = PCNW_S3Constant.Acquisition_Type.TimePoll;
                        }

                        PCNW_S3Parameter.LadyBug[menu].Sensor2 = LadyBugMode.Sensor2;
                        PCNW_S3Parameter.LadyBug[menu].Sensor3 = LadyBugMode.Sensor3;


                        // The name length is handled as in Find_Remote: the count from FindNull,
                        // capped at 14 bytes.
                        NullPosition = LPR2430ERAV2.Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);

                        if (NullPosition > 14) NullPosition = 14;


                        PCNW_S3Parameter.LadyBug[menu].Name = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, NullPosition);

                        // menu only advances when both the address read and the name read succeed.
                        // A node that answers only the first read is left Active in slot menu and
                        // is overwritten by the next node found.
                        menu += 1;
                    }
                }
            }

            // The first menu slots hold the nodes found, in address order. The other slots were
            // reset during the loop, apart from a partly filled entry in slot menu.
            return menu;
        }



        //3.2. BLINKS THE LEDs IN MICRO SWITCH
        internal static void Blink_Remote(int RemoteNumber)
        {
            // The address comes from the Remote slot, so the slot must have been registered first.
            // After Start_Registration it holds {0, 0}.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PCNW_S3Parameter.Remote[RemoteNumber].NetworkAddress[0];
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = PCNW_S3Parameter.Remote[RemoteNumber].NetworkAddress[1];
            LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;

            // The exchange reads the 16-byte name register. The reply content is never examined,
            // and the method reports nothing either way.
            LPR2430ERAV2.Parameter.Sending.Bank = 0x00;
            LPR2430ERAV2.Parameter.Sending.Reg = 0x1C;
            LPR2430ERAV2.Parameter.Sending.Span = 0x10;
            LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
            bool SmallReplied = LPR2430ERAV2.Transmitter.Send_Network_Command();

            SmallReplied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
            // Clearing the flag keeps this reply from being taken as the answer to the next
            // exchange.
            LPR2430ERAV2.Parameter.received = false;
        }

        //4. GETS THE BATTERY STATUS AND THE INTERNAL TEMPERATURE FROM LADYBUG

        internal static bool Get_RemoteWorkingCondition(int Remote_Number)
        {
            // Acquired starts true, so a slot that is not both Exist and MeasureStatus returns
            // true with no radio exchange and no change to its stored values.
            bool Acquired = true;
            bool CalcSelf;
            byte InternalTemp_Acquire = 0x00;

            // Sending.NwkAddr is set before the slot check, so it changes even when no exchange
            // follows.
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = PCNW_S3Parameter.Remote[Remote_Number].NetworkAddress[1];
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PCNW_S3Parameter.Remote[Remote_Number].NetworkAddress[0];

            CalcSelf = (PCNW_S3Parameter.Remote[Remote_Number].Exist && PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus);

            if (CalcSelf)
            {
                // GET INTERNAL TEMP
                LPR2430ERAV2.Parameter.Sending.Bank = 0x05;
                LPR2430ERAV2.Parameter.Sending.Reg = 0x0E;
                LPR2430ERAV2.Parameter.Sending.Span = 0x01;
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                LPR2430ERAV2.Transmitter.Send_Network_Command();

                // The wait result is not used. Success is judged only by Test_4thByte, and the
                // received flag is not cleared anywhere in this method.
                LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

                // Here TxStatus is tested against the AnnStatus carried in the reply, while the
                // registration reads test it against the constant Normal.
                Acquired &= LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);

                // If the temperature read fails, InternalTemp is stored as 0.
                if (Acquired)
                    InternalTemp_Acquire = LPR2430ERAV2.Parameter.Receiving.Temperature;


                // GET BATTERY VOLT
                LPR2430ERAV2.Parameter.Sending.Bank = 0x05;
                // Two bytes from register 0x0C of bank 5 carry the raw battery reading.
                LPR2430ERAV2.Parameter.Sending.Reg = 0x0C;
                LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                LPR2430ERAV2.Transmitter.Send_Network_Command();

                LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

                // The &= keeps any earlier failure, so the method returns true only when both
                // reads pass. For example, a good temperature read followed by a failed battery
                // read returns false.
                Acquired &= LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);

                // The raw ADCBatt is kept next to the converted Voltage, and Check_InternalStatus
                // later compares that Voltage with 2.7.
                PCNW_S3Parameter.Remote[Remote_Number].ADCBatt = LPR2430ERAV2.Parameter.Receiving.ADCBatt;
                // Voltage is derived from the raw battery ADC and is stored even when the reply
                // test failed.
                PCNW_S3Parameter.Remote[Remote_Number].Voltage = LPR2430ERAV2.Utillities.Calculate_ADCBattery(LPR2430ERAV2.Parameter.Receiving.ADCBatt);
                PCNW_S3Parameter.Remote[Remote_Number].InternalTemp = InternalTemp_Acquire;
            }

            // Measurement discards this result. Later checks use only the values stored in the
            // slot.
            return Acquired;
        }

        /// <summary>
        /// Returns true if any of the four checks flags a problem. The limits are 2.7 V for voltage
        /// and 110 for the internal temperature.
        /// </summary>
        internal static bool Check_InternalStatus(int Remote_Number)
        {
            // Nothing is sent. The flags come from Voltage and InternalTemp as last stored by
            // Get_RemoteWorkingCondition, so they are only as recent as the last health check.
            bool abnormal = false;

            // V OUT 1.8V
            PCNW_S3Parameter.Remote[Remote_Number].DataStatus.BattryLow = ((PCNW_S3Parameter.Remote[Remote_Number].Voltage < 2.7f) ? true : false);
            abnormal |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.BattryLow;

            // V BATT
            PCNW_S3Parameter.Remote[Remote_Number].DataStatus.BattryLow = ((PCNW_S3Parameter.Remote[Remote_Number].Voltage < 2.7f) ? true : false);
            abnormal |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.BattryLow;


            // Internal Temperature
            PCNW_S3Parameter.Remote[Remote_Number].DataStatus.InterTempHigh = ((PCNW_S3Parameter.Remote[Remote_Number].InternalTemp > 110.0f) ? true : false);
            // InternalTemp is compared as stored, so a value of 111 sets the flag and 110 does
            // not.
            abnormal |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.InterTempHigh;

            // Controller Temperature
            PCNW_S3Parameter.Remote[Remote_Number].DataStatus.InterTempHigh = ((PCNW_S3Parameter.Remote[Remote_Number].InternalTemp > 110.0f) ? true : false);
            abnormal |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.InterTempHigh;

            // abnormal is the OR of the flags, so a single low voltage is enough to return true.
            return abnormal;
        }


        //6.2.1.2
        internal static byte[] UpperADCValue(int Remote_Number, int Sensor_Number)
        {
            // The default {0, 0} is returned for any Sensor_Number other than 0, 1 or 2.
            byte[] Temp_UpperLimit = { 0x00, 0x00 };
            uint Temp;

            // Sensor_Number 0, 1 and 2 select Sensor1, Sensor2 and Sensor3.
            switch (Sensor_Number)
            {
                case 0:
                    // The two zero tests keep both divisions below from dividing by zero.
                    if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCA != 0 && PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefA != 0)
                    {
                        // The formula reverses the two linear steps of Calculation and turns the
                        // permitted maximum back into a raw count. With CoefA 2, CoefB 1, ADCA
                        // 0.001 and ADCB 0, a maximum of 3.0 gives (3.0 - 1) / 2 = 1.0, then (1.0
                        // - 0) / 0.001 = 1000. The uint cast drops any fraction, so 999.9 becomes
                        // 999.
                        Temp = (uint)(((PCNW_S3Parameter.Remote[Remote_Number].Sensor1.PermittedMax - PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefA - PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCA);
                        // The count is split low byte first into index 0, so 1000 gives {232, 3},
                        // because 3 × 256 + 232 = 1000.
                        Temp_UpperLimit[1] = (byte)(Temp / 256);
                        Temp_UpperLimit[0] = (byte)(Temp % 256);
                    }
                    else
                    {
                        // When ADCA or CoefA is zero, a fixed byte pair is sent instead of a
                        // computed limit.
                        byte[] _Temp_UpperLimit = { 0xFF, 0x0E };
                        Temp_UpperLimit = _Temp_UpperLimit;
                    }
                    break;
                case 1:
                    // This is the same computation for Sensor2, which Set_EventAcqusition sends as
                    // the ADC1 threshold.
                    if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCA != 0 && PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefA != 0)
                    {
                        Temp = (uint)(((PCNW_S3Parameter.Remote[Remote_Number].Sensor2.PermittedMax - PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefA - PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCA);
                        Temp_UpperLimit[1] = (byte)(Temp / 256);
                        Temp_UpperLimit[0] = (byte)(Temp % 256);
                    }
                    else
                    {
                        byte[] _Temp_UpperLimit = { 0xFF, 0x0E };
                        Temp_UpperLimit = _Temp_UpperLimit;
                    }
                    break;
                case 2:
                    // This is the same computation for Sensor3, which Set_EventAcqusition sends as
                    // the ADC2 threshold.
                    if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCA != 0 && PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefA != 0)
                    {
                        Temp = (uint)(((PCNW_S3Parameter.Remote[Remote_Number].Sensor3.PermittedMax - PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefA - PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCA);
                        Temp_UpperLimit[1] = (byte)(Temp / 256);
                        Temp_UpperLimit[0] = (byte)(Temp % 256);
                    }
                    else
                    {
                        byte[] _Temp_UpperLimit = { 0xFF, 0x0E };
                        Temp_UpperLimit = _Temp_UpperLimit;
                    }
                    break;
            }

            return Temp_UpperLimit;
        }

        //6.2.1.2
        internal static byte[] LowerADCValue(int Remote_Number, int Sensor_Number)
        {
            // This mirrors UpperADCValue but converts PermittedMin. The default and fallback byte
            // pairs are the same.
            byte[] Temp_LowerLimit = { 0x00, 0x00 };
            uint Temp;

            switch (Sensor_Number)
            {
                case 0:
                    if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCA != 0 && PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefA != 0)
                    {
                        // For example, with CoefA 2, CoefB 1, ADCA 0.001 and ADCB 0, a minimum of
                        // 2.0 gives (2.0 - 1) / 2 = 0.5, then 500, sent as {244, 1} because 1 ×
                        // 256 + 244 = 500.
                        Temp = (uint)(((PCNW_S3Parameter.Remote[Remote_Number].Sensor1.PermittedMin - PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefA - PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCA);
                        Temp_LowerLimit[1] = (byte)(Temp / 256);
                        Temp_LowerLimit[0] = (byte)(Temp % 256);
                    }
                    else
                    {
                        byte[] _Temp_LowerLimit = { 0xFF, 0x0E };
                        Temp_LowerLimit = _Temp_LowerLimit;
                    }
                    break;
                case 1:
                    if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCA != 0 && PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefA != 0)
                    {
                        Temp = (uint)(((PCNW_S3Parameter.Remote[Remote_Number].Sensor2.PermittedMin - PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefA - PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCA);
                        Temp_LowerLimit[1] = (byte)(Temp / 256);
                        Temp_LowerLimit[0] = (byte)(Temp % 256);
                    }
                    else
                    {
                        byte[] _Temp_LowerLimit = { 0xFF, 0x0E };
                        Temp_LowerLimit = _Temp_LowerLimit;
                    }
                    break;
                case 2:
                    if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCA != 0 && PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefA != 0)
                    {
                        Temp = (uint)(((PCNW_S3Parameter.Remote[Remote_Number].Sensor3.PermittedMin - PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefA - PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCB) / PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCA);
                        Temp_LowerLimit[1] = (byte)(Temp / 256);
                        Temp_LowerLimit[0] = (byte)(Temp % 256);
                    }
                    else
                    {
                        byte[] _Temp_LowerLimit = { 0xFF, 0x0E };
                        Temp_LowerLimit = _Temp_LowerLimit;
                    }
                    break;
            }

            return Temp_LowerLimit;
        }

        /// <summary>
        /// Writes the report trigger settings for one remote to bank 6, then starts the triggering
        /// (Start true) or stops it. Nothing is sent when the trigger mask is zero.
        /// </summary>
        internal static void Set_EventAcqusition(int Remote_Num, bool Start)
        {
            // Set_IO_ReportTrigger fills IO_ReportTrigger for this remote. Its flags decide which
            // of the register writes below are sent.
            PCNW_S3Parameter.Set_IO_ReportTrigger(Remote_Num);

            if (PCNW_S3Parameter.IO_ReportTrigger.IO_ReportTrigger != 0x00)
            {
                // Polling is suspended for the whole sequence so that no measurement exchange
                // interleaves with these writes. The previous Go_Measure value is restored at the
                // end.
                bool Temp = PCNW_S3Parameter.Go_Measure;
                PCNW_S3Parameter.Go_Measure = false;

                LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PCNW_S3Parameter.Remote[Remote_Num].NetworkAddress[0];
                // The high address byte is forced to zero here, so only the low byte of the stored
                // address is used.
                LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = 0x00;

                // Send_Val is reused for every write, each paired with a Span of 4, 2 or 1.
                byte[] Send_Val = new byte[4];

                // Packet_Type 11 is set once and stays for every write in this sequence, whereas
                // Acquire_Data sets 10 for its reads.
                LPR2430ERAV2.Parameter.Sending.Packet_Type = 11;
                // All trigger settings go to bank 6 until the final two writes switch to bank
                // 0xFF.
                LPR2430ERAV2.Parameter.Sending.Bank = 0x06;

                if (PCNW_S3Parameter.IO_ReportTrigger.Periodic_report_timer)
                {
                    // Time Cycle
                    Send_Val = LPR2430ERAV2.Utillities.Millisec_to_Byte((uint)PCNW_S3Parameter.Remote[Remote_Num].Sampling);

                    // The Sampling interval, in milliseconds as Set_Clock also uses it, is turned
                    // into 4 bytes by Millisec_to_Byte and written to register 0x1A.
                    LPR2430ERAV2.Parameter.Sending.Reg = 0x1A;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x04;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    // BaseExist is overwritten by each exchange, so it reflects only the last
                    // reply in the sequence.
                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                }

                // Thresholds are written from ADC2 down to ADC0, upper before lower. Each pair
                // sits two registers apart: 0x18 and 0x16 for ADC2, 0x14 and 0x12 for ADC1, 0x10
                // and 0x0E for ADC0.
                if (PCNW_S3Parameter.IO_ReportTrigger.ADC2_high_low_thresholds)
                {
                    // Upper Threshold
                    Send_Val = UpperADCValue(Remote_Num, 2);

                    LPR2430ERAV2.Parameter.Sending.Reg = 0x18;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

                    // Lower Threshold
                    Send_Val = LowerADCValue(Remote_Num, 2);

                    LPR2430ERAV2.Parameter.Sending.Reg = 0x16;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                }


                if (PCNW_S3Parameter.IO_ReportTrigger.ADC1_high_low_thresholds)
                {
                    // Upper Threshold
                    Send_Val = UpperADCValue(Remote_Num, 1);

                    LPR2430ERAV2.Parameter.Sending.Reg = 0x14;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

                    // Lower Threshold
                    Send_Val = LowerADCValue(Remote_Num, 1);

                    LPR2430ERAV2.Parameter.Sending.Reg = 0x12;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                }


                if (PCNW_S3Parameter.IO_ReportTrigger.ADC0_high_low_thresholds)
                {
                    // Upper Threshold
                    Send_Val = UpperADCValue(Remote_Num, 0);

                    LPR2430ERAV2.Parameter.Sending.Reg = 0x10;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

                    // Lower Threshold
                    Send_Val = LowerADCValue(Remote_Num, 0);

                    LPR2430ERAV2.Parameter.Sending.Reg = 0x0E;
                    LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                }

                // A fresh zeroed array keeps threshold bytes from the writes above out of the
                // start/stop write. With Start false, every byte stays 0.
                Send_Val = new byte[4];
                // START or STOP Triggering
                if (Start) Send_Val[0] = 0x10;
                // Register 0x1E takes one byte: 0x10 starts triggering and 0 stops it.
                LPR2430ERAV2.Parameter.Sending.Reg = 0x1E;
                LPR2430ERAV2.Parameter.Sending.Span = 0x01;
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                LPR2430ERAV2.Transmitter.Send_Network_Command();

                PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);

                // Bank 0xFF with register 0xFF set to 1, then register 0 set to 0, follows the
                // trigger write. These two exchanges wait longer (25 instead of 5) than the
                // others.
                LPR2430ERAV2.Parameter.Sending.Bank = 0xFF;
                LPR2430ERAV2.Parameter.Sending.Reg = 0xFF;
                LPR2430ERAV2.Parameter.Sending.Span = 0x01;
                // Send_Val[0] is reused, so whatever Start set is overwritten with 1 for this
                // write.
                Send_Val[0] = 0x01;

                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                LPR2430ERAV2.Transmitter.Send_Network_Command();

                PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(25, 300, false);

                LPR2430ERAV2.Parameter.Sending.Reg = 0x00;
                LPR2430ERAV2.Parameter.Sending.Span = 0x01;
                Send_Val[0] = 0x00;

                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                LPR2430ERAV2.Transmitter.Send_Network_Command();

                PCNW_S3Parameter.BaseExist = LPR2430ERAV2.Utillities.Received_or_Timeout(25, 300, false);

                // Go_Measure is restored only here, inside the branch. When the trigger mask is
                // zero, it is never changed at all.
                PCNW_S3Parameter.Go_Measure = Temp;
            }
        }


        /// <summary>
        /// Parses an unsolicited report from the USB buffer and stores it as the newest sample of
        /// the matching remote. Layout: address in bytes 4–5, LQI in byte 6, GPIO in bytes 7–11,
        /// ADC0/ADC1/ADC2 in bytes 13–18, each low byte first.
        /// </summary>
        internal static bool Acquire_EventData()
        {
            // i walks the Remote slots until the low address byte of the report matches one.
            int i = 0;
            bool Acquired = true;
            bool Found = false;

            try
            {
                // The parsed fields go into the shared Receiving record, replacing whatever the
                // last polled reply left there.
                LPR2430ERAV2.Parameter.Receiving.NwkAddr[0] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[4];
                LPR2430ERAV2.Parameter.Receiving.NwkAddr[1] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[5];
                LPR2430ERAV2.Parameter.Receiving.LQI = LPR2430ERAV2.Parameter.USB_Receive_Buffer[6];
                // Five GPIO bytes are copied from offsets 7 to 11, and byte 12 is not read.
                for (int k = 0; k < 5; k++)
                    LPR2430ERAV2.Parameter.Receiving.GPIO[k] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[k + 7];

                // ADC0, ADC1 and ADC2 feed Sensor1, Sensor2 and Sensor3 below.
                LPR2430ERAV2.Parameter.Receiving.ADC0[0] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[13];
                LPR2430ERAV2.Parameter.Receiving.ADC0[1] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[14];
                LPR2430ERAV2.Parameter.Receiving.ADC1[0] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[15];
                LPR2430ERAV2.Parameter.Receiving.ADC1[1] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[16];
                LPR2430ERAV2.Parameter.Receiving.ADC2[0] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[17];
                LPR2430ERAV2.Parameter.Receiving.ADC2[1] = LPR2430ERAV2.Parameter.USB_Receive_Buffer[18];

                // Only the low address byte is compared. A report from an unknown address changes
                // nothing and still returns true.
                do
                {
                    // Exist and MeasureStatus of the slot are not checked, so a match on any slot
                    // records the sample.
                    if (PCNW_S3Parameter.Remote[i].NetworkAddress[0] == LPR2430ERAV2.Parameter.Receiving.NwkAddr[0])
                    {
                            Acquired = true;
                            Found = true;

                            // CurrentPosition counts samples modulo 2048. The buffers themselves
                            // are shifted so that index 0 is always the newest entry.
                            PCNW_S3Parameter.Remote[i].CurrentPosition++;
                            PCNW_S3Parameter.Remote[i].CurrentPosition %= PCNW_S3Constant.Max_Measurement;

                            // Every entry moves up one place and index 2047 is dropped. This costs
                            // about 2047 copies per array per sample.
                            for (int k = 2046; k >= 0; k--)
                            {
                                // MeasuredTime and MeasuredStatus are shifted for every report,
                                // even when no sensor of the remote is active.
                                PCNW_S3Parameter.Data[i].MeasuredTime[k + 1] = PCNW_S3Parameter.Data[i].MeasuredTime[k];
                                PCNW_S3Parameter.Data[i].MeasuredStatus[k + 1] = PCNW_S3Parameter.Data[i].MeasuredStatus[k];
                            }

                            // The timestamp is the host's receive time, not a time carried in the
                            // report.
                            PCNW_S3Parameter.Data[i].MeasuredTime[0] = System.DateTime.Now;

                            if (PCNW_S3Parameter.Remote[i].Sensor1.Active)
                            {
                                // The raw and calculated arrays of a sensor shift together, so
                                // index k of both keeps referring to the same sample.
                                for (int k = 2046; k >= 0; k--)
                                {
                                    PCNW_S3Parameter.Data[i].MeasuredData1[k + 1] = PCNW_S3Parameter.Data[i].MeasuredData1[k];
                                    PCNW_S3Parameter.Data[i].CalculatedData1[k + 1] = PCNW_S3Parameter.Data[i].CalculatedData1[k];
                                }

                                // Two bytes are combined low byte first. For example, {0x34, 0x12}
                                // gives 0x1234 = 4660.
                                PCNW_S3Parameter.Data[i].MeasuredData1[0] = (short)(LPR2430ERAV2.Parameter.Receiving.ADC0[1] * 256 + LPR2430ERAV2.Parameter.Receiving.ADC0[0]);
                            }
                            if (PCNW_S3Parameter.Remote[i].Sensor2.Active)
                            {
                                for (int k = 2046; k >= 0; k--)
                                {
                                    PCNW_S3Parameter.Data[i].MeasuredData2[k + 1] = PCNW_S3Parameter.Data[i].MeasuredData2[k];
                                    PCNW_S3Parameter.Data[i].CalculatedData2[k + 1] = PCNW_S3Parameter.Data[i].CalculatedData2[k];
                                }

                                // Values of 0x8000 and above wrap to negative in the short cast.
                                // For example, {0x00, 0x80} gives -32768.
                                PCNW_S3Parameter.Data[i].MeasuredData2[0] = (short)(LPR2430ERAV2.Parameter.Receiving.ADC1[1] * 256 + LPR2430ERAV2.Parameter.Receiving.ADC1[0]);
                            }
                            if (PCNW_S3Parameter.Remote[i].Sensor3.Active)
                            {
                                for (int k = 2046; k >= 0; k--)
                                {
                                    PCNW_S3Parameter.Data[i].MeasuredData3[k + 1] = PCNW_S3Parameter.Data[i].MeasuredData3[k];
                                    PCNW_S3Parameter.Data[i].CalculatedData3[k + 1] = PCNW_S3Parameter.Data[i].CalculatedData3[k];
                            }

                                PCNW_S3Parameter.Data[i].MeasuredData3[0] = (short)(LPR2430ERAV2.Parameter.Receiving.ADC2[1] * 256 + LPR2430ERAV2.Parameter.Receiving.ADC2[0]);
                            }

                            // Calculation converts index 0 and builds the status byte from the
                            // DataStatus flags as they currently stand, because this method
                            // neither resets nor sets them. No save is triggered from this path.
                            Calculation(i);
                    }
                    else i++;
                } while ((!Found) && (i < 16));
            }
            catch (Exception)
            {
                // Any exception, such as a short buffer or a missing array, reports the event as
                // not acquired.
                Acquired = false;
            }

            // The flag is cleared after the try/catch, so it is reset whether parsing succeeded or
            // not.
            LPR2430ERAV2.Parameter.received = false;

            return Acquired;
        }

        //7.1.A.      : Trigger Start Time

        internal static void Set_Clock(bool NewRound)
        {
            // All 16 slots are rescheduled, whether they are registered or not.
            for (int i=0; i<16; i++)
            {
                // Now is read again for each slot, so the slots get slightly different base times.
                PCNW_S3Parameter.Remote[i].Clock = System.DateTime.Now;

                // TestTimer overrides the acquisition method and offsets the clock by TestTimer2
                // milliseconds.
                if (PCNW_S3Parameter.TestTimer)
                    PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddMilliseconds(PCNW_S3Parameter.TestTimer2);
                else
                    switch (PCNW_S3Parameter.Remote[i].Method)
                    {
                        // A time-polled remote is first due one Sampling interval from now, not at
                        // once.
                        case PCNW_S3Constant.Acquisition_Type.TimePoll:
                            PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddMilliseconds(PCNW_S3Parameter.Remote[i].Sampling);
                            break;
                        // An external-trigger remote is due at once.
                        case PCNW_S3Constant.Acquisition_Type.GPIOEvent:
                            PCNW_S3Parameter.Remote[i].Clock = System.DateTime.Now;
                            break;
                        // Any other method is due 1 ms from now, which in effect means the next
                        // pass.
                        default:
                            PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddMilliseconds(1);
                            break;
                    }

                // A slot whose MeasureStatus is false has its data cleared even when NewRound is
                // false.
                if ((NewRound) || !PCNW_S3Parameter.Remote[i].MeasureStatus)
                {
                    PCNW_S3Parameter.Data[i] = PCNW_S3Parameter.Init_DataPortion();
                    // 2047 makes the next increment wrap to 0, so the first sample of a round
                    // lands at position 0.
                    PCNW_S3Parameter.Remote[i].CurrentPosition = 2047;
                    // LastDisplayed 0 means Calculation averages nothing for the first sample of a
                    // round.
                    PCNW_S3Parameter.Remote[i].LastDisplayed = 0;
                }

                // The battery and temperature check is scheduled 20 minutes after this call.
                PCNW_S3Parameter.Check_Internal = System.DateTime.Now;
                PCNW_S3Parameter.Check_Internal = PCNW_S3Parameter.Check_Internal.AddMinutes(20);
            }
        }


        /// <summary>
        /// Returns which of the 16 remotes are due now. For time triggers, the next due time is
        /// advanced from the previous due time, not from now, so the cadence does not drift with
        /// polling delay.
        /// </summary>
        internal static bool[] Set_TimeupLocation()
        {
            // Entries stay false for slots that are not both Exist and MeasureStatus.
            bool[] IndexTimeup = new bool[16];
            // One time reading is used for every slot, so all comparisons in a pass use the same
            // instant.
            System.DateTime Present = System.DateTime.Now;

            for (int i=0; i<16; i++)
            {
                if (PCNW_S3Parameter.Remote[i].Exist && PCNW_S3Parameter.Remote[i].MeasureStatus)
                    switch (PCNW_S3Parameter.Remote[i].Method)
                    {
                        case PCNW_S3Constant.Acquisition_Type.TimePoll:
                            // Example: Clock at t = 1000 ms, Sampling 1000 and a pass at t = 1250
                            // ms. The remote is due and Clock becomes 2000, not 2250. If passes
                            // stall for several intervals, Clock stays behind now, and the remote
                            // is due on each following pass until Clock passes now again.
                            if (Present.CompareTo(PCNW_S3Parameter.Remote[i].Clock) >= 0)
                            {
                                IndexTimeup[i] = true;
                                if (PCNW_S3Parameter.TestTimer)
                                    PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddSeconds(PCNW_S3Parameter.TestTimer2);
                                else PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddMilliseconds(PCNW_S3Parameter.Remote[i].Sampling);
                            }
                            break;
                        // External-trigger remotes are always due, and their clock just follows
                        // now.
                        case PCNW_S3Constant.Acquisition_Type.GPIOEvent:
                            PCNW_S3Parameter.Remote[i].Clock = Present;
                            IndexTimeup[i] = true;
                            break;
                        // Any other method is due on every pass. Its clock is still advanced,
                        // although nothing compares it.
                        default:
                            if (PCNW_S3Parameter.TestTimer)
                                PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddMilliseconds(PCNW_S3Parameter.TestTimer2);
                            else PCNW_S3Parameter.Remote[i].Clock = PCNW_S3Parameter.Remote[i].Clock.AddMilliseconds(PCNW_S3Parameter.Remote[i].Sampling);
                            IndexTimeup[i] = true;
                            break;
                    }
            }

            return IndexTimeup;
        }


        /// <summary>
        /// Polls each active sensor of one remote (bank 5, registers 0x06/0x08/0x0A, 2 bytes each)
        /// and stores the result as the newest sample with the current time.
        /// </summary>
        internal static void Acquire_Data(int Remote_Number)
        {
            // Result_Sensor is reassigned inside each retry loop, so no value carries over from
            // one sensor to the next.
            short Result_Sensor = 0;

            // CurrentPosition only counts samples, while the sample itself goes to index 0 after
            // the shift below. Save_DatatoFile uses this count to decide when to write.
            PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition++;
            PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition %= PCNW_S3Constant.Max_Measurement;

            // DataStatus is reset so that Reply and ZeroValue reflect only this poll when
            // Calculation runs Find_OutLimits.
            PCNW_S3Parameter.Remote[Remote_Number].DataStatus = PCNW_S3Parameter.Init_DataStatus();

            // Bank, address and packet type are set once; only Reg and Span change for each
            // sensor.
            LPR2430ERAV2.Parameter.Sending.Bank = 0x05;
            LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = PCNW_S3Parameter.Remote[Remote_Number].NetworkAddress[1];
            LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = PCNW_S3Parameter.Remote[Remote_Number].NetworkAddress[0];
            LPR2430ERAV2.Parameter.Sending.Packet_Type = 10;


            // MeasuredTime and MeasuredStatus shift before any exchange, so a new sample entry is
            // created even when no sensor answers.
            for (int i = 2046; i >= 0; i--)
            {
                PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i + 1] = PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[i];
                PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[i + 1] = PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[i];
            }

            // The timestamp is taken before the reads, so it marks the start of the poll.
            PCNW_S3Parameter.Data[Remote_Number].MeasuredTime[0] = System.DateTime.Now;


            if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active)
            {
                // Sensor1 is read from register 0x06, Sensor2 from 0x08 and Sensor3 from 0x0A, two
                // bytes each.
                LPR2430ERAV2.Parameter.Sending.Reg = 0x06;
                LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                for (int i = 2046; i >= 0; i--)
                {
                    PCNW_S3Parameter.Data[Remote_Number].MeasuredData1[i + 1] = PCNW_S3Parameter.Data[Remote_Number].MeasuredData1[i];
                    PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[i + 1] = PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[i];
                }

                int Retry_Counter = 0;



                // A sensor is read up to 3 times while the result is zero. A true zero reading
                // therefore costs 3 exchanges and ends flagged as ZeroValue.
                do
                {
                    Retry_Counter++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    // With no reply, BaseExist falls back to whether the COM port is still open.
                    PCNW_S3Parameter.BaseExist = !LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) ? LPR2430ERAV2.Transmitter.ComPortIsOpen() : true;

                    // Reply[0] holds only the status test of the last attempt, so a failed later
                    // attempt overwrites an earlier good reply that read zero.
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[0] = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);

                    // Val is combined low byte first, as in the event report. Values of 0x8000 and
                    // above wrap negative in the short cast, so {0x00, 0x80} gives -32768.
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[0])
                        Result_Sensor = (short)(LPR2430ERAV2.Parameter.Receiving.Val[1] * 256 + LPR2430ERAV2.Parameter.Receiving.Val[0]);
                    else Result_Sensor = 0;
                } while ((Retry_Counter <= 2) && (Result_Sensor == 0));

                // A failed reply also ends as 0, so ZeroValue is set for no reply as well as for a
                // real zero reading.
                if (Result_Sensor == 0)
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.ZeroValue[0] = true;

                // The value is stored even when every attempt failed, and it is then 0.
                PCNW_S3Parameter.Data[Remote_Number].MeasuredData1[0] = Result_Sensor;
            }


            // Sensor2 repeats the Sensor1 steps on register 0x08 and writes Reply[1] and
            // ZeroValue[1].
            if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active)
            {
                LPR2430ERAV2.Parameter.Sending.Reg = 0x08;
                LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                for (int i = 2046; i >= 0; i--)
                {
                    PCNW_S3Parameter.Data[Remote_Number].MeasuredData2[i + 1] = PCNW_S3Parameter.Data[Remote_Number].MeasuredData2[i];
                    PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[i + 1] = PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[i];
                }

                int Retry_Counter = 0;

                

                do
                {
                    Retry_Counter++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = !LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) ? LPR2430ERAV2.Transmitter.ComPortIsOpen() : true;

                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[1] = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);

                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[1])
                        Result_Sensor = (short)(LPR2430ERAV2.Parameter.Receiving.Val[1] * 256 + LPR2430ERAV2.Parameter.Receiving.Val[0]);
                    else Result_Sensor = 0;
                } while ((Retry_Counter <= 2) && (Result_Sensor == 0));

                if (Result_Sensor == 0)
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.ZeroValue[1] = true;

                PCNW_S3Parameter.Data[Remote_Number].MeasuredData2[0] = Result_Sensor;
            }

            // Sensor3 does the same on register 0x0A with index 2.
            if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active)
            {
                LPR2430ERAV2.Parameter.Sending.Reg = 0x0A;
                LPR2430ERAV2.Parameter.Sending.Span = 0x02;
                for (int i = 2046; i >= 0; i--)
                {
                    PCNW_S3Parameter.Data[Remote_Number].MeasuredData3[i + 1] = PCNW_S3Parameter.Data[Remote_Number].MeasuredData3[i];
                    PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[i + 1] = PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[i];
                }

                int Retry_Counter = 0;



                do
                {
                    Retry_Counter++;
                    LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                    LPR2430ERAV2.Transmitter.Send_Network_Command();

                    PCNW_S3Parameter.BaseExist = !LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false) ? LPR2430ERAV2.Transmitter.ComPortIsOpen() : true;

                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[2] = LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Parameter.Receiving.AnnStatus);

                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[2])
                        Result_Sensor = (short)(LPR2430ERAV2.Parameter.Receiving.Val[1] * 256 + LPR2430ERAV2.Parameter.Receiving.Val[0]);
                    else Result_Sensor = 0;
                } while ((Retry_Counter <= 2) && (Result_Sensor == 0));

                if (Result_Sensor == 0)
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.ZeroValue[2] = true;

                PCNW_S3Parameter.Data[Remote_Number].MeasuredData3[0] = Result_Sensor;
            }

            // The received flag is cleared once here, after the last sensor, and not between
            // retries.
            LPR2430ERAV2.Parameter.received = false;
        }

        /// <summary>
        /// Runs one polling pass: for each due remote it acquires, calibrates, flags limits and
        /// saves. It then runs the 20-minute health check when that is due.
        /// </summary>
        internal static void Measurement()
        {
            // Set_TimeupLocation advances the clocks of due remotes before any of them is read, so
            // slow reads do not shift the schedule.
            bool[] IndexTimeup = Set_TimeupLocation();

            for (int i = 0; i < 16; i++)
            {
                // Each due remote goes through acquisition, Calculation and Save_DatatoFile in
                // that order. Acquire_Data fills the index 0 that Calculation converts.
                if (PCNW_S3Parameter.Remote[i].MeasureStatus && PCNW_S3Parameter.Remote[i].Exist && PCNW_S3Parameter.Remote[i].MeasureStatus && IndexTimeup[i])
                {
                    PCNW_S3Parameter.Remote[i].DataStatus = PCNW_S3Parameter.Init_DataStatus();

                    // In test mode, random samples are written instead of polling the radio.
                    if (PCNW_S3Parameter.TestAcquisition) Creat_SingleRandomData(i, PCNW_S3Parameter.Remote[i].CurrentPosition);
                    else Acquire_Data(i);

                    Calculation(i);

                    // Save_DatatoFile writes only when the count reaches the last position. For
                    // example, the 2048th sample of a round triggers the write.
                    Save_DatatoFile(i);

                    // Measure_Done is set here but not cleared here.
                    PCNW_S3Parameter.Measure_Done[i] = true;
                }
            }


            if (System.DateTime.Now.CompareTo(PCNW_S3Parameter.Check_Internal) >= 0)
            {
                // All 16 slots are passed in, and Get_RemoteWorkingCondition skips those that are
                // not both Exist and MeasureStatus. Check_InternalStatus is not called from here.
                for (int j = 0; j < 16; j++)
                    Get_RemoteWorkingCondition(j);

                // The next health check is 20 minutes after the previous deadline, not after now.
                PCNW_S3Parameter.Check_Internal = PCNW_S3Parameter.Check_Internal.AddMinutes(20);
            }
        }

        /// <summary>
        /// Converts the newest raw sample of each active sensor to a calibrated value in two linear
        /// steps. For example, raw 1000 with ADCA 0.001 and ADCB 0 gives 1.0, and then CoefA 2 and
        /// CoefB 1 give 3.0.
        /// </summary>
        internal static void Calculation(int Remote_Number)
        {
            double result = 0;

            // When MeasureStatus is false, nothing is converted and Find_OutLimits is not run.
            if (PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus)
            {
                if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active)
                {
                    // The raw value is read from index 0, so this must run after the new sample
                    // has been stored there.
                    result = (double)PCNW_S3Parameter.Data[Remote_Number].MeasuredData1[0];
                    result = result * PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCA + PCNW_S3Parameter.Remote[Remote_Number].Sensor1.ADCB;
                    result = result * PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefA + PCNW_S3Parameter.Remote[Remote_Number].Sensor1.CoefB;

                    if (PCNW_S3Parameter.Others.DoAverage)
                    {
                        // Averages with up to 3 earlier calculated values, depending on
                        // LastDisplayed. With 0, no averaging happens; with 3 or more, the result
                        // is the mean of 4 values.
                        int LastDisplayed = (3 > (PCNW_S3Parameter.Remote[Remote_Number].LastDisplayed)) ? (int)PCNW_S3Parameter.Remote[Remote_Number].LastDisplayed : 3;
                        for (int i = 1; i <= LastDisplayed; i++)
                            result += (double)PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[i];

                        // Example: LastDisplayed 2, a new result of 3.0 and earlier values 2.0 and
                        // 4.0 give (3.0 + 2.0 + 4.0) / 3 = 3.0. The earlier values are themselves
                        // stored results, which may already be averaged.
                        result = result / (short)(LastDisplayed + 1);
                    }

                    // With SustainPreviousValue, a raw zero is replaced by the last result
                    // calculated from a non-zero reading.
                    if (PCNW_S3Parameter.Others.SustainPreviousValue)
                        if (PCNW_S3Parameter.Data[Remote_Number].MeasuredData1[0] == 0)
                            result = PCNW_M3Parameter.PreviousValue[Remote_Number].CalculatedValue1;
                        else PCNW_M3Parameter.PreviousValue[Remote_Number].CalculatedValue1 = result;

                    // PreviousValue is stored after averaging, so a later raw zero repeats the
                    // averaged value.
                    PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[0] = result;
                }

                // Sensor2 gets the same conversion, with its own PreviousValue field.
                if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active)
                {
                    result = (double)PCNW_S3Parameter.Data[Remote_Number].MeasuredData2[0];
                    result = result * PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCA + PCNW_S3Parameter.Remote[Remote_Number].Sensor2.ADCB;
                    result = result * PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefA + PCNW_S3Parameter.Remote[Remote_Number].Sensor2.CoefB;

                    if (PCNW_S3Parameter.Others.DoAverage)
                    {
                        int LastDisplayed = (3 > (PCNW_S3Parameter.Remote[Remote_Number].LastDisplayed)) ? (int)PCNW_S3Parameter.Remote[Remote_Number].LastDisplayed : 3;
                        for (int i = 1; i <= LastDisplayed; i++)
                            result += (double)PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[i];

                        result = result / (short)(LastDisplayed + 1);
                    }

                    if (PCNW_S3Parameter.Others.SustainPreviousValue)
                        if (PCNW_S3Parameter.Data[Remote_Number].MeasuredData2[0] == 0)
                            result = PCNW_M3Parameter.PreviousValue[Remote_Number].CalculatedValue2;
                        else PCNW_M3Parameter.PreviousValue[Remote_Number].CalculatedValue2 = result;

                    PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[0] = result;
                }

                // Sensor3 gets the same conversion, with its own PreviousValue field.
                if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active)
                {
                    result = (double)PCNW_S3Parameter.Data[Remote_Number].MeasuredData3[0];
                    result = result * PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCA + PCNW_S3Parameter.Remote[Remote_Number].Sensor3.ADCB;
                    result = result * PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefA + PCNW_S3Parameter.Remote[Remote_Number].Sensor3.CoefB;

                    if (PCNW_S3Parameter.Others.DoAverage)
                    {
                        int LastDisplayed = (3 > (PCNW_S3Parameter.Remote[Remote_Number].LastDisplayed)) ? (int)PCNW_S3Parameter.Remote[Remote_Number].LastDisplayed : 3;
                        for (int i = 1; i <= LastDisplayed; i++)
                            result += (double)PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[i];

                        result = result / (short)(LastDisplayed + 1);
                    }

                    if (PCNW_S3Parameter.Others.SustainPreviousValue)
                        if (PCNW_S3Parameter.Data[Remote_Number].MeasuredData3[0] == 0)
                            result = PCNW_M3Parameter.PreviousValue[Remote_Number].CalculatedValue3;
                        else PCNW_M3Parameter.PreviousValue[Remote_Number].CalculatedValue3 = result;

                    PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[0] = result;
                }

                // Find_OutLimits runs after all three sensors are converted, because it compares
                // the new calculated values with the limits.
                Find_OutLimits(Remote_Number);
            }
        }

        /// <summary>
        /// Builds the status byte of the newest sample. Bits 0x01/0x02 mark Sensor1 above max or
        /// below min, 0x04/0x08 do the same for Sensor2, and 0x10/0x20 for Sensor3. Bit 0x40 marks
        /// a zero reading and 0x80 marks no reply. With no active sensor, 0x80 is always set.
        /// </summary>
        private static void Find_OutLimits(int Remote_Number)
        {
            if ((PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition >= 0)
            && (PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition < PCNW_S3Constant.Max_Measurement)
            && (PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus))
            {
                // SensorZeroted and AnyReplied gather the flags of active sensors only. Inactive
                // sensors neither set 0x40 nor count as replies.
                bool SensorZeroted = false, AnyReplied = false;

                // The status is rebuilt from zero on each call, so bits from an earlier evaluation
                // of index 0 are dropped.
                PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] = 0x00;

                if (PCNW_S3Parameter.Remote[Remote_Number].Sensor1.Active)
                {
                    // The limits are strict: a value equal to PermittedMax or PermittedMin counts
                    // as in range.
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[0] = ((PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[0] > PCNW_S3Parameter.Remote[Remote_Number].Sensor1.PermittedMax) ? true : false);
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[0]) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x01;

                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[0] = ((PCNW_S3Parameter.Data[Remote_Number].CalculatedData1[0] < PCNW_S3Parameter.Remote[Remote_Number].Sensor1.PermittedMin) ? true : false);
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[0]) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x02;

                    // ZeroValue and Reply are the flags that the latest Acquire_Data call set.
                    SensorZeroted |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.ZeroValue[0];
                    AnyReplied |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[0];
                }

                if (PCNW_S3Parameter.Remote[Remote_Number].Sensor2.Active)
                {
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[1] = ((PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[0] > PCNW_S3Parameter.Remote[Remote_Number].Sensor2.PermittedMax) ? true : false);
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[1]) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x04;

                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[1] = ((PCNW_S3Parameter.Data[Remote_Number].CalculatedData2[0] < PCNW_S3Parameter.Remote[Remote_Number].Sensor2.PermittedMin) ? true : false);
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[1]) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x08;

                    SensorZeroted |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.ZeroValue[1];
                    AnyReplied |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[1];
                }

                if (PCNW_S3Parameter.Remote[Remote_Number].Sensor3.Active)
                {
                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[2] = ((PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[0] > PCNW_S3Parameter.Remote[Remote_Number].Sensor3.PermittedMax) ? true : false);
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffUpperLimit[2]) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x10;

                    PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[2] = ((PCNW_S3Parameter.Data[Remote_Number].CalculatedData3[0] < PCNW_S3Parameter.Remote[Remote_Number].Sensor3.PermittedMin) ? true : false);
                    if (PCNW_S3Parameter.Remote[Remote_Number].DataStatus.OffLowerLimit[2]) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x20;

                    SensorZeroted |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.ZeroValue[2];
                    AnyReplied |= PCNW_S3Parameter.Remote[Remote_Number].DataStatus.Reply[2];
                }

                if (SensorZeroted) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x40;
                // Example: Sensor1 above its maximum and Sensor3 below its minimum, with at least
                // one reply and no zero reading, give 0x01 | 0x20 = 0x21.
                if (!AnyReplied) PCNW_S3Parameter.Data[Remote_Number].MeasuredStatus[0] |= 0x80;
            }
        }

        /// <summary>
        /// Writes the data portion to file only when CurrentPosition is 2047, that is, once per
        /// 2048 samples. Any exception while saving is ignored.
        /// </summary>
        internal static void Save_DatatoFile(int Remote_Number)
        {
            try
            {
                if (PCNW_S3Parameter.Remote[Remote_Number].MeasureStatus)
                {
                    int CurrentPosition = PCNW_S3Parameter.Remote[Remote_Number].CurrentPosition;
                    // Example: Acquire_Data moves the count from 2046 to 2047, this test becomes
                    // true and the portion is saved. The next sample wraps the count to 0.
                    bool NewPortion = ((CurrentPosition + 1) == PCNW_S3Constant.Max_Measurement);

                    if (NewPortion)
                        PCNW_S3FileSystem.Save_Acquired_Data(Remote_Number);
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Writes the name and mode to the node's 16-byte name register. The name must fit in 14
        /// bytes, because bytes 14–15 carry the mode. The name is written as Shift_JIS, as
        /// Read_UserTagSensor reads it.
        /// </summary>
        internal static bool Write_UserTagSensor(int LadyBugNumber)
        {
            // Replied stays false for an inactive LadyBug slot, and then nothing is sent.
            bool Replied = false;
            // Bytes that the name does not fill stay 0, which ends the name when it is read back.
            byte[] Send_Val = new byte[16];
            PCNW_S3Parameter.LadyBugMode_Type LadyBugMode = new PCNW_S3Parameter.LadyBugMode_Type();

            if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
            {
                // The address rule is the same as in Find_Remote: LadyBug slot n is node address n
                // + 1.
                int NetworkInt = LadyBugNumber + 1;
                LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(NetworkInt % 256);
                LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(NetworkInt / 256);
                LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
                LPR2430ERAV2.Parameter.Sending.Bank = 0x00;
                LPR2430ERAV2.Parameter.Sending.Reg = 0x1C;
                LPR2430ERAV2.Parameter.Sending.Span = 0x10;

                // GetBytes throws ArgumentException when the encoded name needs more than the 16
                // bytes of Send_Val. A name of 15 or 16 bytes fits but loses its tail to the mode
                // bytes written next.
                System.Text.Encoding.GetEncoding("Shift_JIS").GetBytes(PCNW_S3Parameter.LadyBug[LadyBugNumber].Name, 0, PCNW_S3Parameter.LadyBug[LadyBugNumber].Name.Length, Send_Val, 0);

                LadyBugMode.Mode = PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode;

                LadyBugMode.Sensor1 = PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1;
                LadyBugMode.Sensor2 = PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2;
                LadyBugMode.Sensor3 = PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3;

                byte[] Temp = new byte[2];
                // SetByte_LadyBugMode packs the mode and sensor kinds into two bytes. Temp[0] goes
                // to byte 14 and Temp[1] to byte 15.
                Temp = PCNW_S3Parameter.SetByte_LadyBugMode(LadyBugMode);


                Send_Val[14] = Temp[0];
                Send_Val[15] = Temp[1];

                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_SetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span, Send_Val);
                LPR2430ERAV2.Transmitter.Send_Network_Command();

                // Replied shows only that a reply arrived before the timeout; its status is not
                // tested.
                Replied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                LPR2430ERAV2.Parameter.received = false;
            }

            return Replied;
        }

        /// <summary>
        /// Reads the name and mode back from the node and updates the LadyBug slot. If there is no
        /// valid reply, a default mode is returned.
        /// </summary>
        internal static PCNW_S3Parameter.LadyBugMode_Type Read_UserTagSensor(int LadyBugNumber)
        {
            // Callers get this default-constructed mode back for an inactive slot or a failed
            // read, and the slot is then left unchanged.
            PCNW_S3Parameter.LadyBugMode_Type LadyBugMode = new PCNW_S3Parameter.LadyBugMode_Type();

            if (PCNW_S3Parameter.LadyBug[LadyBugNumber].Active)
            {
                int NetworkInt = LadyBugNumber + 1;
                LPR2430ERAV2.Parameter.Sending.NwkAddr[0] = (byte)(NetworkInt % 256);
                LPR2430ERAV2.Parameter.Sending.NwkAddr[1] = (byte)(NetworkInt / 256);
                LPR2430ERAV2.Parameter.Remote.Bank02.CurrNwkAddress = LPR2430ERAV2.Parameter.Sending.NwkAddr;
                LPR2430ERAV2.Parameter.Sending.Bank = 0x00;
                LPR2430ERAV2.Parameter.Sending.Reg = 0x1C;
                LPR2430ERAV2.Parameter.Sending.Span = 0x10;
                LPR2430ERAV2.Parameter.Send_Buffer_Length = LPR2430ERAV2.Transmitter.Command_GetRemoteRegister(LPR2430ERAV2.Parameter.Sending.NwkAddr, LPR2430ERAV2.Parameter.Sending.Reg, LPR2430ERAV2.Parameter.Sending.Bank, LPR2430ERAV2.Parameter.Sending.Span);
                bool Replied = LPR2430ERAV2.Transmitter.Send_Network_Command();

                Replied = LPR2430ERAV2.Utillities.Received_or_Timeout(5, 300, false);
                LPR2430ERAV2.Parameter.received = false;

                // The reply test is the same as in registration: a reply must arrive and carry
                // Normal status.
                if ((Replied) && LPR2430ERAV2.Utillities.Test_4thByte(LPR2430ERAV2.Parameter.Receiving.TxStatus, LPR2430ERAV2.Constant.AnnStatus.Normal))
                {
                    // Val[15] is passed first, in the same order that Find_Remote and
                    // NetworkFormation use.
                    byte[] SensorType = { LPR2430ERAV2.Parameter.Receiving.Val[15], LPR2430ERAV2.Parameter.Receiving.Val[14] };

                    LadyBugMode = PCNW_S3Parameter.GetType_LadyBugMode(SensorType);

                    PCNW_S3Parameter.LadyBug[LadyBugNumber].Mode = LadyBugMode.Mode;
                    PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor1 = LadyBugMode.Sensor1;
                    PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor2 = LadyBugMode.Sensor2;
                    PCNW_S3Parameter.LadyBug[LadyBugNumber].Sensor3 = LadyBugMode.Sensor3;

                    // With a 16-byte reply span, the cap below is 14, as in registration. Here the
                    // cap follows whatever span the reply reports.
                    int NullPosition = LPR2430ERAV2.Utillities.FindNull(LPR2430ERAV2.Parameter.Receiving.Val);

                    // The name is capped at the reply span minus the two mode bytes.
                    if (NullPosition >= (LPR2430ERAV2.Parameter.Receiving.Span - 2))
                        NullPosition = LPR2430ERAV2.Parameter.Receiving.Span - 2;

                    PCNW_S3Parameter.LadyBug[LadyBugNumber].Name = System.Text.Encoding.GetEncoding("Shift_JIS").GetString(LPR2430ERAV2.Parameter.Receiving.Val, 0, NullPosition);
                }
            }

            return LadyBugMode;
        }


        /// <summary>
        /// Test data: writes random counts from 10 to 2046 at the next position. It does not shift
        /// the buffers, so this data is laid out by position and not newest-first. The 20 ms pause
        /// spaces out calls, since each one creates a new Random.
        /// </summary>
        internal static void Creat_SingleRandomData(int RemoteNumber, int Position)
        {
            Random random = new Random();

            if (PCNW_S3Parameter.Remote[RemoteNumber].MeasureStatus)
            {
                // Position is the caller's CurrentPosition plus one, wrapped at Max_Measurement,
                // and it becomes the new CurrentPosition. For example, 2047 gives 0.
                Position++;
                Position %= PCNW_S3Constant.Max_Measurement;

                PCNW_S3Parameter.Remote[RemoteNumber].CurrentPosition = Position;
                PCNW_S3Parameter.Data[RemoteNumber].MeasuredTime[Position] = System.DateTime.Now;


                // Only index Position of each array is written. MeasuredStatus and the calculated
                // arrays are not written here.
                if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor1.Active) PCNW_S3Parameter.Data[RemoteNumber].MeasuredData1[Position] = (short)random.Next(10, 2047);

                if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor2.Active) PCNW_S3Parameter.Data[RemoteNumber].MeasuredData2[Position] = (short)random.Next(10, 2047);

                if (PCNW_S3Parameter.Remote[RemoteNumber].Sensor3.Active) PCNW_S3Parameter.Data[RemoteNumber].MeasuredData3[Position] = (short)random.Next(10, 2047);

                Thread.Sleep(20);
            }
        }
    }
}

/*
 * Builds command frames for a serial-attached radio module, writes them to a serial port, and
 * reassembles reply frames arriving on that port. Each Command_ or Reply_ builder allocates a
 * fresh 257-byte Parameter.USB_Send_Buffer and advances the transaction ID, recording a remote
 * number and a Done flag for it. It then writes the start byte, the ID and a packet type, fills
 * the payload, stores the count of bytes after the first two in byte 1, and returns the total
 * length. Send_Network_Command writes Parameter.Send_Buffer_Length bytes, which no builder sets,
 * so the caller must copy the returned length there between the two calls. Incoming bytes collect
 * in Parameter.USB_Receive_Buffer through SerialPort_DataReceived, which hands each complete frame
 * to Decoder.Message_Decoder and then sets Parameter.received. All state is static and shared
 * between callers and the serial event thread.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Text;
using System.Timers;

namespace LPR2430ERAV2
{
    public class Transmitter
    {               
        /// <summary>
        /// Starts as an unopened instance so ComPort_Open can unhook and dispose it without a null
        /// check; it is replaced by ComPort_Open and by Port_Disposed.
        /// </summary>
        internal static SerialPort port = new SerialPort();
        /// <summary>
        /// Set when a start byte is read and kept across DataReceived events, so a frame split over
        /// several events keeps accumulating in the same buffer.
        /// </summary>
        private static bool SOP_Detected = false;
        /// <summary>
        /// Set once the buffer holds as many bytes as the frame's length byte announces; cleared
        /// after the frame is decoded or on any error.
        /// </summary>
        private static bool Done = false;

         
        /// <summary>
        /// Appends every waiting byte to the receive buffer, checks whether the frame begun by the
        /// last start byte is complete, and if so copies its header into Parameter.Receiving and
        /// decodes it. It also runs from Read_WhileOpen with null event arguments, which it never
        /// reads.
        /// </summary>
        private static void SerialPort_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            try
            {
                SerialPort Sender = (SerialPort)sender;

                // Waiting first lets more of a frame reach the driver, so a whole frame is usually
                // read in one call rather than over several events.
                Thread.Sleep(Parameter.Buffer_Wait_Time);

                do
                {
                    byte MyReadByte = (byte)Sender.ReadByte();
                    
                    // A start byte restarts the frame: the count is reset and a new 257-byte
                    // buffer replaces the old one, dropping any partial frame held before it.
                    if (MyReadByte == Constant.SOP)
                    {
                        Parameter.Receive_Buffer_Length = 0;
                        Parameter.USB_Receive_Buffer = new byte[257];
                        SOP_Detected = true;
                    }

                    // Bytes read before any start byte are stored too, at the current count, since
                    // only the start byte resets it.
                    Parameter.USB_Receive_Buffer[Parameter.Receive_Buffer_Length++] = MyReadByte;
                } while (Sender.BytesToRead > 0);

                // At least two bytes are needed before the length in byte 1 can be read.
                if (SOP_Detected && (Parameter.Receive_Buffer_Length > 1))
                {
                    int length = (int)Parameter.USB_Receive_Buffer[1];
                    // Byte 1 counts the bytes after the first two, so the frame is whole at length
                    // + 2 bytes; for a length byte of 9 this is true once 11 bytes are held.
                    if (Parameter.Receive_Buffer_Length > length + 1)
                    {
                        Done = true;
                    }
                }
            }
            catch (Exception)
            {
                // Any exception from reading or storing drops the frame flags; the buffer contents
                // and count are left as they are.
                SOP_Detected = false;
                Done = false;
                Parameter.received = false; 
            }

            // Four bytes guarantee that the header fields in bytes 1 to 3 exist before they are
            // copied.
            if (Done && Parameter.Receive_Buffer_Length >= 4)
            {
                // Runs before the header fields are filled, so anything it resets is overwritten
                // by this frame's values.
                Parameter.Init_Receiving_Status();
                SOP_Detected = false;

                Parameter.Receiving.Length = Parameter.USB_Receive_Buffer[1];
                Parameter.Receiving.TransID = Parameter.USB_Receive_Buffer[2];
                Parameter.Receiving.Packet_Type = Parameter.USB_Receive_Buffer[3];

                // Decoding runs on this event thread before received is set, so a caller polling
                // Parameter.received sees the decoded results once it turns true.
                Decoder.Message_Decoder();
                Done = false;
                Parameter.received = true;
            }
        }  
        /// <summary>
        /// Recreates and reopens the port with the stored name and settings whenever a port is
        /// disposed while this handler is still attached; ComPort_Open and ComPort_Close detach it
        /// first, so their disposals do not trigger a reopen. Parameter.connected records whether
        /// the reopen succeeded.
        /// </summary>
        private static void Port_Disposed(Object Sender, EventArgs e)
        {
            //Port Disposed handle
            SerialPort Port = (SerialPort)Sender;
            try
            {                
                // Detaching before Dispose stops this disposal from calling the handler again.
                Port.Disposed -= new EventHandler(Port_Disposed);
                Port.Dispose();

                // A short pause before the same port name is opened again.
                Thread.Sleep(100);

                Port = new SerialPort(Parameter.comPortName, (int)Parameter.VirtualComport.Baud_Rate, Parameter.VirtualComport.Parity, Parameter.VirtualComport.Data_Bits, Parameter.VirtualComport.StopBits);
                Port.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                Port.ErrorReceived += new SerialErrorReceivedEventHandler(port_ErrorReceived);
                Port.Disposed += new EventHandler(Port_Disposed);
                Port.Open();
                Port.RtsEnable = false;
                // The new instance is published only after it has opened; on failure the static
                // field keeps the disposed one.
                port = Port;

                Parameter.connected = true;
            }
            catch (Exception)
            {
                Parameter.connected = false;
            }

        }

        /// <summary>
        /// On a line error, unread input is discarded and any partial frame is abandoned, so the
        /// next start byte begins clean.
        /// </summary>
        private static void port_ErrorReceived(Object Sender, SerialErrorReceivedEventArgs e)
        {
            SerialPort MyPort = (SerialPort)Sender;
            MyPort.DiscardInBuffer();
            SOP_Detected = false;
            Done = false;
            Parameter.received = false;
        }
        
        /// <summary>
        /// Disposes the previous port with its reopen handler detached, then opens a new one with
        /// the stored settings and handlers. Returns true only if every step succeeds; any
        /// exception yields false. It does not set Parameter.connected, which Send_Network_Command
        /// requires.
        /// </summary>
        public static Boolean ComPort_Open()
        {
            Boolean state = false;
            try
            {
                port.Disposed -= new EventHandler(Port_Disposed);
                port.Dispose();

                port = new SerialPort(Parameter.comPortName, (int)Parameter.VirtualComport.Baud_Rate, Parameter.VirtualComport.Parity, Parameter.VirtualComport.Data_Bits, Parameter.VirtualComport.StopBits);
                port.DataReceived += new SerialDataReceivedEventHandler(SerialPort_DataReceived);
                port.ErrorReceived += new SerialErrorReceivedEventHandler(port_ErrorReceived);
                port.Disposed += new EventHandler(Port_Disposed);

                
                port.Open();

                port.DiscardOutBuffer(); //Flush
                port.RtsEnable = false;            

                // Mono never raises DataReceived, so there a reading thread hands the arriving
                // bytes to the same handler while this port stays open.
                if (Type.GetType("Mono.Runtime") != null)
                {
                    // The thread holds this instance, not the static field, so it stops when this
                    // port closes even if the field is later replaced.
                    SerialPort opened = port;
                    new Thread(() => Read_WhileOpen(opened)) { IsBackground = true }.Start();
                }

                state = true;
            }
            catch (Exception)
            {

            }

            return state;
        }

        /// <summary>
        /// Polls every 5 ms and feeds waiting bytes to the receive handler; it ends when the port
        /// closes or when any call throws, such as on a disposed port.
        /// </summary>
        private static void Read_WhileOpen(SerialPort opened)
        {
            try
            {
                while (opened.IsOpen)
                {
                    if (opened.BytesToRead > 0)
                    {
                        SerialPort_DataReceived(opened, null);
                    }
                    else
                    {
                        Thread.Sleep(5);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Detaches the reopen handler before closing, so the disposal is final and Port_Disposed
        /// does not reopen the port.
        /// </summary>
        public static Boolean ComPort_Close()
        {
            try
            {
                port.Disposed -= new EventHandler(Port_Disposed);
                if (port.IsOpen)
                {
                    port.Close();
                }
                port.Dispose();                
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static Boolean ComPortIsOpen()
        {
            return port.IsOpen;
        }

        /// <summary>
        /// Packet type 0 carrying seven ASCII characters: 4 header bytes + 7 = 11 bytes, so byte 1
        /// is 9.
        /// </summary>
        public static int Command_EnterProtocolMode()
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            // The same three steps open every builder; Done is set to 1 here, and
            // Send_Network_Command sets it back to 0 if the write fails. A remote number of 0 is
            // used for frames addressed to the local module.
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 0;

            int SendBufferLength = 4;

            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'L';
            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'P';
            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'R';
            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'2';
            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'4';
            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'3';
            Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)'0';

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }

        /// <summary>
        /// Packet type 1 with no payload: 4 bytes, byte 1 is 2.
        /// </summary>
        public static int Command_ExitProtocolMode()
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 1;

            int SendBufferLength = 4;

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }

        /// <summary>
        /// Packet type 2 with no payload: 4 bytes, byte 1 is 2.
        /// </summary>
        public static int Command_SoftwareReset()
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 2;

            int SendBufferLength = 4;

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }
        
        /// <summary>
        /// Uses packet type 4 with the same layout as Command_SetRegister: register 0, bank 255,
        /// span 1, value 0. Total 8 bytes, byte 1 is 6.
        /// </summary>
        public static int Command_BaseUcReset()
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 4;

            Parameter.USB_Send_Buffer[4] = 0;
            Parameter.USB_Send_Buffer[5] = 255;
            Parameter.USB_Send_Buffer[6] = 1;
            Parameter.USB_Send_Buffer[7] = 0;

            int SendBufferLength = 8;
            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }
        
        /// <summary>
        /// Also packet type 4 in set-register layout: register 255, bank 255, span 1, with value 0
        /// when Default is true and 1 otherwise. Total 8 bytes.
        /// </summary>
        public static int Command_BaseMemorySave(Boolean Default)
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 4;

            Parameter.USB_Send_Buffer[4] = 255;
            Parameter.USB_Send_Buffer[5] = 255;
            Parameter.USB_Send_Buffer[6] = 1;

            if (Default)
            {
               Parameter.USB_Send_Buffer[7] = 0;
            }
            else
            {
               Parameter.USB_Send_Buffer[7] = 1;
            }

            int SendBufferLength = 8;
            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }
        
        /// <summary>
        /// Packet type 3 with register, bank and span: 7 bytes, byte 1 is 5.
        /// </summary>
        public static int Command_GetRegister(byte Reg, byte Bank, byte Span)
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 3;

            int SendBufferLength = 4;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Reg;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Bank;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Span;

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }
        
        /// <summary>
        /// Packet type 4 with register, bank, span, then exactly Span value bytes. Byte 1 is 5 +
        /// Span and the total is 7 + Span, matching the rule total - 2 used elsewhere.
        /// </summary>
        public static int Command_SetRegister(byte Reg, byte Bank, byte Span, byte[] val)
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 4;

            Parameter.USB_Send_Buffer[4] = Reg;
            Parameter.USB_Send_Buffer[5] = Bank;
            Parameter.USB_Send_Buffer[6] = Span;

            // Span fixes the payload size: a shorter val is padded with zeros and extra entries
            // are ignored. With Span 3 and val {9}, bytes 7 to 9 are 9, 0, 0, giving 10 bytes in
            // total.
            for (int i = 0; i < Span; i++)
            {
                if (i < val.Length)
                {
                    Parameter.USB_Send_Buffer[7 + i] = (byte)val[i];
                }
                else
                {
                    Parameter.USB_Send_Buffer[7 + i] = 0;
                }
            }

            Parameter.USB_Send_Buffer[1] = (byte)(5 + Span);
            int SendBufferLength = 7 + Span;

            return SendBufferLength;
        }

        /// <summary>
        /// Packet type 10 addressed by the two bytes of Remote_Addr; only its first byte is
        /// recorded as the remote number. Total 9 bytes, byte 1 is 7.
        /// </summary>
        public static int Command_GetRemoteRegister(byte[] Remote_Addr, byte Reg, byte Bank, byte Span)
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = Remote_Addr[0];
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 10;
            Parameter.USB_Send_Buffer[4] = Remote_Addr[0];
            Parameter.USB_Send_Buffer[5] = Remote_Addr[1];

            int SendBufferLength = 6;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Reg;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Bank;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Span;

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }
        
        /// <summary>
        /// Packet type 11 with a two-byte address, register, bank and span, followed by Span value
        /// bytes padded or cut as in Command_SetRegister; the total is 9 + Span.
        /// </summary>
        public static int Command_SetRemoteRegister(byte[] Remote_Addr, byte Reg, byte Bank, byte Span, byte[] val)
        {
            Parameter.USB_Send_Buffer = new byte[257];
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = Remote_Addr[0];
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 11;
            Parameter.USB_Send_Buffer[4] = Remote_Addr[0];
            Parameter.USB_Send_Buffer[5] = Remote_Addr[1];

            int SendBufferLength = 6;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Reg;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Bank;
            Parameter.USB_Send_Buffer[SendBufferLength++] = Span;

            for (int i = 0; i < Span; i++)
            {
                if (i < val.Length)
                {
                    Parameter.USB_Send_Buffer[SendBufferLength++] = (byte)val[i];
                }
                else
                {
                    Parameter.USB_Send_Buffer[SendBufferLength++] = 0;
                }
            }

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }

        /// <summary>
        /// Packet type 5 with a two-byte address followed by every byte of Data; three data bytes
        /// give 9 bytes in total, so byte 1 is 7.
        /// </summary>
        public static int Command_TxData(byte[] Remote_Addr, byte[] Data)
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = Remote_Addr[0];
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 5;

            Parameter.USB_Send_Buffer[4] = Remote_Addr[0];
            Parameter.USB_Send_Buffer[5] = Remote_Addr[1];


            int SendBufferLength = 6;

            for (int i = 0; i < Data.Length; i++)
            {
                Parameter.USB_Send_Buffer[SendBufferLength++] = Data[i];
            }            

            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }

        /// <summary>
        /// Packet type 11 with only the permit value at byte 4; Remote_Addr is recorded in
        /// Remote_Num but not written into the frame. Total 5 bytes, byte 1 is 3.
        /// </summary>
        public static int Reply_Join_Reply(byte[] Remote_Addr, Constant.PermitStatus Permit)
        {
            Parameter.USB_Send_Buffer = new byte[257];
  
            Parameter.TransID.Current = Utillities.TransID_Set(Parameter.TransID.Current);
            Parameter.TransID.Remote_Num[Parameter.TransID.Current] = Remote_Addr[0];
            Parameter.TransID.Done[Parameter.TransID.Current] = 1; 

            Parameter.USB_Send_Buffer[0] = Constant.SOP;
            
            Parameter.USB_Send_Buffer[2] = Parameter.TransID.Current;
            Parameter.USB_Send_Buffer[3] = 11;

            Parameter.USB_Send_Buffer[4] = (byte)Permit;

            int SendBufferLength = 5;
            Parameter.USB_Send_Buffer[1] = (byte)(SendBufferLength - 2);

            return SendBufferLength;
        }


        /// <summary>
        /// Writes the frame built by the last builder call and returns true if the write did not
        /// throw. When Parameter.connected is false nothing is written and it returns false.
        /// Clearing received first means a later true comes from a frame decoded after this call.
        /// </summary>
        public static Boolean Send_Network_Command()
        {
            Boolean state = false;

            Parameter.received = false;

            if (Parameter.connected)
            {
                try
                {
                    Parameter.received = false;

                    port.DiscardOutBuffer(); //Flush

                    port.Write(Parameter.USB_Send_Buffer, 0, Parameter.Send_Buffer_Length);


                    state = true;
                    
                }
                catch (Exception)
                {                    
                    // A failed write steps the transaction ID back by one, wrapping from 0 to 127,
                    // and clears the remote number and Done flag stored at the resulting ID.
                    if (Parameter.TransID.Current > 0)
                    {
                        Parameter.TransID.Current--;
                    }
                    else
                    {
                        Parameter.TransID.Current = 127;
                    }

                    Parameter.TransID.Remote_Num[Parameter.TransID.Current] = 0;
                    Parameter.TransID.Done[Parameter.TransID.Current] = 0;

                    state = false;
                }
            }
            return state;
        }

       

    }

    
}

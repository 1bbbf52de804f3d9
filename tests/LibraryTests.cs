/*
 * Drives the radio library through its static Parameter state and the system files through
 * PCNW_S3Parameter. Decode places a frame where the decoder reads it, and each radio test checks
 * what decoding leaves in Parameter or writes to the send buffer. The file tests build tables in a
 * new temporary folder, then load, change and reload them. Parallel runs are off because every
 * test shares the static state and the process current directory.
 */
using System;
using System.IO;
using LPR2430ERAV2;
using PCNW_M3;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SystemTests
{
    /// <summary>The radio library and the shared files as the programs use them.</summary>
    public class LibraryTests
    {
        // Puts a received frame where the serial handler leaves it and decodes it.
        internal static void Decode(params byte[] frame)
        {
            // A new 257-byte buffer drops bytes left by earlier frames; a frame longer than 257
            // bytes makes CopyTo throw.
            Parameter.USB_Receive_Buffer = new byte[257];
            frame.CopyTo(Parameter.USB_Receive_Buffer, 0);
            Parameter.Init_Receiving_Status();
            Parameter.Receiving.Length = frame[1];
            Parameter.Receiving.TransID = frame[2];
            Parameter.Receiving.Packet_Type = frame[3];
            Decoder.Message_Decoder();
        }

        [Fact]
        public void RegisterRequestAndItsReplyFillReceiving()
        {
            Parameter.Init_Parameter();
            int n = Transmitter.Command_GetRemoteRegister(new byte[] { 3, 0 }, 0, 2, 8);
            // The transmitter picks the transaction ID, so the test reads it from byte 2 and
            // reuses it in the reply.
            byte tid = Parameter.USB_Send_Buffer[2];
            // Nine bytes go out: the length byte 7 counts all bytes after the first two (9 - 2),
            // and 3, 0, 0, 2, 8 follow type 0x0A in argument order.
            Assert.Equal(new byte[] { 0xFB, 7, tid, 0x0A, 3, 0, 0, 2, 8 }, new ArraySegment<byte>(Parameter.USB_Send_Buffer, 0, n));
            Assert.Equal(1, Parameter.TransID.Done[tid]);

            // The reply has type 0x1A and the same ID, and its length 17 is again 19 - 2. Decoding
            // it sets Remote_Num from byte 5 and MacAddr from the last eight bytes. It also resets
            // Done[tid] to 0.
            Decode(0xFB, 17, tid, 0x1A, 0, 3, 0, 0x50, 0, 2, 8, 1, 2, 3, 4, 5, 6, 7, 8);
            Assert.True(Parameter.Valid);
            Assert.Equal(3, Parameter.Receiving.Remote_Num);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Parameter.Receiving.MacAddr);
            Assert.Equal(0, Parameter.TransID.Done[tid]);
        }

        [Fact]
        public void ReplyForUnlinkedNodeIsInvalidAndKeepsValues()
        {
            Parameter.Init_Parameter();
            Decode(0xFB, 17, 1, 0x1A, 0, 3, 0, 0x50, 0, 2, 8, 1, 2, 3, 4, 5, 6, 7, 8);
            // This Not_Linked reply for node 4 follows a good reply carrying address bytes 1 to 8.
            // Bank02 still holds those bytes afterwards.
            Decode(0xFB, 6, 2, 0x1A, (byte)Constant.TxStatus.Not_Linked, 4, 0, 0, 0, 2, 8);
            Assert.False(Parameter.Valid);
            Assert.Equal(Constant.TxStatus.Not_Linked, Parameter.Receiving.TxStatus);
            Assert.Equal(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Parameter.Remote.Bank02.MacAddress);
        }

        [Fact]
        public void FrameThatDoesNotStartWithSopIsRejected()
        {
            Parameter.Init_Parameter();
            Decode(0x00, 8, 1, 0x13, 12, 2, 1, 0x19);
            Assert.False(Parameter.Valid);
        }

        [Fact]
        public void JoinRequestIsAnsweredWithThePermitStatus()
        {
            Parameter.Init_Parameter();
            // The join frame of type 0x2C carries an eight-byte address. Decoding it writes a
            // five-byte answer with length byte 3 and the permit status in byte 4.
            Decode(0xFB, 14, 1, 0x2C, 1, 2, 3, 4, 5, 6, 7, 8, 5, 0, 1, 0);
            Assert.Equal(5, Parameter.Send_Buffer_Length);
            Assert.Equal(3, Parameter.USB_Send_Buffer[1]);
            Assert.Equal((byte)Constant.PermitStatus.Permitted, Parameter.USB_Send_Buffer[4]);
        }

        internal static void InitSystemTables(string folder)
        {
            Directory.CreateDirectory(folder);
            // Path.Combine with "C:" yields a drive-relative path, resolved against this directory
            // when it is on drive C.
            Environment.CurrentDirectory = folder;
            PCNW_S3Parameter.Init_Sensor(28);
            PCNW_S3Parameter.Init_Remote(16);
            PCNW_S3Parameter.Init_Data(16);
            PCNW_S3Parameter.Init_Program(28);
            PCNW_S3Parameter.Init_Others();
        }

        [Fact]
        public void DefaultSystemFilesAreWrittenAndReadBack()
        {
            InitSystemTables(Path.Combine(Path.GetTempPath(), "pcnw-lib-" + Guid.NewGuid().ToString("N")));
            // In an empty folder the load returns false, writes the four default files and sets
            // NewNetworktoBuild.
            Assert.False(PCNW_S3FileSystem.Load_SystemFiles(true));
            Assert.True(PCNW_S3Parameter.NewNetworktoBuild);
            foreach (string f in new[] { "Remotes.PMT", "Sensor.RSF", "Program.PPF", "Others.POF" })
                Assert.True(File.Exists(Path.Combine("C:", "PCNWSystem3", "SystemFiles", f)), f);

            PCNW_S3Parameter.Remote[1].RemoteName = "changed";
            PCNW_S3Parameter.Sensor[4].AbsoluteMax = 0;
            // The in-memory changes are undone, so this second load read the files and returned
            // true.
            Assert.True(PCNW_S3FileSystem.Load_SystemFiles(true));
            Assert.Equal("温度測定子機第２番", PCNW_S3Parameter.Remote[1].RemoteName);
            Assert.Equal(new byte[] { 0x91, 0x38, 0, 0, 0x31, 0x66, 0x30, 0 }, PCNW_S3Parameter.Remote[1].MacAddress);
            Assert.NotEqual(0, PCNW_S3Parameter.Sensor[4].AbsoluteMax);
            Assert.Equal(PCNW_S3Parameter.Sensor[1].Kind, PCNW_S3Parameter.Remote[1].Sensor1.Kind);
        }

        [Fact]
        public void ShortRemoteFileFallsBackToDefaults()
        {
            InitSystemTables(Path.Combine(Path.GetTempPath(), "pcnw-lib-" + Guid.NewGuid().ToString("N")));
            Directory.CreateDirectory(PCNW_S3FileSystem.System_Dir_FolderName());
            File.WriteAllBytes(PCNW_S3FileSystem.Remote_FileName(), new byte[10]);
            // The 10-byte remote file is rejected: the load returns false, defaults fill the
            // table, and the file keeps its 10 bytes.
            Assert.False(PCNW_S3FileSystem.Load_SystemFiles(false));
            Assert.Equal("温度測定子機第１番", PCNW_S3Parameter.Remote[0].RemoteName);
            Assert.Equal(10, new FileInfo(PCNW_S3FileSystem.Remote_FileName()).Length);
        }
    }
}

/*
 * Runs the measuring program's own Main in a fresh temp work folder with no base station attached,
 * then checks the message box captions, the connection flags and the default system files written.
 * NewWorkFolder also resets the statics for ConditionTests.
 */
using System;
using System.IO;
using System.Reflection;
using GarteRo;
using LPR2430ERAV2;
using PCNW_M3;
using Xunit;

namespace SystemTests
{
    /// <summary>The measuring program as its own start joins it.</summary>
    public class MeasuringProgramTests
    {
        internal static string NewWorkFolder()
        {
            string folder = Path.Combine(Path.GetTempPath(), "pcnw-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            // Relative paths now resolve here, so even a "C:" path becomes a plain folder under
            // it, as the file check below expects.
            Environment.CurrentDirectory = folder;
            // A new process starts with these flags cleared.
            PCNW_S3Parameter.BaseExist = false;
            PCNW_S3Parameter.NewNetworktoBuild = false;
            Parameter.Buffer_Wait_Time = 30;
            Parameter.connected = false;
            return folder;
        }

        internal static void RunProgramMain()
        {
            // Main is a non-public static method found by name; GetType returns null if the type
            // is missing, and Invoke with no arguments needs a parameterless Main.
            MethodInfo main = typeof(PCNW_M3Main).Assembly.GetType("GarteRo.Program").GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            main.Invoke(null, null);
        }

        [Fact]
        public void StartWithoutBaseStationWritesDefaultsAndCloses()
        {
            string folder = NewWorkFolder();
            var captions = FormDriver.Run(RunProgramMain);

            // Exactly these two captions, in this order, and no others.
            Assert.Equal(new[] { "環境変数監視無線ネットワークにようこそ", "無線親機USB通信エラーの可能性" }, captions);
            Assert.False(Parameter.connected);
            Assert.False(PCNW_S3Parameter.BaseExist);
            foreach (string f in new[] { "Remotes.PMT", "Sensor.RSF", "Program.PPF", "Others.POF" })
                Assert.True(File.Exists(Path.Combine(folder, "C:", "PCNWSystem3", "SystemFiles", f)), f);
        }
    }
}

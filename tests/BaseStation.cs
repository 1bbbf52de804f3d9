/*
 * Starts stubs/basestation.py under python3 with a JSON base-and-units file written to the temp
 * folder and a --link path, and stops it with SIGTERM on Dispose. Units and Unit build that JSON
 * as raw text. SilentPort instead opens a pseudo-terminal through libc and symlinks its slave name
 * at its own fixed path, so a port exists that only yields the bytes Send pushes in.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;

namespace SystemTests
{
    /// <summary>Runs the base-station stand-in (stubs/basestation.py) on a pseudo-terminal.</summary>
    internal sealed class BaseStation : IDisposable
    {
        internal const string Link = "/dev/ttyUSB9";
        private readonly Process process;

        /// <summary>
        /// Walks up from the output directory until the relative path exists there; at the
        /// file-system root GetDirectoryName returns null and the next Path.Combine throws.
        /// </summary>
        internal static string RepoFile(string relative)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, relative))) dir = Path.GetDirectoryName(dir);
            return Path.Combine(dir, relative);
        }

        internal BaseStation(string json, string link = Link)
        {
            string input = Path.Combine(Path.GetTempPath(), "units-" + Guid.NewGuid().ToString("N") + ".json");
            File.WriteAllText(input, json);
            process = Process.Start(new ProcessStartInfo("python3", $"\"{RepoFile("stubs/basestation.py")}\" --link {link} \"{input}\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
            });
            // Blocks until the script writes its first stdout line and drops it, so the
            // constructor returns only after that output; if the script exits silently, ReadLine
            // returns null and the constructor still returns.
            process.StandardOutput.ReadLine();
        }

        public void Dispose()
        {
            Process.Start("kill", "-TERM " + process.Id).WaitForExit();
            // Waits at most 5 s and throws nothing if the script is still running.
            process.WaitForExit(5000);
        }

        internal static string Units(params string[] units) =>
            "{\"base\": {\"name\": \"親機\", \"mac\": \"00:1C:2C:00:00:00:10:01\", \"pan_id\": \"0x1234\", \"channel\": 20, " +
            "\"channel_mask\": \"0x7FFF\", \"hardware_version\": 3, \"firmware_version\": 21, \"device_mode\": 2, \"protocol_mode\": 2}, " +
            "\"units\": [" + string.Join(",", units) + "]}";

        /// <summary>
        /// kinds and readings are pasted raw inside brackets: Unit(1, …, "1,0,0", "[812]") yields
        /// "kinds": [1,0,0] and "readings": [[812]].
        /// </summary>
        internal static string Unit(int address, string name, string kinds, string readings) =>
            $"{{\"address\": {address}, \"mac\": \"00:1C:2C:00:00:00:20:0{address}\", \"name\": \"{name}\", \"mode\": 0, " +
            $"\"kinds\": [{kinds}], \"lqi\": 200, \"temperature\": 24, \"battery_adc\": 1800, \"readings\": [{readings}]}}";
    }

    /// <summary>A bare pseudo-terminal linked where the port search finds it; nothing answers on it.</summary>
    internal sealed class SilentPort : IDisposable
    {
        internal const string Link = "/dev/ttyUSB8";
        private readonly int master;

        [DllImport("libc", SetLastError = true)] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        [DllImport("libc")] private static extern int write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);
        [DllImport("libc")] private static extern int symlink(string target, string link);

        internal SilentPort()
        {
            master = posix_openpt(0x2 | 0x100);
            grantpt(master);
            unlockpt(master);
            // symlink fails on an existing path, so any older link is removed first.
            File.Delete(Link);
            symlink(Marshal.PtrToStringAnsi(ptsname(master)), Link);
        }

        internal void Send(params byte[] bytes)
        {
            write(master, bytes, (IntPtr)bytes.Length);
            // The pause gives whatever reads the slave side time to take the bytes before the test
            // goes on.
            Thread.Sleep(300);
        }

        public void Dispose()
        {
            File.Delete(Link);
            close(master);
        }
    }
}

using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;

namespace FP23_Tools_v3.Tests
{
    /// <summary>The detector stand-in, stubs/fp23-device.sh, and its raw sectors.</summary>
    static class Detector
    {
        public const string Mount = "/media/FP23X_FLASH";
        public const uint Bank1 = 5000, Bank2 = 5001;

        static string Repo()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "stubs", "fp23-device.sh"))) dir = dir.Parent;
            return dir.FullName;
        }

        public static void Run(string verb)
        {
            var bash = Process.Start(new ProcessStartInfo("bash", $"\"{Path.Combine(Repo(), "stubs", "fp23-device.sh")}\" {verb}") { UseShellExecute = false });
            bash.WaitForExit();
            Assert.Equal(0, bash.ExitCode);
        }

        /// <summary>
        /// First throws when nothing is mounted at Mount. A buffer size of 1 turns off FileStream
        /// buffering, so every read and write reaches the device.
        /// </summary>
        static FileStream Volume() => new FileStream(File.ReadAllLines("/proc/mounts").Select(l => l.Split(' ')).First(f => f[1] == Mount)[0],
                                                     FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);

        public static byte[] Sector(uint address)
        {
            var data = new byte[512];
            using (var volume = Volume())
            {
                volume.Seek(address * 512L, SeekOrigin.Begin);
                volume.Read(data, 0, 512);
            }
            return data;
        }

        /// <summary>Overwrites bytes of a sector from <paramref name="offset"/> on, the rest kept.</summary>
        public static void Write(uint address, int offset, params byte[] bytes)
        {
            byte[] data = Sector(address);
            // For example, Write(Bank2, 76, lo, hi) replaces bytes 76 and 77 only; CopyTo throws
            // if the bytes run past 512.
            bytes.CopyTo(data, offset);
            using (var volume = Volume())
            {
                volume.Seek(address * 512L, SeekOrigin.Begin);
                volume.Write(data, 0, 512);
                volume.Flush(true);
            }
        }
    }
}

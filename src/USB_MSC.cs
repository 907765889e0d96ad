using System;
using System.IO;
using System.Runtime.InteropServices;
using Microsoft.Win32.SafeHandles;

namespace FP23_Tools_v3
{
    /// <summary>
    /// Обмен с прибором секторами по 512 байт через том съемного накопителя
    /// </summary>
    class USB_MSC
    {
        const int SECTOR_SIZE = 512;
        FileStream volume;          // Открытый том прибора
        String drivePath;           // Корень диска, через который открыт том

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode)]
        static extern SafeFileHandle CreateFile(string name, uint access, uint share, IntPtr security, uint creation, uint flags, IntPtr template);

        /// <summary>
        /// Открывает том за корнем диска path (E:\ в Windows, точка монтирования в Linux)
        /// </summary>
        public bool OpenUSBMSDevice(String path)
        {
            CloseUSBMSDevice();
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                {
                    // GENERIC_READ | GENERIC_WRITE, FILE_SHARE_READ | FILE_SHARE_WRITE, OPEN_EXISTING,
                    // FILE_FLAG_NO_BUFFERING | FILE_FLAG_WRITE_THROUGH: секторы читаются с прибора, а не из кэша
                    SafeFileHandle handle = CreateFile(@"\\.\" + path.TrimEnd('\\'), 0xC0000000, 3, IntPtr.Zero, 3, 0xA0000000, IntPtr.Zero);
                    if (handle.IsInvalid) return false;
                    volume = new FileStream(handle, FileAccess.ReadWrite, 1);
                }
                else
                {
                    // Блочное устройство, смонтированное в path, по списку /proc/mounts
                    foreach (String line in File.ReadAllLines("/proc/mounts"))
                    {
                        String[] field = line.Split(' ');
                        if (field[1] == path.TrimEnd('/'))
                        {
                            volume = new FileStream(field[0], FileMode.Open, FileAccess.ReadWrite, FileShare.ReadWrite, 1);
                            break;
                        }
                    }
                }
            }
            catch (Exception)
            {
                volume = null;
            }
            drivePath = path;
            return volume != null;
        }

        /// <summary>
        /// Том открыт и его диск все еще есть в системе
        /// </summary>
        public bool IsConnected
        {
            get
            {
                if (volume == null) return false;
                foreach (DriveInfo drive in DriveInfo.GetDrives())
                {
                    if (drive.Name == drivePath) return true;
                }
                return false;
            }
        }

        public void ReadUSBMSDeviceSector(UInt32 address, ref byte[] data)
        {
            volume.Seek((long)address * SECTOR_SIZE, SeekOrigin.Begin);
            for (int read = 0, n; read < SECTOR_SIZE; read += n)
            {
                if ((n = volume.Read(data, read, SECTOR_SIZE - read)) == 0) break;
            }
        }

        public void WriteUSBMSDeviceSector(UInt32 address, byte[] data)
        {
            volume.Seek((long)address * SECTOR_SIZE, SeekOrigin.Begin);
            volume.Write(data, 0, SECTOR_SIZE);
            volume.Flush(true);
        }

        public void CloseUSBMSDevice()
        {
            if (volume != null)
            {
                volume.Close();
                volume = null;
            }
        }
    }
}

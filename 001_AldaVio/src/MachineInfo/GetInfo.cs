using System.Management;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace MachineInfo
{
    public class GetInfo
    {
        [DllImport("kernel32.dll", CharSet = CharSet.Auto, SetLastError = true)]
        [return: MarshalAs(UnmanagedType.Bool)]
        private static extern bool GetVolumeInformation(string lpRootPathName, [Out] char[] lpVolumeNameBuffer, uint nVolumeNameSize, out uint lpVolumeSerialNumber, out uint lpMaximumComponentLength, out uint lpFileSystemFlags, [Out] char[] lpFileSystemNameBuffer, uint nFileSystemNameSize);

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetVolumeSerial(string strDriveLetter)
        {
            uint serialNum;
            uint maximumComponentLength;
            uint fileSystemFlags;
            char[] volumeName = new char[256];
            char[] sysName = new char[256];
            // The root path needs a trailing backslash, so "C" becomes "C:\"; the 256 sizes must
            // match the buffer lengths. A failed call yields an empty string rather than an
            // exception.
            if (!GetVolumeInformation($"{strDriveLetter}:\\", volumeName, 256, out serialNum, out maximumComponentLength, out fileSystemFlags, sysName, 256))
            {
                return "";
            }
            return serialNum.ToString();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetMACAddress()
        {
            ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            foreach (ManagementObject managementObject in managementObjectSearcher.Get())
            {
                // Only the first IP-enabled adapter in WMI enumeration order is reported; an empty
                // string means none matched.
                if ((bool)managementObject["IPEnabled"])
                {
                    return (string)managementObject["MacAddress"];
                }
            }
            return "";
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string GetCPUId()
        {
            ManagementObjectSearcher managementObjectSearcher = new ManagementObjectSearcher("select * from Win32_Processor");
            foreach (ManagementObject managementObject in managementObjectSearcher.Get())
            {
                // Only the first processor row is read, so any further sockets are ignored.
                return (string)managementObject["ProcessorId"];
            }
            return "";
        }
    }
}

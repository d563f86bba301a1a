/*
 * Provides static helpers that read local machine facts, with no shared state and no required call
 * order. GetOSystem takes the first disk drive's serial number from WMI, falling back to a fixed
 * string. GetSoftWares scans the registry Uninstall keys for entries whose display name equals the
 * one given. GetLastInputTime uses GetLastInputInfo to report milliseconds since the last keyboard
 * or mouse input. GetDriveTotalFreeSpace reports a drive's free space in kilobytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Management;
using System.Runtime.InteropServices;

using PelmeVex.Entity;

using Microsoft.Win32;

namespace PelmeVex
{

    /// <summary>
    /// 系統相關
    /// </summary>
    public class OSystem
    {
        /// <summary>
        /// 获取本机硬盘序列号
        /// </summary>
        public static String GetOSystem()
        {
            //获取本机硬盘序列号
            String HDSerialNumber = null;
            // Queries WMI's Win32_DiskDrive class; only the first instance WMI returns is
            // examined.
            ManagementClass mc = new ManagementClass("Win32_DiskDrive");
            ManagementObjectCollection moc = mc.GetInstances();
            foreach (ManagementObject mo in moc.OfType<ManagementObject>().ToList())
            {
                var serialNumber = mo.Properties["SerialNumber"].Value;
                if (serialNumber != null)
                {
                    HDSerialNumber = serialNumber.ToString().Trim();
                }
                // The loop breaks after the first drive whether or not it had a serial number, so
                // later drives are never tried.
                break;
            }
            // A missing or empty serial number is replaced by a fixed string, so callers never get
            // null or empty.
            if (string.IsNullOrEmpty(HDSerialNumber))
            {
                HDSerialNumber = "SamsungSSD970EVO250GBS4ENNX0N272342K";
            }
            return HDSerialNumber;
        }

        /// <summary>
        /// Returns every uninstall entry whose trimmed DisplayName equals the trimmed softName,
        /// compared case-sensitively. An entry found under both Uninstall paths appears twice. No
        /// match gives an empty list, and an exception escaping the scan gives null.
        /// </summary>
        public static List<SetupSoftModel> GetSoftWares(string softName)
        {
            List<SetupSoftModel> listResult = new List<SetupSoftModel>();
            Uri link = null;
            try
            {
                RegistryKey keyHKML = Registry.LocalMachine;
                RegistryKey keyHKCU = Registry.CurrentUser;
                string[] softList = new string[] {
        @"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\",
        @"SOFTWARE\Wow6432Node\Microsoft\Windows\CurrentVersion\Uninstall\"
        };
                string keyName = string.Empty;
                string keyVersion = string.Empty;
                string keyMarker = string.Empty;
                string parentPath = string.Empty;
                string keyURL = string.Empty;
                for (int i = 0; i < softList.Length; i++)
                {
                    parentPath = softList[i];
                    string[] keyNames = null;
                    using (RegistryKey key = keyHKML.OpenSubKey(parentPath))
                    {
                        keyNames = key == null ? null : key.GetSubKeyNames();

                    }
                    // A path missing from HKLM is skipped entirely; subkeys are enumerated only
                    // under HKLM.
                    if (keyNames == null) continue;
                    foreach (var skey in keyNames.ToList())
                    {
                        try
                        {
                            using (RegistryKey reg = keyHKML.OpenSubKey(parentPath + skey))
                            {
                                keyName = reg.GetValue("DisplayName") == null ? string.Empty : reg.GetValue("DisplayName").ToString();
                                keyVersion = reg.GetValue("DisplayVersion") == null ? "unknown" : reg.GetValue("DisplayVersion").ToString();
                                keyURL = reg.GetValue("URLInfoAbout") == null ? "unknown" : reg.GetValue("URLInfoAbout").ToString();
                            }
                        }
                        catch (Exception ex)
                        {
                            // If reading the HKLM subkey throws, for instance because OpenSubKey
                            // returned null, the same path is read under HKCU. An exception there
                            // leaves the loop, and the method returns null.
                            using (RegistryKey reg = keyHKCU.OpenSubKey(parentPath + skey))
                            {
                                keyName = reg.GetValue("DisplayName") == null ? string.Empty : reg.GetValue("DisplayName").ToString();
                                keyVersion = reg.GetValue("DisplayVersion") == null ? "unknown" : reg.GetValue("DisplayVersion").ToString();
                                keyURL = reg.GetValue("URLInfoAbout") == null ? "unknown" : reg.GetValue("URLInfoAbout").ToString();
                            }
                        }
                        // Entries without a DisplayName get an empty string and are skipped. A
                        // missing version or URL becomes "unknown".
                        if (string.IsNullOrWhiteSpace(keyName.Trim())) continue;

                        if (keyName.Trim() == softName.Trim())
                        {
                            // TryCreate sets link to null on failure. A full absolute URL is
                            // therefore stored as just its host, while anything else, including
                            // "unknown", is stored unchanged.
                            Uri.TryCreate(keyURL, UriKind.Absolute, out link);
                            listResult.Add(new SetupSoftModel()
                            {
                                DisplayName = keyName,
                                DisplayVersion = keyVersion,
                                URLInfoAbout = link != null ? link.Host : keyURL
                            });
                        }
                    }
                }
                return listResult;
            }
            catch (Exception ex)
            {
                return null;
            }
        }

        /// <summary>
        /// 获取用户最后一次操作时间
        /// </summary>
        /// <returns>用户最后一次操作时间</returns>
        public static long GetLastInputTime()
        {

            var info = new LASTINPUTINFO();
            // GetLastInputInfo requires cbSize to be the structure's size, which is 8 bytes,
            // before the call.
            info.cbSize = Marshal.SizeOf(info);
            if (GetLastInputInfo(ref info))
            {
                // Both tick values are treated as uint, so the unchecked subtraction still gives
                // elapsed milliseconds after the counter wraps. For example, 5000 - 3000 gives
                // 2000. A failed call returns 0.
                return unchecked((uint)Environment.TickCount - info.dwTime);
            }
            return 0;
        }

        #region 获取磁盘剩余空间信息
        /// <summary>
        /// 获取磁盘剩余空间信息
        /// </summary>
        /// <param name="driveName">磁盘名</param>
        /// <returns>剩余空间（KB）</returns>
        public static long GetDriveTotalFreeSpace(string driveName)
        {
            try
            {
                DriveInfo drive = new DriveInfo(driveName);
                if (drive.IsReady)
                {
                    // TotalFreeSpace is in bytes, so 10,485,760 bytes becomes 10,240 KB. A drive
                    // that is not ready, or any exception such as an invalid name, yields 0.
                    return drive.TotalFreeSpace / 1024;
                }
                else
                {
                    return 0;
                }
            }
            catch (Exception)
            {
                return 0;
            }
        }
        #endregion

        [DllImport("user32.dll", EntryPoint = "GetLastInputInfo")]
        private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

        /// <summary>
        /// Mirrors the native LASTINPUTINFO: a 32-bit size followed by the 32-bit tick count of the
        /// last input.
        /// </summary>
        private struct LASTINPUTINFO
        {
            [MarshalAs(UnmanagedType.U4)]
            public int cbSize;

            [MarshalAs(UnmanagedType.U4)]
            public uint dwTime;
        }
    }
}

/*
 * Records, for each printer driver, where the pages-per-sheet (n-up) value sits in the driver's
 * spooled output and how to translate it. PrinterDeviceHelper creates the DriverData folder and
 * holds the DeviceInfos list. Each PrinterDeviceInfo is built from a driver name, a start index
 * and a "key:value;" table; GetPrinterNup reads ASCII bytes at that index and maps them through
 * the table. Optional special fields read a width value whose position can shift. A handler can
 * replace the plain table lookup. DeviceInfos must be assigned before the static GetPrinterNup
 * runs.
 */
using PelmeVex.form;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace PelmeVex
{
    public static class PrinterDeviceHelper
    {
        public static bool IsDriverMonitor = true;
        public static string DriverDataDir;
        /// <summary>
        /// The static GetPrinterNup calls FindIndex on this list, so it must be assigned first.
        /// </summary>
        internal static List<PrinterDeviceInfo> DeviceInfos;

        static PrinterDeviceHelper()
        {
            DriverDataDir = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "DriverData");
            if (!Directory.Exists(DriverDataDir))
            {
                Directory.CreateDirectory(DriverDataDir);
            }
        }
    }

    public partial class PrinterDeviceInfo
    {
        /// <summary>
        /// Keys are the raw strings read from driver data; values are the n-up counts they stand
        /// for.
        /// </summary>
        private Dictionary<string, int> dictNupKV;

        internal PrinterNupHandler PrinterNup { get; set; }

        internal string DriverName { get; set; }

        internal int ReadLength { get; set; }

        internal string NupKeyValue { get; set; }

        internal int EditOffset { get; set; }



        /// <summary>
        /// 特殊处理nup尺寸（有的驱动会根据页面的长宽尺寸算出左右两区的宽高，得出nup倍数）
        /// </summary>
        internal int SpReadLength { get; set; }

        /// <summary>
        /// 特殊处理nup倍数，例如4+1版
        /// </summary>
        internal int SpNup { get; set; }
        /// <summary>
        /// 特殊处理nup源值
        /// </summary>
        internal string SpSrcValue { get; set; }

        /// <summary>
        /// 特殊处理nup的起始位置
        /// </summary>
        internal int SpStartIndex { get; set; } = -1;

        /// <summary>
        /// 特殊处理nup的值
        /// </summary>
        internal string SpValue { get; set; }

        /// <summary>
        /// nup原始值在文档中的起始位置
        /// </summary>
        internal int StartIndex { get; set; }

        /// <summary>
        /// A specialStartIndex of -1 turns off the width read; length is how many ASCII bytes form
        /// the table key.
        /// </summary>
        internal PrinterDeviceInfo(string driverName, string nupKV, int startIndex,
            int length = 1, int reviseOffset = 0, string specialSrcValue = "", int specialStartIndex = -1, int specialLength = 0, string specialValue="", int specialNup = 1, PrinterNupHandler nupHandler = null)
        {
            this.DriverName = driverName;
            this.StartIndex = startIndex;
            this.EditOffset = reviseOffset;
            this.ReadLength = length;

            this.SpReadLength = specialLength;
            this.SpStartIndex = specialStartIndex;
            this.SpSrcValue = specialSrcValue;
            this.SpValue = specialValue;
            this.SpNup = specialNup;

            this.PrinterNup = nupHandler;
            this.NupKeyValue = nupKV;
            this.dictNupKV = new Dictionary<string, int>();
            // Runs last because it needs NupKeyValue and the dictionary; a malformed pair or a
            // duplicate key throws here.
            SplitPrintNupKV();
        }

        internal static void DumpDriverData(int jobId, string driverName, byte[] driverData)
        {
            driverName = driverName.Trim();

            // One file per job and driver; FileMode.Create overwrites an earlier dump with the
            // same name.
            string fileName = Path.Combine(PrinterDeviceHelper.DriverDataDir, $"{jobId}_{driverName}.OUTPUT");

            using (FileStream fs = new FileStream(fileName, FileMode.Create, FileAccess.Write, FileShare.ReadWrite))
            {
                fs.Write(driverData, 0, driverData.Length);
            }
        }

        internal int GetPrinterNup(byte[] driverData, int extIndex = -1, int extLength = 0, string extValue = "")
        {
            // 调整打印偏移值
            int offset = EditOffset;

            // 特殊处理nup尺寸（有的驱动会根据页面的长宽尺寸算出左右两区的宽高，得出nup倍数）
            if (this.StartIndex != -1 && SpStartIndex != -1)
            {
                if (extIndex != -1)
                {
                    // When the caller passes the real position, offset becomes its distance from
                    // StartIndex. For example, StartIndex 100 and extIndex 104 give offset 4,
                    // which shifts both reads.
                    offset = extIndex - this.StartIndex;
                }

                // ReadString throws if start plus length runs past the end of the buffer.
                string width = ReadString(driverData, SpStartIndex + offset, SpReadLength);

                //判断width是否为数字，不是的话，则需要向后面偏移2位或者4位
                if (width.All(char.IsDigit))
                {
                    // 是数字，说明没有偏移
                    SpValue = width;
                }
                else
                {
                    // 不是数字。说明有偏移
                    int tempIndex = SpStartIndex + 2;
                    // With extIndex, the retry reads at SpStartIndex + 2 without adding offset.
                    if (extIndex != -1)
                    {
                        // 走下面的代码逻辑
                    }
                    else
                    {
                        // Without extIndex, tries SpStartIndex + 4 and moves to + 6 when those
                        // bytes are not all digits, then adds offset. For example, SpStartIndex 50
                        // with offset 0 and digits at 56 reads from 56.
                        tempIndex = SpStartIndex + 4;
                        if (PrinterDeviceInfo.ReadString(driverData, tempIndex, SpReadLength).All(char.IsDigit))
                        {
                        }
                        else
                        {
                            tempIndex += 2;
                        }

                        tempIndex += offset;
                    }

                    width = ReadString(driverData, tempIndex, SpReadLength);
                    SpValue = width;
                }
            }



            // The bytes at the corrected position form the key looked up in the table.
            string value = ReadString(driverData, StartIndex + offset, ReadLength);

            int nup;
            // In special mode the table value is multiplied by SpNup: a table of "2:4" with SpNup
            // 2 turns a read of "2" into 8. A value that is not a key throws KeyNotFoundException.
            if (SpStartIndex != -1)
            {
                nup = this.dictNupKV[value] * SpNup;
            }
            else
            {
                // The handler receives the position, length, table and the width read above.
                if (PrinterNup != null)
                    nup = PrinterNup(driverData, StartIndex + offset, ReadLength, nupKV: dictNupKV, spValue: this.SpValue);
                else
                    nup = this.dictNupKV[value];
            }
            return nup;
        }

        internal static int GetPrinterNup(string driverName, byte[] driverData)
        {
            // Only the argument is trimmed, and stored names are compared as they are; 0 means no
            // entry matched.
            int index = PrinterDeviceHelper.DeviceInfos.FindIndex(t => t.DriverName == driverName.Trim());

            if (index != -1)
            {
                return PrinterDeviceHelper.DeviceInfos[index].GetPrinterNup(driverData);
            }
            return 0;
        }

        private void SplitPrintNupKV()
        {
            // Format "key:value;key:value"; blank segments are skipped, so "1:1;2:2;" yields two
            // entries.
            string[] kvArray = this.NupKeyValue.Split(';');
            foreach (var kv in kvArray)
            {
                if (string.IsNullOrWhiteSpace(kv))
                    continue;

                string[] value = kv.Split(':');
                dictNupKV.Add(value[0], int.Parse(value[1]));
            }
        }

        internal static string ReadString(byte[] buffer, int start, int length = 2)
        {
            // ASCII decoding turns bytes above 127 into '?', so such data never matches a numeric
            // key.
            return System.Text.Encoding.ASCII.GetString(buffer, start, length);
        }

        public override string ToString()
        {
            // Example: a driver "D" with StartIndex 100 and table "1:1;2:2" prints as
            // "D_100_1:1;2:2".
            return $"{DriverName}_{StartIndex}_{NupKeyValue}";
        }
    }
}

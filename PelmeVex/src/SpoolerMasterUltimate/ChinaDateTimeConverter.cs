/*
 * Json.NET converter that reads and writes dates as year-month-day with 24-hour time and seconds.
 */
using Newtonsoft.Json.Converters;

namespace SpoolerMasterUltimate
{
    /// <summary>
    /// 中国日期格式（yyyy-MM-dd HH:mm:ss）的 JSON 转换器
    /// </summary>
    public class ChinaDateTimeConverter : IsoDateTimeConverter
    {
        public ChinaDateTimeConverter()
        {
            DateTimeFormat = "yyyy-MM-dd HH:mm:ss";
        }
    }
}

namespace PdfiumPrinter
{
    /// <summary>
    /// 用于接收Adobe ViewSDK 的打印状态
    /// </summary>
    /// <category>打印</category>
    public class AdobeRenderStatus
    {
        /// <summary>
        /// Holds the print status value reported by the viewer; any int is stored as given, with no
        /// range check.
        /// </summary>
        private int _status;
        /// <summary>
        /// 执行打印的状态
        /// </summary>
        /// <value>The status.</value>
        /// <category>打印</category>
        public int Status
        {
            get
            {
                return _status;
            }

            set
            {
                _status = value;
            }
        }
    }
}

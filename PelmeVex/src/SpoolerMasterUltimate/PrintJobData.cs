/*
 * Holds the fields of one printer job as mutable properties over private backing fields. Each
 * property reads and writes its own field with no checks, except TimeElapsed, whose getter is
 * private so outside code can set it but not read it.
 */
namespace SpoolerMasterUltimate
{
    /// <summary>
    /// 打印机打印任务数据
    /// </summary>
    public class PrintJobData
    {
        /// <summary>
        /// A new instance reads as job 0 with status "Idle", zero counts and empty, not null, text
        /// fields.
        /// </summary>
        private int _jobId = 0;
        /// <summary>
        /// The text and integer forms of the status mask are separate fields; setting one never
        /// updates the other, so callers must keep them consistent.
        /// </summary>
        private string _statusMask = "Idle";
        private int _statusMaskInt = 0;
        private string _status = "Idle";
        private int _pages = 0;
        private int _size = 0;
        private string _user = "";
        /// <summary>
        /// Both times are kept as strings and start as "0" rather than empty.
        /// </summary>
        private string _timeElapsed = "0";
        private string _timeStarted = "0";
        private string _machineName = "";
        private string _documentName = "";
        private string _color = "";
        private string _dataType = "";
        private string _paperSize = "";
        private int _pagesPrinted = 0;
        private int _totalPages = 0;

        public int JobId
        {
            get { return _jobId; }
            set { _jobId = value; }
        }
        public string StatusMask
        {
            get { return _statusMask; }
            set { _statusMask = value; }
        }
        public int StatusMaskInt
        {
            get { return _statusMaskInt; }
            set { _statusMaskInt = value; }
        }
        public string Status
        {
            get { return _status; }
            set { _status = value; }
        }
        public int Pages
        {
            get { return _pages; }
            set { _pages = value; }
        }
        public int Size
        {
            get { return _size; }
            set { _size = value; }
        }
        public string User
        {
            get { return _user; }
            set { _user = value; }
        }
        public string TimeElapsed
        {
            // Private getter: only code inside this class can read the elapsed time.
            private get { return _timeElapsed; }
            set { _timeElapsed = value; }
        }
        public string TimeStarted
        {
            get { return _timeStarted; }
            set { _timeStarted = value; }
        }
        public string MachineName
        {
            get { return _machineName; }
            set { _machineName = value; }
        }
        public string DocumentName
        {
            get { return _documentName; }
            set { _documentName = value; }
        }

        public void CheckFilledData(PrintJobData newData)
        {
        }

        #region only/没有的
        public string Color
        {
            get { return _color; }
            set { _color = value; }
        }
        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        public string PaperSize
        {
            get { return _paperSize; }
            set { _paperSize = value; }
        }
        /// <summary>
        /// PagesPrinted and TotalPages are independent of Pages; nothing here ties them together or
        /// keeps PagesPrinted within TotalPages.
        /// </summary>
        public int PagesPrinted
        {
            get { return _pagesPrinted; }
            set { _pagesPrinted = value; }
        }
        public int TotalPages
        {
            get { return _totalPages; }
            set { _totalPages = value; }
        }
        #endregion
    }
}

namespace PelmeVex.Response
{
    /// <summary>
    /// 删除文件传输服务器上的文件的请求
    /// </summary>
    public class FileTransDelRequest
    {
        /// <summary>
        /// 传文件的用户
        /// </summary>
        public string userId { get; set; }

        /// <summary>
        /// 服务器上的文件名；"全部" 为该用户的全部文件
        /// </summary>
        public string reFileName { get; set; }
    }

    /// <summary>
    /// 删除文件的应答
    /// </summary>
    public class FileTransDelResponse
    {
        /// <summary>
        /// 0 成功，其它为失败
        /// </summary>
        public int status { get; set; }

        public string msg { get; set; }
    }
}

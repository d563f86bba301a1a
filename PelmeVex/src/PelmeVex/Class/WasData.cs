namespace PelmeVex.Class
{
    /// <summary>
    /// 文件传输的数据：收到的最新图片，传文件的用户
    /// </summary>
    public class WasData
    {
        /// <summary>
        /// 收到的最新图片（图片暂存目录中）
        /// </summary>
        public string ImageFilePath { get; set; }

        /// <summary>
        /// 传文件的用户
        /// </summary>
        public string UserId { get; set; }
    }
}

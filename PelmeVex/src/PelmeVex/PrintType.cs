namespace PelmeVex
{
    /// <summary>
    /// 打印类型
    /// </summary>
    public enum PrintType
    {
        /// <summary>
        /// 批量复印
        /// </summary>
        BCCopy,
        /// <summary>
        /// 人员证照
        /// </summary>
        HRPhoto
    }
}

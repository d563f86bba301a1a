namespace ServiceModels.Model
{
    /// <summary>
    /// 服务（功能模块）
    /// </summary>
    public enum Service
    {
        /// <summary>
        /// 批量复印
        /// </summary>
        BatchCopy
    }
}

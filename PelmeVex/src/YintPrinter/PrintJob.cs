namespace YintPrinter
{
    /// <summary>
    /// 打印作业（只用到类型本身）
    /// </summary>
    public class PrintJob
    {
    }
}

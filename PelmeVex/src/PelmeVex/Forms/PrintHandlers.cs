namespace PelmeVex.Forms
{
    /// <summary>
    /// 取消打印
    /// </summary>
    public delegate void CancelPrintHandler();

    /// <summary>
    /// 开始打印，isManagerPrint 管理员是否本次有效
    /// </summary>
    public delegate void StartPrintHandler(bool isManagerPrint);
}

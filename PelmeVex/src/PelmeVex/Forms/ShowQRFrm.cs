using SkinEx.Forms;

namespace PelmeVex.Forms
{
    /// <summary>
    /// 支付二维码窗口（BatchIDCartFrm 只声明它，二维码显示在自己的 plQR 面板上）
    /// </summary>
    public class ShowQRFrm : FrmDialogBase
    {
    }
}

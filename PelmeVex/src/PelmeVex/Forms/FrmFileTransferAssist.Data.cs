/*
 * Holds this form's data fields and the helper that shows the latest received image in
 * pictureBoxEx4. receivedImage is static, so every open instance of the form shows the same path.
 */
using PelmeVex.Class;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PelmeVex.Forms
{
    public partial class FrmFileTransferAssist
    {
        /// <summary>
        /// 收到的图片交给图片显示（UpdateView）
        /// </summary>
        private static readonly WasData receivedImage = new WasData();

        /// <summary>
        /// 本窗口的数据：传文件的用户
        /// </summary>
        private readonly WasData mDataWas = new WasData();

        /// <summary>
        /// 文件传输服务器
        /// </summary>
        private readonly UpdateService update = new UpdateService();

        /// <summary>
        /// 打开着的文件传输助手
        /// </summary>
        public static FrmFileTransferAssist Form => Application.OpenForms.OfType<FrmFileTransferAssist>().LastOrDefault();

        /// <summary>
        /// 显示收到的最新图片
        /// </summary>
        public void UpdateView()
        {
            // The file is read into memory first, so the image does not keep it locked on disk. A
            // null or missing ImageFilePath throws here.
            pictureBoxEx4.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(receivedImage.ImageFilePath)));
        }
    }
}

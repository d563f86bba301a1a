using System.Collections.Generic;
using System.Windows.Forms;
using PelmeVex.Language.People;
using SkinEx.Controls;

namespace PelmeVex.TabletForms
{
    /// <summary>
    /// 平板界面完成时的回调（1 表示返回）
    /// </summary>
    public delegate void CompleteHandler(int result);

    /// <summary>
    /// 平板界面窗体的基类
    /// </summary>
    public class FrmPadBase : Form
    {
        /// <summary>
        /// 显示的图片文件
        /// </summary>
        public List<string> PicDisplayList = new List<string>();

        /// <summary>
        /// 当前显示的图片在 PicDisplayList 中的序号
        /// </summary>
        public int OldPicIndex;

        /// <summary>
        /// 扫描记录号（本地库 ToothScan 的 Id）
        /// </summary>
        public string OldYhid;

        /// <summary>
        /// 编号，照片文件名的第一段
        /// </summary>
        public string bl01;

        /// <summary>
        /// 姓名，照片文件名的第二段
        /// </summary>
        public string xm;

        /// <summary>
        /// 界面文字
        /// </summary>
        protected readonly S1 S1 = new S1();

        /// <summary>
        /// 设置窗体资源：背景图片
        /// </summary>
        protected void SettingResourecs()
        {
            BackgroundImage = SkinEx.ResourceHelper.Img("PadBackground");
            BackgroundImageLayout = ImageLayout.Stretch;
        }

        /// <summary>
        /// 初始化面板：清空其中图片框显示的图片
        /// </summary>
        protected void InitPanel(PanelEx panel)
        {
            foreach (Control control in panel.Items)
            {
                if (control is PictureBox picture)
                {
                    picture.Image = null;
                }
            }
        }
    }
}

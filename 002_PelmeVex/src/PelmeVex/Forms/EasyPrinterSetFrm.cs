using SkinEx.Forms;
using SkinEx.HttpApi;
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using PelmeVex.Helper;

namespace PelmeVex.Forms
{
    public partial class EasyPrinterSetFrm : FrmDialogBase
    {
        string[] _paperKinds;
        string[] _duplexs;
        string[] _colors;
        string[] _orientations;
        string[] _xlsscales;
        string[] _ranges;
        string[] _nups;
        
        const int SWP_NOMOVE = 0x0002;
        const int HWND_TOPMOST = -1;
        [DllImport("user32.dll", EntryPoint = "SetWindowPos", CharSet = CharSet.Auto)]
        static extern int SetWindowPos(IntPtr hWnd, int hWndInsertAfter,
        int x, int y, int Width, int Height, int flags);
        public EasyPrinterSetFrm(PelmeVex.Helper.DocumentType documentType)
        {
            _documentType = documentType;
            InitializeComponent();
            SetWindowPos(this.Handle, HWND_TOPMOST, this.Left, this.Top, this.Width, this.Height, SWP_NOMOVE);
        }
        public PelmeVex.Helper.EasyPrinterSettingInfo _EasyPrinterSettingInfo;
        /// <summary>
        /// 获取打印机列表
        /// </summary>
        private void InitPrinterList()
        {
            
        }
        /// <summary>
        /// 纸张
        /// </summary>
        private void InitPaperKind()
        {
            
        }
        /// <summary>
        /// 颜色
        /// </summary>
        private void InitColor(bool isSupportColor)
        {
            if (!isSupportColor) return;
            if (isSupportColor)
            {
                _colors = new string[] { "彩色", "黑白" };
            }
        }
        /// <summary>
        /// 打印模式
        /// </summary>
        private void InitDuplex()
        {
            _duplexs = new string[] { "单面", "双面", "手动双面" };
        }
        /// <summary>
        /// 界面类型
        /// </summary>
        PelmeVex.Helper.DocumentType _documentType;
        public int _DocumentPageCount;
        private void InitRange()
        {
        }
        private void InitScale()
        {
        }

        private void InitNup()
        {
            _nups = new string[] { "1", "2", "6", "8", "16" };
        }
        private void EasyPrinterSetFrm_Load(object sender, EventArgs e)
        {
            InitPrinterList();
            InitPaperKind();
            InitRange();
            InitScale();
            InitColor(true);
            InitDuplex();
            InitNup();
            InitAds();
        }
        private void buttonOK1_Click(object sender, EventArgs e)
        {
            if (cbPrinterList.SelectedValue.ToString().IndexOf("PDFCreator") < 0)
            {
                LogHelper.Debug($"获取页数信息成功");
            }            
            this.DialogResult = DialogResult.OK;
            this.Close();           
        }
        private void buttonCancel1_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private string RequestAshxHandler(string action)
        {
            string validateUrl = "/UserApi/Ashx/ProductPrice/EasyPrinterSetFrm.ashx?action=" + action;
            string url = HttpHelper.WebUrl + validateUrl;
            LogHelper.Debug($"get url request--> " + url);
            string jsonResult = StringHelper.CommonReq(url, string.Empty, Encoding.UTF8);
            return jsonResult;
        }

        private void InitAds()
        {
            picAds.Visible = false;
        }
        private void cbPrinterList_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void lblHighSet_Click(object sender, EventArgs e)
        {
        }
        private void picAds_MouseHover(object sender, EventArgs e)
        {
            picAds.Size = new Size(picAds.Size.Width + 20, picAds.Size.Height + 20);
            picAds.Refresh();
        }

        private void picAds_MouseLeave(object sender, EventArgs e)
        {
            picAds.Size = new Size(picAds.Size.Width - 20, picAds.Size.Height - 20);
            picAds.Refresh();
        }

        
        private void btnReduction_Click(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(txtCopies.Text.Trim(), out num)) return;
            if (num <= 1) return;
            txtCopies.Text = (num - 1).ToString();
        }
        
        private void btnIncrease_Click(object sender, EventArgs e)
        {
            int num;
            if (!int.TryParse(txtCopies.Text.Trim(), out num)) return;
            txtCopies.Text= (num + 1).ToString();
        }
        private void txtCopies_TextChanged(object sender, EventArgs e)
        {
            int num;
            bool flag = int.TryParse(txtCopies.Text, out num);
            if (flag)
            {
                if (this._DocumentPageCount == 1)
                {
                    cbRange_SelectedIndexChanged(null, null);
                }
            }
            else
            {
                MessageBox.Show("请输入1-" + _DocumentPageCount + "之间的数字，并确保打印顺序页码没有重复！");
            }
        }
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void EasyPrinterSetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}

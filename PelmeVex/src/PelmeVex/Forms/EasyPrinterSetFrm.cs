/*
 * Dialog that gathers print options for one document and returns them in _EasyPrinterSettingInfo
 * when OK is pressed. Load fills printers, paper sizes, range, scale, color, duplex and
 * pages-per-sheet choices; selecting a printer reloads its paper sizes. The caller should set
 * _DocumentPageCount before the dialog loads, because the range defaults and the fallback end page
 * come from it. The window is made topmost at construction.
 */
using SkinEx.Forms;
using SkinEx.HttpApi;
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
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
        
        /// <summary>
        /// Passed to SetWindowPos so the window keeps its position while being made topmost.
        /// </summary>
        const int SWP_NOMOVE = 0x0002;
        const int HWND_TOPMOST = -1;
        [DllImport("user32.dll", EntryPoint = "SetWindowPos", CharSet = CharSet.Auto)]
        static extern int SetWindowPos(IntPtr hWnd, int hWndInsertAfter,
        int x, int y, int Width, int Height, int flags);
        public EasyPrinterSetFrm(PelmeVex.Helper.DocumentType documentType)
        {
            _documentType = documentType;
            InitializeComponent();
            // Reading Handle creates the window early; the call keeps the current size and
            // position and only raises the window to the topmost layer.
            SetWindowPos(this.Handle, HWND_TOPMOST, this.Left, this.Top, this.Width, this.Height, SWP_NOMOVE);
        }
        public PelmeVex.Helper.EasyPrinterSettingInfo _EasyPrinterSettingInfo;
        /// <summary>
        /// 获取打印机列表
        /// </summary>
        private void InitPrinterList()
        {
            string[] printers = PrinterHelper.RetrievePrinterState().Select(p => p.pPrinterName).ToArray();
            cbPrinterList.DataSource = printers;
            // Preselects the system default printer when it is in the list; setting DataSource
            // also fires the selection handler, which loads paper sizes.
            int index = Array.IndexOf(printers, new PrinterSettings().PrinterName);
            if (index >= 0) cbPrinterList.SelectedIndex = index;
        }
        /// <summary>
        /// 纸张
        /// </summary>
        private void InitPaperKind()
        {
            // Guard for an empty printer list.
            if (cbPrinterList.SelectedIndex < 0) return;
            var settings = new PrinterSettings { PrinterName = cbPrinterList.SelectedValue.ToString() };
            var paperSizes = settings.PaperSizes.Cast<PaperSize>().ToList();
            cbPaperKind.DisplayMember = "PaperName";
            cbPaperKind.DataSource = paperSizes;
            // Selects the printer's default paper; FindIndex returns -1 when it is absent, and
            // Math.Max turns that into the first entry.
            cbPaperKind.SelectedIndex = Math.Max(0, paperSizes.FindIndex(p => p.PaperName == settings.DefaultPageSettings.PaperSize.PaperName));
        }
        /// <summary>
        /// 颜色
        /// </summary>
        private void InitColor(bool isSupportColor)
        {
            // With no color support _colors stays null, so the OK handler stores a null Color.
            if (!isSupportColor) return;
            if (isSupportColor)
            {
                _colors = new string[] { "彩色", "黑白" };
                foreach (string color in _colors) listColor.Items.Add(color);
                listColor.SelectedIndex = 0;
            }
        }
        /// <summary>
        /// 打印模式
        /// </summary>
        private void InitDuplex()
        {
            _duplexs = new string[] { "单面", "双面", "手动双面" };
            foreach (string duplex in _duplexs) listDuplex.Items.Add(duplex);
            listDuplex.SelectedIndex = 0;
        }
        /// <summary>
        /// 界面类型
        /// </summary>
        PelmeVex.Helper.DocumentType _documentType;
        public int _DocumentPageCount;
        private void InitRange()
        {
            _ranges = new string[] { "全部页面", "页码范围", "指定页码" };
            cbRange.DataSource = _ranges;
            // End page defaults to the whole document; start page keeps its designer default of 1.
            if (_DocumentPageCount > 0) txtEndPage.Text = _DocumentPageCount.ToString();
        }
        private void InitScale()
        {
            _xlsscales = new string[] { "无缩放", "将工作表调整为一页", "将所有列调整为一页", "将所有行调整为一页" };
            cbXLSScale.DataSource = _xlsscales;
            // Scaling only applies to spreadsheets, so the box is hidden for other document types.
            cbXLSScale.Visible = _documentType == PelmeVex.Helper.DocumentType.Excel;
        }

        private void InitNup()
        {
            _nups = new string[] { "1", "2", "6", "8", "16" };
            cbNup.DataSource = _nups;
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
            // Only logs; a PDFCreator printer skips the log line and changes nothing else.
            if (cbPrinterList.SelectedValue.ToString().IndexOf("PDFCreator") < 0)
            {
                LogHelper.Debug($"获取页数信息成功");
            }            
            int copies, startPage, endPage;
            // Bad page or copy text falls back to start 1, end _DocumentPageCount and 1 copy.
            _EasyPrinterSettingInfo = new PelmeVex.Helper.EasyPrinterSettingInfo
            {
                DocumentType = _documentType,
                PrinterName = cbPrinterList.SelectedValue.ToString(),
                PaperSize = cbPaperKind.SelectedItem as PaperSize,
                Color = _colors?[listColor.SelectedIndex],
                Duplex = _duplexs[listDuplex.SelectedIndex],
                PrintRangeType = cbRange.SelectedIndex,
                Pages = txtTargetPage.Text.Trim(),
                StartPage = int.TryParse(txtStartPage.Text.Trim(), out startPage) ? startPage : 1,
                EndPage = int.TryParse(txtEndPage.Text.Trim(), out endPage) ? endPage : _DocumentPageCount,
                PageScale = cbXLSScale.SelectedIndex,
                // 调整为一页：列（1、2）、行（1、3）
                PrintZoomColumn = cbXLSScale.SelectedIndex == 1 || cbXLSScale.SelectedIndex == 2 ? 1 : 0,
                PrintZoomRow = cbXLSScale.SelectedIndex == 1 || cbXLSScale.SelectedIndex == 3 ? 1 : 0,
                Copies = int.TryParse(txtCopies.Text.Trim(), out copies) ? copies : 1,
                Nup = int.Parse(_nups[cbNup.SelectedIndex]),
            };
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
            // The action is appended unencoded to the query string of the shared handler URL.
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
            InitPaperKind();
        }
        private void lblHighSet_Click(object sender, EventArgs e)
        {
        }
        private void picAds_MouseHover(object sender, EventArgs e)
        {
            // Grows by 20 pixels on hover; MouseLeave shrinks by the same amount to restore the
            // size.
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
            int copies;
            if (!int.TryParse(txtCopies.Text.Trim(), out copies)) return;
            // Keeps the count at 1 or more; non-numeric text is left as is.
            if (copies <= 1) return;
            txtCopies.Text = (copies - 1).ToString();
        }
        
        private void btnIncrease_Click(object sender, EventArgs e)
        {
            int copies;
            if (!int.TryParse(txtCopies.Text.Trim(), out copies)) return;
            // No upper limit is applied.
            txtCopies.Text= (copies + 1).ToString();
        }
        private void txtCopies_TextChanged(object sender, EventArgs e)
        {
            int copies;
            if (int.TryParse(txtCopies.Text, out copies))
            {
                // For a one-page document, the range controls are refreshed to match the current
                // range choice.
                if (this._DocumentPageCount == 1)
                {
                    cbRange_SelectedIndexChanged(null, null);
                }
            }
            else
            {
                // Fires on every non-integer edit, including an emptied box.
                MessageBox.Show("请输入1-" + _DocumentPageCount + "之间的数字，并确保打印顺序页码没有重复！");
            }
        }
        private void cbRange_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 hides the panel, 1 shows the start and end boxes, and 2 shows the free-form
            // page list such as 1,3,5-8.
            pnlRange.Visible = cbRange.SelectedIndex > 0;
            txtStartPage.Visible = labelEx11.Visible = txtEndPage.Visible = cbRange.SelectedIndex == 1;
            txtTargetPage.Visible = cbRange.SelectedIndex == 2;
        }

        private void EasyPrinterSetFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
    }
}

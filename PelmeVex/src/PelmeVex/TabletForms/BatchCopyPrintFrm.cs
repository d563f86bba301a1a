/*
 * Kiosk screen that batch-scans pages, lists each page as a thumbnail backed by its own work.pdf
 * copy, previews a chosen page and hands every copy to a print window. A Scan tap runs the module
 * and paper checks and plays an optional audio prompt, then StartBatchScan drives the scanner; its
 * callbacks marshal back through Invoke into AddImage. Deleting a thumbnail removes its folder and
 * moves the preview. Print passes the ImageTag paths to PictureZoomFrm, whose completion callback
 * either clears the list for another round or raises OnComplete. NumberOfPages and PageNumber are
 * shared by AddImage, Item_OnDel and ViewScanFile.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using PelmeVex.TabletForms;
using System.IO;
using PelmeVex.Language.People;
using Newtonsoft.Json;

namespace PelmeVex.TabletForms
{
    public class BatchCopyPrintFrm : FrmPadBase
    {
        public delegate void CompleteHandler();
        /// <summary>
        /// Raised by Back, by declining to continue after printing, and after printing an empty
        /// list; only when a handler is attached.
        /// </summary>
        public event CompleteHandler OnComplete;
        /// <summary>
        /// Records control sizes at Load and rescales them from those sizes on every SizeChanged.
        /// </summary>
        AutoSizeFormClass asc = new AutoSizeFormClass();

        /// <summary>
        /// Set together in btnScan_Click, and only when the prompt audio file exists.
        /// </summary>
        string PrintFilePath; // 打印PDF文件
        string AudioFilePath; // 语音提示文件

        /// <summary>
        /// 扫描图片页数
        /// </summary>
        int NumberOfPages = 0;

        /// <summary>
        /// 1-based position used by ViewScanFile; Item_OnDel clamps it to NumberOfPages before
        /// previewing.
        /// </summary>
        int PageNumber = 1;

        private System.ComponentModel.IContainer components = null;
        private SkinEx.Controls.LabelEx labelEx5;
        private SkinEx.Controls.PanelEx panelEx2;
        private SkinEx.Controls.PanelEx pnlMain;
        private SkinEx.Controls.LabelEx lblBack;
        private SkinEx.Controls.ButtonEx btnPrint;
        private SkinEx.Controls.PictureBoxEx picLoading;
        private SkinEx.Controls.ButtonEx btnScan;
        private SkinEx.Controls.PictureBoxEx picBox;
        private SkinEx.Controls.LabelEx labelEx3;
        private SkinEx.Controls.LabelEx labelEx1;
        private SkinEx.Controls.LabelEx labelEx7;
        private SkinEx.Controls.ListBoxEx lbFiles;
        private DSkin.Controls.DSkinButton btnRemoveAll;

        public BatchCopyPrintFrm()
        {
            InitializeComponent();
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            // Rejects taps while disabled. Once a scan brings pages, the button stays disabled until
            // Load runs again or the customer continues after printing; a failed or empty scan
            // makes it usable again.
            if (btnScan.Enabled == false)
            {
                return;
            }
            // Each check returns false to stop here, before Scan is disabled, so a refused check
            // leaves the button usable.
            if (DevCapHelper.CheckModule(ServiceModels.Model.Service.BatchCopy.ToString(), S1, this) == false)
            {
                return;
            }

            if (DevCapHelper.CheckPaperLess(2, S1, this) == false)
            {
                return;
            }

            // Disabled before the scanner starts so a second tap cannot start a second scan; the
            // scan callbacks decide when it comes back.
            btnScan.Enabled = false;

            #region 语音提示
            // The prompt is optional: with no mp3 present the scan still runs, and both path
            // fields keep their earlier values.
            if (File.Exists("Resources/bc/ToTestBc/13-00/01.mp3"))
            {
                PrintFilePath = "Resources/bc/ToTestBc/13-00/ChineseName.json"; // 打印PDF文件
                AudioFilePath = "Resources/bc/ToTestBc/13-00/01.mp3"; // 语音提示文件

                GlobalParam.PrinterOut("Resources/bc/ToTestBc/13-00/01.mp3", true);
            }           
            #endregion
            StartBatchScan();
        }

        /// <summary>
        /// 批量扫描文件
        /// </summary>
        void StartBatchScan()
        {
            // Calls the base form's InitPanel on pnlMain, as Item_OnDel and the continue path do
            // when the list empties.
            InitPanel(pnlMain);
            picLoading.Visible = true;

            // The yyyyMMddHHmmss stamp gives each scan a 14-digit folder name, so two scans
            // started in the same second share one folder.
            string saveDir = GlobalParam.ScanPath + ServiceModels.Model.Service.BatchCopy.ToString() + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
            // The Action is built and invoked at once on the calling thread, so any background
            // work is up to the scan wrapper; that is why every callback goes through this.Invoke.
            new Action(() =>
            {
                int retCode = -1;
                LogWriter.WriteLog("扫描开始！",LogType.Info);
                NativeHelper.NativeScanWrapper scanWrapper = new NativeHelper.NativeScanWrapper();
                // Output lands under saveDir; the callback receives a return code, a message and
                // results, and only the code decides the branch below.
                scanWrapper.ScanWithOption(NativeHelper.ScanMode.SmartDispatch, 200, 1, NativeHelper.TiffCompression.Uncompressed, false, saveDir, RotateFlipType.RotateNoneFlipNone, (ret, msg, result, listResult) => {
                    LogWriter.WriteLog("扫描后执行回调，"+ ret+": "+ msg + ": "+result, LogType.Info);
                    retCode = ret;
                    // Results are fetched for code 0; any other code (e.g. no paper on the glass) shows the
                    // scanner's message and makes Scan usable again.
                    if (retCode == 0)
                    {
                        // Success and error callbacks; a success callback receives a list whose
                        // items carry a Result image and a PdfFilePath.
                        scanWrapper.GetScanResults(ret =>
                        {
                            LogWriter.WriteLog("调用GetScanResults返回信息：" + JsonConvert.SerializeObject(ret), LogType.Info);
                            // An empty result list adds nothing to the list and makes Scan usable again.
                            this.Invoke(new Action(() =>
                            {
                                foreach (var scanResult in ret)
                                {
                                    string pdfFilePath = scanResult.PdfFilePath;
                                    this.AddImage(ImgHelper.CopyImage(scanResult.Result), pdfFilePath);
                                }

                                picLoading.Visible = false;
                                // Scan stays disabled once any page is added.
                                btnScan.Enabled = ret.Count == 0;
                            }));
                        }, msg => {
                            LogWriter.WriteLog("调用GetScanResults返回错误：" + JsonConvert.SerializeObject(msg), LogType.Error);
                            this.Invoke(new Action(() =>
                            {
                                picLoading.Visible = false;
                                btnScan.Enabled = true;
                                SkinEx.Msg.ShowWarning(msg);
                            }));
                        });
                    }
                    else
                    {
                        this.Invoke(new Action(() =>
                        {
                            picLoading.Visible = false;
                            btnScan.Enabled = true;
                            SkinEx.Msg.ShowWarning(msg);
                        }));
                    }
                });
            })();
        }

        /// <summary>
        /// 增加图片
        /// </summary>
        /// <param name="img"></param>
        /// <param name="pdfFilePath"></param>
        private void AddImage(Image img, string pdfFilePath)
        {
            // Folder of the scanner's PDF; each page's own folder is created beneath it.
            string saveDir = Path.GetDirectoryName(pdfFilePath);
            var item = new PelmeVex.Controls.DuiScanPictureBox();
            // Fixed 330x480 thumbnails with 30 px padding inside the list.
            item.Height = 480;
            item.Width = 330;
            item.BorderRound = false;
            item.BackColor = Color.Transparent;
            item.Padding = new Padding(30);
            item.Image = img;
            item.ShadowDecoration.Shape = DSkin.DirectUI.DuiDropShadowShape.Rectangle;
            item.ShadowDecoration.BorderRingColor = System.Drawing.Color.FromArgb(210, 243, 211);

            // Preview and print use work.pdf in a folder of the page's own, not the scanner's own
            // PDF; overwrite true lets a later copy replace it.
            string copyPdfFile = System.IO.Path.Combine(saveDir, Path.GetFileNameWithoutExtension(pdfFilePath), "work.pdf");
            // ImageTag is the key that Item_OnDel matches and btnPrint collects; for example,
            // ...\scan\p1.pdf gives ...\scan\p1\work.pdf.
            item.ImageTag = copyPdfFile;
            lbFiles.AddCustomItem(item);
            // Tag is the page's copy count, 1 as for the pages there at Load.
            item.Tag = 1;
            // Kept equal to the list count after each add, so ViewScanFile's wrap test sees the
            // new page.
            NumberOfPages = lbFiles.Items.Count;

            // Item_OnDel matches the path it receives against each item's ImageTag.
            item.OnDel += Item_OnDel;
            // A left click previews the first page of that item's work.pdf; a missing file leaves
            // the preview as it was, and a load or render error shows a message box.
            item.OnMouseClick += (sender, s) =>
            {
                if (s.Button == MouseButtons.Left)
                {

                    try
                    {
                        if (File.Exists(item.ImageTag))
                        {
                            // The document is disposed after rendering page 0 at picBox size; the
                            // rendered bitmap stays in picBox.
                            using (PdfiumPrinter.PdfDocument pdf = PdfiumPrinter.PdfDocument.Load(item.ImageTag))
                            {
                                picBox.Image = pdf.Render(0, picBox.Width, picBox.Height, 0, false);
                            }
                        }

                    }
                    catch (Exception er)
                    {
                        MessageBox.Show("查看扫描文件失败：" + er.Message);
                    }
                }
            };
            // The copy is made only when the scanner's PDF exists; otherwise the item still lists
            // a work.pdf path that previews and print will not find.
            if (File.Exists(pdfFilePath))
            {
                // The per-page folder is new, so it must exist before File.Copy writes into it.
                Directory.CreateDirectory(Path.GetDirectoryName(copyPdfFile));
                File.Copy(pdfFilePath, copyPdfFile, true);
                using (PdfiumPrinter.PdfDocument pdf = PdfiumPrinter.PdfDocument.Load(copyPdfFile))
                {
                    picBox.Image = pdf.Render(0, picBox.Width, picBox.Height, 0, false);
                }
            }           
        }

        /// <summary>
        /// Removes only the first item whose ImageTag equals filePath; if none matches, the list is
        /// unchanged but the file and its folder are still deleted.
        /// </summary>
        private void Item_OnDel(string filePath)
        {
            for (int i = 0; i < lbFiles.Items.Count; i++)
            {
                if (((PelmeVex.Controls.DuiScanPictureBox)lbFiles.Items[i]).ImageTag.ToString() == filePath)
                {
                    lbFiles.Items.RemoveAt(i);
                    break;
                }
            }
            Thread.Sleep(500);
            if (File.Exists(filePath))
            {
                File.Delete(filePath);
            }

            var dir = Path.GetDirectoryName(filePath);
            if (Directory.Exists(dir))
            {
                // Deletes the page's own folder.
                Directory.Delete(dir, true);
            }
            // One of the remaining items is previewed; once the last item is gone, the panel is reset
            // instead.
            NumberOfPages = lbFiles.Items.Count;
            if (lbFiles.Items.Count > 0)
            {
                // Example: PageNumber 3 and two items left gives ViewScanFile(2), which equals
                // NumberOfPages, so PageNumber wraps to 1 and every Tag resets to 1.
                ViewScanFile(Math.Min(PageNumber, NumberOfPages));
            }
            else
            {
                InitPanel(pnlMain);
            }
        }

        /// <summary>
        /// 查看预览图片
        /// </summary>
        /// <param name="pageNumber"></param>
        private void ViewScanFile(int pageNumber)
        {
            // Shows the pageNumber-th item. With NumberOfPages 3, pageNumber 2 leaves PageNumber 3,
            // and pageNumber 3 wraps it to 1 and resets every copy count (Tag) to 1.
            PageNumber = pageNumber;

            if (pageNumber == NumberOfPages)
            {
                PageNumber = 1;
                foreach (var item in lbFiles.Items)
                {
                    if (item is PelmeVex.Controls.DuiScanPictureBox)
                    {
                        ((PelmeVex.Controls.DuiScanPictureBox)item).Tag = 1;
                    }
                }
            }
            else
            {
                PageNumber += 1;
            }
            // Position comes from IndexOf over all list items, so an item that is not a
            // DuiScanPictureBox still counts toward the page number.
            foreach (var item in lbFiles.Items)
            {
                if (item is PelmeVex.Controls.DuiScanPictureBox)
                {
                    if (lbFiles.Items.IndexOf(item) + 1 == pageNumber)
                    {
                        try
                        {
                            string PdfPath = ((PelmeVex.Controls.DuiScanPictureBox)item).ImageTag;
                            if (File.Exists(PdfPath))
                            {
                                using (PdfiumPrinter.PdfDocument pdf = PdfiumPrinter.PdfDocument.Load(PdfPath))
                                {
                                    picBox.Image = pdf.Render(0, picBox.Width, picBox.Height, 0, false);
                                }
                            }
                        }
                        catch (Exception er)
                        {
                            MessageBox.Show("查看扫描文件失败：" + er.Message);
                        }
                        break;
                    }

                }
            }
        }

        /// <summary>
        /// Starts every listed page at one copy, then takes the layout baseline and enables Scan.
        /// </summary>
        private void BatchCopyPrintFrm_Load(object sender, EventArgs e)
        {
            foreach (var item in lbFiles.Items)
            {
                if (item is PelmeVex.Controls.DuiScanPictureBox)
                {
                    ((PelmeVex.Controls.DuiScanPictureBox)item).Tag = 1;
                }
            }
            // Records the starting sizes before any resize, so controlAutoSize scales from them.
            asc.controllInitializeSize(this);

            btnScan.Enabled = true;
        }

        private void BatchCopyPrintFrm_SizeChanged(object sender, EventArgs e)
        {
            asc.controlAutoSize(this);
        }

        /// <summary>
        /// The Enabled check and the disable stop a double tap from opening two print windows.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (btnPrint.Enabled == false)
            {
                return;
            }
            btnPrint.Enabled = false;
            // Sized to the list count; i advances for every item, so an item that is not a
            // DuiScanPictureBox leaves a null slot at its index.
            string[] files = new string[lbFiles.Items.Count];
            int i = 0;
            string summary = "";
            foreach (var item in lbFiles.Items)
            {
                if (item is PelmeVex.Controls.DuiScanPictureBox)
                {
                    files[i] = ((PelmeVex.Controls.DuiScanPictureBox)item).ImageTag;
                    // Each entry gives the 0-based index, the path, the page count from
                    // ImgHelper.GetPageNumber and the copy count (Tag); an empty list leaves
                    // summary empty and files of length 0.
                    summary += "【" + i + "ImageTag】"+ ((PelmeVex.Controls.DuiScanPictureBox)item).ImageTag + " 纸张数：" + ImgHelper.GetPageNumber(files[i]) + " 份数：" +((PelmeVex.Controls.DuiScanPictureBox)item).Tag;
                }               
                i += 1;
            }
            // The summary becomes the form's caption.
            Text = summary;
            // A scanner instance is created with CutFind set, before the print window opens.
            NativeHelper.NativeScanWrapper scanWrapper1 = new NativeHelper.NativeScanWrapper();
            scanWrapper1.CutFind = true;
            scanWrapper1.CreateScanner();

            // Both TmpFiles and UploadFiles get the same array, and PrinterSet_OnComplete runs
            // when the print window completes.
            PictureZoomFrm print = new PictureZoomFrm();
            print.Title = S1.扫描批量复印标题 + "\r\n" + S1.扫描批量复印打印;
            print.ShowMessage = false;
            print.OnComplete = PrinterSet_OnComplete;
            print.PrintType = PrintType.BCCopy;
            print.TmpFiles = files;
            print.UploadFiles = files;
            // Modal. Print is usable again once the print window closes, printed or not.
            print.ShowDialog();
            btnPrint.Enabled = true;
        }

        /// <summary>
        /// 打印完成回调
        /// </summary>
        private void PrinterSet_OnComplete()
        {
            // With pages listed, Yes clears the list and panel and re-enables Scan and Print for
            // another batch; No, or an empty list, raises OnComplete instead.
            if (lbFiles.Items.Count > 0)
            {
                if (MessageBox.Show("批量复印成功，是否继续复印？", "提示", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    lbFiles.Items.Clear();
                    InitPanel(pnlMain);
                    btnScan.Enabled = true;
                    btnPrint.Enabled = true;
                }
                else
                {
                    if (OnComplete != null)
                    {
                        OnComplete();
                    }                    
                }
            }
            else
            {
                if (OnComplete != null)
                {
                    OnComplete();
                }
            }

            // Print is re-enabled on every path, including after OnComplete has run.
            btnPrint.Enabled = true;
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            if (OnComplete != null)
            {
                OnComplete();
            }
        }

        private void BatchCopyPrintFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        #region 作废
        /// <summary>
        /// Clears the list and panel without deleting any scanned files or folders; the button is
        /// hidden in InitializeComponent.
        /// </summary>
        private void btnRemoveAll_Click(object sender, EventArgs e)
        {
            lbFiles.Items.Clear();
            InitPanel(pnlMain);
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // Disposes the designer container only on an explicit dispose, then lets the base form
            // release its own resources.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Every control is created and wired before any layout value is set, and SuspendLayout
        /// with ResumeLayout(false) batches the changes; Anchor None lets picLoading keep its
        /// relative place over the preview as the panel resizes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelEx2 = new SkinEx.Controls.PanelEx();
            this.labelEx5 = new SkinEx.Controls.LabelEx();
            this.lblBack = new SkinEx.Controls.LabelEx();
            this.pnlMain = new SkinEx.Controls.PanelEx();
            this.btnPrint = new SkinEx.Controls.ButtonEx();
            this.picLoading = new SkinEx.Controls.PictureBoxEx();
            this.btnScan = new SkinEx.Controls.ButtonEx();
            this.picBox = new SkinEx.Controls.PictureBoxEx();
            this.labelEx3 = new SkinEx.Controls.LabelEx();
            this.labelEx1 = new SkinEx.Controls.LabelEx();
            this.labelEx7 = new SkinEx.Controls.LabelEx();
            this.lbFiles = new SkinEx.Controls.ListBoxEx();
            this.btnRemoveAll = new DSkin.Controls.DSkinButton();
            this.panelEx2.SuspendLayout();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelEx2
            // 
            this.panelEx2.Controls.Add(this.labelEx5);
            this.panelEx2.Controls.Add(this.lblBack);
            this.panelEx2.Name = "panelEx2";
            // 
            // labelEx5
            // 
            this.labelEx5.Name = "labelEx5";
            // 
            // lblBack
            // 
            this.lblBack.Name = "lblBack";
            this.lblBack.Click += new System.EventHandler(this.lblBack_Click);
            // 
            // pnlMain
            // 
            this.pnlMain.Controls.Add(this.btnPrint);
            this.pnlMain.Controls.Add(this.picLoading);
            this.pnlMain.Controls.Add(this.btnScan);
            this.pnlMain.Controls.Add(this.picBox);
            this.pnlMain.Controls.Add(this.labelEx3);
            this.pnlMain.Controls.Add(this.labelEx1);
            this.pnlMain.Controls.Add(this.labelEx7);
            this.pnlMain.Controls.Add(this.lbFiles);
            this.pnlMain.Controls.Add(this.btnRemoveAll);
            this.pnlMain.Name = "pnlMain";
            // 
            // btnPrint
            // 
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // picLoading
            // 
            this.picLoading.Name = "picLoading";
            this.picLoading.Visible = false;
            // 
            // btnScan
            // 
            this.btnScan.Name = "btnScan";
            this.btnScan.Click += new System.EventHandler(this.btnScan_Click);
            // 
            // picBox
            // 
            this.picBox.Name = "picBox";
            // 
            // labelEx3
            // 
            this.labelEx3.Name = "labelEx3";
            // 
            // labelEx1
            // 
            this.labelEx1.Name = "labelEx1";
            // 
            // labelEx7
            // 
            this.labelEx7.Name = "labelEx7";
            // 
            // lbFiles
            // 
            this.lbFiles.Name = "lbFiles";
            // 
            // btnRemoveAll
            // 
            this.btnRemoveAll.Name = "btnRemoveAll";
            this.btnRemoveAll.Click += new System.EventHandler(this.btnRemoveAll_Click);
            // 
            // BatchCopyPrintFrm
            // 
            this.Controls.Add(this.pnlMain);
            this.Controls.Add(this.panelEx2);
            this.Name = "BatchCopyPrintFrm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BatchCopyPrintFrm_FormClosing);
            this.Load += new System.EventHandler(this.BatchCopyPrintFrm_Load);
            this.SizeChanged += new System.EventHandler(this.BatchCopyPrintFrm_SizeChanged);
            // 布局：返回和标题在上；页面列表在左，预览在右，其下扫描、打印；加载图在预览中间。没有文字的标签和作废的全部删除不显示
            this.ClientSize = new System.Drawing.Size(1000, 720);
            this.panelEx2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx2.Height = 50;
            this.lblBack.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblBack.Width = 100;
            this.lblBack.Text = "返回";
            this.lblBack.TextAlign = this.labelEx5.TextAlign = ContentAlignment.MiddleCenter;
            this.labelEx5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.labelEx5.Text = S1.扫描批量复印标题;
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Size = new Size(1000, 670);
            this.lbFiles.Dock = System.Windows.Forms.DockStyle.Left;
            this.lbFiles.Width = 360;
            this.picBox.Bounds = new Rectangle(473, 10, 413, 584);
            this.picBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom;
            this.picBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.picBox.BorderStyle = this.lbFiles.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.picLoading.Bounds = new Rectangle(630, 252, 100, 100);
            this.picLoading.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnScan.Bounds = new Rectangle(380, 604, 290, 56);
            this.btnScan.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.btnScan.Text = "扫描";
            this.btnPrint.Bounds = new Rectangle(690, 604, 290, 56);
            this.btnPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btnPrint.Text = "打印";
            this.labelEx1.Visible = this.labelEx3.Visible = this.labelEx7.Visible = this.btnRemoveAll.Visible = false;
            this.panelEx2.ResumeLayout(false);
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}

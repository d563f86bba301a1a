/*
 * Shows the people in a batch of ID-card records, builds one PDF per person from their front and
 * back photos, and takes the customer through a QR-code payment before printing. Load fills the
 * printer list and starts background PDF builds for each person in _printResultDTO, so that DTO
 * must be set before the form loads. The pay button raises OnStartPrint(false), which the designer
 * wiring turns into StartPrint(true) and so CreateOrder. CreateOrder shows the QR panel and starts
 * timer1, whose ticks poll the order on worker threads; a paid order rebuilds the PDFs and calls
 * GoPrint, which merges and prints them. DevModeFrm, also here, opens the driver settings for the
 * configured printer and can reapply the saved print parameters.
 */
using DSkin.DirectUI;
using DSkin.DirectUI.DuiMiniBlink;
using Newtonsoft.Json;
using PdfPrintingNet;
using SkinEx.Forms;
using SkinEx.HttpApi;
using SkinEx.UI;
using SpoolerMasterUltimate;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using PelmeVex.Helper;
using PelmeVex.Messages;
using PelmeVex.TabletForms;

namespace PelmeVex.Forms
{
    public partial class BatchIDCartFrm : FrmBase
    {
        /// <summary>
        /// Held by each polling task in timer1_Tick so only one order query runs at a time.
        /// </summary>
        private object _lockObj = new object();
        /// <summary>
        /// One instance is created in the constructor and kept for the form's life; MergePDFFiles
        /// appends each matching PDF to it before printing.
        /// </summary>
        private PdfPrint pdfPrint;
        /// <summary>
        /// 打印结果DTO
        /// </summary>
        public UserPrintDto _printResultDTO;
        /// <summary>
        /// 证件合并后的pdf文件路径
        /// </summary>
        public string MergePDFPath;
        /// <summary>
        /// Raised by the close picture on the QR panel; the designer wires it to CancelPrint.
        /// </summary>
        public event CancelPrintHandler OnCancelPrint;
        /// <summary>
        /// Raised with false by the pay button; the designer handler negates the flag before
        /// calling StartPrint.
        /// </summary>
        public event StartPrintHandler OnStartPrint;
        private string ProductCode;
        private ShowQRFrm _ShowQRFrm;
        /// <summary>
        /// Set by MergePDFFiles to the newest matching log record's maxId, or 0 when none exists;
        /// each loop pass overwrites it, so the last file wins.
        /// </summary>
        private int printId;
        public BatchIDCartFrm()
        {
            InitializeComponent();
            pdfPrint = new PdfPrint();
            // The QR panel starts hidden and fills the whole client area, covering the settings
            // panels while it is shown.
            plQR.Visible = false;
            plQR.Dock = DockStyle.Fill;
            TopMost = false;
        }
        private void BatchIDCartFrm_Load(object sender, EventArgs e)
        {
            // Reads _printResultDTO, so a null DTO at this point throws.
            InitPrinter();
        }
        /// <summary>
        /// 加载证件姓名
        /// </summary>
        private void LoadIDCardName(string userName,string userIdCard)
        {
            // Appends rather than replaces, so each person called for adds one masked line to the
            // label.
            lblNames.Text += $"{userName}({BriraTraHelper.HideIDNumber(userIdCard)}) \r\n";
        }
        /// <summary>
        /// 生成PDF证件照片
        /// </summary>
        private void MakePdfFile(string idCard)
        {
            // Images and generated files for the batch all live under this folder.
            string rootFileName = _printResultDTO.TakeImgPath;
            string name = string.Empty;
            // Takes the name from the last matching record; when no code matches, the name stays
            // empty.
            foreach (var item in _printResultDTO._signData)
            {
                if (item._code == idCard) name = item._name;
            }

            LogHelper.Debug($"{idCard} 开始生成PDF，{ConfigOperation.InformationPath},{ConfigOperation.MainDirPath}");

            //合成PDF文档
            string newIDCardHtmlPath = idCard.GetConvertToIDCardHtmlPath();
            if (File.Exists(newIDCardHtmlPath))
                File.Delete(newIDCardHtmlPath);
            // Each side falls back to the other one, so a person with only one photo gets the same
            // image on both sides; with neither, both paths point to missing files.
            string FrontPath = $@"{rootFileName}\{idCard}_人像面.jpeg";
            if (!File.Exists(FrontPath))
            {
                FrontPath = $@"{rootFileName}\{idCard}_国徽面.jpeg";
            }
            string RearPath = $@"{rootFileName}\{idCard}_国徽面.jpeg";
            if (!File.Exists(RearPath))
            {
                RearPath = $@"{rootFileName}\{idCard}_人像面.jpeg";

            }
            LogHelper.Debug($"获取照片路径成功{idCard}");

            try
            {
                LogHelper.Debug($"//请求转换身份证html {idCard}");
                //请求转换身份证html
                var data = idCard.ConvertToIDCardHtml(name, idCard, HttpHelper.UrlToBase64(FrontPath), HttpHelper.UrlToBase64(RearPath));
                LogHelper.Debug($"//请求转换身份证html {idCard}  end");
                // A code other than 1 is a failed conversion; its message is stored on the DTO for
                // later display and the method throws.
                if (data.code != 1)
                {
                    _printResultDTO.PrintResult = data.msg;
                    throw new Exception(data.msg);
                }
                var outputFilePath = $"{idCard.GetExportPdfFilePath()}"; ;
                int height;
                int width;
                // Backslashes are replaced with STR.SPLIT in both paths before the converter runs;
                // a false result is turned into an exception.
                if (InDLLHelper.GeneratePdf(newIDCardHtmlPath.Replace(@"\", STR.SPLIT), outputFilePath.Replace(@"\", STR.SPLIT), 100000, out width, out height))
                {
                    LogHelper.Debug($"生成pdf成功{idCard}");
                }
                else
                {
                    throw new Exception($"生成pdf失败{idCard}");
                }
            }
            catch (Exception ex)
            {
                LogHelper.Debug($"生成pdf失败{idCard} {ex.Message}");
                // Rethrows after logging so UpdateQRPay can stop before printing, while
                // LoadIdCardHtml just logs.
                throw;
            }
        }
        /// <summary>
        /// 文件合并
        /// </summary>
        public bool MergePDFFiles()
        {
            // The merged file is written here, printed and then deleted on every call.
            var idCardPrintFilePath = _printResultDTO.TakeImgPath.GetPdfIDCardPrintFilePath();
            // Keeps only PDFs whose file name without extension equals one of the batch's ID
            // codes, so stray PDFs in the folder are ignored.
            var pdfArray = Directory.GetFiles(_printResultDTO.TakeImgPath, "*.pdf").Where(f => _printResultDTO._signData.Any(s => s._code == Path.GetFileNameWithoutExtension(f)));
            foreach (var item in pdfArray)
            {
                printId = 0;
                //查找信息是否存在
                var printLogList = PelmeVex.Helper.SugarHelper.GetInstance().GetProxy().Queryable<VendLogModel>().Where(it => it.fvJournal == Path.GetFileNameWithoutExtension(item) && it.is_online == 1 && it.jsonJournal.Contains("outType")).OrderBy(it => it.maxId, SugarDal.OrderByType.Desc).ToList();
                if (printLogList != null && printLogList.Count() > 0)
                {
                    VendLogModel vendLogModel = printLogList.FirstOrDefault();
                    printId = vendLogModel.maxId;
                }
                pdfPrint.AppendPdfPath(item);
            }
            _printResultDTO.PrintDate = DateTime.Now;
            // Copies, date and a timestamp job id are recorded on the DTO before printing.
            _printResultDTO.PrintNum = numCopy.IntegerValue;
            _printResultDTO.PrintJobId = BriraTraHelper.GetTimeStamp().ToString();

            if (File.Exists(idCardPrintFilePath))
                File.Delete(idCardPrintFilePath);

            // Merges the appended PDFs into the output file and sends them to the chosen printer
            // with the copy count; any failure throws to the caller, otherwise the result is
            // always true.
            pdfPrint.Print(idCardPrintFilePath, cbPrinterNames.Text, (uint)numCopy.IntegerValue);
            File.Delete(idCardPrintFilePath);
            return true;
        }
        /// <summary>
        /// 获取html
        /// </summary>
        private void LoadIdCardHtml(string UserIDNum)
        {
            // Runs on the thread pool so Load does not wait on the conversion request or PDF
            // generation.
            Task.Factory.StartNew(() =>
            {
                if (IsExistIDCard(UserIDNum))
                {
                    string idCardPrintFilePath = _printResultDTO.TakeImgPath.GetPdfIDCardPrintFilePath();
                    // Skips the build while a merged print file for the batch exists.
                    if (!File.Exists(idCardPrintFilePath))
                    {
                        try
                        {
                            MakePdfFile(UserIDNum);
                        }
                        catch (Exception ex)
                        {
                            LogHelper.Debug($"生成pdf失败{UserIDNum} {ex.Message}");
                        }
                    }
                }
            });
        }
        /// <summary>
        /// 检测是否存储身份证照片
        /// </summary>
        private bool IsExistIDCard(string userIdCard)
        {
            if (_printResultDTO == null) return false;

            // Either side's photo is enough.
            return File.Exists($@"{_printResultDTO.TakeImgPath}\{userIdCard}_人像面.jpeg") || File.Exists($@"{_printResultDTO.TakeImgPath}\{userIdCard}_国徽面.jpeg");
        }

        /// <summary>
        /// Chooses the saved printer when it is in the list, otherwise the first entry; an empty
        /// list keeps no selection.
        /// </summary>
        private void SetSelected()
        {
            string printerName = ConfigOperation.GetAppSetting(ConstHelper.PrinterName);
            int index = cbPrinterNames.Items.IndexOf(printerName);
            if (index > -1)
            {
                cbPrinterNames.SelectedIndex = index;
            }
            else if (cbPrinterNames.Items.Count > 0)
            {
                cbPrinterNames.SelectedIndex = 0;
            }
        }
        private void UpdatePrinter(bool isUpdatePrinter = true)
        {
            // Only repopulates and reapplies settings when at least one printer is found;
            // otherwise the list is left cleared.
            if (cbPrinterNames.Items.Count > 0) cbPrinterNames.Items.Clear();
            var printers = PrinterHelper.RetrievePrinterState();
            if (printers.Length > 0)
            {
                foreach (var item in printers)
                    cbPrinterNames.Items.Add(item.pPrinterName);
                SetSelected();
                UpdatePrintParam(isUpdatePrinter);
            }
        }
        private void InitPrinter()
        {
            cbPrinterNames.Items.Clear();
            var printers = PrinterHelper.RetrievePrinterState();
            foreach (var item in printers)
                cbPrinterNames.Items.Add(item.pPrinterName);

            ProductCode = _printResultDTO.ProductCode;
            SetSelected();
            UpdatePrintParam(true);
            userControlBox1.btnMaximum.Visible = false;
            this.Icon = ConstHelper.BriraTraIcon;
            this.Text = "打印尺寸配置查看";
            // Reset to 0 first so the count is set again even when it is unchanged.
            lbNames.RowCount = 0;
            lbNames.RowCount = _printResultDTO._signData.Count;
            foreach (var item in _printResultDTO._signData)
            {
                LoadIDCardName(item._name, item._code);
                LoadIdCardHtml(item._code);
            }
        }
        /// <summary>
        /// 参数更新
        /// </summary>
        private void UpdatePrintParam(bool isUpdateParam, bool isUpdatePrinter = true)
        {
            // With a blank printer name the method returns here, skipping the PDF generation below
            // as well.
            if (isUpdatePrinter)
            {
                string printerName = cbPrinterNames.Text;
                if (string.IsNullOrWhiteSpace(printerName)) return;
                dSkinMiniblink1.SetPrintOption(printerName, isPrintColor: false);
                // The color argument is 1 when the color radio button is checked and 2 otherwise.
                PrinterHelper.SetPrintParam(printerName, rbCS.Checked ? 1 : 2, false, 74d, 105d);
            }
            int width;
            int height;
            // Renders the product's HTML template into the batch folder; width and height are only
            // logged.
            PelmeVex.Helper.InDLLHelper.GeneratePdf((@"Html\IDCardHtml_P1_" + this.ProductCode + ".html").Replace(@"\", STR.SPLIT), $"{_printResultDTO.TakeImgPath}".Replace(@"\", STR.SPLIT), 100000, out width, out height);
            LogHelper.Debug($"pdf 转换 width={width} height={height}");
            LogHelper.Debug($"{string.Format(@"Html\IDCardHtml_P1_" + this.ProductCode + ".pdf", 1)}");
        }
        #region 支付
        private void UpdateQRPay()
        {
            // Polls the order by its token; an empty response leaves the state unchanged and
            // polling continues.
            string resultJson = StringHelper.CommonReq(PelmeVex.Model.HttpHelper.GetWSURL("OrderQuery.ashx") + $"?token={_printResultDTO._PrintOrder}", string.Empty, Encoding.UTF8);
            if (!string.IsNullOrWhiteSpace(resultJson))
            {
                var queryResultDto = JsonConvert.DeserializeObject<OrderQueryResultDto>(resultJson);
                // Marshalled to the UI thread because this runs on a worker thread.
                this.Invoke(new MethodInvoker(delegate { lblActualPayPrice.Text = $"{queryResultDto.Actualpayprice}元"; }));
                // State 3 ends polling without printing; states other than 2 and 3 only refresh
                // the price.
                if (queryResultDto.State == 3) 
                {
                    // 超时返回
                    this.Invoke(new MethodInvoker(timer1.Stop));
                    return;
                }
                // State 2 is the paid order: polling stops, PDFs are rebuilt for the returned ID
                // codes, then printing runs on the UI thread.
                if (queryResultDto.State == 2)
                {
                    LogHelper.Debug($"订单状态查询 {resultJson} ，开始打印");
                    //开始打印
                    this.Invoke(new MethodInvoker(timer1.Stop));
                    if (!string.IsNullOrWhiteSpace(queryResultDto.IdCards))
                    {
                        // IdCards is a comma-separated code list; the trailing comma added by
                        // CreateOrder yields an empty last entry passed to MakePdfFile.
                        string[] list = queryResultDto.IdCards.Split(',');

                        try
                        {
                            for (int i = 0; i < list.Length; i++)
                            {
                                MakePdfFile(list[i]);
                            }
                        }
                        catch (Exception ex)
                        {
                            //有证件没有生成pdf：不打印，告诉用户
                            this.Invoke(new MethodInvoker(delegate
                            {
                                plQR.Visible = false;
                                MsgBox.Notice("提交订单失败，请退出后重新提交订单或者联系管理员!" + ex.Message, this);
                            }));
                            return;
                        }
                    }
                    this.Invoke(new MethodInvoker(delegate
                    {
                        plQR.Visible = false;
                        //打印代码
                        GoPrint();
                    }));
                }
            }
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            //一次只查一个：上一次还没查完时等它，轮询已停（已支付、超时、取消）就不再查
            Task.Factory.StartNew(() => { lock (_lockObj) if (timer1.Enabled) UpdateQRPay(); });
        }

        private void cbPrinterNames_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing false only sets the unused first flag; the printer settings are still
            // reapplied.
            UpdatePrintParam(false);
        }

        private void rbHB_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrintParam(false);
        }

        private void rbCS_CheckedChanged(object sender, EventArgs e)
        {
            UpdatePrintParam(false);
        }

        private void numCopy_ValueChanged(object sender, EventArgs e)
        {
            decimal groupNum = PelmeVex.Helper.ConfigOperation.GetDecimalValue(ConstHelper.PrintGroupNum);
            // A configured group number of 0 counts as 1; for example group 0, price 2.5 and 3
            // copies give 1 × 2.5 × 3 = 7.5, shown as 7.5元.
            decimal totalPrice = (groupNum == 0 ? 1 : groupNum) * _printResultDTO._PrintPrice * numCopy.IntegerValue;
            lblActualPayPrice.Text = $"{totalPrice.ToString("F1")}元";
        }
        /// <summary>
        /// 取消打印
        /// </summary>
        public void CancelPrint()
        {
            // Does nothing when no printer is selected; otherwise stops polling and hides the QR
            // panel.
            Task.Factory.StartNew(() =>
            {
                string printerName = this.cbPrinterNames.Text;
                if (string.IsNullOrWhiteSpace(printerName)) return;
                CloseQRPay();
            });
        }
        /// <summary>
        /// 开始打印 
        /// isManagerPrint 管理员是否本次有效
        /// </summary>
        public void StartPrint(bool isManagerPrint)
        {
            // True creates a payment order; false merges and prints at once with no payment step.
            if (this.IsDisposed) return;
            if (isManagerPrint)
                this.CreateOrder();
            else
                this.MergePDFFiles();
        }
        public void ImageDispose()
        {
            lbNames.Dispose();
        }

        /// <summary>
        /// 创建订单
        /// </summary>
        private void CreateOrder()
        {
            var bannerText = string.Format(" 证件合成");
            var merchantNumber = ConfigOperation.GetAppSetting(ConstHelper.MerchantNumber);
            // Builds the ID list with a trailing comma, for example codes A and B give "A,B,".
            StringBuilder idCards = new StringBuilder();
            foreach (var item in _printResultDTO._signData)
            {
                idCards.Append($"{item._code},");
            }
            var strJson = PelmeVex.Model.HttpHelper.CreateOrderRequest(merchantNumber, 520, 1, GlobalData.MachineNo, idCards.ToString(), bannerText, 999);
            LogHelper.Debug($"下单接口返回：  { strJson}");
            if (string.IsNullOrEmpty(strJson))
            {
                MsgBox.Notice("创建订单失败", this);
                return;
            }
            // A missing key among the four read below throws into the outer catch, which shows a
            // notice and returns before polling starts.
            var json = JsonHelper.GetJsonObject(strJson);
            try
            {
                var qrUri = json["qrUri"].ToString();
                _printResultDTO._OrderNum = json["orderNum"].ToString();
                _printResultDTO._PrintOrder = json["token"].ToString();
                _printResultDTO._PrintPrice = decimal.Parse(json["actualPayPrice"].ToString());

                try
                {
                    // qrUri is a data URI; the PNG prefix is cut off before base64 decoding.
                    var base64Image2Byte = qrUri.Substring("data:image/png;base64,".Length);
                    var image = Convert.FromBase64String(base64Image2Byte);
                    using (MemoryStream ms = new MemoryStream(image))
                    using (var source = Image.FromStream(ms))
                    {
                        // Copying into a new Bitmap lets the stream be disposed, since GDI+ needs
                        // the stream that backs Image.FromStream while that image is in use.
                        var bmp = new Bitmap(source);
                        picQRCode.Image?.Dispose();
                        picQRCode.Image = bmp;
                        // Shown at 70% of the image size, for example 300×300 becomes 210×210.
                        picQRCode.Width = Convert.ToInt32(bmp.Width * 0.7);
                        picQRCode.Height = Convert.ToInt32(bmp.Height * 0.7);
                    }
                    this.plQR.Visible = true;
                }
                catch (Exception ex)
                {
                    // A bad QR image is only logged: polling still starts, but the panel stays
                    // hidden.
                    LogHelper.Debug($"加载二维码报错 {ex.Message}");
                }

            }
            catch (Exception ex)
            {
                MsgBox.Notice(ex + "支付程序错误，请联系管理员！", this);
                return;
            }
            // Polls every 5000 ms until paid, timed out or cancelled.
            timer1.Interval = 5000;
            timer1.Start();
        }
        private void GoPrint()
        {
            try
            {
                if (this.MergePDFFiles())
                {
                    // On a successful print the web view's content is cleared through its script
                    // and polling is stopped.
                    this.dSkinMiniblink1.InvokeScript("ClearInner", new string[0]);
                    timer1.Stop();
                }

            }
            catch (Exception ex)
            {
                // The error is kept on the DTO and shown to the user.
                _printResultDTO.InnerException = $"获取图片路径订单失败:{ex.Message}";
                MsgBox.Notice("提交订单失败，请退出后重新提交订单或者联系管理员!" + ex.Message, this);
            }
        }
        private void btnManager_Click(object sender, EventArgs e)
        {
            dSkinContextMenuStrip1.Width = 50;
            // Opens the menu whose only item closes the form.
            dSkinContextMenuStrip1.Show(Cursor.Position.X, Cursor.Position.Y);

        }

        private void 删除ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void btnPay_Click(object sender, EventArgs e)
        {
            this.StartPrint_Click(null, null);
        }

        public void CloseQRPay()
        {
            timer1.Stop();
            if (plQR.Visible)
            {
                // Invoke because CancelPrint calls this from a worker thread.
                this.Invoke(new MethodInvoker(delegate
                {
                    this.plQR.Visible = false;
                }));
            }
        }
        #endregion
        private void dSkinMiniblink1_DocumentReady(object sender, DocumentReadyEventArgs e)
        {
        }
        private void CancelPrint_Click(object sender, EventArgs e)
        {
            if (this.OnCancelPrint != null)
            {
                this.OnCancelPrint();
            }
        }
        private void StartPrint_Click(object sender, EventArgs e)
        {
            if (this.OnStartPrint != null)
            {
                this.OnStartPrint(false);
            }
        }
    }
    public partial class DevModeFrm : FrmDialogBase
    {
        private PrinterHelper.PRINTER_INFO_2[] _printers;
        public DevModeFrm()
        {
            InitializeComponent();
        }
        private void DevModeFrm_Load(object sender, EventArgs e)
        {
            string printerName = ConfigOperation.GetAppSetting(ConstHelper.PrinterName);
            _printers = PrinterHelper.RetrievePrinterState();
            // Keeps only entries equal to the saved printer name, so the list holds that printer
            // or nothing.
            var items = _printers.Where(g => g.pPrinterName == printerName);
            cbPrinters.Items.AddRange(items.Select(g => g.pPrinterName).ToArray());
            if (cbPrinters.Items.Count > 0)
                cbPrinters.SelectedItem = cbPrinters.Items[cbPrinters.Items.IndexOf(printerName)];
        }

        private void btnDevMode_Click(object sender, EventArgs e)
        {
            //弹出打印机驱动的设置界面
            new PelmeVex.Operations.PInvoke().DocumentPropertys(this.Handle, cbPrinters.Text, new System.Drawing.Printing.PrinterSettings { PrinterName = cbPrinters.Text });
        }

        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            string printerName = ConfigOperation.GetAppSetting(ConstHelper.PrinterName);
            string colorPrinterName = ConfigOperation.GetAppSetting(ConstHelper.DefaultColorPrinterName);
            // Reapplies the print parameters to the saved printer, and to the color printer when
            // one is configured.
            PrinterHelper.SetPrintParam(printerName);
            if (!string.IsNullOrWhiteSpace(colorPrinterName))
                PrinterHelper.SetPrintParam(colorPrinterName);
        }
    }
}

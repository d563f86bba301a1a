/*
 * Captures, shows, rotates and prints a single certificate photo, with the certificate kind chosen
 * by the scanType string passed to the constructor. The capture button calls StartScan, which runs
 * TakeVideoFrame on a background task to save a screen capture as a JPEG in HRScanImg1File. Back
 * on the UI thread, the photo is shown in pic1, and ResizeImage rewrites the file as a 1205×1620
 * JPEG. UpdateImg then reloads the box from that file, shows the rotate button and resets
 * PicDisplayList and OldPicIndex. A failure on either thread ends in ScanFail's message form, and
 * Show is queued after every attempt.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Forms;

using SkinEx.Controls;





namespace PelmeVex.TabletForms
{
    public partial class HRScanFrm : FrmPadBase
    {
        #region ENT

        /// <summary>
        /// Raised only by the back label, with the value 1, before Close.
        /// </summary>
        public event CompleteHandler OnComplete;
        AutoSizeFormClass asc = new AutoSizeFormClass();
        /// <summary>
        /// 扫描类型 如： Scan1 , Scan2 , Scan3 , Scan4
        /// </summary>
        private string _scanType;
        #endregion

        #region Init
        public HRScanFrm(string scanType)
        {
            // InitializeComponent must come first, because InitScanText writes to lblTitle, which
            // exists only after it has run.
            InitializeComponent();
            _scanType = scanType;
            InitScanText();
            this.btnScan.Tag = _scanType;
        }
        #endregion

        #region Event
        private void InitScanText()
        {
            // Maps Scan1 to Scan4 onto the four certificate titles. Any other value, including
            // null, falls to default and leaves lblTitle as the designer left it, and
            // btnPrint_Click passes that text on to PrintPhotos.
            switch (_scanType)
            {
                case "Scan1":
                    lblTitle.Text = "身份证";
                    break;
                case "Scan2":
                    lblTitle.Text = "居住证";
                    break;
                case "Scan3":
                    lblTitle.Text = "驾驶证";
                    break;
                case "Scan4":
                    lblTitle.Text = "学历证书";
                    break;
                default:
                    break;
            }
        }

        private void btnScan_Click(object sender, EventArgs e)
        {
            StartScan(pic1);
        }

        /// <summary>
        /// Re-encodes the file in place as a JPEG without changing any pixels. The using block
        /// copies the decoded image into a new Bitmap and disposes the file-backed one, which
        /// releases its file lock. File.Delete can then remove the file before the copy is saved
        /// under the same path.
        /// </summary>
        private void RemoveBlackBG(string originalImagePath)
        {
            string newFile = originalImagePath;

            Bitmap originalBmp;

            using (Bitmap fileBmp = new Bitmap(originalImagePath))
                originalBmp = new Bitmap(fileBmp);

            if (File.Exists(originalImagePath))
                File.Delete(originalImagePath);

            originalBmp.Save(newFile, ImageFormat.Jpeg);
            originalBmp.Dispose();
        }



        // 保存图片
        private Bitmap ResizeImage(Bitmap bitmap, int thumbWidth, int thumbHeight)
        {
            // Disposes the source in finally, even when drawing fails, and returns a new bitmap
            // stretched to exactly thumbWidth×thumbHeight. For example, 1600×1200 is scaled by
            // about 0.75 across and 1.35 down to reach 1205×1620.
            try
            {
                //new一个Bitmap对象  
                Bitmap thumbBmp = new Bitmap(thumbWidth, thumbHeight);

                using (Graphics g = Graphics.FromImage(thumbBmp))
                {
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    g.DrawImage(bitmap, new Rectangle(0, 0, thumbWidth, thumbHeight), new Rectangle(0, 0, bitmap.Width, bitmap.Height), GraphicsUnit.Pixel);
                }

                return thumbBmp;
            }

            finally
            {
                bitmap.Dispose();
            }
        }

        private void ResizeImage(string originalImagePath)
        {
            string newFile = originalImagePath;

            Bitmap resizeBmp = null;

            // The overload disposes originalBmp before File.Delete runs, which releases the lock
            // that new Bitmap(path) holds on the file.
            Bitmap originalBmp = new Bitmap(originalImagePath);

            resizeBmp = ResizeImage(originalBmp, 1205, 1620);

            if (File.Exists(originalImagePath))
                File.Delete(originalImagePath);

            resizeBmp.Save(newFile, ImageFormat.Jpeg);
            // Disposed after saving, since nothing here keeps the resized bitmap.
            resizeBmp.Dispose();
        }

        /// <summary>
        /// Runs a through a blocking Invoke and returns true only when c needs marshalling.
        /// Otherwise it returns false without running a.
        /// </summary>
        public bool ControlInvokeRequired(Control c, Action a)
        {
            if (c.InvokeRequired) c.Invoke(new MethodInvoker(delegate
            {
                a();
            }));
            else return false;

            return true;
        }


        #endregion


        /// <summary>
        /// 调用海康摄像头抓拍
        /// </summary>
        private void TakeVideoFrame(string saveDir, PictureBoxEx scanImg)
        {
            Log.Helper.LogHelper.OutputDebugLog("执行TakeVideoFrame方法");

            // If a record is found for OldYhid, its Scanid becomes the id part of the name.
            // Otherwise a dashless GUID of 32 hex characters is used.
            var tooth = PelmeVex.BLL.ToothScanBLL.GetById(OldYhid);
            string id = tooth == null ? System.Guid.NewGuid().ToString().Replace("-", "") : tooth.Scanid;


            // The name joins bl01, xm, the id and a 14-digit local timestamp with underscores.
            string fileName = string.Format("{0}_{1}_{2}_{3:yyyyMMddHHmmss}.jpg", bl01, xm, id, DateTime.Now);
            string filePath = Path.Combine(saveDir, fileName);

            bool scanResult = ScreenCapture.SaveBitmap(filePath, System.Drawing.Imaging.ImageFormat.Jpeg);

            if (scanResult)
                Log.Helper.LogHelper.OutputDebugLog(string.Format("成功拍照，照片已保存到:{0}", saveDir));
            else
            {
                Log.Helper.LogHelper.OutputDebugLog("程序定时器Timer SkinEx.Controls.TimerEx ,执行照片生成方法失败");
                // This runs on the task thread, so the failure message is posted to the UI thread.
                BeginInvoke(new Action(ScanFail));
                return;
            }

            // 修改scanImg的显示图片
            ControlInvokeRequired(scanImg, new Action(delegate
            {

                try
                {
                    // Tag is set only after a successful capture, so the first capture skips
                    // disposing the image.
                    if (scanImg.Tag != null)
                        scanImg.Image.Dispose();

                    scanImg.Tag = filePath;

                    scanImg.ImageLocation
                        = filePath;

                    scanImg.Image = ScreenCapture.KiResizeImageByWidth(scanImg.Image, scanImg.Width);

                    scanImg.Tag = filePath;

                    // The folder here is fixed to HRScanImg1File, which matches the only folder
                    // StartScan passes. A rooted filePath makes Path.Combine return it unchanged.
                    var picPath = Path.Combine(Program.config.HRScanImg1File, scanImg.Tag.ToString());

                    // The file on disk is rewritten to 1205×1620 before UpdateImg reloads pic1
                    // from it, so the box ends up showing the resized file.
                    ResizeImage(picPath);

                    UpdateImg(picPath);

                    Log.Helper.LogHelper.OutputDebugLog("修改scanImg的显示图片为拍照得到的图片");
                }
                catch (Exception ex)
                {
                    Log.Helper.LogHelper.OutputDebugLog("给scanImg赋值图片路径出现异常 : " + ex.Message);
                    // This code is already on the UI thread through Invoke, so ScanFail is called
                    // directly.
                    ScanFail();
                }
            }));
        }

        /// <summary>
        /// 开始摄像头识别线程
        /// </summary>
        private void StartScan(PictureBoxEx scanImg)
        {
            Log.Helper.LogHelper.OutputDebugLog("执行StartScan方法");

            try
            {
                Task<int>.Factory.StartNew(() =>
                {
                    try
                    {
                        // The folder is always HRScanImg1File, whatever _scanType is.
                        TakeVideoFrame(Program.config.HRScanImg1File, scanImg);
                    }
                    catch (Exception ex)
                    {
                        Log.Helper.LogHelper.OutputDebugLog("拍照出现异常：" + ex.Message);
                        BeginInvoke(new Action(ScanFail));
                    }

                    // Queued after every attempt, after any ScanFail post.
                    BeginInvoke(new Action(() =>
                    {
                        this.Show();
                    }));

                    return 1;
                });
            }
            catch (Exception ex)
            {
                // Only a failure to start the task reaches this catch.
                Log.Helper.LogHelper.OutputDebugLog("创建摄像头secondScanThread线程出现异常：" + ex.Message);
            }
        }



        /// <summary>
        /// 处理抓拍失败
        /// </summary>
        private void ScanFail()
        {
            Log.Helper.LogHelper.OutputDebugLog("执行ScanFail方法");

            try
            {
                // Every caller reaches this method on the UI thread, which it needs because it
                // creates a form.
                FrmMessage msg = new FrmMessage("拍照识别失败", 2);

                msg.Show();
            }
            catch (Exception ex)
            {
                Log.Helper.LogHelper.OutputDebugLog("处理抓拍失败 出现异常：" + ex.Message);
            }
        }

        private void HRScanFrm_Load(object sender, EventArgs e)
        {
            this.CenterToScreen();
            SettingResources();
            // asc gets the form only after SettingResources has run. SizeChanged passes the same
            // form to controlAutoSize on each resize.
            asc.controllInitializeSize(this);
        }

        private void HRScanFrm_SizeChanged(object sender, EventArgs e)
        {
            asc.controlAutoSize(this);
        }

        private void lblBack_Click(object sender, EventArgs e)
        {
            Log.Helper.LogHelper.InputOperateLog("点击HRScanFrm中的返回按钮");
            // The delegate is copied to a local, so a handler removed after the null check cannot
            // leave a null to call.
            CompleteHandler handler = OnComplete;
            if (handler != null)
                handler(1);
            Close();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            Log.Helper.LogHelper.InputOperateLog("点击HRScanFrm中的打印按钮");
            // Prints only pic1, headed by the title that InitScanText set from the scan type.
            PrintPhotos(lblTitle.Text, PrinterSet_OnComplete, pic1);
        }

        private void PrinterSet_OnComplete()
        {
            Log.Helper.LogHelper.InputOperateLog("打印HRScanFrm中的自定义事件");
        }

        private void picRight90_Click(object sender, EventArgs e)
        {
            Log.Helper.LogHelper.InputOperateLog(string.Format("{0}中悬浮证件照片的功能按钮：{1}", this.Name, picRight90.AccessibleName));
            RotateRight90(pic1);
        }

        private void UpdateImg(string picFilePath)
        {
            // Image.FromFile keeps the file open until the returned image is disposed.
            Image loaded = pic1.Image = Image.FromFile(picFilePath);
            pic1.ImageLocation = picFilePath;
            loaded.Dispose(); // replaced by the photo ImageLocation loads
            picRight90.Visible = true;
            // The shared list is replaced rather than appended to, leaving this file alone at
            // index 0.
            PicDisplayList = new List<string>();
            PicDisplayList.Add(picFilePath);
            OldPicIndex = 0;
        }

        private void HRScanFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            Log.Helper.LogHelper.InputOperateLog("关闭显示扫描界面界面");
            // Forces a full, blocking garbage collection each time the form closes.
            GC.Collect();
        }


    }
}

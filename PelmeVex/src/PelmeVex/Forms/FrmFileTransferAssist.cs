/*
 * Downloads files sent through the transfer helper, lists each one in a grid and handles it by
 * type once it arrives. UpdateDownFileGrid adds a row, picks a target folder from the settings and
 * the radio buttons, and starts an asynchronous WebClient download whose completion calls
 * Row_DownloadFileCompleted. Images are copied into TempImage and handed to receivedImage. Other
 * files may be sent to the PDF printer, are recorded through ImportFilenameAutoSave and then have
 * their server entry removed by DelServerFile. The delete button clears every server entry for the
 * user last stored in mDataWas, and two buttons keep a per-day ScanDoc folder recorded in the INI
 * file.
 */
using PelmeVex.Class;
using PelmeVex.Helper;
using PelmeVex.Properties;
using PelmeVex.Response;
using Newtonsoft.Json;
using SkinEx.Forms;
using System;
using System.Globalization;
using System.IO;
using System.Net;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace PelmeVex.Forms
{
    public partial class FrmFileTransferAssist : FrmDialogBase
    {
        private System.ComponentModel.IContainer components;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx1;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx2;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx3;
        private SkinEx.Controls.PictureBoxEx picQRCode;
        private DSkin.Controls.DSkinPanel dSkinPanel1;
        private SkinEx.Controls.LabelEx labelEx2;
        private DSkin.Controls.DSkinPanel dSkinPanel2;
        private SkinEx.Controls.PictureBoxEx pictureBoxEx4;
        private SkinEx.Controls.PanelEx panelEx1;
        private SkinEx.Controls.GridListEx grid;
        private SkinEx.Controls.ButtonEx btnDel;
        private SkinEx.Controls.LabelEx labelEx1;
        private DSkin.Controls.DSkinRadioButton dSkinRadioButton2;
        private DSkin.Controls.DSkinRadioButton dSkinRadioButton1;
        private SkinEx.Controls.LabelEx labelEx3;
        private DSkin.Controls.DSkinRadioButton dSkinRadioButton3;
        private DSkin.Controls.DSkinRadioButton dSkinRadioButton4;
        private SkinEx.Controls.LabelEx labelEx4;
        private DSkin.Controls.DSkinButton dSkinButton1;
        private DSkin.Controls.DSkinButton btnSaveDir;

        /// <summary>
        /// Builds the controls only; FrmFileTransferAssist_Load later preselects radio button 3
        /// when an import folder is configured.
        /// </summary>
        public FrmFileTransferAssist()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() so the grid and radio buttons exist before the first row is added. Load
        /// has not run yet, so no radio button is checked here; with an import folder set, the
        /// fallback branch still picks that same folder.
        /// </summary>
        public FrmFileTransferAssist(string userId, string name, string rename, string url): this()
        {
            UpdateDownFileGrid(userId, name, rename, url);
        }
        /// <summary>
        /// 更新自动导入列表
        /// </summary>
        public void UpdateDownFileGrid(string userId, string name, string rename, string url)
        {
            // Count is read before AddItem so the new row's Index is its zero-based position; with
            // two rows already present the new row gets Index 2.
            int idx = grid.Items.Count;
            var row = grid.AddItem();
            row.Index = idx;
            row[colFileName] = name;
            row[colRename] = rename;
            // The colSize cell holds the download URL; colState starts at 0 and colView always
            // shows the same fixed text.
            row[colSize] = url;
            row[colState] = 0;
            row[colView] = "打印";
            row[colUser] = userId;
            // Only the most recent user id is kept; btnDel_Click deletes all server entries for
            // that user.
            mDataWas.UserId = userId;

            String saveFilePath = "";
            String saveFileName = name;
            // With no import folder configured, every radio choice resolves to
            // StartupPath\DownTemp. Otherwise radio 3 and the fallback use the import folder, and
            // radio 4 uses the support folder, or DownTemp when that setting is empty.
            if (Settings.Default.IniImportDirFile == "")
            {
                if (this.dSkinRadioButton3.Checked == true)
                {
                    saveFilePath = Application.StartupPath + "\\DownTemp";//应用程序目录
                }
                else if (this.dSkinRadioButton4.Checked == true)
                {
                    saveFilePath = Application.StartupPath + "\\DownTemp";//应用程序目录
                }
                else
                {
                    saveFilePath = Application.StartupPath + "\\DownTemp";//应用程序目录
                }
            }
            else
            {
                if (this.dSkinRadioButton3.Checked == true)
                {
                    saveFilePath = Settings.Default.IniImportDirFile;
                }
                else if (this.dSkinRadioButton4.Checked == true)
                {
                    if (Settings.Default.IniSupportDirFile == "")
                    {
                        saveFilePath = Application.StartupPath + "\\DownTemp";//应用程序目录
                    }
                    else
                    {
                        saveFilePath = Settings.Default.IniSupportDirFile;
                    }
                }
                else
                {
                    saveFilePath = Settings.Default.IniImportDirFile;
                }
            }
            //下载文件到接收目录,完成后处理.
            Directory.CreateDirectory(saveFilePath);
            // Each file gets its own WebClient, so several downloads can run at once and each
            // completion handler disposes only its own client.
            WebClient client = new WebClient();
            // The handler captures user id, folder, name and rename so the completion step knows
            // where the file landed and which server entry to remove. On error the failure is only
            // logged: the grid row stays and nothing is deleted on the server.
            client.DownloadFileCompleted += (s, e) =>
            {
                client.Dispose();
                if (e.Error != null)
                    LogHelper.Write("文件传输助手 下载 " + url, e.Error);
                else
                    Row_DownloadFileCompleted(userId, saveFilePath, saveFileName, rename);
            };
            // The target is folder plus backslash plus the original name, so a later file with the
            // same name in the same folder replaces the earlier one.
            client.DownloadFileAsync(new Uri(url), saveFilePath + "\\" + saveFileName);
        }
        /// <summary>
        /// Printing runs on a pool thread so the form stays responsive; filePath is also passed as
        /// state, but the lambda reads the captured variable.
        /// </summary>
        private void PrintFile(String filePath) 
        {
            ThreadPoolEx.QueueUserWorkItem(state => {
                PelmeVex.Class.PrintHelper.PrintPDFFile(filePath);
            }, filePath);
        }
        //下载文件完成处理(文件路径和需要删除的服务器字段信息)
        private void Row_DownloadFileCompleted(String userId, string dir, string fileName, string reFileName)
        {
            // One-time step: while restore is "0" it runs FilenameAutoSave("0") and stores "9", so
            // later downloads skip it.
            if (Settings.Default.restore == "0")
            {
                PelmeVex.Class.FileHelper.FilenameAutoSave("0");
                Settings.Default.restore = "9";
                Settings.Default.Save();
            }
            // 图片自动旋转.
            if (fileName.Contains(".jpg"))
            {
                // Names are matched by substring, so "a.jpg.txt" also counts as a JPEG here. A
                // rotation failure is logged and does not stop the copy below.
                try
                {
                    PelmeVex.Class.FileHelper.ImageRotateAuto(dir + "\\" + fileName);
                    //清理缓存
                    FileHelper.FilenameAutoSave("0");
                }
                catch (Exception e)
                {
                    LogHelper.Write("文件传输助手 ImageRotateAuto", e);
                }
            }
            //图片文件分析处理
            if (fileName.Contains(".jpg") || fileName.Contains(".png") || fileName.Contains(".bmp"))
            {
                //将文件移动到图片暂存目录(避免启动扫描件后无法用图片打印)
                string newPath = Application.StartupPath + "\\TempImage\\";
                // The TempImage copy keeps the original name, so a new image named like an earlier
                // one replaces it.
                string newPathName = newPath + fileName;
                if (!Directory.Exists(newPath))
                    Directory.CreateDirectory(newPath);

                {
                    //使同一文件名变为不同文件名
                    //为了文件名正规化
                    // 判断文件名是否为空，如果为空，则从imagepath中截取文件名
                    if (string.IsNullOrEmpty(fileName))
                    {
                        // 从imagepath中截取文件名
                        string fileName2 = Path.GetFileName(dir + "\\" + fileName);

                        // 验证文件名是否符合规范
                        if (Regex.IsMatch(fileName2, @"^[^/\\:?*""<>|]*$"))
                        {
                            if (fileName2.Contains(".") == false)
                            {
                                fileName2 += FileHelper.GetPictureType(dir + "\\" + fileName);
                            }

                            if (System.IO.File.Exists(newPathName) == true)
                            {
                                System.IO.File.Delete(newPathName);
                            }

                            System.IO.File.Copy(dir + "\\" + fileName, newPathName, true);

                            fileName = Path.GetFileName(newPathName);
                        }
                        else
                        {
                            // 文件名不符合规范，跳过复制操作
                        }
                    }
                    else
                    {
                        // 验证文件名是否符合规范
                        if (Regex.IsMatch(fileName, @"^[^/\\:?*""<>|]*$"))
                        {
                            // The existing copy is deleted, and Copy is also told to overwrite.
                            // The downloaded file stays in the download folder; this is a copy,
                            // not a move.
                            if (System.IO.File.Exists(newPathName) == true)
                            {
                                System.IO.File.Delete(newPathName);
                            }

                            System.IO.File.Copy(dir + "\\" + fileName, newPathName, true);

                            fileName = Path.GetFileName(newPathName);
                        }
                        else
                        {
                            // 文件名不符合规范，跳过复制操作
                        }
                    }
                    ///如果是文件传输,辅助版打开的图片要移动到扫描文件目录
                    receivedImage.ImageFilePath = newPathName;
                }

                // Images end here and never reach DelServerFile, so their server entry is not
                // removed.
                FrmFileTransferAssist.Form.UpdateView();
            }
            else //其它文件.
            {
                //PDF打印助手
                if (Settings.Default.PrintPDF == "0")
                {
                    // The flag switches to "9" before the extension is checked, so the first
                    // non-image download uses it up. For example, a .txt followed by a .pdf sends
                    // the PDF to the bookmark branch instead.
                    Settings.Default.PrintPDF = "9";
                    Settings.Default.Save();

                    //PDF打印处理
                    if (fileName.Contains(".pdf"))
                    {
                        // MessageBox is modal, so the print job is queued only after the user
                        // dismisses it.
                        MessageBox.Show(this, "PDF打印中,请稍候......");
                        PrintFile(dir + "\\" + fileName);
                    }
                }
                else if (Settings.Default.PrintPDFasbookmarks == "0")
                {
                    // Same one-shot pattern: after both flags are "9", PDFs are only recorded and
                    // deleted on the server, never printed.
                    Settings.Default.PrintPDFasbookmarks = "9";
                    Settings.Default.Save();

                    //PDF打印处理
                    if (fileName.Contains(".pdf"))
                    {
                        MessageBox.Show(this, "PDF书签打印中,请稍候......");
                        PrintFile(dir + "\\" + fileName);
                    }
                }

                //是接收文件类型.
                PelmeVex.Class.FileHelper.ImportFilenameAutoSave("0", userId, fileName);

                //删除文件传输服务器资料.
                DelServerFile(userId, fileName, reFileName);

            }

        }

        //删除文件传输服务器资料.
        private void DelServerFile(String userId, string fileName, string reFileName)
        {
            //文件删除处理.
            update.FileTransDel(new FileTransDelRequest
            {
                userId = userId,
                reFileName = reFileName
            }, delResult =>
            {
            }, null);
        }
        //第一次加载
        private void FrmFileTransferAssist_Load(object sender, EventArgs e)
        {
            // Checking radio 3 makes UpdateDownFileGrid send later downloads to the configured
            // import folder.
            if (Settings.Default.IniImportDirFile != "")
            {
                this.dSkinRadioButton3.Checked = true;
            }
        }

        private void grid_ItemDoubleClick(object sender, DSkin.Controls.DSkinGridListMouseEventArgs e)
        {
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            //全部资料删除.
            update.FileTransDel(new FileTransDelRequest
            {
                userId = mDataWas.UserId,
                reFileName = "全部"
            }, delResult =>
            {
                // The result is handled through InvokeActionEx before any control is touched. Only
                // status 0 clears the view; any other status leaves the grid and panel as they
                // are.
                this.InvokeActionEx(() =>
                  {
                      if (delResult.status == 0)
                      {
                          // 删除组件
                          foreach (var item in this.panelEx1.Items)
                          {
                              // Each panel item is disposed before both the panel list and the
                              // grid rows are emptied.
                              item.Dispose();
                          }
                          this.panelEx1.Items.Clear();
                          this.grid.Rows.Clear();
                      }
                  });
            }, null);
        }

        private void FrmFileTransferAssist_FormClosing(object sender, FormClosingEventArgs e)
        {
            // FilenameAutoSave("0") runs before disposal is posted, while the form is still
            // intact.
            FileHelper.FilenameAutoSave("0");
            //关闭完成后再释放窗体
            this.BeginInvoke(new MethodInvoker(this.Dispose));
        }

        //选择保存图片目录.
        private void dSkinButton1_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            // Index 3 selects the fourth zh-CN long-date string for today. The folder is rebuilt
            // only when the stored date differs or the stored path is empty, so repeated clicks on
            // the same day do nothing.
            if (dt.GetDateTimeFormats('D', CultureInfo.GetCultureInfo("zh-CN"))[3].ToString() != IniHelper.ReadValue("指定路径", "扫描文件年月日") || IniHelper.ReadValue("指定路径", "扫描文件完全路径") == "")
            {
                string scanDir = Application.StartupPath + "\\ScanDoc\\" + dt.GetDateTimeFormats('D', CultureInfo.GetCultureInfo("zh-CN"))[3];
                //扫描文件目录已存在,如果没有创建该目录.
                if (!Directory.Exists(scanDir))
                    Directory.CreateDirectory(scanDir);
                // The date and the full folder path are saved together; the next click compares
                // against this date.
                IniHelper.WriteValue("指定路径", "扫描文件年月日", dt.GetDateTimeFormats('D', CultureInfo.GetCultureInfo("zh-CN"))[3]);
                IniHelper.WriteValue("指定路径", "扫描文件完全路径", scanDir);
            }
        }

        //保存文件到三天.
        private void btnSaveDir_Click(object sender, EventArgs e)
        {
            DateTime dt = DateTime.Now;

            // Compares today's date string with TempFilePath and creates the same ScanDoc date
            // folder that dSkinButton1_Click uses.
            if (dt.GetDateTimeFormats('D', CultureInfo.GetCultureInfo("zh-CN"))[3].ToString() != IniHelper.ReadValue("指定路径", "TempFilePath") || IniHelper.ReadValue("指定路径", "TempFilePath") == "")
            {
                string scanDir = Application.StartupPath + "\\ScanDoc\\"  + dt.GetDateTimeFormats('D', CultureInfo.GetCultureInfo("zh-CN"))[3];
                //扫描文件目录已存在,如果没有创建该目录.
                if (!Directory.Exists(scanDir))
                    Directory.CreateDirectory(scanDir);
                // The date string itself is stored under TempFilePath, so the check above passes
                // on later clicks the same day.
                IniHelper.WriteValue("指定路径", "TempFilePath", dt.GetDateTimeFormats('D', CultureInfo.GetCultureInfo("zh-CN"))[3]);
            }
        }

        /// <summary>
        /// components is released only on an explicit dispose; the base class then disposes the
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

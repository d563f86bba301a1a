/*
 * Reads an identity card through a native reader library and turns the card JSON into a print
 * payload with Chinese-numeral fields, then captures preview images for it. ReadIDCart drives the
 * whole path. It registers the app credentials once, guarded by isSetApp and passed as UTF-16
 * buffers built by mallocIntptr. It then polls the reader until the returned text parses as JSON.
 * Next it rebuilds that JSON into printCertJson and hands it to MakeIDCartPreviewForHtml, which
 * forwards to MakeIDCartForHtml for the screenshots. Results land in public static fields
 * (UserIDNum and the two preview paths) and in AudioFilePath; these are shared across the process
 * and each successful read overwrites them. CheckSysFontExisting separately registers a font file
 * on a background thread.
 */
using IDSkin;
using TalmeLor;
using TalmeLor.Common;
using PelmeVex;
using PelmeVex.Managers;
using PelmeVex.Model;
using ImageMagick;
using MagickImageHelperTest;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SelectPdf;
using Spire.Pdf.Print;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace PelmeVex.Helper
{
    public partial class IDCardHelper
    {
        /// <summary>
        /// Marshaled by the native getDeviceInfo call, so the field order and each SizeConst
        /// (characters stored inline, counting the terminator) must match the native layout;
        /// changing either shifts every later field.
        /// </summary>
        public struct DeviceInfo
        {
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
            public String id;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public String factoryNo;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 1)]
            public String useFlg;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 20)]
            public String deviceType;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public String softVersion;
            [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 40)]
            public String hardwareVersion;
        }
        private static DeviceInfo devInfo;

        /// 磅转毫米比列
        private static float _mm2Pt = Convert.ToSingle(0.352777778);
        private static readonly object _syncLockObj = new object();

        /// <summary>
        /// Set from the rebuilt info's identityCardNumber near the end of a successful ReadIDCart,
        /// and keeps that value until the next read.
        /// </summary>
        public static string UserIDNum = string.Empty;
        /// <summary>
        /// ReadIDCart copies this into the payload's identityCardName instead of taking the name
        /// from the card JSON, so it must already hold the right name before that call; it defaults
        /// to empty.
        /// </summary>
        public static string UserName = string.Empty;


        /// <summary>
        /// Limits setAppParam to at most one call per process; it becomes true whatever code
        /// setAppParam returns.
        /// </summary>
        private static bool isSetApp = false;

        /// <summary>
        /// Starts as the insert-card prompt clip; ReadIDCart switches it to the read-success clip
        /// once a card parses, and nothing in this class switches it back.
        /// </summary>
        private static string AudioFilePath =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IDAssistAIVoice", "insert_user.mp3");// 插卡录入身份证信息提示
        /// <summary>
        /// After ReadIDCart this and SaveUserIdCertHtmlPath both hold the same preview JPEG path
        /// under CatchImageCachePath.
        /// </summary>
        public static string UserIDCardPDFFilePath = string.Empty;
        public static string SaveUserIdCertHtmlPath = string.Empty;
        private static bool IsAlertFontSetup = false;

        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern int SendMessage(int hWnd, uint Msg, int wParam, int lParam);

        [DllImport("kernel32.dll", CharSet = CharSet.None, EntryPoint = "WriteProfileString", ExactSpelling = false, SetLastError = true)]
        public static extern int WriteProfileString(
           string lpszSection,
           string lpszKeyName,
           string lpszString
           );

        /// <summary>
        /// Called by CheckSysFontExisting on a worker thread, where its return value is ignored.
        /// </summary>
        [DllImport("gdi32")]
        public static extern int AddFontResource(string lpFileName);

        /// <param name="fontName"></param>
        /// <param name="fontFilePath"></param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static bool CheckSysFontExisting(string fontName, string fontFilePath)
        {
            try
            {
                // The font is registered on a separate thread that is never joined, so a true
                // result only means the file exists when checked, not that the font is already
                // loaded.
                Thread t = new Thread((s) =>
                {
                    if (!File.Exists(fontFilePath))
                    {
                        return;
                    }
                    AddFontResource(fontFilePath);
                });
                t.Start();
                return File.Exists(fontFilePath);
            }
            catch (Exception ex)
            {
                // Only exceptions from creating or starting the thread reach this catch; an
                // exception inside the thread body is not caught here.
                return false;
            }
        }
        #region "--打开阅读器口，RF口卡未操作！--"

        /// <summary>
        /// 获取身份证信息Json
        /// </summary>
        /// <returns></returns>
        [DllImport("SRIDreadcard.dll", EntryPoint = "getIDCardJson", CharSet = CharSet.Unicode)]
        public static extern int getIDCardJson(ref byte cardInfo, ref int cardInfoLen);

        /// <summary>
        /// 注册DPI厂商信息接口，使用时需要调用此方法
        /// </summary>
        /// <param name="appKey">测试完成后，联系厂家提供appkey</param>
        /// <param name="appSecret">测试完成后，联系厂家提供appsecret</param>
        /// <param name="passWord">测试完成后，联系厂家提供password(读卡器操作密码)</param>
        /// <returns></returns>
        [DllImport("SRIDreadcard.dll", EntryPoint = "setAppParam", CharSet = CharSet.Unicode)]
        public static extern int setAppParam(
            IntPtr appKey,
            IntPtr appSecret,
            IntPtr passWord);

        /// <summary>
        /// 获取设备ID,12个字节
        /// </summary>
        /// <param name="sn">struct DPI_GPDID_invent_info</param>
        /// <param name="length">sn字节长度,建议200长度</param>
        /// <returns></returns>
        [DllImport("SRIDreadcard.dll", EntryPoint = "getDeviceSN", CharSet = CharSet.Unicode)]
        public static extern int getDeviceSN(ref byte sn, ref int snlen);

        /// <summary>
        /// 获取设备信息
        /// </summary>
        /// <returns></returns>
        [DllImport("SRIDreadcard.dll", EntryPoint = "getDeviceInfo", CharSet = CharSet.Auto)]
        public static extern int getDeviceInfo(ref DeviceInfo devInfo);


        /// <summary>
        /// Copies a string into unmanaged CoTaskMem as UTF-16 followed by a two-byte zero
        /// terminator; e.g. "ab" encodes to 4 bytes, 6 are allocated and the terminator sits at
        /// offset 4. The caller owns the block and must free it with Marshal.FreeCoTaskMem; a null
        /// string makes GetBytes throw.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static IntPtr mallocIntptr(string strData)
        {
            IntPtr DataPtr = IntPtr.Zero;
            System.Text.UnicodeEncoding encoding = new System.Text.UnicodeEncoding(); //unicode字符集编码
            //strData 转intptr
            byte[] byteData = encoding.GetBytes(strData);
            DataPtr = Marshal.AllocCoTaskMem(byteData.Length + 2);
            Marshal.Copy(byteData, 0, DataPtr, byteData.Length);
            // Writes two zero bytes into the tail reserved by the +2 above; AllocCoTaskMem does
            // not clear memory, so without this the string would have no terminator.
            Marshal.WriteInt16(DataPtr, byteData.Length, 0);
            return DataPtr;

        }

        /// <summary>
        /// 読取第二代二配卡
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        public static int ReadIDCart(MainForm mainForm)
        {
            // Holds the latest native return code; after a successful run this is Stop_FindCard's
            // result, which becomes the return value.
            int iRet = 0;
            try
            {
                string idCardInfo = string.Empty;
                string testStr = "11";
                JObject idCertJson = new JObject();
                // Zero-filled buffer used only to reset testStr before each retry.
                byte[] nineIdCardInfoSource = new byte[30] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

                testStr = Encoding.UTF8.GetString(nineIdCardInfoSource);

                // Exits only when JObject.Parse accepts the reader's text. Blank or unparseable
                // text sleeps 100 ms and loops again, so the call blocks its thread with no
                // timeout until a card is read or an exception escapes.
                while (true)
                {
                    IDCardUtil.CardApi = CardApiName.Dpi;


                    // The three buffers are allocated and freed on every pass, but they are only
                    // handed to setAppParam on the first one.
                    IntPtr appKeyPointer = mallocIntptr(IDCardUtil.gposkey.appKey);
                    IntPtr appSecretPointer = mallocIntptr(IDCardUtil.gposkey.appSecret);
                    IntPtr passwordPointer = mallocIntptr(IDCardUtil.gposkey.passWord);


                    Logger.Info("====================================");
                    Logger.Info("AppKey:" + IDCardUtil.gposkey.appKey);
                    Logger.Info("====================================");
                    if (isSetApp == false)
                    {

                        iRet = setAppParam(appKeyPointer,
                                appSecretPointer,
                                passwordPointer);
                        isSetApp = true;
                    }
                    Marshal.FreeCoTaskMem(appKeyPointer);
                    Marshal.FreeCoTaskMem(appSecretPointer);
                    Marshal.FreeCoTaskMem(passwordPointer);

                    //停止搜卡以便读卡
                    iRet = Read_Content(5);  //停止搜卡

                    // The activation code selects one of the branches below. Only -1 triggers a
                    // recovery step; every other outcome is just logged, and the loop asks for the
                    // card JSON regardless.
                    iRet = Start_FindCard(1);//激活卡片

                    if (iRet == -4)
                    {
                        Logger.Info("电源允许读卡器被接受!");
                    }
                    else if (iRet == -3)
                    {
                        Logger.Info("激活SAM卡模块失败!");
                    }
                    else if (iRet == -2)
                    {
                        Logger.Info("取SAM卡模块信息失败!");
                    }
                    else if (iRet == -1)
                    {
                        Logger.Info("SAM卡模块初始化失败!");
                        // SAM_UseFlag runs only when SAM_InitType returns 0; both results
                        // overwrite iRet, which FRM_GetCardJson replaces again.
                        iRet = SAM_InitType(0x000106000000);    //初始化SAM
                        if (iRet == 0)
                        {
                            iRet = SAM_UseFlag(0x0101);//激活SAM卡
                        }
                        Logger.Info("准备开始读卡，等待卡片激活...");
                    }
                    else if (iRet > 0)
                    {
                        Logger.Info("卡片激活成功!");
                    }

                    string jsonstring = "";
                    int m_Port = 0;
                    // The success log depends only on this code being 0, while leaving the loop
                    // depends only on the returned text. A nonzero code with parseable JSON
                    // therefore still ends the loop.
                    iRet = FRM_GetCardJson(out jsonstring, m_Port);
                    if (iRet == 0)
                    {
                        Logger.Info("--读身份证卡成功!");
                    }
                    else
                    {
                        Logger.Info("--读身份证卡失败!");
                    }

                    idCardInfo = jsonstring;
                    testStr = idCardInfo;
                    Logger.Info("预检身份证阅读器：" + idCardInfo);

                    try
                    {
                        // Null or whitespace text skips parsing; invalid JSON makes Parse throw
                        // JsonReaderException into the inner catch, which also sleeps and retries.
                        if (string.IsNullOrWhiteSpace(testStr))
                        {
                            testStr = Encoding.UTF8.GetString(nineIdCardInfoSource);
                            Thread.Sleep(100);
                            continue;
                        }

                        idCertJson = JObject.Parse(testStr);
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        testStr = Encoding.UTF8.GetString(nineIdCardInfoSource);
                        Thread.Sleep(100);
                    }
                }

                Logger.Info("手动更新UI...");
                // If backup.bmp sits in the startup folder, it is loaded and "LaunchID-USB_KEY" is
                // drawn on it in black, 30 pixels above its bottom edge. The result is then
                // centered on panel_Logo; without the file this step is skipped.
                string imgBackupPath = Path.GetFullPath(Application.StartupPath) + "\\backup.bmp";
                if (File.Exists(imgBackupPath))
                {
                    Bitmap bmTemp = new Bitmap(imgBackupPath);
                    Graphics g = Graphics.FromImage(bmTemp);
                    g.DrawString(mainForm.t.LaunchID + "-" + mainForm.USB_KEY, mainForm.textFont,
                        Brushes.Black, new PointF(0, bmTemp.Height - 30));
                    g.Dispose();
                    mainForm.panel_Logo.CenterImage(bmTemp);
                }

                //身份证识别完成
                if (idCertJson.Count == 3 && string.IsNullOrWhiteSpace(idCertJson["info"].ToString()))
                {
                    idCertJson = JObject.Parse(testStr);
                }


                // Runs only after a card has parsed, so the shared prompt path changes to the
                // success clip only on a read.
                AudioFilePath =
                    Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "IDAssistAIVoice", "read_user_success.mp3");

                //  识别身份证成功！ 开始制作证件
                JObject printCertJson = new JObject();
                // Each digit in the address and the three dates maps to a Chinese numeral, e.g.
                // address "12号" becomes "一二号". The dates first turn '-' into '年' before the
                // index-taking Replace calls. Each (JObject) cast throws if info is not an object,
                // and the exception goes to the outer catch.
                JObject printCertInfoJson = new JObject
                {
                    {
                        "address", getJsonString((JObject) idCertJson["info"], "address").Replace('0', '〇')
                            .Replace('1', '一').Replace('2','二').Replace('3','三').Replace('4','四')
                            .Replace('5','五').Replace('6','六').Replace('7','七').Replace('8','八').Replace('9','九')
                    },
                    { "sex", getJsonString((JObject) idCertJson["info"], "sex") },
                    {"money", mainForm.cost_Text.Text},
                    {"nation", getJsonString((JObject) idCertJson["info"], "nation")},
                    {"identityCardName", UserName},
                    {
                        "identityCardNumber",
                        getJsonString((JObject) idCertJson["info"], "identityCardNumber")
                    },
                    {
                        "birthday",
                        getJsonString((JObject) idCertJson["info"], "birthday").Replace('-', '年')
                            .Replace('年', '月', 7)
                            .Replace('月', '日', 9).Replace('0', '〇')
                            .Replace('1', '一').Replace('2', '二').Replace('3', '三').Replace('4', '四')
                            .Replace('5', '五').Replace('6', '六').Replace('7', '七').Replace('8', '八')
                            .Replace('9', '九')
                    },
                    {
                        "issuingAuthority",
                        getJsonString((JObject) idCertJson["info"], "issuingAuthority")
                    },
                    {
                        "dateOfValidityStart",
                        getJsonString((JObject) idCertJson["info"], "dateOfValidityStart").Replace('-',
                                '年')
                            .Replace('年', '月', 7)
                            .Replace('月', '日', 9)
                            .Replace('0', '〇')
                            .Replace('1', '一').Replace('2', '二').Replace('3', '三').Replace('4', '四')
                            .Replace('5', '五').Replace('6', '六').Replace('7', '七').Replace('8', '八')
                            .Replace('9', '九')
                    },
                    {
                        "dateOfValidityEnd",
                        getJsonString((JObject) idCertJson["info"], "dateOfValidityEnd").Replace('-', '年')
                            .Replace('年', '月', 7)
                            .Replace('月', '日', 9)
                            .Replace('0', '〇')
                            .Replace('1', '一').Replace('2', '二').Replace('3', '三').Replace('4', '四')
                            .Replace('5', '五').Replace('6', '六').Replace('7', '七').Replace('8', '八')
                            .Replace('9', '九')
                    },
                    { "wltID", TalmeLor.Common.CommonUtil.GetCurrentDateLongString() },
                    {"bg", "0"}
                };
                // preview and photo use the fixed names 0.jpg and 1.jpg under CatchImageCachePath,
                // so every read reuses the same two files. photo is an empty string when the card
                // JSON has no photo key.
                printCertJson.Add("preview", $@"{SystemConfigHelp.CatchImageCachePath}0.jpg");
                printCertJson.Add("result", idCertJson["result"]);
                if (idCertJson["photo"] != null)
                    printCertJson.Add("photo", $@"{SystemConfigHelp.CatchImageCachePath}1.jpg");
                else
                    printCertJson.Add("photo", "");
                // These header values are copied from the card JSON as they are, under the same
                // key names.
                printCertJson.Add("messsagerHeader", idCertJson["messsagerHeader"]);
                printCertJson.Add("messageType", idCertJson["messageType"]);
                printCertJson.Add("sendingOrgIdentifier", idCertJson["sendingOrgIdentifier"]);
                printCertJson.Add("receivingOrgIdentifier", idCertJson["receivingOrgIdentifier"]);
                printCertJson.Add("sendingDate", idCertJson["sendingDate"]);
                printCertJson.Add("messageID", idCertJson["messageID"]);
                printCertJson.Add("macno", idCertJson["macno"]);
                printCertJson.Add("usbkey", idCertJson["usbkey"]);
                printCertJson.Add("cardType", idCertJson["cardType"]);
                printCertJson.Add("info", printCertInfoJson);
                var prev = printCertJson["preview"].ToString();
                // The preview path goes in the bg64 slot, and the images are produced before the
                // paths are published to the static fields below.
                MakeIDCartPreviewForHtml(printCertJson, Path.Combine(SystemConfigHelp.AppStartPath, "template", "staging", "front.html"), prev);

                UserIDCardPDFFilePath = printCertJson["preview"].ToString();

                SaveUserIdCertHtmlPath = printCertJson["preview"].ToString();
                // Taken from the rebuilt info, where this field gets no digit conversion, so it
                // keeps the card's own digits.
                UserIDNum = printCertJson["info"]["identityCardNumber"].ToString();
                Logger.Info(idCertJson.ToString());



                Logger.Info("已完成制作证件");

                Logger.Info("UserIDCardPDFFilePath:" + SaveUserIdCertHtmlPath);
                Logger.Info("SaveUserIdCertPDFPath:" + UserIDCardPDFFilePath);


                // 读取的成功后 注销读卡器
                iRet = Stop_FindCard(1);
            }
            catch (System.Exception ex)
            {
                Logger.Info("捕获异常");
                // The status is reported from a separate thread. outCode is fixed at 0, so the
                // first branch always picks ReaderDisconnect before UpdateIDCardReaderStatus runs.
                Thread t = new Thread(() =>
                {
                    int outCode = 0;
                    IDCardReaderServer.ErrorStateType sta = IDCardReaderServer.ErrorStateType.None;
                    if (outCode == 0)
                    {
                        sta = IDCardReaderServer.ErrorStateType.ReaderDisconnect;
                    }
                    else if (outCode == 1 || outCode == 2)
                    {
                        sta = IDCardReaderServer.ErrorStateType.CardError;
                    }
                    else if (outCode == 3 || outCode == 4 || outCode == 5 || outCode == 7)
                    {
                        sta = IDCardReaderServer.ErrorStateType.CertError;
                    }
                    else if (outCode == 6)
                    {
                        sta = IDCardReaderServer.ErrorStateType.InnerSignError;
                    }
                    IDCardReaderServer.UpdateIDCardReaderStatus(sta);
                });
                t.Start();

                // The file name joins the year, month, day, hour, minute and second without
                // padding; if this write throws, that exception leaves ReadIDCart.
                System.IO.File.WriteAllText(SystemConfigHelp.JsonCachePath + DateTime.Now.Year + DateTime.Now.Month + DateTime.Now.Day + DateTime.Now.Hour + DateTime.Now.Minute + DateTime.Now.Second + "ReadIDCart.txt", ex.Message + "---" + ex.StackTrace);
                // Any exception during the read maps to ScanState.EX cast to int, not to a native
                // return code.
                return (int)ScanState.EX;
            }
            return iRet;
        }

        public static Bitmap KiResizeImage(Bitmap bmp, int newW, int newH)
        {
            return null;
        }

        /// <summary>
        /// K9卡代理认证证件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static void MakeIDCartPreviewForHtml(JObject idCertJson, string htmlTemplatePath, string bg64)
        {
            MakeIDCartForHtml(idCertJson, htmlTemplatePath, bg64);
        }

        /// <summary>
        /// K9卡代理认证证件
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void MakeIDCartForHtml(JObject idCertJson, string htmlTemplatePath, string bg64)
        {

            // Captures two images sized to Program.wf.CatchImageArea, first from the payload's
            // photo path and then from the path passed as bg64. idCertJson must contain photo, or
            // ToString on the missing token throws.
            CaptureFullPageScreenshot(idCertJson["photo"].ToString(), 0, 0, Program.wf.CatchImageArea.Width, Program.wf.CatchImageArea.Height);
            CaptureFullPageScreenshot(bg64, 0, 0, Program.wf.CatchImageArea.Width, Program.wf.CatchImageArea.Height);

        }

        #endregion
    }
}

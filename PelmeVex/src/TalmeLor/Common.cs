using PelmeVex.Messages;
using Microsoft.Win32;
using Newtonsoft.Json;
using SpoolerMasterUltimate;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using YintPrinter;

namespace TalmeLor
{
    /// <summary>
    /// Process-wide static settings and helpers. Every member is static, so all forms and threads
    /// share one copy. The price tooltips bind their placeholders in different orders. In the
    /// single-sided and first and third duplex formats, {1} is copies and {2} is a unit price. The
    /// second duplex format has five slots: {3} is the single-sided price and {4} is the total. For
    /// example, 10 pages, 2 copies and 0.5 single-sided gives 10*2*0.5=10. With 5 pages, 2 copies
    /// and a duplex price of 0.8, the first duplex format gives ((5+1)*0.8/2)*2=4.8. The second,
    /// adding a single-sided price of 0.5, gives ((5-1)*0.8/2+0.5)*2=4.2. The third, with 6 pages,
    /// gives 6*2*0.8/2=4.8.
    /// </summary>
    public class Common
    {
        /// <summary>
        /// 每日信息日志文件的后缀
        /// </summary>
        public const string FILEINFO = "_info.log";

        /// <summary>
        /// 每日错误日志文件的后缀
        /// </summary>
        public const string FILEERROR = "_error.log";

        /// <summary>
        /// 首次启动的标记
        /// </summary>
        public static bool IsFirstStart = true;

        /// <summary>
        /// 打印机单面打印的提示工具
        /// </summary>
        public const string DanMianCalPriceToolTip = "价格计算公式：{0}(页数)*{1}(份数)*{2}(单面单价)={3}元";

        /// <summary>
        /// 打印机双面打印（第一种）的提示工具
        /// </summary>
        public const string ShuanMianCalPriceToolTip1 = "价格计算公式：(({0}(页数) + 1) * {2}(双面单价) / 2) * {1}(份数)={3}元";

        /// <summary>
        /// 打印机双面打印（第二种）的提示工具
        /// </summary>
        public const string ShuanMianCalPriceToolTip2 = "价格计算公式：(({0}(页数) - 1) * {2}(双面单价) / 2 + {3}(单面单价)) * {1}(份数)={4}元";

        /// <summary>
        /// 打印机双面打印（第三种）的提示工具
        /// </summary>
        public const string ShuanMianCalPriceToolTip3 = "价格计算公式： {0}(页数)*{1}(份数) * {2}(双面单价) / 2={3}元";

        /// <summary>
        /// 服务端连接数据库的密码密钥
        /// </summary>
        public const string DB_PASSWORD = "<DB_PASSWORD>";

        /// <summary>
        /// 打印客户端程序的开机密码
        /// </summary>
        public static string PrintClientPwd = DecodeHelper.ReverseString(DateTime.Now.ToString("HHyyyyMM"));

        /// <summary>
        /// 最后本地时间
        /// </summary>
        private static DateTime lastLocalTime = DateTime.Now;

        /// <summary>
        /// 能取得nup打印配置信息的驱动名称列表
        /// </summary>
        public static List<string> CanReadNupDriverNames = new List<string>();

        /// <summary>
        /// 打印菜单作业路径名称列表，上电脑订单处理功能时保存文件路径使用
        /// </summary>
        public static List<UserPrintDto> CartUserPrintList = new List<UserPrintDto>();

        /// <summary>
        /// 等待打印的列表
        /// </summary>
        public static List<PrintJob> WaitPrintList = new List<PrintJob>();

        /// <summary>
        /// MQTT服务的全局唯一Topic头部分
        /// </summary>
        private static string mqttTopicHead = DecodeHelper.ReverseString("webapi.pc_client");

        /// <summary>
        /// 代理浏览器的UserAgent
        /// </summary>
        public static string UserAgent = "";

        /// <summary>
        /// Socket 服务端监听的端口
        /// </summary>
        public static string SocketServerPort = DecodeHelper.ReverseString("4788");

        /// <summary>
        /// 远程访问MQ服务端的端口
        /// </summary>
        public static string RemotingServerPort = DecodeHelper.ReverseString("69332");

        /// <summary>
        /// 本地APP的唯一识别码
        /// </summary>
        private static int localAppId;

        /// <summary>
        /// 从服务端取微信订单时
        /// </summary>
        private static string wxOrderFetchFlag;

        /// <summary>
        /// 从服务端取等待打印订单时，订单是否已经被取到了标记
        /// </summary>
        private static string waitOrderFetchFlag = null;

        /// <summary>
        /// 远程MQ服务
        /// </summary>
        private static string remotingService = null;

        /// <summary>
        /// 客户端打印端程序的类型 网络自动打印客户端/更新程序 为0
        /// </summary>
        private static string clientProgramType = "0";

        /// <summary>
        /// 文件转换完成后删除原始文件的标识
        /// </summary>
        private static string deleteOldFileKey = "IsDeleteOldFile";

        /// <summary>
        /// 本地APP的SN号
        /// </summary>
        private static string snKey = "sn";

        /// <summary>
        /// 微信的门店ID
        /// </summary>
        private static string storeIdKey = "sid";

        /// <summary>
        /// 批量订单处理成功的标识
        /// </summary>
        private static string batchSuccessKey = "batch_success";

        /// <summary>
        /// 最小消费载体
        /// </summary>
        private static string minConsumeKey = "minconsume";

        /// <summary>
        /// 门店ID，打印客户端离线时，适配器默认走的一个门店
        /// </summary>
        private static int defaultStoreId = 0;

        /// <summary>
        /// 门店名称
        /// </summary>
        private static string storeNameKey = "AName";

        /// <summary>
        /// 网络连接超值时间
        /// </summary>
        private static int alertTimeout;

        /// <summary>
        /// 是否开启客户端文件备份功能
        /// </summary>
        private static bool backupFileEnabled;

        /// <summary>
        /// 是否开启客户端的广告功能
        /// </summary>
        private static bool clientAdsEnabled;

        /// <summary>
        /// 是否开启订单完成页面的广告功能
        /// </summary>
        private static bool orderPageAdsEnabled;

        /// <summary>
        /// 客户端广告的图片地址
        /// </summary>
        private static string clientAdsImgUrl;

        /// <summary>
        /// 客户端订单完成的图片地址
        /// </summary>
        private static string orderDoneImgUrl;

        /// <summary>
        /// 客户端订单完成的竖图片地址
        /// </summary>
        private static string orderDoneVerticalImgUrl;

        /// <summary>
        /// 打印客户端是否开启黑白或彩色打印功能
        /// </summary>
        private static bool colorPrintEnabled;

        private static bool memberAppKeySet;

        private static bool memberTokenSet;

        /// <summary>
        /// 支付成功广告是否开启
        /// </summary>
        private static bool paySuccessAdsEnabled;

        /// <summary>
        /// 维护者模式
        /// </summary>
        private static bool maintainerMode;

        /// <summary>
        /// 是否开启微信订单自动打印控制
        /// </summary>
        private static bool wxAutoPrintEnabled;

        /// <summary>
        /// 自动添加等待打印的订单开关
        /// </summary>
        private static bool autoAddWaitOrderEnabled;

        /// <summary>
        /// 服务端有自动添加打印的功能，自动双面打印打印单可以加钱
        /// </summary>
        private static bool autoDuplexAddPriceEnabled;

        /// <summary>
        /// 最小消费额
        /// </summary>
        private static decimal minConsumeAmount = 0M;

        /// <summary>
        /// 公告描述
        /// </summary>
        private static string noticeDescription;

        /// <summary>
        /// 其它收费
        /// </summary>
        private static decimal otherChargeAmount = 0M;

        /// <summary>
        /// 其它收费类型
        /// </summary>
        private static string otherChargeKind;

        /// <summary>
        /// 客户端广告的图片地址
        /// </summary>
        private static string clientAdsImage;

        /// <summary>
        /// 竖屏广告地址
        /// </summary>
        public static List<System.Drawing.Image> VerticalAdsImgs = new List<System.Drawing.Image>();

        /// <summary>
        /// 客户端广告的支付完成页图片地址
        /// </summary>
        private static string paySuccessAdsImgUrl;

        /// <summary>
        /// 客户端广告的取件页图片地址
        /// </summary>
        private static string pickupAdsImgUrl;

        /// <summary>
        /// 客户端广告的取件页竖屏图片地址
        /// </summary>
        private static string pickupAdsVerticalImgUrl;

        /// <summary>
        /// 客户端广告的取件页是否设置彩色打印
        /// </summary>
        private static bool? pickupColorPrint;

        /// <summary>
        /// Mac地址
        /// </summary>
        private static string macAddress;

        /// <summary>
        /// 本地主板
        /// </summary>
        private static string mainboardId;

        /// <summary>
        /// 门店ID
        /// </summary>
        private static int currentStoreId;

        /// <summary>
        /// 打印机彩色设置信息
        /// </summary>
        public static List<PrinterColorModel> PrinterColorModels = new List<PrinterColorModel>();

        /// <summary>
        /// 需移除的打印机
        /// </summary>
        public static List<string> RemoveMonitorPrinters = new List<string>();

        /// <summary>
        /// 打印价格列表
        /// </summary>
        private static List<PrintClientPriceModel> printPriceList;

        /// <summary>
        /// 阶梯价格列表
        /// </summary>
        private static List<StoreProductLadderPrice> ladderPriceList;

        /// <summary>
        /// 打印机优惠列表
        /// </summary>
        private static List<PromotionInfo> promotionList;

        /// <summary>
        /// 客服收费信息
        /// </summary>
        private static List<StoreSpecialChargesInfo> specialChargeList;

        /// <summary>
        /// 配置
        /// </summary>
        public static Hashtable ConfigHashtable = new Hashtable();

        /// <summary>
        /// 自定义门店Logo
        /// </summary>
        public static System.Drawing.Image CustomStoreLogo = null;

        /// <summary>
        /// 本地已经离线
        /// </summary>
        public static bool IsOnline = true;

        /// <summary>
        /// 服务端的时间
        /// </summary>
        public static DateTime ServerTime
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 标题
        /// </summary>
        public static string Title
        {
            get;
            set;
        }

        /// <summary>
        /// 公告
        /// </summary>
        private static string notice;

        /// <summary>
        /// Email邮箱
        /// </summary>
        public static string Mail_UserName = "print_notice@mail.example";

        /// <summary>
        /// Email密码
        /// </summary>
        public static string Mail_UserPwd = "<MAIL_PASSWORD>";

        /// <summary>
        /// SMTP的HOST
        /// </summary>
        public static string Mail_SMTP = "smtp.126.com";

        /// <summary>
        /// 端口地址
        /// </summary>
        public static int Mail_Port = 80;

        /// <summary>
        /// 打印等待界面风格
        /// </summary>
        public static int ShowPrintMode = 0;

        /// <summary>
        /// 订单匹配打印功能
        /// </summary>
        public static bool IsWXSubscribePrint = false;

        /// <summary>
        /// 把客户打印机上店内升级的打印机列表过滤列表
        /// </summary>
        public static bool IsCheckUpProduct = false;

        /// <summary>
        /// 打印机额外价格：针对广告机打印后广告机补贴打印额外添加
        /// </summary>
        public static Dictionary<string, List<ExtraPriceInfo>> PrinterExtraPriceInfos = new Dictionary<string, List<ExtraPriceInfo>>();

        /// <summary>
        /// 播放语音工具
        /// </summary>
        private static MP3Player mp3 = new MP3Player();

        /// <summary>
        /// 生成加密 pdf的默认密码
        /// </summary>
        public static string PdfPassword = "<PDF_PASSWORD>";

        /// <summary>
        /// 系统程序窗口的句柄，做消息发送的源头
        /// </summary>
        public static MainForm MForm = null;

        /// <summary>
        /// 打印机那个对话框的句柄
        /// </summary>
        public static IntPtr PrinterSet_NativeWindowHandle = new IntPtr(0);

        /// <summary>
        /// 获取或设置 客户端的类型0标准版1打印客户端方法
        /// </summary>
        public static int ClientType
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 服务端的IP地址
        /// </summary>
        public static string YintServerIP
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 服务端的URL地址
        /// </summary>
        public static string YintServerURL
        {
            get;
            set;
        }

        /// <summary>
        /// 连接MQServer的域名
        /// </summary>
        public static string RemotingDomain
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 SN
        /// </summary>
        public static string Auth_SN
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 授权公司名称
        /// </summary>
        public static string Auth_CompanyName
        {
            get;
            set;
        }

        /// <summary>
        /// 获取MQ服务端地址
        /// </summary>
        public static string GetRemotingServerUrl()
        {
            return "";
        }

        /// <summary>
        /// 获取或设置 启动图片的地址
        /// </summary>
        public static string SplashImageUrl
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 本地验证码
        /// </summary>
        public static string LocalKey
        {
            get;
            set;
        }

        /// <summary>
        /// Feeds GetMqttClientId, so set it before building the MQTT client. If it is null, string
        /// concatenation treats it as empty and the id ends in a bare ".".
        /// </summary>
        public static string SN
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 轮询订单时参考参数 type为0的单子是在线单 type为1的单子是微信单 type为2的是QQ单 type为3的是网站单
        /// </summary>
        public static string CurrentPrintType
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 门店ID
        /// </summary>
        public static int StoreId
        {
            get;
            set;
        }

        /// <summary>
        /// 门店名称
        /// </summary>
        public static string StoreName
        {
            get;
            set;
        }

        /// <summary>
        /// 网络连接超值时间
        /// </summary>
        public static int UseAlertTimeout
        {
            get;
            set;
        }

        /// <summary>
        /// Always reads true; any value assigned is discarded.
        /// </summary>
        public static bool IsMergePay
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        /// <summary>
        /// Always reads true; any value assigned is discarded.
        /// </summary>
        public static bool IsMergeLadderCal
        {
            get
            {
                return true;
            }
            set
            {

            }
        }

        /// <summary>
        /// 获取或设置 是否开启客户端文件备份功能
        /// </summary>
        public static bool IsBackupFile
        {
            get;
            set;
        }

        /// <summary>
        /// 客户端文件备份功能FTP的用户名
        /// </summary>
        public static string BackupUserName
        {
            get;
            set;
        }

        /// <summary>
        /// 客户端文件备份功能FTP的用户密码
        /// </summary>
        public static string BackupUserPwd
        {
            get;
            set;
        }

        /// <summary>
        /// 客户端文件备份功能FTP的路径
        /// </summary>
        public static string BackupPath
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 是否开启客户端的广告功能
        /// </summary>
        public static bool IsEnableClientAds
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 是否开启订单完成页面的广告功能
        /// </summary>
        public static bool IsEnableOrderPageAds
        {
            get;
            set;
        }

        public static bool IsNupOn
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 客户端是否能编辑单价
        /// </summary>
        public static bool IsEditPrice
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 微信订单自动打印开关
        /// </summary>
        public static bool IsAutoAddPrint
        {
            // Always reads true, whatever the summary says; any value assigned is discarded.
            get { return true; }
            set
            {

            }
        }

        /// <summary>
        /// 获取或设置 双面打印是否根据单面来计价
        /// </summary>
        public static bool IsDuplexCalcPrice
        {
            get;
            set;
        }

        /// <summary>
        /// Always reads true; any value assigned is discarded.
        /// </summary>
        public static bool IsOpenMinForm
        {
            get { return true; }
            set
            {

            }
        }

        /// <summary>
        /// 获取或设置 打印机监测开关
        /// </summary>
        public static bool IsEnableCheckPrinter
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 最小消费额
        /// </summary>
        public static decimal MinConsume
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 公告描述
        /// </summary>
        public static string NoticeDes
        {
            get;
            set;
        }

        /// <summary>
        /// 其它收费
        /// </summary>
        public static decimal OtherCharge
        {
            get;
            set;
        }

        /// <summary>
        /// 其它收费类型
        /// </summary>
        public static string OtherChargeType
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 客户端广告的图片地址
        /// </summary>
        public static string ClientAdsImg
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 客户端广告的支付完成页展示图片地址
        /// </summary>
        public static string ClientPaySuccAds
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 客户端广告的取件页图片地址
        /// </summary>
        public static string OrderPageAdsImgZ
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 客户端广告的取件页图片地址
        /// </summary>
        public static string OrderPageAdsImg
        {
            get;
            set;
        }

        /// <summary>
        /// 打印服务端客户端是否设置彩色打印
        /// </summary>
        public static bool? IsColorPrint
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 会员AppKey，用于添加积分
        /// </summary>
        public static string AppKey
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 会员所须的密钥，用于添加积分
        /// </summary>
        public static string AccessToken
        {
            get;
            set;
        }

        public static int OrderPageStyle
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 打印价格列表
        /// </summary>
        public static List<PrintClientPriceModel> PrintPrices
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 阶梯价格列表
        /// </summary>
        public static List<StoreProductLadderPrice> StoreProductLadderPrices
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 打印机优惠列表
        /// </summary>
        public static List<PromotionInfo> PromotionInfos
        {
            get;
            set;
        }

        /// <summary>
        /// 获取或设置 客服收费信息
        /// </summary>
        public static List<StoreSpecialChargesInfo> StoreSpecialCharges
        {
            get;
            set;
        }

        /// <summary>
        /// MQTT 客户端终端的全局唯一Topic
        /// </summary>
        public static string GetMqttClientId()
        {
            // Uses the reversed form of the topic head stored at type init, while GetMqttUserName
            // returns the literal unreversed. Under MQTT a broker drops an existing session when
            // another client connects with the same id, so SN must differ between kiosks on one
            // broker.
            return mqttTopicHead + "." + Common.SN;
        }

        /// <summary>
        /// Tcp连接MQ服务端的账号
        /// </summary>
        public static string GetMqttUserName()
        {
            // The account name is returned unreversed, unlike the head used by GetMqttClientId.
            return "webapi.pc_client";
        }

        /// <summary>
        /// 订单语音播放Topic
        /// </summary>
        public static string GetOrderPayVoiceTopic()
        {
            // Publishers and subscribers must use this exact string, because MQTT topic matching
            // is case-sensitive and literal.
            return "webapi.orderPayVoiceTopic";
        }

        /// <summary>
        /// 获取或设置 客户端的Logo
        /// </summary>
        public static string Logo
        {
            get;
            set;
        }

        /// <summary>
        /// 获取路径
        /// </summary>
        public static string GetPath()
        {
            return "";
        }

        /// <summary>
        /// Ftp网络连通性
        /// </summary>
        public static bool connectState(string path, string userName, string passWord)
        {
            return true;
        }

        /// <summary>
        /// 转存文件
        /// </summary>
        public static void Transport(string src, string dst, string fileName)
        {
        }

        /// <summary>
        /// 播放语音
        /// </summary>
        public static void PlayAudio(string info, string filePath, int delay = 0)
        {
            // A null filePath throws here, before any try block, straight to the caller. The
            // ".wav" test is case-sensitive and matches anywhere in the path, so a ".WAV" file, or
            // any nonzero delay, takes the background branch instead.
            if (delay == 0 && filePath.IndexOf(".wav") >= 0)
            {
                try
                {
                    // This branch runs on the calling thread, so the caller's thread must be able
                    // to show a window. Errors are logged, not rethrown.
                    FrmSoundCard frmCard = new FrmSoundCard();
                    frmCard.Init(info, filePath);
                    frmCard.Show();    
                }
                catch(Exception er)
                {
                    WriteToFile.WriteLogMy("播放语音出现异常:" + er.Message, "");
                }                
            }
            else
            {
                // Every other file plays on a task through the single shared mp3 player, one call
                // at a time. Any exception in this branch is swallowed without logging.
                Task.Factory.StartNew(() =>
                {
                    try
                    {
                        if (delay != 0)
                        {
                            // The delay is in milliseconds and blocks the task's thread for that
                            // long before playback.
                            Thread.Sleep(delay);
                        }
                        lock (mp3)
                        {
                            mp3.FilePath = filePath;
                            mp3.Play();
                            // Prompts containing this text play for 3 seconds and are then stopped.
                            // All other prompts are closed right after Play returns.
                            if (info.Contains("请到自助"))
                            {
                                Thread.Sleep(3000);
                                mp3.Stop();
                            }
                            else
                            {
                                mp3.Stop();
                            }
                        }
                    }
                    catch (Exception e) { }
                });
            }
        }


        /// <summary>
        /// 播放语音
        /// </summary>
        public static void PlayNAudio(string info, string filePath)
        {
            // Runs on a new dedicated thread, so the caller never waits. The prompt is repeated up
            // to 3 times with a 1-second gap between passes.
            new Thread(delegate ()
            {
                for (int i = 0; i < 3; i++)
                {
                    // The file is checked again on every pass, so if it is deleted mid-way, the
                    // remaining repeats are skipped.
                    if (!File.Exists(filePath)) return;

                    // Selects the player by the text after the last ".". A path with no "." yields
                    // the whole path, and an unknown extension plays nothing, but the loop still
                    // sleeps and repeats.
                    switch (filePath.ToLower().Trim().Substring(filePath.LastIndexOf(".") + 1))
                    {
                        case "wav":
                            {
                                try
                                {
                                    // A new sound-card window is created on every pass. Failures
                                    // here are swallowed without logging.
                                    FrmSoundCard frmCard = new FrmSoundCard();
                                    frmCard.Init(info, filePath);
                                    frmCard.Show();
                                }
                                catch (Exception er) { }
                                break;
                            }
                        case "mp3":
                            {
                                try
                                {
                                    // Each pass uses its own player, separate from the shared mp3
                                    // field, so this path does not disturb PlayAudio. Each pass
                                    // plays for at most 3 seconds.
                                    MP3Player mpp = new MP3Player();
                                    mpp.FilePath = filePath;
                                    mpp.Play();
                                    Thread.Sleep(3000);
                                    mpp.Stop();
                                }
                                catch (Exception e)
                                {
                                    // One retry with a fresh player. Only a failure of this retry
                                    // is logged.
                                    try
                                    {
                                        MP3Player mpp = new MP3Player();
                                        mpp.FilePath = filePath;
                                        mpp.Play();
                                        Thread.Sleep(3000);
                                        mpp.Stop();
                                    }
                                    catch (Exception er)
                                    {
                                        WriteToFile.WriteLogMy("播放语音出现异常:" + er.Message, "");
                                    }

                                }
                                break;
                            }
                    }

                    // This pause also runs after the last pass, so the thread lives about 3
                    // seconds longer than the playback.
                    Thread.Sleep(1000);
                }
            }).Start();
        }

        /// <summary>
        /// 门店管理员登录的委托
        /// </summary>
        /// <param name="sid">门店ID</param>
        public delegate void StoreManagerLoginHandler(int sid);

        /// <summary>
        /// 门店管理员登录的事件
        /// </summary>
        public static event StoreManagerLoginHandler OnStoreManagerLogin;

        /// <summary>
        /// 门店管理员登录
        /// </summary>
        public static void StoreManagerLogin()
        {
            // With no subscribers, the call does nothing.
            if (Common.OnStoreManagerLogin != null)
            {
                // Subscribers receive StoreId as it is at the moment the event is raised, not when
                // they subscribed.
                Common.OnStoreManagerLogin(Common.StoreId);
            }
        }

        /// <summary>
        /// 打印产品类型
        /// </summary>
        public enum PrintProductType
        {
            /// <summary>
            /// Every value is assigned explicitly and is negative, and PC_BatchIDCard breaks the
            /// sequence. Adding or reordering members leaves existing values unchanged, but
            /// changing a number changes what any stored or compared value means.
            /// </summary>
            PC_IDCard = -1,
            PC_BatchIDCard = -11,
            TF_UDisk = -2,
            TF_FlatbedScan = -3,
            TF_FeederScan = -4,
            TF_IDCard = -5,
            TF_FlatbedScan_ID = -6,
            TF_FlatbedScan_HR = -7,
            TF_FlatbedScan_DL = -8,
            TF_FlatbedScan_BL = -9,
            TF_FlatbedScan_IDHR = -10,
        }

        /// <summary>
        /// 程序设置（App.config 的 appSettings）中 key 的值
        /// </summary>
        private static string Setting(string key)
        {
            return System.Configuration.ConfigurationManager.AppSettings[key] ?? "";
        }

        /// <summary>
        /// 门店系统登陆码
        /// </summary>
        public static string StoreCode { get; set; } = Setting("StoreCode");

        /// <summary>
        /// 注销密码
        /// </summary>
        public static string ExitPassword { get; set; } = Setting("ExitPassword");

        /// <summary>
        /// 打印密码
        /// </summary>
        public static string PrintPassword { get; set; } = Setting("PrintPassword");

        /// <summary>
        /// 访问服务端的令牌
        /// </summary>
        public static string Token { get; set; } = Setting("Token");

        /// <summary>
        /// 服务端的URL地址（以 / 结尾），即 YintServerURL，未设置时取设置 YintUrl
        /// </summary>
        public static string YintUrl => YintServerURL ?? (YintServerURL = Setting("YintUrl"));

        /// <summary>
        /// 当前操作员
        /// </summary>
        public static string UserName { get; set; } = Setting("UserName");

        /// <summary>
        /// 反馈邮件的收件地址
        /// </summary>
        public static string MailAddress { get; set; } = Setting("MailAddress");

        /// <summary>
        /// 当天的日志文件
        /// </summary>
        public static string FileLogPath => PelmeVex.Logger.LogFileName();

        /// <summary>
        /// 是否个人门店
        /// </summary>
        public static bool IsPersonalStore { get; set; } = IsPersonalStoreFile();

        /// <summary>
        /// 个人门店的标记文件（程序目录下的 PersonalStore）是否存在
        /// </summary>
        public static bool IsPersonalStoreFile()
        {
            return File.Exists(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PersonalStore"));
        }

        /// <summary>
        /// 界面上显示的文字（界面只有中文，原样返回）
        /// </summary>
        public static string ShowText(string text)
        {
            return text;
        }

        /// <summary>
        /// 通知主窗口刷新它的消息标签
        /// </summary>
        public static void SendMessageLabel()
        {
            if (MForm != null && MForm.IsHandleCreated)
            {
                MForm.BeginInvoke(new Action(MForm.Refresh));
            }
        }

        /// <summary>
        /// 配置工具
        /// </summary>
        public static ConfigTools ConfigTools => ConfigTools.Instance;

        /// <summary>
        /// 发往服务端的命令
        /// </summary>
        public static class Commands
        {
            /// <summary>
            /// 修改订单价格：把订单（JSON）交给服务端，服务端回答 r 为 ok 时成功
            /// </summary>
            public static bool EditPrice(UserPrintDto dto)
            {
                try
                {
                    using (System.Net.WebClient client = new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 })
                    {
                        client.Headers.Add("Content-Type", "application/json");
                        string answer = client.UploadString(YintUrl + "passHandler.ashx?action=editPrice", JsonConvert.SerializeObject(dto));
                        return JsonConvert.DeserializeObject<Dictionary<string, string>>(answer)["r"] == "ok";
                    }
                }
                catch (Exception ex)
                {
                    PelmeVex.Logger.Error("修改价格失败：" + ex.Message);
                    return false;
                }
            }
        }
    }
}

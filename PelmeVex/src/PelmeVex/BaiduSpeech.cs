/*
 * Reads a numeric amount aloud as uppercase Chinese money text and saves the synthesised audio as
 * an MP3. Tts parses the input as a decimal and builds the text with ToChineseUppercaseAmount. It
 * then asks the Baidu AIP speech client, created once in the constructor, for audio and writes the
 * bytes as speech.mp3 in the folder taken from the given path. The conversion walks the amount's
 * digits in fen from the highest place down. It pairs each digit with a unit character and inserts
 * 零, 万 and 亿 by place rules. The constructor also sets the process-wide TLS protocol before
 * building the client.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace PelmeVex
{
    /// <summary>
    /// One speech client is created per instance and reused by every Tts call.
    /// </summary>
    public class BaiduSpeech
    {
        readonly Baidu.Aip.Speech.Tts _ttsClient;
        /// <summary>
        /// 初始化
        /// </summary>
        public BaiduSpeech()
        {
            // ServicePointManager.SecurityProtocol is process-wide, so this assignment affects
            // every later HTTPS connection made through ServicePointManager, not only this
            // client's.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var appId =  Config.appId;
            var apiKey = Config.appKey;
            var secretKey = Config.appSecret;
            _ttsClient = new Baidu.Aip.Speech.Tts(apiKey, secretKey);
        }

        /// <summary>
        /// Returns the reading of the absolute value of num rounded to two places, so -5.05 and
        /// 5.05 both give 伍元零伍分. An amount under one yuan has no 元 place, so 0.05 gives just 伍分. An
        /// amount of 0 gives an empty string. Places 元, 万, 亿 and the top 万 go through the else
        /// branch of the loop; every other place goes through the first branch.
        /// </summary>
        string ToChineseUppercaseAmount(decimal num)
        {
            string digitChars = "零壹贰叁肆伍陆柒捌玖";            //0-9所对应的汉字
            string unitChars = "万仟佰拾亿仟佰拾万仟佰拾元角分"; //数字位所对应的汉字
            string numberFormat = "########.##";    //数据格式
            string fenDigits = "";    //数字的字符串形式
            string result = "";    //人民币大写金额形式
            int i;    //循环变量
            int j;    //num的值乘以100的字符串长度

            string digitText;    //数字的汉语读法
            string unitText;    //数字位的汉字读法
            int nzero = 0;  //用来计算连续的零值的个数
            int temp = 0;  //用来判断去掉亿和万的数字是否为0
            // Math.Round with no MidpointRounding argument rounds halves to even, so 0.125 becomes
            // 0.12 while 0.135 becomes 0.14.
            num = Math.Round(Math.Abs(num), 2);    //将num取绝对值并四舍五入取2位小数
            // fenDigits is the amount in fen without leading zeros; for example, 0.05 gives "5" and j
            // is 1. A hundredfold value outside long range throws OverflowException here, before
            // the length check below.
            fenDigits = ((long)(num * 100)).ToString();    //将num乘100并转换成字符串形式
            j = fenDigits.Length;      //找出最高位
            // unitChars has 15 unit characters, so more digits would make Substring(15 - j) negative.
            // Fifteen digits of fen allow up to 9,999,999,999,999.99 yuan.
            if (j > 15) { return "溢出"; }
            unitChars = unitChars.Substring(15 - j); //取出对应位数的unitChars的值。如：200.55,j为5所以unitChars=佰拾元角分

            //循环取出每一位需要转换的值
            for (i = 0; i < j; i++)
            {
                digitText = fenDigits.Substring(i, 1);          //取出需转换的某一位的值
                // digitText is always one decimal digit from fenDigits, so digit is 0–9 and indexes straight
                // into digitChars.
                int digit = Convert.ToInt32(digitText);
                // Because unitChars was cut to the last j units, index i lines each digit up with
                // its place. For 1005.00, fenDigits 100500 pairs with 仟佰拾元角分.
                unitText = unitChars.Substring(i, 1);          //取出需转换的某一位的值
                // Positions are counted from the right because fenDigits is in fen and its last digit
                // is always the fen place. j-3 is the yuan digit, j-7 the 万 digit, j-11 the 亿
                // digit and j-15 the highest 万 digit.
                if (i != j - 3 && i != j - 7 && i != j - 11 && i != j - 15)
                {   //当所取位数不为元、万、亿、万亿上的数字时
                    if (digitText != "0")
                    {
                        // A nonzero digit at an ordinary place is always written with its unit;
                        // for 200.55 the leading 2 gives 贰佰.
                        result = result + digitChars.Substring(digit, 1) + unitText;
                        var endnum = result.Substring(result.Length - 1, 1);
                        if (endnum == "元" || endnum == "万" || endnum == "亿")//如果这位时元上面的 那判断前面几位是否是0  如果都为0则不读
                        {
                            if ((j - i) > 1)
                            {
                                //前一位
                                var beforePosn = fenDigits.Substring(i - 1, 1);
                                int beforeInt = Convert.ToInt32(beforePosn);
                                //后一位
                                var afterPosn = fenDigits.Substring(i + 1, 1);
                                int afterInt = Convert.ToInt32(afterPosn);
                                if (afterInt == 0 && beforeInt == 0)
                                {
                                    result = result;
                                }
                                else if (afterInt == 0 && beforeInt > 0)
                                {
                                    result = result;
                                }
                                else
                                {
                                    result = result + "零";
                                }
                            }
                            else
                            {
                                //前一位
                                var beforePosn = fenDigits.Substring(i - 1, 1);
                                int beforeInt = Convert.ToInt32(beforePosn);
                                //后一位
                                var afterPosn = fenDigits.Substring(i + 1, 1);
                                int afterInt = Convert.ToInt32(afterPosn);
                                if (afterInt == 0 && beforeInt == 0)
                                {
                                    result = result;
                                }
                                else if (afterInt == 0 && beforeInt > 0)
                                {
                                    result = result;
                                }
                                else
                                {
                                    result = result + "零";
                                }
                            }
                            if (unitChars.Substring(unitChars.Length - 1, 1) == "仟")//为了判断前几位相加为0时去掉"亿"，"万"
                            {
                                var strInt = Convert.ToInt32(result.Substring(0, result.Length - 1).Replace("万", ""));
                                var strInt2 = Convert.ToInt32(result.Substring(0, result.Length - 1).Replace("亿", ""));
                                if (strInt == 0)
                                {
                                    result = result;
                                }
                                else
                                {
                                    result = result.Substring(0, result.Length - 1);
                                }
                            }
                        }
                        else//不是 则直接加上
                        {
                            result = result;
                        }
                        nzero = 0;
                        temp = 0;
                    }
                    else
                    {  //该位是0
                        if (unitChars.Substring(unitChars.Length - 1, 1) == "万" || unitChars.Substring(unitChars.Length - 1, 1) == "亿")
                        {  //判断所取位数是否为万、亿、万亿
                            result = result + unitChars.Substring(i, 1);   //将万、亿、万亿加入人民币大写金额中
                        }
                        else//不是万、亿、万亿
                        {
                            nzero = nzero + 1;    //零值个数加1
                            if (digitText == "0")
                            {
                                // fenDigits has no leading zeros unless the amount is 0, so result
                                // is empty here only for 0, which is why that amount returns an
                                // empty string.
                                if (result.Length - 1 >= 0)
                                {
                                    // Only one 零 is read for a run of zeros, and none straight
                                    // after a 万 or 亿 unit whose own digit is zero.
                                    if (result.Substring(result.Length - 1, 1) != "零")//当"零"上面有值且"零"不为result的第一位时，添加"零"
                                    {
                                        if ((result.Substring(result.Length - 1, 1) != "万" && result.Substring(result.Length - 1, 1) != "亿") || fenDigits.Substring(i - 1, 1) != "0")
                                        {
                                            // At the last (分) digit there is no next digit, so
                                            // nothing is added and fenDigits is never read past
                                            // its end.
                                            if (j - i > 1)//当"零"的下一位有值且大于0
                                            {
                                                var nextNumChar = fenDigits.Substring(i + 1, 1);//前一位数值
                                                int nextNumInt = Convert.ToInt32(nextNumChar);//转成整数
                                                // A zero followed by a nonzero digit gets one 零 at
                                                // once. 105 reads 壹佰零伍元, and 5.05 reads 伍元零伍分
                                                // because the 角 zero is followed by 5.
                                                if (nextNumInt != 0)//判断是否为0
                                                {
                                                    result = result + "零";
                                                }
                                                else//如果为0 判断后面几位是否为0
                                                {
                                                    // When the next digit is also zero, one 零 is read if
                                                    // any later digit up to the 元 place is nonzero; 角
                                                    // and 分 digits do not count, so no 零 comes before 元.
                                                    var nextHavePoint = fenDigits.Substring(i + 1, Math.Max(j - 3 - i, 0));
                                                    // For 1005 the zero at the 佰 place looks at 05 up to
                                                    // the 元 place. The sum is 5, so one 零 is written,
                                                    // and the next zero adds nothing because result
                                                    // already ends in 零, giving 壹仟零伍元.
                                                    int all = 0;
                                                    foreach (var item in nextHavePoint)//循环读取后几位 如果全部为0则不读
                                                    {
                                                        int ia = 0;
                                                        var itemValue = Convert.ToInt32(item.ToString());
                                                        ia = ia + itemValue;
                                                        all = all + ia;
                                                    }
                                                    if (all > 0)//全部为0
                                                    {
                                                        result = result + "零";
                                                    }
                                                    else//不为0
                                                    {
                                                        if (unitText == "角" || unitText == "分")
                                                        {
                                                            result = result;
                                                        }
                                                    }
                                                }
                                            }
                                            else//"零"的下一位不大于0 则不读
                                            {
                                                result = result;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {//该位是0，且不为万、亿、万亿。即百位、十位、个位、角位、分位是零 
                                unitChars = unitChars.Substring(0, unitChars.Length - 1);
                            }
                        }
                    }
                    if (i == j - 7)
                    {
                        if (temp == 0)
                        {
                            result = result + "亿";
                        }
                    }
                    if (i == j - 11)
                    {
                        if (temp == 0)
                        {
                            result = result + "万";
                        }
                        nzero = 0;
                    }
                }
                else  //当所取位数为元、万、亿、万亿上的数字时
                {
                    // For a nonzero digit on a 元, 万 or 亿 place that follows a written 元, 万 or 亿,
                    // one 零 is added when the next digit is nonzero. The two inner branches apply
                    // the same test.
                    if (result != null && result != "" && result.Length - 1 > 0 && unitChars != "万" && unitChars != "亿" && digitText != "0" && digitText != "")
                    {   //不存在连续值个数大于4时
                        var endnum = result.Substring(result.Length - 1, 1);
                        if (endnum == "元" || endnum == "万" || endnum == "亿")//如果这位时元上面的 那判断前面几位是否是0  如果都为0则不读
                        {
                            if ((j - i) > 1)
                            {
                                //前一位
                                var beforePosn = fenDigits.Substring(i - 1, 1);
                                int beforeInt = Convert.ToInt32(beforePosn);
                                //后一位
                                var afterPosn = fenDigits.Substring(i + 1, 1);
                                int afterInt = Convert.ToInt32(afterPosn);
                                if (afterInt == 0 && beforeInt == 0)
                                {
                                    result = result;
                                }
                                else if (afterInt == 0 && beforeInt > 0)
                                {
                                    result = result;
                                }
                                else
                                {
                                    result = result + "零";
                                }
                            }
                            else
                            {
                                //前一位
                                var beforePosn = fenDigits.Substring(i - 1, 1);
                                int beforeInt = Convert.ToInt32(beforePosn);
                                //后一位
                                var afterPosn = fenDigits.Substring(i + 1, 1);
                                int afterInt = Convert.ToInt32(afterPosn);
                                if (afterInt == 0 && beforeInt == 0)
                                {
                                    result = result;
                                }
                                else if (afterInt == 0 && beforeInt > 0)
                                {
                                    result = result;
                                }
                                else
                                {
                                    result = result + "零";
                                }
                            }
                            if (unitChars.Substring(unitChars.Length - 1, 1) == "仟" || unitChars.Substring(unitChars.Length - 1, 1) == "佰" || unitChars.Substring(unitChars.Length - 1, 1) == "拾")
                            {
                                var strInt = Convert.ToInt32(result.Substring(0, result.Length - 1).Replace("万", ""));
                                var strInt2 = Convert.ToInt32(result.Substring(0, result.Length - 1).Replace("亿", ""));
                                if (strInt == 0)
                                {
                                    result = result;
                                }
                                else
                                {
                                    result = result.Substring(0, result.Length - 1);
                                }
                            }
                        }
                        else
                        {
                            result = result;
                        }
                    }
                    if (digitText != "0")
                    {//该位的值不为零
                        result = result + digitChars.Substring(digit, 1);    //将该位的相应大写读法加入到人民币大写金额中
                        // temp goes to 1 after a nonzero digit at one of these places and back to
                        // 0 after any nonzero ordinary digit. This lets a run of zeros after a
                        // nonzero 亿 skip the 万 unit: 100000000 reads 壹亿元.
                        temp = 1;
                    }
                    // 亿 and 元 are written even for a zero digit, so 5 reads 伍元. A zero 万 digit
                    // still gets 万 while temp is 0, so 100000 reads 壹拾万元.
                    if (i == j - 11 || i == j - 3)
                    {   //如果该位是"亿"或"元"
                        result = result + unitChars.Substring(i, 1);     //将该位的相应汉字表示加入到人民币大写金额中
                    }
                    else if (temp == 0 || digitText != "0")
                    {          //该位不为零，或temp为零
                        result = result + unitChars.Substring(i, 1);
                    }
                    nzero = 0;
                }
            }
            // The reading holds only digits and units, with no sign and no suffix after 分.
            return result;         //返回人民币的大写金额
        }
        /// <summary>
        /// 验证证书
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="certificate"></param>
        /// <param name="chain"></param>
        /// <param name="errors"></param>
        /// <returns></returns>
        private static bool CheckValidationResult(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors errors)
        {
            // Accepts a server certificate only when the TLS handshake reported no policy errors.
            // The signature fits RemoteCertificateValidationCallback.
            return errors == SslPolicyErrors.None;
        }
        /// <summary>
        /// 合成语音
        /// </summary>
        /// <param name="info"></param>
        /// <param name="filePath"></param>
        public string Tts(string info, string filePath)
        {
            // Convert.ToDecimal parses with the current culture. It throws FormatException for
            // non-numeric text, which is not caught here, and turns a null string into 0, whose
            // reading is empty.
            info = ToChineseUppercaseAmount(Convert.ToDecimal(info));
            // Only the folder part of filePath is kept and the file name is appended directly, so
            // that folder string must end in a separator for the file to land inside it.
            filePath = CommonMethods.ExtractFolderPath(filePath);
            filePath = filePath+ "speech.mp3";
            // Synthesis sends the text to the speech service. Any ErrorCode other than 0 leaves
            // the disk untouched and the method returns string.Empty.
            var s = _ttsClient.Synthesis(info);
            if (s.ErrorCode == 0)
            {
                CommonMethods.AppInfo("成功生成Speech,地址是" + filePath);
                // Every call writes the same file name, so a later successful call replaces the
                // earlier audio in that folder.
                File.WriteAllBytes(filePath, s.Data);
                return filePath;

            }
            return string.Empty;
        }
    }
}

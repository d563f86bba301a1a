using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Security.Cryptography;
using System.Text;

namespace TalmeLor
{
    /// <summary>
    /// 配置工具：二维码内容的加密，字典数据的取值
    /// </summary>
    public class ConfigTools
    {
        public static ConfigTools Instance { get; } = new ConfigTools();

        /// <summary>
        /// 把对象序列化成 JSON 后 AES 加密，返回 Base64 文本。
        /// AES-128-CBC、PKCS7 填充；密钥是设置 AesKey（16 个字符）的 UTF-8 字节，IV 与密钥相同
        /// </summary>
        public string AesEncrypt(object obj)
        {
            byte[] key = Encoding.UTF8.GetBytes(ConfigurationManager.AppSettings["AesKey"]);
            byte[] data = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(obj));
            using (Aes aes = Aes.Create())
            using (ICryptoTransform encryptor = aes.CreateEncryptor(key, key))
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// 字典数据中名为 name 的一组值（如“退款原因”）；没有时返回 null
        /// </summary>
        public UrlValue GetDictValueFromName(string name)
        {
            JArray values = DictReadHelper.Instance.Dict[name] as JArray;
            return values == null ? null : new UrlValue { buildList = values.ToObject<List<string>>() };
        }
    }

    /// <summary>
    /// 字典中的一组值
    /// </summary>
    public class UrlValue
    {
        public List<string> buildList { get; set; }
    }
}

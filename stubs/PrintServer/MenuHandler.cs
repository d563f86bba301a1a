// Stand-in server endpoints of the menu (IYTContextMenuFrm): feedback and its confirmation, binding a machine to a user,
// and the update XML with its package files. State lives under DataDir (feedback\, devices\, update\<version>\).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Security;
using System.Security.Cryptography;
using System.Text;

namespace PrintServer
{
    public static partial class Server
    {
        /// <summary>
        /// Stores a feedback under a new serial; answers {"serial":..,"r":"ok" or the reason}.
        /// </summary>
        public static string feedbackHandler_postCommand(HttpListenerRequest request, string body)
        {
            var form = Form(request, body);
            string serial = DateTime.Now.ToString("yyyyMMddHHmmssfff");
            string r = "ok";
            if (string.IsNullOrWhiteSpace(form["soft"]) || string.IsNullOrWhiteSpace(form["userInfo"]))
            {
                r = "反馈内容不完整";
            }
            else
            {
                Directory.CreateDirectory(Path.Combine(DataDir, "feedback"));
                File.WriteAllText(Path.Combine(DataDir, "feedback", serial + ".txt"), $"type={form["type"]}\nsoft={form["soft"]}\nuserInfo={form["userInfo"]}\ncontent={form["content"]}\n");
            }
            return Json.Serialize(new { serial, r });
        }

        /// <summary>
        /// Confirms a feedback once; answers the failures as {serial: reason}, {} when confirmed.
        /// </summary>
        public static string feedbackHandler_confirm(HttpListenerRequest request, string body)
        {
            string serial = Path.GetFileName(Form(request, body)["serial"] ?? "");
            string file = Path.Combine(DataDir, "feedback", serial);
            string error = !File.Exists(file + ".txt") ? "反馈单不存在" : File.Exists(file + ".confirmed") ? "反馈单已确认" : null;
            if (error != null)
            {
                return Json.Serialize(new Dictionary<string, string> { [serial] = error });
            }
            File.WriteAllText(file + ".confirmed", DateTime.Now.ToString("s"));
            return "{}";
        }

        /// <summary>
        /// Binds the machine (hwCode) to the user, or moves it to another user; answers the machine's device id.
        /// </summary>
        public static string deviceHandler_updateOperator(HttpListenerRequest request, string body)
        {
            var form = Form(request, body);
            if (string.IsNullOrWhiteSpace(form["user"]) || string.IsNullOrWhiteSpace(form["hwCode"]))
            {
                throw new ArgumentException("用户名和机器码不能为空");
            }
            string id;
            using (var md5 = MD5.Create())
            {
                id = "PV" + string.Concat(md5.ComputeHash(Encoding.UTF8.GetBytes(form["hwCode"])).Take(6).Select(b => b.ToString("X2")));
            }
            Directory.CreateDirectory(Path.Combine(DataDir, "devices"));
            File.WriteAllText(Path.Combine(DataDir, "devices", id + ".txt"), form["user"] + "\t" + form["hwCode"]);
            return id;
        }

        /// <summary>
        /// The update XML: the newest version folder under update\ and its files as packages.
        /// </summary>
        public static string update(HttpListenerRequest request, string body)
        {
            string dir = Path.Combine(DataDir, "update");
            string latest = Directory.Exists(dir) ? Directory.GetDirectories(dir).Select(Path.GetFileName).OrderByDescending(v => new Version(v)).FirstOrDefault() : null;
            var xml = new StringBuilder($"<UpdateInfo><AppVersion>{latest ?? "0.0"}</AppVersion>");
            foreach (string name in latest == null ? new string[0] : Directory.GetFiles(Path.Combine(dir, latest)).Select(Path.GetFileName))
            {
                string url = $"http://{request.Url.Authority}/updateFile.ashx?version={latest}&name={Uri.EscapeDataString(name)}";
                xml.Append($"<Package name=\"{SecurityElement.Escape(name)}\">{SecurityElement.Escape(url)}</Package>");
            }
            return xml.Append("</UpdateInfo>").ToString();
        }

        /// <summary>
        /// A package file of an update version.
        /// </summary>
        public static byte[] updateFile(HttpListenerRequest request, string body)
        {
            var form = Form(request, body);
            return File.ReadAllBytes(Path.Combine(DataDir, "update", Path.GetFileName(form["version"]), Path.GetFileName(form["name"])));
        }
    }
}

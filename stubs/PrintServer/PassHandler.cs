// Stand-in for the web server's passHandler.ashx (store auth, log upload, mail, price edit): each
// request is kept under the data folder and answered as JSON {"r": "ok" | "fail", ...}.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Web.Script.Serialization;

namespace PrintServer
{
    public static partial class Server
    {
        private static readonly JavaScriptSerializer Json = new JavaScriptSerializer { MaxJsonLength = int.MaxValue };

        /// <summary>
        /// A store asks for its log-off/print authorisation: the request is appended to
        /// storeAuth.txt; the answer says how often this store has asked.
        /// </summary>
        public static string passHandler_toAskStoreAuth(HttpListenerRequest request, string body)
        {
            NameValueCollection form = Form(request, body);
            string storeCode = form["storeCode"];
            if (string.IsNullOrEmpty(storeCode))
            {
                return Json.Serialize(new { r = "fail", msg = "no storeCode" });
            }
            string file = Path.Combine(DataDir, "storeAuth.txt");
            lock (Json)
            {
                File.AppendAllText(file, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss}\t{storeCode}\t{form["token"]}\n", Encoding.UTF8);
                int asked = 0;
                foreach (string line in File.ReadAllLines(file, Encoding.UTF8))
                {
                    if (line.Split('\t')[1] == storeCode) asked++;
                }
                return Json.Serialize(new { r = "ok", storeCode, asked });
            }
        }

        /// <summary>
        /// The posted log text is stored as logs/&lt;time&gt;.log.
        /// </summary>
        public static string passHandler_deliverLog(HttpListenerRequest request, string body)
        {
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".log";
            Directory.CreateDirectory(Path.Combine(DataDir, "logs"));
            File.WriteAllText(Path.Combine(DataDir, "logs", name), body, Encoding.UTF8);
            return Json.Serialize(new { r = "ok", file = name, length = body.Length });
        }

        /// <summary>
        /// The mail (toMail, subject, content) is written to outbox/&lt;time&gt;.eml.
        /// </summary>
        public static string passHandler_toMail(HttpListenerRequest request, string body)
        {
            NameValueCollection form = Form(request, body);
            if (string.IsNullOrEmpty(form["toMail"]))
            {
                return Json.Serialize(new { r = "fail", msg = "no address" });
            }
            string name = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".eml";
            Directory.CreateDirectory(Path.Combine(DataDir, "outbox"));
            File.WriteAllText(Path.Combine(DataDir, "outbox", name),
                $"To: {form["toMail"]}\nSubject: {form["subject"]}\nContent-Type: text/html; charset=utf-8\n\n{form["content"]}\n", Encoding.UTF8);
            return Json.Serialize(new { r = "ok", to = form["toMail"], file = name });
        }

        /// <summary>
        /// A new price for an order (the order as JSON), kept as prices/&lt;OrderNo&gt;.json.
        /// </summary>
        public static string passHandler_editPrice(HttpListenerRequest request, string body)
        {
            var order = Json.Deserialize<Dictionary<string, object>>(body);
            string orderNo = Convert.ToString(order["OrderNo"] ?? order["JobId"]);
            Directory.CreateDirectory(Path.Combine(DataDir, "prices"));
            File.WriteAllText(Path.Combine(DataDir, "prices", orderNo + ".json"), body, Encoding.UTF8);
            return Json.Serialize(new { r = "ok", orderNo, amount = order["AmountServer"] });
        }
    }
}

// Stand-in for the web server's pay orders and ID-card pages (CreateOrder.ashx, OrderQuery.ashx,
// ConvertToIDCardHtml.ashx). Payment is billing: an order stays unpaid (State 1) until its time-out
// (State 3); nothing here pays it (the QR names the payment service's page, which isn't served): only
// a test marks an order paid, by writing 2 into orders/<token>.state.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Web;
using QRCoder;

namespace PrintServer
{
    public static partial class Server
    {
        /// <summary>
        /// A pay order for totalFee (fen) of the ID cards in attach, timing out after timeOut seconds:
        /// kept as orders/&lt;token&gt;.json, its state (1) in orders/&lt;token&gt;.state; the answer holds
        /// the order and a QR code (PNG data URI) of its pay URL.
        /// </summary>
        public static string CreateOrder(HttpListenerRequest request, string body)
        {
            NameValueCollection form = Form(request, body);
            string token = Guid.NewGuid().ToString("N");
            var order = new Dictionary<string, object>
            {
                ["orderNum"] = DateTime.Now.ToString("yyyyMMddHHmmss") + token.Substring(0, 6),
                ["token"] = token,
                ["merchantNumber"] = form["merchantNumber"],
                ["machineNo"] = form["machineNo"],
                ["body"] = form["body"],
                ["idCards"] = form["attach"].Trim(','),
                ["actualPayPrice"] = int.Parse(form["totalFee"]) / 100m,
                ["timeOut"] = int.Parse(form["timeOut"]),
            };
            string dir = Directory.CreateDirectory(Path.Combine(DataDir, "orders")).FullName;
            File.WriteAllText(Path.Combine(dir, token + ".json"), Json.Serialize(order));
            File.WriteAllText(Path.Combine(dir, token + ".state"), "1");
            using (var generator = new QRCodeGenerator())
            using (QRCodeData qr = generator.CreateQrCode($"http://{request.Url.Authority}/Pay.ashx?token={token}", QRCodeGenerator.ECCLevel.M))
                order["qrUri"] = "data:image/png;base64," + Convert.ToBase64String(new PngByteQRCode(qr).GetGraphic(8));
            return Json.Serialize(order);
        }

        /// <summary>
        /// The state of the order named by token: that of its state file, 3 once its time-out (counted
        /// from the order file's time) has passed unpaid; an unknown token gets an empty answer.
        /// </summary>
        public static string OrderQuery(HttpListenerRequest request, string body)
        {
            string file = Path.Combine(DataDir, "orders", Path.GetFileName(Form(request, body)["token"] ?? "") + ".json");
            if (!File.Exists(file)) return "";
            var order = Json.Deserialize<Dictionary<string, object>>(File.ReadAllText(file));
            string stateFile = Path.ChangeExtension(file, ".state");
            int state = int.Parse(File.ReadAllText(stateFile).Trim());
            if (state == 1 && DateTime.Now > File.GetLastWriteTime(file).AddSeconds((int)order["timeOut"]))
                File.WriteAllText(stateFile, (state = 3).ToString());
            return Json.Serialize(new { State = state, Actualpayprice = order["actualPayPrice"], IdCards = order["idCards"] });
        }

        /// <summary>
        /// The ID-card page of a person: an HTML page titled with the name and number, holding the
        /// front and back photos (base64 JPEG); refused (code 0) when a photo is missing.
        /// </summary>
        public static string ConvertToIDCardHtml(HttpListenerRequest request, string body)
        {
            NameValueCollection form = Form(request, body);
            if (string.IsNullOrEmpty(form["front"]) || string.IsNullOrEmpty(form["rear"]))
                return Json.Serialize(new { code = 0, msg = "缺少证件照片" });
            string html = $"<!DOCTYPE html>\n<html>\n<head><meta charset=\"utf-8\" /><title>{HttpUtility.HtmlEncode(form["name"])} {HttpUtility.HtmlEncode(form["idCard"])}</title></head>\n<body>\n"
                + $"<img class=\"card\" id=\"front\" src=\"data:image/jpeg;base64,{form["front"]}\" />\n<img class=\"card\" id=\"rear\" src=\"data:image/jpeg;base64,{form["rear"]}\" />\n</body>\n</html>\n";
            return Json.Serialize(new { code = 1, msg = "", data = html });
        }
    }
}

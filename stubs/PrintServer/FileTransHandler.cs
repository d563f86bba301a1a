// The file-transfer part of the stand-in server: the files users uploaded from their phones lie in
// data/files/<userId>/<reFileName>; the program fetches them (FileTrans.ashx?action=down) and then
// deletes them (action=FileTransDel).
using System.IO;
using System.Net;

namespace PrintServer
{
    public static partial class Server
    {
        private static string UserFiles(string userId) => Path.Combine(DataDir, "files", Path.GetFileName(userId ?? ""));

        /// <summary>
        /// The stored file reFileName of the user userId.
        /// </summary>
        public static byte[] FileTrans_down(HttpListenerRequest request, string body)
        {
            var form = Form(request, body);
            return File.ReadAllBytes(Path.Combine(UserFiles(form["userId"]), Path.GetFileName(form["reFileName"] ?? "")));
        }

        /// <summary>
        /// Deletes the stored file reFileName of the user userId, or all of the user's files for "全部":
        /// status 0 when done, 1 when there was no such file or no user.
        /// </summary>
        public static string FileTrans_FileTransDel(HttpListenerRequest request, string body)
        {
            var form = Form(request, body);
            string dir = UserFiles(form["userId"]);
            string reFileName = form["reFileName"] ?? "";
            if (string.IsNullOrEmpty(form["userId"]))
                return Json.Serialize(new { status = 1, msg = "没有用户" });
            if (reFileName == "全部")
            {
                string[] files = Directory.Exists(dir) ? Directory.GetFiles(dir) : new string[0];
                foreach (string file in files)
                    File.Delete(file);
                return Json.Serialize(new { status = 0, msg = "已删除 " + files.Length + " 个文件" });
            }
            string path = Path.Combine(dir, Path.GetFileName(reFileName));
            if (!File.Exists(path))
                return Json.Serialize(new { status = 1, msg = "没有该文件" });
            File.Delete(path);
            return Json.Serialize(new { status = 0, msg = "已删除" });
        }
    }
}

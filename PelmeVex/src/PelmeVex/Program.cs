using Newtonsoft.Json;
using System;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace PelmeVex
{
    public static class Program
    {
        /// <summary>
        /// 启动：第一个参数是要打开的窗口类名（无参数时打开菜单窗口），其余参数交给它的构造函数
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Form form = CreateForm(args);
            // A dialog runs modal, so that setting its DialogResult closes it; it is disposed once closed.
            if (form is SkinEx.Forms.FrmDialogBase) using (form) form.ShowDialog(); else Application.Run(form);
        }

        /// <summary>
        /// Creates the screen named by args[0] with the remaining arguments: text as is, a number
        /// for an int, an enum member by name, the path of a .json file for any other class.
        /// Arguments the constructor doesn't take: a .json file sets the form's public fields by name
        /// (e.g. BatchIDCartFrm's _printResultDTO, a tablet screen's OldYhid, bl01, xm); a notice
        /// (FrmLowerRightCorner) takes a title and a content.
        /// </summary>
        public static Form CreateForm(string[] args)
        {
            string name = args.Length > 0 ? args[0] : "IYTContextMenuFrm";
            Type type = typeof(Program).Assembly.GetTypes().First(t => t.Name == name && typeof(Form).IsAssignableFrom(t));
            string[] values = args.Skip(1).ToArray();
            var ctor = type.GetConstructors().OrderBy(c => values.Length <= c.GetParameters().Length ? 0 : 1).First(c => c.GetParameters().Count(p => !p.IsOptional) <= values.Length);
            var parameters = ctor.GetParameters();
            var form = (Form)ctor.Invoke(parameters.Select((p, i) => i < values.Length ? Convert(values[i], p.ParameterType) : p.DefaultValue).ToArray());
            // the batch copy screen tells that the customer leaves it (返回, or no more copies after a print):
            // it closes once the print window's modal loop has ended
            if (form is TabletForms.BatchCopyPrintFrm batchCopy)
                batchCopy.OnComplete += () => batchCopy.BeginInvoke(new Action(batchCopy.Close));
            string[] rest = values.Skip(parameters.Length).ToArray();
            if (form is FrmLowerRightCorner notice && rest.Length == 2)
                notice.SetInfo(rest[0], rest[1]);
            else
                foreach (string value in rest)
                    JsonConvert.PopulateObject(File.ReadAllText(value), form);
            return form;
        }

        private static object Convert(string value, Type type)
        {
            if (type == typeof(string)) return value;
            if (type.IsEnum) return Enum.Parse(type, value);
            if (type.IsPrimitive) return System.Convert.ChangeType(value, type);
            return JsonConvert.DeserializeObject(File.ReadAllText(value), type);
        }

        /// <summary>
        /// 程序设置（App.config 的 appSettings）
        /// </summary>
        public static readonly ProgramConfig config = new ProgramConfig();

        /// <summary>
        /// 程序设置
        /// </summary>
        public class ProgramConfig
        {
            /// <summary>
            /// 证照照片目录（身份证、驾驶证、学历证书）
            /// </summary>
            public string HRScanImg1File => Folder("HRScanImg1File");

            /// <summary>
            /// 居住证照片目录
            /// </summary>
            public string HRScanImg2File => Folder("HRScanImg2File");

            // 设置的目录；相对路径按程序目录
            private static string Folder(string key) => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings[key]);
        }
    }
}

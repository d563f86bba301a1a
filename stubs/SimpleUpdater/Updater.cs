// Stand-in for FSLib.App.SimpleUpdater (not served): only the members the program calls. Each channel's URL serves an update XML
// (<UpdateInfo><AppVersion>x.y.z</AppVersion><Package name="file">url</Package>...</UpdateInfo>); a version newer than the program's is taken
// from the first channel that has one, its packages are downloaded into update\<version>\ beside the program, and Updated reports the end.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using FSLib.App.SimpleUpdater.Defination;

namespace FSLib.App.SimpleUpdater
{
    public class Updater
    {
        public enum Action { CheckOnly, DownloadOnly }

        /// <summary>appName: the name of the program updated (one program here).</summary>
        public Updater(string appName) { }

        public List<XmlUpdateInfoChannelProvider> Channels { get; } = new List<XmlUpdateInfoChannelProvider>();

        /// <summary>The update XML has no prerelease flag here: kept only.</summary>
        public bool AcceptPrerelease { get; set; }

        /// <summary>There is no update window here: kept only.</summary>
        public bool ShowSkipButton { get; set; }

        public Action CheckOnly { get; set; }

        public event EventHandler Updated;

        public Task CheckUpdateAsync() => Task.Run(() =>
        {
            Version current = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
            using (var client = new WebClient { Encoding = Encoding.UTF8 })
            {
                foreach (var channel in Channels.ToList())
                {
                    XElement info;
                    try { info = XElement.Parse(client.DownloadString(channel.Url)); }
                    catch (WebException) { continue; } // an unreachable channel is skipped
                    var version = new Version((string)info.Element("AppVersion"));
                    if (version <= current) continue;
                    if (CheckOnly == Action.DownloadOnly)
                    {
                        string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update", version.ToString());
                        Directory.CreateDirectory(dir);
                        foreach (XElement package in info.Elements("Package"))
                            client.DownloadFile(package.Value, Path.Combine(dir, (string)package.Attribute("name")));
                    }
                    break;
                }
            }
            Updated?.Invoke(this, EventArgs.Empty);
        });
    }
}

namespace FSLib.App.SimpleUpdater.Defination
{
    /// <summary>
    /// 升级通道：从 Url 取升级信息 XML
    /// </summary>
    public class XmlUpdateInfoChannelProvider
    {
        public XmlUpdateInfoChannelProvider(string id, string url) { Id = id; Url = url; }
        public string Id { get; }
        public string Url { get; }
    }
}

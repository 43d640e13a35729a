// Stand-in of the host program's platform services: the settings file beside the exe (signed-in user,
// server address, folders, password hash, host map), the workbench close hooks, the page view, the
// password dialog, the undo/redo toolbar switch and the JT notification indicators.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using ICSharpCode.SharpDevelop.Gui;

namespace ICSharpCode.SharpDevelop
{
    /// <summary>The key/value settings file ShareDevelop.settings beside the exe.</summary>
    public static class HostSettings
    {
        static XmlDocument doc;
        static string file;

        public static string BaseDirectory { get; private set; }

        public static void Load(string baseDirectory)
        {
            BaseDirectory = baseDirectory;
            file = Path.Combine(baseDirectory, "ShareDevelop.settings");
            doc = new XmlDocument();
            doc.Load(file);
            PersonOptionService.Load();
        }

        static XmlElement Entry(string key)
        {
            return doc.DocumentElement.ChildNodes.OfType<XmlElement>().FirstOrDefault(e => e.GetAttribute("key") == key);
        }

        public static string Get(string key)
        {
            XmlElement e = Entry(key);
            return e == null ? "" : e.GetAttribute("value");
        }

        /// <summary>A setting naming a folder or file, relative to the exe's folder.</summary>
        public static string GetPath(string key)
        {
            return Path.GetFullPath(Path.Combine(BaseDirectory, Get(key)));
        }

        public static void Set(string key, string value)
        {
            XmlElement e = Entry(key);
            if (e == null)
            {
                e = doc.CreateElement("add");
                e.SetAttribute("key", key);
                doc.DocumentElement.AppendChild(e);
            }
            e.SetAttribute("value", value);
            doc.Save(file);
        }

        /// <summary>The URL with its host replaced where the host map ("host:name" settings) names one.</summary>
        public static string MapUrl(string url)
        {
            UriBuilder uri = new UriBuilder(url);
            string to = Get("host:" + uri.Host);
            if (to == "")
                return url;
            string[] hostPort = to.Split(':');
            uri.Host = hostPort[0];
            if (hostPort.Length > 1)
                uri.Port = int.Parse(hostPort[1]);
            return uri.Uri.ToString();
        }

        /// <summary>Downloads the URL (after the host map) to the file, making its folder.</summary>
        public static void Download(string url, string fileName)
        {
            fileName = fileName.Replace('\\', '/');
            Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(fileName)));
            using (WebClient client = new WebClient())
                client.DownloadFile(MapUrl(url), fileName);
        }
    }

    /// <summary>The signed-in user.</summary>
    public class UserInfo
    {
        public string Name { get; set; }
        public string Cname { get; set; }
        public string Mac { get; set; }
        public string CaldebexId { get; set; }
        public string department { get; set; }
        public string resposibility { get; set; }
        public string UserRole { get; set; }
    }

    public static class PersonOptionService
    {
        public static string configDirectory;
        public static string ServerIP;
        public static string EvraroSoftPath;
        public static UserInfo UserInfo = new UserInfo();

        internal static void Load()
        {
            configDirectory = HostSettings.GetPath("configDirectory");
            ServerIP = HostSettings.Get("ServerIP");
            EvraroSoftPath = HostSettings.GetPath("EvraroSoftPath");
            UserInfo = new UserInfo
            {
                Name = HostSettings.Get("Name"),
                Cname = HostSettings.Get("Cname"),
                Mac = HostSettings.Get("Mac"),
                department = HostSettings.Get("department"),
                resposibility = HostSettings.Get("resposibility"),
                UserRole = HostSettings.Get("UserRole"),
            };
        }
    }

    public delegate bool WorkBenchIsClose(object sender);

    public static class WorkBenchService
    {
        public static event EventHandler WorkBenchClosing;

        /// <summary>Asked before the workbench closes; false keeps it open.</summary>
        public static WorkBenchIsClose IsWorkBeanchClose;

        public static void CloseWindow()
        {
            ((Form)WorkbenchSingleton.Workbench).Close();
        }

        internal static void OnWorkBenchClosing(object sender)
        {
            WorkBenchClosing?.Invoke(sender, EventArgs.Empty);
        }
    }

    public static class WebBrowseService
    {
        /// <summary>Opens a view titled with the address, showing the text of the page (nothing is rendered).</summary>
        public static void OpenSite(string url)
        {
            string text;
            try
            {
                if (url.StartsWith("file://"))
                    text = File.ReadAllText(url.Substring("file://".Length));
                else
                    using (WebClient client = new WebClient { Encoding = Encoding.UTF8 })
                        text = client.DownloadString(HostSettings.MapUrl(url));
            }
            catch (Exception ex)
            {
                text = ex.Message;
            }
            TextBox box = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Text = text };
            WorkbenchSingleton.Workbench.ShowView(new ControlView(url, box));
        }
    }

    /// <summary>A view showing one control.</summary>
    public class ControlView : AbstractViewContent
    {
        readonly Control control;

        public ControlView(string title, Control control)
        {
            this.control = control;
            TitleName = title;
        }

        public override object Control
        {
            get { return control; }
        }

        public override void Dispose()
        {
            control.Dispose();
        }
    }

    public static class ChangePwdService
    {
        static string Hash(string password)
        {
            using (SHA256 sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(password))).Replace("-", "");
        }

        /// <summary>Asks for the old password and the new one twice; stores the new hash when all agree.</summary>
        public static bool ChangePassWord()
        {
            using (Form dialog = new Form { Text = "修改密码", Name = "FrmChangePwd", FormBorderStyle = FormBorderStyle.FixedDialog, ClientSize = new System.Drawing.Size(300, 150) })
            {
                string[] names = { "txtOld", "txtNew", "txtConfirm" };
                string[] labels = { "原密码", "新密码", "确认密码" };
                for (int i = 0; i < names.Length; i++)
                {
                    dialog.Controls.Add(new Label { Text = labels[i], Location = new System.Drawing.Point(15, 18 + i * 30), AutoSize = true });
                    dialog.Controls.Add(new TextBox { Name = names[i], PasswordChar = '*', Location = new System.Drawing.Point(90, 15 + i * 30), Width = 190 });
                }
                Button ok = new Button { Name = "btnOK", Text = "确定", DialogResult = DialogResult.OK, Location = new System.Drawing.Point(120, 110) };
                Button cancel = new Button { Name = "btnCancel", Text = "取消", DialogResult = DialogResult.Cancel, Location = new System.Drawing.Point(205, 110) };
                dialog.Controls.AddRange(new Control[] { ok, cancel });
                dialog.AcceptButton = ok;
                dialog.CancelButton = cancel;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return false;
                string old = dialog.Controls["txtOld"].Text, pwd = dialog.Controls["txtNew"].Text;
                if (Hash(old) != HostSettings.Get("PasswordHash"))
                    MessageBox.Show("原密码错误", "提示");
                else if (pwd == "" || pwd != dialog.Controls["txtConfirm"].Text)
                    MessageBox.Show("两次输入的新密码不一致", "提示");
                else
                {
                    HostSettings.Set("PasswordHash", Hash(pwd));
                    return true;
                }
                return false;
            }
        }
    }

    /// <summary>Enables the toolbar and menu items with the ids "Undo" and "Redo".</summary>
    public static class UndoRedoEnableService
    {
        public static bool CanUndo { get; private set; } = true;
        public static bool CanRedo { get; private set; } = true;
        internal static event EventHandler Changed;

        public static void UpdateUndoToolbarEnable(bool enable)
        {
            CanUndo = enable;
            Changed?.Invoke(null, EventArgs.Empty);
        }

        public static void UpdateRedoToolbarEnable(bool enable)
        {
            CanRedo = enable;
            Changed?.Invoke(null, EventArgs.Empty);
        }
    }
}

namespace ICSharpCode.SharpDevelop.ProgressMonitoring
{
    /// <summary>A blinking status-bar notice; the host's JT side starts it when something arrives.</summary>
    public class NotifyIndicator
    {
        public string Text { get; private set; }
        public bool Blinking { get; private set; }
        public event EventHandler Changed;

        public NotifyIndicator(string text)
        {
            Text = text;
        }

        public void Start()
        {
            Blinking = true;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Stop()
        {
            Blinking = false;
            Changed?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class JTTaskService
    {
        public static readonly NotifyIndicator Indicator = new NotifyIndicator("新任务");

        public static void StopNotifyMessage()
        {
            Indicator.Stop();
        }
    }

    public static class JTMessageService
    {
        public static readonly NotifyIndicator Indicator = new NotifyIndicator("新消息");

        public static void StopNotifyMessage()
        {
            Indicator.Stop();
        }
    }
}

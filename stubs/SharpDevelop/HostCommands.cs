// Stand-ins registered by the host's own ShareDevelopHost.addin: the start page, the platform's plain
// pads, and the version check of the maker's updater program.
using System;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopHost
{
    public class ShowWelcomePageCommand : AbstractMenuCommand
    {
        public const string Title = "起始页";

        public override void Run()
        {
            IWorkbenchWindow open = WorkbenchSingleton.Workbench.WorkbenchWindowCollection.FirstOrDefault(w => w.Title == Title);
            if (open != null)
            {
                open.SelectWindow();
                return;
            }
            Label text = new Label { Text = "欢迎使用共研平台\n\n用户：" + PersonOptionService.UserInfo.Cname + "\n服务器：" + PersonOptionService.ServerIP, Padding = new Padding(20) };
            WorkbenchSingleton.Workbench.ShowView(new ControlView(Title, text));
        }
    }

    /// <summary>A pad of the platform that another program fills; here it shows its name.</summary>
    public abstract class PlainPad : AbstractPadContent
    {
        readonly Label label;

        protected PlainPad()
        {
            label = new Label { Text = GetType().Name, Padding = new Padding(10) };
        }

        public override object Control
        {
            get { return label; }
        }
    }

    public class MainMenuPad : PlainPad { }
    public class TaskPad : PlainPad { }
    public class MyMessagePad : PlainPad { }
    public class BackUpPad : PlainPad { }
    public class BackUpConfigPad : PlainPad { }
    public class FileTransPad : PlainPad { }

    /// <summary>The updater: compares the running version with the newest one named in the settings.</summary>
    public class EvraroVersionUpdateCommand : AbstractCommand
    {
        public override void Run()
        {
            Version running = typeof(WorkbenchSingleton).Assembly.GetName().Version;
            Version newest = new Version(HostSettings.Get("NewestVersion"));
            if (newest > running)
                MessageBox.Show("发现新版本 " + newest + "，当前版本 " + running, "版本更新");
            else if ((Owner as string) != "start")
                MessageBox.Show("当前已是最新版本 " + running, "版本更新");
        }
    }
}

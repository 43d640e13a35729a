/*
 * Exercises workbench menu commands by their command names: pads, single-instance views, exit with
 * unsaved work, the personal-info property grid, password change, the server and help pages,
 * launching external programs, and undo and redo with the history window. The helpers look pads up
 * by the end of their class name and count windows by exact title. Tests that change global
 * settings (the config directory, the program path or the stored password hash) save the old value
 * first and restore it in finally, because the workbench and those services outlive each test.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyreRen;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using ICSharpCode.SharpDevelop.ProgressMonitoring;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part005Tests
    {
        /// <summary>
        /// The dot in front of the name stops a short name from matching the tail of a longer class
        /// name. Single throws when no pad, or more than one, matches.
        /// </summary>
        static bool Visible(string padClass)
        {
            PadDescriptor pad = WorkbenchSingleton.Workbench.PadContentCollection.Single(p => p.Class.EndsWith("." + padClass));
            return WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(pad);
        }

        /// <summary>
        /// Counts open windows with exactly this title. The tests use it to prove that repeating a
        /// command does not open a second view.
        /// </summary>
        static int Count(string title)
        {
            return WorkbenchSingleton.Workbench.WorkbenchWindowCollection.Count(w => w.Title == title);
        }

        [Fact]
        public void PadCommandsShowHiddenPadsOnceAndStopTheNotices()
        {
            Ui.Run(() =>
            {
                DefaultWorkbench workbench = Ui.NewWorkbench();
                // Each pair is a command name and the pad class it shows. On a new workbench every
                // pad except the property pad starts hidden, which the first assertion checks
                // before running the command.
                string[][] pads = { new[] { "MainMenu", "MainMenuPad" }, new[] { "BackUp", "BackUpPad" }, new[] { "BackUpConfig", "BackUpConfigPad" }, new[] { "FileTrans", "FileTransPad" }, new[] { "Property", "ShareDevelopPropertyPad" } };
                foreach (string[] pad in pads)
                {
                    Assert.Equal(pad[1] == "ShareDevelopPropertyPad", Visible(pad[1]));
                    Ui.Command(pad[0]);
                    Assert.True(Visible(pad[1]));
                }
                // Counting tab pages across the whole workbench before and after the two commands
                // shows that they add no page.
                int pages = Ui.All<TabPage>(workbench).Count();
                Ui.Command("ProjectBrowse");
                Ui.Command("WorkFlow");
                Assert.Equal(pages, Ui.All<TabPage>(workbench).Count());

                // Both indicators are started first, so it is showing the task and message pads
                // that must stop them blinking.
                JTTaskService.Indicator.Start();
                JTMessageService.Indicator.Start();
                Ui.Command("Task");
                Ui.Command("Message");
                Assert.True(Visible("TaskPad") && Visible("MyMessagePad"));
                Assert.False(JTTaskService.Indicator.Blinking || JTMessageService.Indicator.Blinking);
            });
        }

        [Fact]
        public void ViewCommandsOpenTheStartPageMindMapAndWelcomeOnce()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                // Running each command twice, or with another view in between, shows that a repeat
                // brings the existing window forward. The active window after each repeat must be
                // the one just asked for.
                Ui.Command("WelcomePage");
                Ui.Command("WelcomePage");
                Assert.Equal(1, Count("起始页"));
                Ui.Command("SWDT");
                Ui.Command("WelcomeStart");
                Ui.Command("SWDT");
                Assert.Equal(1, Count("思维导图"));
                Assert.Equal("思维导图", WorkbenchSingleton.Workbench.ActiveWorkbenchWindow.Title);
                Ui.Command("WelcomeStart");
                Assert.Equal(1, Count("欢迎"));
                Assert.Equal("欢迎", WorkbenchSingleton.Workbench.ActiveWorkbenchWindow.Title);
            });
        }

        [Fact]
        public void ExitClosesTheWorkbenchOnlyWhenNothingIsUnsaved()
        {
            Ui.Run(() =>
            {
                DefaultWorkbench workbench = Ui.Workbench();
                // The assertions follow the exit command directly, so both its refusal and its
                // close must take effect before the command returns.
                ControlView view = new ControlView("未保存", new Panel()) { IsDirty = true };
                workbench.ShowView(view);
                Ui.Command("ExitShareDevelop");
                Assert.False(workbench.IsDisposed);
                view.IsDirty = false;
                Ui.Command("ExitShareDevelop");
                Assert.True(workbench.IsDisposed);
            });
        }

        [Fact]
        public void PersonalInfoShowsTheFiveReadOnlyUserFields()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                Ui.Command("PersionInfo");
                PadDescriptor pad = WorkbenchSingleton.Workbench.PadContentCollection.Single(p => p.Class.Contains("ShareDevelopPropertyPad"));
                // The grid's selected object is read through TypeDescriptor. The five fields must
                // come in this order, each read-only and under the user-info category, and their
                // values are read with a null component.
                PropertyDescriptor[] fields = TypeDescriptor.GetProperties(((PropertyGrid)pad.PadContent.Control).SelectedObject).Cast<PropertyDescriptor>().ToArray();
                Assert.Equal(new[] { "登陆名", "姓名", "部门", "职务", "角色" }, fields.Select(f => f.Name));
                Assert.All(fields, f => Assert.True(f.IsReadOnly && f.Category == "用户信息"));
                Assert.Equal(new[] { "admin", "管理员", "研发部", "工程师", "系统管理员" }, fields.Select(f => f.GetValue(null)));
            });
        }

        /// <summary>
        /// Answers the change-password dialog, found by its form name, by filling the old, new and
        /// confirm boxes and clicking OK while the command runs.
        /// </summary>
        static void ChangePassword(string old, string password, string confirm)
        {
            using (Ui.Answer(f => f.Name == "FrmChangePwd", f =>
            {
                f.Controls["txtOld"].Text = old;
                f.Controls["txtNew"].Text = password;
                f.Controls["txtConfirm"].Text = confirm;
                ((Button)f.Controls["btnOK"]).PerformClick();
            }))
                Ui.Command("ChangePwd");
        }

        [Fact]
        public void ChangePasswordStoresOnlyAConfirmedNewPasswordGivenTheOldOne()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                // The stored hash is kept and written back in finally so that the change does not
                // carry over to other tests.
                string stored = HostSettings.Get("PasswordHash");
                List<string> messages = new List<string>();
                try
                {
                    using (Ui.MessageBoxes(messages))
                    {
                        // A wrong old password, and then a right one with a mismatched
                        // confirmation, must each be refused with its own message and leave the
                        // hash untouched. Only the third call, with matching entries, changes it,
                        // and all three messages are captured in order.
                        ChangePassword("654321", "abc", "abc");
                        ChangePassword("123456", "abc", "abd");
                        Assert.Equal(stored, HostSettings.Get("PasswordHash"));
                        ChangePassword("123456", "abc", "abc");
                    }
                    Assert.Equal(new[] { "原密码错误", "两次输入的新密码不一致", "修改成功,下次登录请使用新的密码" }, messages);
                    Assert.NotEqual(stored, HostSettings.Get("PasswordHash"));
                }
                finally
                {
                    HostSettings.Set("PasswordHash", stored);
                }
            });
        }

        [Fact]
        public void SiteCommandsOpenTheServerAndHelpPagesAndSkipAMissingHelpFile()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                Servers.Start();
                // The server page opens under an address made of the server IP followed by a
                // double slash. Its content must come from the test server, shown by the page
                // title and a list item.
                Ui.Command("SharePDC");
                Assert.Equal(1, Count("http://" + PersonOptionService.ServerIP + "//"));
                string site = ((Control)Ui.Window("http://" + PersonOptionService.ServerIP + "//").ViewContent.Control).Text;
                Assert.Contains("<title>共研配置中心</title>", site);
                Assert.Contains("<li>shuxing</li>", site);
                Ui.Command("HelpCtenter");
                Ui.Command("AboutCtenter");
                // Help and About open file windows under the config directory's Help folder. The
                // help window must contain the help-centre heading.
                IWorkbenchWindow help = Ui.Window("file://" + PersonOptionService.configDirectory + "\\Help\\index.html");
                Assert.Contains("共研平台帮助中心", ((Control)help.ViewContent.Control).Text);
                Assert.NotNull(Ui.Window("file://" + PersonOptionService.configDirectory + "\\Help\\html\\About.html"));

                // With the config directory pointed at an empty folder the help file is absent.
                // The command must then open nothing, so the window count stays the same.
                string config = PersonOptionService.configDirectory;
                PersonOptionService.configDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "empty-config")).FullName;
                try
                {
                    int windows = WorkbenchSingleton.Workbench.WorkbenchWindowCollection.Count;
                    Ui.Command("HelpCtenter");
                    Assert.Equal(windows, WorkbenchSingleton.Workbench.WorkbenchWindowCollection.Count);
                }
                finally
                {
                    PersonOptionService.configDirectory = config;
                }
            });
        }

        /// <summary>A small program that writes the arguments it gets beside itself.</summary>
        static string EchoProgram(string path)
        {
            // The output folder may not exist yet under a fresh temp path, so it is created before
            // compiling.
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // CodeDom compiles the source into an executable at the given path. The program writes
            // each argument on its own line to its own location plus .args, and that path is
            // returned so the caller can wait for it.
            CompilerResults result = new Microsoft.CSharp.CSharpCodeProvider().CompileAssemblyFromSource(
                new CompilerParameters { GenerateExecutable = true, OutputAssembly = path },
                "class P { static void Main(string[] a) { System.IO.File.WriteAllLines(typeof(P).Assembly.Location + \".args\", a); } }");
            Assert.Empty(result.Errors);
            return path + ".args";
        }

        [Fact]
        public void ProgramCommandsStartPresentProgramsAndReportMissingOnes()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                string config = PersonOptionService.configDirectory, soft = PersonOptionService.EvraroSoftPath;
                // A unique temp folder makes both program paths missing at first, so each command
                // must report its missing program.
                string folder = Path.Combine(Path.GetTempPath(), "programs-" + System.Guid.NewGuid().ToString("N"));
                List<string> messages = new List<string>();
                try
                {
                    PersonOptionService.configDirectory = folder;
                    PersonOptionService.EvraroSoftPath = Path.Combine(folder, "JsmSoft.exe");
                    using (Ui.MessageBoxes(messages))
                    {
                        Ui.Command("JTStart");
                        Ui.Command("EVRAROSoftStart");
                        // Waiting for two messages allows either report to arrive after its
                        // command has returned.
                        Ui.WaitFor(() => messages.Count == 2);
                    }
                    // The expected messages keep the separators exactly as each command builds its
                    // path: backslashes for the JT path and a forward slash before the JsmSoft
                    // file name.
                    Assert.Equal(new[] { "找不到JT的路径:" + folder + "\\JT\\bin\\JTCommunication.exe", "找不到JsmSoft的路径:" + folder + "/JsmSoft.exe" }, messages);

                    // Once the echo programs are compiled at both paths, the same commands launch
                    // them. Only the JsmSoft arguments are compared, and they must be a single
                    // argument built from the user's login and display names.
                    string jtArgs = EchoProgram(Path.Combine(folder, "JT", "bin", "JTCommunication.exe"));
                    string softArgs = EchoProgram(PersonOptionService.EvraroSoftPath);
                    Ui.Command("JTStart");
                    Ui.Command("EVRAROSoftStart");
                    Assert.True(Ui.WaitFor(() => File.Exists(jtArgs) && File.Exists(softArgs), 20000));
                    Assert.Equal(new[] { "SD:admin||管理员" }, File.ReadAllLines(softArgs));
                }
                finally
                {
                    PersonOptionService.configDirectory = config;
                    PersonOptionService.EvraroSoftPath = soft;
                }

                // The JsmX start command opens its window as a separate form, which is found among
                // open forms by title and closed afterwards.
                Ui.Command("JsmxAppStart");
                Form jsmx = Ui.OpenForm(f => f.Text == "JsmX界面管理系统");
                Assert.NotNull(jsmx);
                jsmx.Close();
            });
        }

        /// <summary>An action of the caller's own, recorded with its task.</summary>
        class CountingTask : IUndoRedoTask
        {
            /// <summary>
            /// These counters record how many times the undo manager replays this task in each
            /// direction.
            /// </summary>
            public int Undone, Redone;
            public void Undo(UndoRedoPraAddin pra) { Undone++; }
            public void Redo(UndoRedoPraAddin pra) { Redone++; }
        }

        [Fact]
        public void UndoRedoAndHistoryActOnTheActiveWindow()
        {
            Ui.Run(() =>
            {
                Ui.Workbench().ShowView(new ControlView("t005undo", new Panel()));
                CountingTask task = new CountingTask();
                // The task is added to the undo list of the active window, which is the view just
                // shown. With one done action, undo is enabled and redo is not.
                UndoRedoManage.GetCurrentUndoRedoAll().AddPra("改名", null, "1", "", null, "改名 ：甲为乙", task);
                Assert.True(Ui.Item("Undo").Enabled);
                Assert.False(Ui.Item("Redo").Enabled);

                // Undo must call the task's Undo once and enable redo, and redo must then call
                // Redo once.
                Ui.Command("Undo");
                Assert.Equal(1, task.Undone);
                Assert.True(Ui.Item("Redo").Enabled);
                Ui.Command("Redo");
                Assert.Equal(1, task.Redone);

                Ui.Command("UndoRedoManage");
                // After undo followed by redo, the history lists a single entry: the description
                // given to AddPra, behind the done-state prefix.
                Form history = Ui.OpenForm(f => f is FrmRedoUndoView);
                Assert.Equal(new[] { "已执行  改名 ：甲为乙" }, ((ListBox)history.Controls.Find("lstActions", true)[0]).Items.Cast<string>());
                history.Close();
            });
        }
    }
}

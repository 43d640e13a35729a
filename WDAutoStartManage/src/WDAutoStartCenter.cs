/*
 * Sets up startup behaviour for the workbench by hooking its closing events and starting a
 * one-shot two-second timer. When the timer fires, the work moves onto the workbench thread. There
 * it opens or focuses the mind-map window and then runs the version-update command. Both commands
 * are found by matching runtime type names among commands built from the
 * "/Workspace/ShareDevelopLoaded" add-in path.
 */
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;
using System;
using System.Collections.Generic;
using System.Timers;
using TranscationManage.SaveManage;
using ICSharpCode.SharpDevelop;

namespace WDAutoStartManage
{
    public class WDAutoStartCenter
    {
        public static void StartWDAutoService()
        {
            //添加窗体关闭监听
            WorkBenchService.WorkBenchClosing += new EventHandler(WorkBenchService_WorkBenchClosing);
            // The close check delegate returns exactly what SaveManage.IsSaveComplete reports.
            WorkBenchService.IsWorkBeanchClose = new WorkBenchIsClose(IsExitWorkBench);
            //添加定时监听
            System.Timers.Timer timer = new System.Timers.Timer(1000*2);
            // Elapsed therefore fires once, about two seconds after Start, so the startup commands
            // run a single time.
            timer.AutoReset = false; //设置是执行一次（false）还是一直执行(true)
            timer.Elapsed += new ElapsedEventHandler(timer_Elapsed);
            timer.Start();
        }

        static void WorkBenchService_WorkBenchClosing(object sender, EventArgs e)
        {
        }

        static bool IsExitWorkBench(object sender)
        {
            bool flag = SaveManage.IsSaveComplete();
            return flag;
        }

        private static void StartSWDT()
        {
            string menuName = "EvraroMindMapCommand";//脑图菜单的名称
            string menuTitle = "思维导图";
            IEnumerable<IWorkbenchWindow> windows = WorkbenchSingleton.Workbench.WorkbenchWindowCollection;
            foreach (IWorkbenchWindow win in windows)
            {
                // If a window with this title is already open, it is only brought to the front and
                // the command is not run again.
                if(win.Title == menuTitle)
                {
                    win.SelectWindow();
                    return;
                }
             }
            //执行菜单命令
            List<ICommand> wdList = AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
            foreach (ICommand item in wdList)
            {
                try
                {
                    // Matching uses the runtime class name, so every command of that type under
                    // the path runs. Each exception is shown separately so one failure does not
                    // stop the loop.
                    if (item.GetType().Name == menuName)
                    {
                        item.Run();
                    }
                }
                catch (Exception ex)
                {
                    MessageService.ShowException(ex);
                }
            }
        }

        static void timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            // Elapsed runs on a thread-pool thread, so the work is marshalled to the workbench
            // thread. The mind map is handled before the version check.
            WorkbenchSingleton.SafeThreadAsyncCall(() => { StartSWDT(); CheckVersion(); });
        }

        private static void CheckVersion()
        {
            string menuName = "EvraroVersionUpdateCommand";
            List<ICommand> wdList = AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
            foreach (ICommand item in wdList)
            {
                try
                {
                    if (item.GetType().Name == menuName)
                    {
                        // Owner is set before Run so the command sees the value "start" when it
                        // runs.
                        item.Owner = "start";
                        item.Run();
                    }
                }
                catch (System.Exception ex)
                {
                    MessageService.ShowException(ex);
                }
            }
        }

    }
}

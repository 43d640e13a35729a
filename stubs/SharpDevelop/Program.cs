// Stand-in of the host program's start: reads the settings, connects the data service client, loads
// the add-ins and shows the workbench.
using System;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopHost
{
    public static class Program
    {
        /// <summary>
        /// Reads the settings, points the data service client at the server, reads the add-in tree of
        /// the folder and makes the workbench.
        /// </summary>
        public static DefaultWorkbench CreateWorkbench(string baseDirectory)
        {
            // Mono's HTTP client waits for work it posts to the calling thread's synchronization
            // context, so a synchronous server call from the workbench thread would hang there.
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(null);
            HostSettings.Load(baseDirectory);
            new RalnoVan.PubData(PersonOptionService.ServerIP);
            AddInTree.Load(Path.Combine(baseDirectory, "AddIns"));
            return new DefaultWorkbench();
        }

        [STAThread]
        static void Main()
        {
            Application.Run(CreateWorkbench(AppDomain.CurrentDomain.BaseDirectory));
        }
    }
}

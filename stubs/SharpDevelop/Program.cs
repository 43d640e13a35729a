// Stand-in of the host program's start: reads the settings, connects the data service client, loads
// the add-ins and shows the workbench.
using System;
using System.IO;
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

// Stand-in of the host program's start: reads the settings, loads the add-ins and shows the workbench.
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
        /// <summary>Reads the settings and the add-in tree of the folder, and makes the workbench.</summary>
        public static DefaultWorkbench CreateWorkbench(string baseDirectory)
        {
            HostSettings.Load(baseDirectory);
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

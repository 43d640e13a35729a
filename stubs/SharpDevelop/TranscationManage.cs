// Stand-in of the platform library TranscationManage (part of the host program): save state of the open
// views, refreshing a program's windows, and file downloads through the host map.
using System;
using System.Linq;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace TranscationManage.SaveManage
{
    public static class SaveManage
    {
        /// <summary>False while an open view holds unsaved changes.</summary>
        public static bool IsSaveComplete()
        {
            return !WorkbenchSingleton.Workbench.WorkbenchWindowCollection.Any(w => w.ViewContent.IsDirty);
        }
    }
}

namespace TranscationManage.RefreshManage
{
    public static class RefreshManage
    {
        /// <summary>Redraws every open window with that title.</summary>
        public static void RefreshProgram(string programTitle)
        {
            foreach (IWorkbenchWindow window in WorkbenchSingleton.Workbench.WorkbenchWindowCollection)
                if (window.Title == programTitle)
                    window.ViewContent.RedrawContent();
        }
    }
}

namespace TranscationManage
{
    public static class HttpFileManage
    {
        public static bool DeownloadFile(string fileName, string url)
        {
            try
            {
                HostSettings.Download(url, fileName);
                return true;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return false;
            }
        }
    }

    public class AjaxServer
    {
        /// <summary>"success", or the error's text.</summary>
        public string DownFile(string url, string localFile)
        {
            try
            {
                HostSettings.Download(url, localFile);
                return "success";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}

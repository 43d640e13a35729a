/*
 * Keeps one UndoRedoAllAddin per active window title, created the first time that title is seen.
 * Undo and Redo fetch the current record, step the history, ask UndoRedoFactory for the matching
 * task and run it with OnUndo set. Both then update the toolbar buttons from CanUndo and CanRedo.
 * Both return early without touching anything when there is nothing to undo or redo.
 */
using System.Collections.Generic;
using ICSharpCode.SharpDevelop.Gui;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop;
namespace CyreRen
{
    /// <summary>
    /// 撤销恢复管理类
    /// </summary>
    public class UndoRedoManage
    {
        /// <summary>
        /// Holds one history per view key. Entries are added on first access and nothing here
        /// removes them.
        /// </summary>
        static Dictionary<string, UndoRedoAllAddin> dcAllUndoRedoAddin = new Dictionary<string, UndoRedoAllAddin>();
        /// <summary>
        /// 撤销
        /// </summary>
        public static void Undo()
        {
            UndoRedoAllAddin undoRedoAll = GetCurrentUndoRedoAll();//获取与撤销相对应的网格
            if (!undoRedoAll.CanUndo()) 
                return;
        
            // The record is read before undoRedoAll.Undo() steps the history, whereas Redo reads
            // it after stepping. Swapping either order replays a different record.
            UndoRedoPraAddin undoRedoPra = undoRedoAll.getPra();//获取撤销参数
            undoRedoAll.Undo();
            // OnUndo is raised only around the task call, so any grid or tree changes the task
            // makes happen while it is set.
            undoRedoAll.OnUndo = true;
            IUndoRedoTask undoRedoTask = UndoRedoFactory.CreateUndoRedoTask(undoRedoPra);
            undoRedoTask.Undo(undoRedoPra);
            undoRedoAll.OnUndo = false;
            RefreshUndoRedoEnable();
        }
        /// <summary>
        /// 恢复
        /// </summary>
        public static void Redo()
        {
            UndoRedoAllAddin undoRedoAll = GetCurrentUndoRedoAll();//获取与恢复相对应的网格
            if (!undoRedoAll.CanRedo()) 
                return;
            undoRedoAll.Redo();
            UndoRedoPraAddin undoRedoPra = undoRedoAll.getPra();
            undoRedoAll.OnUndo = true;
            IUndoRedoTask undoRedoTask = UndoRedoFactory.CreateUndoRedoTask(undoRedoPra);
            undoRedoTask.Redo(undoRedoPra);
            undoRedoAll.OnUndo = false;
            RefreshUndoRedoEnable();
        }
        /// <summary>
        /// 刷新按钮的可用情况
        /// </summary>
        public static void RefreshUndoRedoEnable()
        {
            UndoRedoAllAddin undoRedoAll = GetCurrentUndoRedoAll();//获取与撤销相对应的网格
            UndoRedoEnableService.UpdateUndoToolbarEnable(undoRedoAll.CanUndo());
            UndoRedoEnableService.UpdateRedoToolbarEnable(undoRedoAll.CanRedo());
        }
        /// <summary>
        /// 显示撤销和恢复信息--用于调试
        /// </summary>
        public static void ShowUndoRedoInfo()
        {
            FrmRedoUndoView frmView = new FrmRedoUndoView();
            frmView.TopMost = true;
            frmView.Show();
        }

        #region//获取当前工作窗口的控件
        public static UndoRedoAllAddin GetCurrentUndoRedoAll()
        {
            UndoRedoAllAddin undoRedoAll=null;
            string selViewName = GetSelectView();
            // Windows that share a title share one history. With no active window, every call uses
            // the empty-string key.
            if (dcAllUndoRedoAddin.ContainsKey(selViewName))
            {
                undoRedoAll = dcAllUndoRedoAddin[selViewName];
            }
            else
            {
                undoRedoAll = new UndoRedoAllAddin(selViewName);
                dcAllUndoRedoAddin.Add(selViewName, undoRedoAll);
            }
            return undoRedoAll;
        }
        private static string GetSelectView()
        {
            if (WorkbenchSingleton.Workbench.ActiveWorkbenchWindow == null)
                return "";
         
            return WorkbenchSingleton.Workbench.ActiveWorkbenchWindow.Title;
          

        }
        #endregion
    }
}

/*
 * Fills a list with the current undo/redo history once, when the form is built. Each
 * UndoRedoPraAddin in Actions appears with its Explain text and a prefix that tells whether it
 * lies before Index, and a bottom label shows Index and Cnt.
 */
using System.Windows.Forms;

namespace CyreRen
{
    /// <summary>The undo/redo history of the active window: done actions, then the ones redo can bring back.</summary>
    public class FrmRedoUndoView : Form
    {
        public FrmRedoUndoView()
        {
            UndoRedoAllAddin history = UndoRedoManage.GetCurrentUndoRedoAll();
            Text = "撤销恢复记录 - " + history.ViewName;
            Size = new System.Drawing.Size(420, 320);
            ListBox list = new ListBox { Name = "lstActions", Dock = DockStyle.Fill };
            for (int i = 0; i < history.Actions.Count; i++)
            {
                UndoRedoPraAddin pra = history.Actions[i] as UndoRedoPraAddin;
                // Entries of other types are skipped but still advance i, so with Index 2 the
                // entries at positions 0 and 1 get the first prefix.
                if (pra != null)
                    list.Items.Add((i < history.Index ? "已执行  " : "可恢复  ") + pra.Explain);
            }
            Controls.Add(list);
            Controls.Add(new Label { Name = "lblCount", Dock = DockStyle.Bottom, Text = "可撤销 " + history.Index + " 步，可恢复 " + history.Cnt + " 步" });
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using TelraTec;

namespace ShareDevelopExamples
{
    /// <summary>
    /// 012's editor as a host would hold it: the save button hands over the RTF, the context menu's
    /// "插入事务(Thing)" asks the host for a marker (type 1, a requirement), and clicks on a marker report its guid.
    /// </summary>
    public class EditorExample : Example
    {
        protected override string Title { get { return "编辑器"; } }

        protected override Control Create(TextBox log)
        {
            TXTextControlAndTool editor = new TXTextControlAndTool { Size = new Size(900, 420) };
            editor.SetToolStripStyle();
            editor.Text = "右键菜单“插入事务(Thing)”插入事务标记, 单击或双击标记.\n";
            editor.EventSaveRtf = rtf => Log(log, "保存: RTF " + rtf.Length + " 字符, 事务 " + string.Join(", ", editor.GetAllImagesInfo()));
            editor.InsertTransed = p => editor.InsertTransImage(null, 1, Guid.NewGuid().ToString(), "需求事务" + DateTime.Now.ToString("HHmmss"), Color.SteelBlue);
            editor.TransClick = (guid, p) => Log(log, "单击事务 " + guid);
            editor.TransDoubleClick = (guid, p) => Log(log, "双击事务 " + guid);
            return editor;
        }
    }
}

/*
 * Drives a ListContentView, with two columns and a root holding one checkable child, through
 * simulated clicks and keys. Each event it raises is recorded. The test then checks the order of
 * those events, the state of the tree, and the width that a double-click on a column's size handle
 * gives.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CyreDor;
using RalneTro;
using RalneTro.ExtendedTreeList.Core;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part011Tests
    {
        [Fact]
        public void TreeListExpandsSelectsChecksEditsAndReportsColumnAndRowMenu()
        {
            Ui.Run(() =>
            {
                ListContentView view = new ListContentView { Size = new Size(300, 200), EditContent = true };
                view.Columns.Add(new ToggleColumnHeader { Text = "名称", Width = 180 });
                view.Columns.Add(new ToggleColumnHeader { Text = "说明", Width = 100 });
                TreeListNode root = new TreeListNode { Text = "项目" };
                TreeListNode child = new TreeListNode { Text = "文档", IsShowCheck = true };
                child.SubItems.Add("说明一");
                root.Nodes.Add(child);
                view.Nodes.Add(root);
                // Each handler appends a short text, so one comparison can check both which events
                // fired and their order.
                List<string> events = new List<string>();
                view.AfterExpand += (s, n) => events.Add("expand " + n.Text);
                view.AfterCollapseAll += (s, n) => events.Add("collapse all");
                view.NodeMouseClick += (s, n) => events.Add("click " + n.Text);
                view.NodeCheckChanged += (s, n) => events.Add("check " + n.Checked);
                view.NodeEdited += (s, n) => events.Add("edited " + n.Text);
                view.ColumnClick += (s, e) => events.Add("column " + e.Column);
                view.ItemMenuEvent += (s, e) => events.Add("item menu");
                using (Ui.Show(view))
                {
                    // The child is only on screen once the root is expanded, so this click must
                    // come before any click on the child's rectangles.
                    Ui.Click(view, root.RectTreePlus);
                    Assert.True(root.IsExpanded);
                    Assert.Same(root, child.Parent);

                    Ui.Click(view, child.RectTreeCheckbox);
                    // A click just inside the left edge of the text, at half its height, selects
                    // the child; with EditContent set, it also shows the editor read below.
                    Ui.Click(view, new Point(child.RectText.Left + 2, child.RectText.Top + child.RectText.Height / 2));
                    Assert.Same(child, view.SelectedNode);
                    TextBox editor = (TextBox)Ui.Field(view, "txtLineText");
                    Assert.True(editor.Visible);
                    editor.Text = "文档二";
                    // Enter commits the typed text, so NodeEdited reports the new name rather than
                    // the old one.
                    Ui.Key(editor, "OnKeyDown", Keys.Enter);

                    Ui.Click(view, ((Rectangle[])Ui.Field(view, "columnRects"))[1]);
                    Ui.Click(view, child.RectTreeNode, MouseButtons.Right);
                    // Releasing F5 collapses the whole tree, which is the last event expected.
                    Ui.Key(view, "OnKeyUp", Keys.F5);
                    Assert.False(root.IsExpanded);
                    Assert.Equal(new[] { "expand 项目", "check True", "click 文档", "edited 文档二", "column 1", "item menu", "collapse all" }, events);

                    // A double-click on column 1's size handle fits it to the rows shown, which have
                    // no sub-item there (empty text), with the header image's 18 pixels once.
                    view.Columns[1].Image = new Bitmap(16, 16);
                    // Ten more top-level nodes give the fit rows to measure, and none of them has
                    // a sub-item in column 1.
                    for (int i = 0; i < 10; i++)
                        view.Nodes.Add(new TreeListNode { Text = "节点" + i });
                    Rectangle handle = ((Rectangle[])Ui.Field(view, "columnSizeRects"))[1];
                    Ui.Mouse(view, "OnMouseDown", new Point(handle.Left + handle.Width / 2, handle.Top + handle.Height / 2), MouseButtons.Left, 2);
                    // The header width is taken from the view's own private measuring method, so
                    // the expected value uses the same font measure as the view.
                    int header = (int)typeof(ListContentView).GetMethod("GetStringWidth", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(view, new object[] { "说明" });
                    // For a header measuring 30 pixels, the expected width is max(23, 30) + 10 =
                    // 40; any header narrower than 23 pixels gives 33.
                    Assert.Equal(System.Math.Max(5 + 18, header) + 10, view.Columns[1].Width);
                }
            });
        }
    }
}

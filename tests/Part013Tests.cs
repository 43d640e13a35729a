/*
 * Tests drive the grid, input-dialog, tree and property-pad helpers on the one UI thread of
 * Ui.Run, each over a department table that Table writes to the data service. Each test writes its
 * table, builds a configuration with Config (grid "grid" and tree "tree", both set up by Bind) and
 * shows a control in a workbench view. It then acts as a user would and checks the control, the
 * rows read back in id order through All and Names, and the active window's undo history through
 * History. Message boxes and the input dialog are answered from timers through Ui.MessageBoxes and
 * Ui.Answer, so the modal calls under test return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using CyreRen;
using FlexCell;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using ProperyGridManage;
using RalneTro;
using RalneTro.ExtendedTreeList.Core;
using RalnoVan;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part013Tests
    {
        /// <summary>
        /// Form name under which every configuration and every helper call looks up the grid and
        /// the tree.
        /// </summary>
        const string Form = "FrmTest";

        /// <summary>A department table on the data service: 总部 with two children, and a root.</summary>
        static string Table(string name)
        {
            // Start has an empty body; calling it makes sure the Servers static constructor has
            // run, which copies the data folder and starts the services, before the table file is
            // written.
            Servers.Start();
            DataTable table = new DataTable(name);
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("fid", typeof(int));
            table.Columns.Add("名称", typeof(string));
            table.Columns.Add("负责人", typeof(string));
            table.Columns.Add("成立日期", typeof(DateTime));
            table.Columns.Add("预算", typeof(decimal));
            // Row 1 has fid 0, which is no row's id, so it is the tree's root; rows 2 and 3 have
            // fid 1 and become its children.
            table.Rows.Add(1, 0, "总部", "张三", new DateTime(2001, 3, 1), 100m);
            table.Rows.Add(2, 1, "研发部", "李四", new DateTime(2003, 5, 8), 12.5m);
            table.Rows.Add(3, 1, "市场部", "王五", new DateTime(2004, 9, 1), 8m);
            // Writes the table as XML with its schema into the data folder under its own name,
            // replacing an earlier file, so each test starts from these three rows.
            Servers.Table(table);
            return name;
        }

        /// <summary>
        /// An input field at height y, with the caption at x 10 and the box at x 100; length 8 and
        /// AllowNull false are the limits the edit and input tests break.
        /// </summary>
        static ColumnInputSet Input(string name, int y)
        {
            return new ColumnInputSet { ColumnName = name, ColumnText = name, Columntype = "System.String", ColumnLength = 8, AllowNull = false, TextLocation = new Point(10, y), InputLocation = new Point(100, y) };
        }

        /// <summary>
        /// Grid and tree tables are set up alike: key column id, automatic undo, and three columns,
        /// of which id is added without ColumnVisible.
        /// </summary>
        static T Bind<T>(T table, params string[] displays) where T : ControlTable
        {
            table.KeyColumnName = "id";
            table.AllowAutoUndoRedo = true;
            table.Columns.Add(new ColumnSetting { ColumnName = "id", ColumnText = "编号" });
            table.Columns.Add(new ColumnSetting { ColumnName = "名称", ColumnText = "名称", ColumnVisible = true });
            table.Columns.Add(new ColumnSetting { ColumnName = "负责人", ColumnText = "负责人", ColumnVisible = true });
            // The displays are kept in the order given; for the grid, "名称" and "负责人" become
            // captions of columns 1 and 2.
            table.ColumnDisplays.AddRange(displays.Select(d => new ColumnDisPlay { ColumnName = d, ColumnText = d }));
            table.ColumnInputSets.Add(Input("名称", 10));
            table.ColumnInputSets.Add(Input("负责人", 50));
            return table;
        }

        /// <summary>The configuration a business form would build: grid "grid" and tree "tree" over the table.</summary>
        static AddinProperty Config(string table)
        {
            FrmProperty frm = new FrmProperty { FrmName = Form };
            // Adding rows and changing cells are both allowed, as the edit test does both through
            // the grid.
            frm.Grids.Add(new GridProperty { GridName = "grid", RelatedTable = { Bind(new RelateTable { TableName = table, AllowAddRow = true, AllowModifyCell = true }, "名称", "负责人") } });
            // fid names the father column, so each node nests under the row whose id equals its
            // fid.
            frm.Trees.Add(new TreeProperty { TreeName = "tree", RelatedTable = { Bind(new TreeNodeTable { TableName = table, FatherID = "fid" }, "名称", "列表项分割符", "负责人") } });
            return new AddinProperty { Frms = { frm } };
        }

        static DataSet All(string table)
        {
            // Callers take the result table named "SQL" from the returned set.
            return RalnoVan.PubData.EvraroService.GetAllDataInfoOrderBy(table, "id");
        }

        static string[] Names(string table)
        {
            // Names come in id order, so a row inserted with id 4 is listed last.
            return All(table).Tables["SQL"].Rows.Cast<DataRow>().Select(r => (string)r["名称"]).ToArray();
        }

        /// <summary>A grid over the table, in a workbench view of its own (the active window).</summary>
        static Grid ShowGrid(AddinProperty config, string table)
        {
            // The workbench is shown first, so the view opened next becomes the active window
            // whose history History reads.
            Ui.Workbench();
            Grid grid = new Grid { Name = "grid", AllowUserSort = true };
            WorkbenchSingleton.Workbench.ShowView(new ControlView(table, grid));
            // Columns are laid out from the configuration before GridShowTable fills the rows; the
            // result has caption row 0, data rows 1 to 3 and the add row 4.
            cGridShow.GridFieldTable(config, grid, table, Form);
            cGridShow.GridShowTable(config, grid, table, All(table), Form);
            Ui.Pump(100);
            return grid;
        }

        static DataGridView View(Grid grid)
        {
            // The Grid's first child is the DataGridView that Select and the header clicks act on
            // directly.
            return (DataGridView)grid.Controls[0];
        }

        /// <summary>Moves the current cell, as the user does; the grid reports the cell and row left.</summary>
        static void Select(Grid grid, int row, int col)
        {
            // Grid coordinates count the caption row and the key column as 0, so the view's
            // indices are one less: Select(grid, 2, 1) sets Rows[1].Cells[0].
            View(grid).CurrentCell = View(grid).Rows[row - 1].Cells[col - 1];
            // Leaving a cell lets the grid check and save the edit; the pump gives the answering
            // timers time to close any message box it raises.
            Ui.Pump(50);
        }

        static List<string> History()
        {
            UndoRedoAllAddin history = UndoRedoManage.GetCurrentUndoRedoAll();
            // Actions can hold undone entries past Index; Take(Index) keeps only the done ones, so
            // an undone action drops out of the list.
            return history.Actions.Cast<UndoRedoPraAddin>().Take(history.Index).Select(p => p.PropertyName).ToList();
        }

        [Fact]
        public void GridShowsCaptionsRowsAndTheAddRow()
        {
            Ui.Run(() =>
            {
                string table = Table("t013_show");
                Grid grid = ShowGrid(Config(table), table);
                Assert.Equal(new[] { "名称", "负责人" }, new[] { grid.Cell(0, 1).Text, grid.Cell(0, 2).Text });
                // 5 rows: one caption row, three data rows and the add row.
                Assert.Equal(5, grid.Rows);
                Assert.Equal(new[] { "总部", "研发部", "市场部" }, Enumerable.Range(1, 3).Select(r => grid.Cell(r, 1).Text));
                // A data row carries its key in the Tag of column 0; grid row 3 holds id 3.
                Assert.Equal("3", grid.Cell(3, 0).Tag);
                Assert.Equal("*", grid.Cell(4, 0).Text);
            });
        }

        [Fact]
        public void GridEditsAddsDeletesAndSortsWithUndo()
        {
            Ui.Run(() =>
            {
                string table = Table("t013_edit");
                AddinProperty config = Config(table);
                // A third display, the date column, becomes grid column 3, which the first Select
                // below enters.
                config.GetGridProperty(Form, "grid").RelatedTable[0].ColumnDisplays.Add(new ColumnDisPlay { ColumnName = "成立日期", ColumnText = "成立日期" });
                Grid grid = ShowGrid(config, table);
                List<string> messages = new List<string>();
                using (Ui.MessageBoxes(messages))
                {
                    Select(grid, 1, 3);
                    Select(grid, 2, 1);
                    // Moving through cells without changing them raises no message box.
                    Assert.Empty(messages);
                    // Ten characters against a length of 8, so leaving the cell reports the
                    // overflow and puts the old text back.
                    grid.Cell(2, 1).Text = "研发部门超过八个字了";
                    Select(grid, 3, 1);
                    Assert.Equal("名称超过最大长度", messages.Last());
                    Assert.Equal("研发部", grid.Cell(2, 1).Text);

                    Select(grid, 2, 1);
                    // Four characters pass the check; leaving asks for confirmation, and the OK
                    // from MessageBoxes saves the change.
                    grid.Cell(2, 1).Text = "研发中心";
                    Select(grid, 3, 1);
                    Assert.Equal("你确认将 名称 由[研发部]修改为[研发中心]吗?", messages.Last());
                    Assert.Equal(new[] { "总部", "研发中心", "市场部" }, Names(table));

                    // Row 4 is the add row; filling both cells and then leaving the row inserts it
                    // with id 4 and moves the "*" row down to 5.
                    Select(grid, 4, 1);
                    grid.Cell(4, 1).Text = "财务部";
                    grid.Cell(4, 2).Text = "赵六";
                    Select(grid, 1, 1);
                }
                Assert.Equal(new[] { "总部", "研发中心", "市场部", "财务部" }, Names(table));
                Assert.Equal("4", grid.Cell(4, 0).Tag);
                Assert.Equal("*", grid.Cell(5, 0).Text);

                // Deleting grid row 1 removes id 1 and returns 1.
                Assert.Equal(1, cGridShow.GridDeleteRow(config, grid, 1, table, Form));
                Assert.Equal(new[] { "研发中心", "市场部", "财务部" }, Names(table));
                // Id 4 is deleted outside the grid, so deleting grid row 3, which still shows it,
                // finds no row, returns 0 and records nothing.
                RalnoVan.PubData.EvraroService.DelDataInfo(table, "id", "4");
                Assert.Equal(0, cGridShow.GridDeleteRow(config, grid, 3, table, Form));

                // Row index -1 gives a header cell; the click and double click land on the header
                // of view column 0.
                Rectangle header = View(grid).GetCellDisplayRectangle(0, -1, false);
                Point point = new Point(header.Left + header.Width / 2, header.Top + header.Height / 2);
                Ui.Mouse(View(grid), "OnMouseClick", point);
                Ui.Mouse(View(grid), "OnMouseDoubleClick", point, clicks: 2);
                string[] sorted = Enumerable.Range(1, 3).Select(r => grid.Cell(r, 1).Text).ToArray();
                // The shown names are in current-culture order and differ from id order, so a sort
                // did happen.
                Assert.Equal(sorted.OrderBy(t => t, StringComparer.CurrentCulture), sorted);
                Assert.NotEqual(new[] { "研发中心", "市场部", "财务部" }, sorted);
                // One entry each for the cell change, the insert, the one delete that succeeded
                // and the sort; the rejected edit and the failed delete leave none.
                Assert.Equal(new[] { "修改单元格", "新增行", "删除行", "表格排序" }, History());

                // The first undo only restores the grid's order from before the sort.
                UndoRedoManage.Undo();
                Assert.Equal(new[] { "研发中心", "市场部", "财务部" }, Enumerable.Range(1, 3).Select(r => grid.Cell(r, 1).Text));
                UndoRedoManage.Undo();
                // The second undo brings the deleted row back; read back in id order it follows
                // 市场部, and 财务部 stays gone because its direct deletion was never recorded.
                Assert.Equal(new[] { "研发中心", "市场部", "总部" }, Names(table));
                Assert.Equal("总部", grid.Cell(1, 1).Text);
                // Redo deletes the restored row again.
                UndoRedoManage.Redo();
                Assert.Equal(new[] { "研发中心", "市场部" }, Names(table));
            });
        }
    
        [Fact]
        public void InputDialogRejectsBadInputUndoesRedoesAndInserts()
        {
            Ui.Run(() =>
            {
                string table = Table("t013_input");
                AddinProperty config = Config(table);
                Grid grid = ShowGrid(config, table);
                List<string> messages = new List<string>();
                List<string> fields = null;
                string result;
                // Both timers run while ShowInputForm blocks in its modal dialog; the Answer
                // callback plays the whole session inside that dialog.
                using (Ui.MessageBoxes(messages))
                using (Ui.Answer(f => f is FrmInput, f =>
                {
                    // The text boxes of panelInput, in order, come from the two ColumnInputSets.
                    fields = f.Controls.Find("panelInput", true)[0].Controls.OfType<TextBox>().Select(c => c.Name).ToList();
                    TextBox name = (TextBox)f.Controls.Find("input名称", true)[0];
                    ToolStrip tools = (ToolStrip)f.Controls.Find("toolStrip1", true)[0];
                    Button ok = (Button)f.Controls.Find("btnOK", true)[0];
                    // OK with an empty name brings the one "名称不允许为空" message, and the dialog stays
                    // open.
                    ok.PerformClick();
                    // The box takes focus before its text is set, as it would when typed into.
                    name.Focus();
                    name.Text = "行政部";
                    ((TextBox)f.Controls.Find("input负责人", true)[0]).Text = "钱七";
                    // Two undos take back both typed values, so the name box is empty again; one
                    // redo restores the name.
                    tools.Items["toolBtnUndo"].PerformClick();
                    tools.Items["toolBtnUndo"].PerformClick();
                    Assert.Equal("", name.Text);
                    tools.Items["toolBtnRedo"].PerformClick();
                    Assert.Equal("行政部", name.Text);
                    tools.Items["toolBtnRedo"].PerformClick();
                    // Typing on in the box after an undo or redo undoes back to the text then shown.
                    name.Text = "人事部";
                    tools.Items["toolBtnUndo"].PerformClick();
                    name.Text = "人事处";
                    tools.Items["toolBtnUndo"].PerformClick();
                    Assert.Equal("行政部", name.Text);
                    // The second OK, with both fields filled, closes the dialog, and ShowInputForm
                    // returns the new key, "4".
                    ok.PerformClick();
                }))
                    result = cInputShow.ShowInputForm(config, grid, table, "新增部门", Form);
                Assert.Equal(new[] { "input名称", "input负责人" }, fields);
                Assert.Equal(new[] { "名称不允许为空" }, messages);
                Assert.Equal("4", result);
                Assert.Equal("行政部", Names(table)[3]);
            });
        }

        [Fact]
        public void TreeShowsMovesDeletesAndRecordsSelectExpandAndCollapse()
        {
            Ui.Run(() =>
            {
                string table = Table("t013_tree");
                AddinProperty config = Config(table);
                Ui.Workbench();
                // The clicks below aim at the centre of the root's RectTreePlus.
                ListContentView tree = new ListContentView { Name = "tree", Size = new Size(300, 200) };
                WorkbenchSingleton.Workbench.ShowView(new ControlView(table, tree));
                CTreeShow.TreeFieldTable(config, tree, table, Form);
                CTreeShow.TreeShowTable(config, tree, table, All(table), Form);
                Ui.Pump(100);
                TreeListNode root = tree.Nodes[0];
                Assert.Equal("总部", root.Text);
                // The first display is the node text; the last, "负责人", shows as the first sub
                // item.
                Assert.Equal("张三", root.SubItems[0].Text);
                Assert.Equal(new[] { "研发部", "市场部" }, root.Nodes.Cast<TreeListNode>().Select(n => n.Text));

                // The history shows the two F5 presses as collapse all, then expand all, and the
                // two plus-box clicks as collapsing, then expanding, the root.
                Ui.Key(tree, "OnKeyUp", Keys.F5);
                Ui.Key(tree, "OnKeyUp", Keys.F5);
                Ui.Click(tree, root.RectTreePlus);
                Ui.Click(tree, root.RectTreePlus);
                // Three selections, one of them null, each leave a "选择树节点" entry.
                tree.SelectedNode = root.Nodes[0];
                tree.SelectedNode = null;
                tree.SelectedNode = root.Nodes[1];
                CTreeShow.TreeNodeMoveUp(tree, root.Nodes[1]);
                Assert.Equal(new[] { "市场部", "研发部" }, root.Nodes.Cast<TreeListNode>().Select(n => n.Text));
                CTreeShow.TreeNodeMoveDown(tree, root.Nodes[0]);
                Assert.Equal(new[] { "研发部", "市场部" }, root.Nodes.Cast<TreeListNode>().Select(n => n.Text));
                TreeListNode removed = root.Nodes[0];
                // Deleting 研发部 removes id 2 from the service and returns 1.
                Assert.Equal(1, CTreeShow.TreeDeleteNode(config, tree, removed, Form));
                Assert.Equal(new[] { "总部", "市场部" }, Names(table));
                Assert.Equal(new[] { "收缩全部树节点", "展开全部树节点", "收缩树节点", "展开树节点", "选择树节点", "选择树节点", "选择树节点", "上移树节点", "下移树节点", "删除树节点" }, History());
                // The expand entry holds the root node object itself as NewNode.
                Assert.Same(root, UndoRedoManage.GetCurrentUndoRedoAll().Actions.Cast<UndoRedoPraAddin>().First(p => p.PropertyName == "展开树节点").NewNode);

                // Undoing the delete puts the node back in its place; read back in id order the
                // restored row comes after 市场部.
                UndoRedoManage.Undo();
                Assert.Equal(new[] { "研发部", "市场部" }, root.Nodes.Cast<TreeListNode>().Select(n => n.Text));
                Assert.Equal(new[] { "总部", "市场部", "研发部" }, Names(table));
            });
        }

        [Fact]
        public void PropertyPadShowsTheRecordAndSavesAnEditWithUndo()
        {
            Ui.Run(() =>
            {
                string table = Table("t013_property");
                AddinProperty config = Config(table);
                // A visible 预算 column makes the pad list three properties; id, added by Bind
                // without ColumnVisible, is not among them.
                config.GetGridProperty(Form, "grid").RelatedTable[0].Columns.Add(new ColumnSetting { ColumnName = "预算", ColumnText = "预算", ColumnVisible = true });
                Grid grid = ShowGrid(config, table);
                Select(grid, 2, 1);
                // The record of id 2, which grid row 2, just selected, shows.
                DataSet record = RalnoVan.PubData.EvraroService.GetDataInfo(table, "id", "2", "id");
                new GridPropertyShow(grid, record, config.GetGridProperty(Form, "grid"), table).ShowProperty();

                // ShowProperty is expected to make the pad visible; the pad is found by its class
                // name.
                PadDescriptor pad = WorkbenchSingleton.Workbench.PadContentCollection.Single(p => p.Class.Contains("ShareDevelopPropertyPad"));
                Assert.True(WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(pad));
                PropertyGrid properties = (PropertyGrid)pad.PadContent.Control;
                PropertyDescriptorCollectionAssert(properties, "名称", "负责人", "预算");

                GridItem item = Items(properties).Single(i => i.Label == "负责人");
                // A single edit saves to the data service, updates grid column 2 and adds one
                // history entry.
                Edit(item, "周八");
                Assert.Equal("周八", RalnoVan.PubData.EvraroService.GetDataInfo(table, "id", "2", "id").Tables["SQL"].Rows[0]["负责人"]);
                Assert.Equal("周八", grid.Cell(2, 2).Text);
                Assert.Equal(new[] { "修改单元格" }, History());

                UndoRedoManage.Undo();
                Assert.Equal("李四", grid.Cell(2, 2).Text);
                Assert.Equal("李四", RalnoVan.PubData.EvraroService.GetDataInfo(table, "id", "2", "id").Tables["SQL"].Rows[0]["负责人"]);

                // A decimal column's converter takes a fraction (.NET's grid converts typed text with
                // it; Mono's leaves text as text).
                Assert.Equal(3.75m, System.ComponentModel.TypeDescriptor.GetProperties(properties.SelectedObject)["预算"].Converter.ConvertFromString("3.75"));

                // A save the data service refuses (its table is gone for the while) changes neither
                // the grid nor the history, and the pad shows the old value again.
                string file = System.IO.Path.Combine(Servers.DataFolder, table + ".xml");
                System.IO.File.Move(file, file + ".gone");
                // The value shown before the refused edit, compared with the one shown after it.
                object shown = Items(properties).Single(i => i.Label == "负责人").Value;
                Edit(Items(properties).Single(i => i.Label == "负责人"), "孙九");
                System.IO.File.Move(file + ".gone", file);
                Assert.Equal("李四", grid.Cell(2, 2).Text);
                // The undo above left Index at 0, so the history stays empty only if the refused
                // save records nothing.
                Assert.Empty(History());
                Assert.Equal(shown, Items(properties).Single(i => i.Label == "负责人").Value);
            });
        }

        /// <summary>Enters the text in the pad's row, as the user's typing does.</summary>
        static void Edit(GridItem item, string text)
        {
            // The runtime type of the item is searched, so a non-public SetValue declared on the
            // concrete entry class is found.
            item.GetType().GetMethod("SetValue", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { text, null });
        }

        static void PropertyDescriptorCollectionAssert(PropertyGrid grid, params string[] names)
        {
            // The names are compared in order, so the pad's properties must follow the column
            // order.
            Assert.Equal(names, System.ComponentModel.TypeDescriptor.GetProperties(grid.SelectedObject).Cast<System.ComponentModel.PropertyDescriptor>().Select(d => d.Name));
        }

        static IEnumerable<GridItem> Items(PropertyGrid grid)
        {
            // Walks up from the selected item to the root so Flatten can cover every row,
            // categories included.
            GridItem root = grid.SelectedGridItem;
            while (root.Parent != null)
                root = root.Parent;
            return Flatten(root);
        }

        static IEnumerable<GridItem> Flatten(GridItem item)
        {
            // Pre-order: each item comes before its children.
            yield return item;
            foreach (GridItem child in item.GridItems)
                foreach (GridItem sub in Flatten(child))
                    yield return sub;
        }

        [Fact]
        public void HistoryViewListsTheActiveWindowsActions()
        {
            Ui.Run(() =>
            {
                string table = Table("t013_history");
                AddinProperty config = Config(table);
                Grid grid = ShowGrid(config, table);
                // Rows 3 and then 2 are deleted; the undo leaves the row 3 delete done and the row
                // 2 delete redoable.
                cGridShow.GridDeleteRow(config, grid, 3, table, Form);
                cGridShow.GridDeleteRow(config, grid, 2, table, Form);
                UndoRedoManage.Undo();
                UndoRedoManage.ShowUndoRedoInfo();
                // ShowUndoRedoInfo returns with its form open, so OpenForm finds it at once.
                Form view = Ui.OpenForm(f => f is FrmRedoUndoView);
                ListBox actions = (ListBox)view.Controls.Find("lstActions", true)[0];
                // Done actions are listed as "已执行" and redoable ones as "可恢复", each with its grid
                // row.
                Assert.Equal(new[] { "已执行  删除行 ：第3行", "可恢复  删除行 ：第2行" }, actions.Items.Cast<string>());
                // Closing the view keeps it from staying open after the test.
                view.Close();
            });
        }
    }
}

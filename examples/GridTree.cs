/*
 * Opens a workbench view with a grid and a tree over the same table, both described by one
 * in-memory AddinProperty, plus a toolbar of add, delete, property, node and refresh commands. Run
 * first builds the configuration, a form holding one grid entry and one tree entry, each with a
 * table setting filled by Bind. It then builds the controls, shows the view, calls GridFieldTable
 * and TreeFieldTable, and loads the rows last. load reads the whole table once and fills both
 * controls from that one DataSet; adding and 刷新 call it again.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CyreRen;
using FlexCell;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using RalneTro;

namespace ShareDevelopExamples
{
    /// <summary>
    /// The grid and tree editing of 013 over the data stand-in's table example_dept: edit cells, add
    /// through the "*" row or the input dialog, delete, sort, move and delete nodes, the property
    /// pad, and undo/redo from the toolbar.
    /// </summary>
    public class GridTreeExample : ICSharpCode.Core.AbstractMenuCommand
    {
        /// <summary>
        /// Table names the data table and Form the FrmProperty; every call below looks its grid and
        /// tree entries up by these two names.
        /// </summary>
        const string Table = "example_dept", Form = "FrmDept";

        /// <summary>
        /// Generic, so the caller gets back its own RelateTable or TreeNodeTable, with the flags
        /// set in its initializer, and can put it straight into a RelatedTable list. Each name in
        /// displays becomes a ColumnDisplays entry with itself as caption.
        /// </summary>
        static T Bind<T>(T table, params string[] displays) where T : ControlTable
        {
            table.TableName = Table;
            table.KeyColumnName = "id";
            table.AllowAutoUndoRedo = true;
            table.Columns.Add(new ColumnSetting { ColumnName = "id", ColumnText = "编号" });
            table.Columns.Add(new ColumnSetting { ColumnName = "名称", ColumnText = "名称", ColumnVisible = true });
            table.Columns.Add(new ColumnSetting { ColumnName = "负责人", ColumnText = "负责人", ColumnVisible = true });
            table.Columns.Add(new ColumnSetting { ColumnName = "学历", ColumnText = "学历", ColumnVisible = true, ColumnDropDownType = new DropDownType { DataCode = "XL" } });
            table.Columns.Add(new ColumnSetting { ColumnName = "成立日期", ColumnText = "成立日期", ColumnVisible = true });
            foreach (string display in displays)
                table.ColumnDisplays.Add(new ColumnDisPlay { ColumnName = display, ColumnText = display });
            string[] inputs = { "名称", "负责人", "学历", "成立日期" };
            // Each input row sits 40 pixels below the last: i = 2 (学历) puts its caption at (20,
            // 100) and its field at (150, 100) and takes its drop-down path XL. 名称 (i = 0) is the
            // only one that may not repeat, 负责人 (i = 1) the only one that may not be null, and
            // 成立日期 (i = 3) the only DateTime.
            for (int i = 0; i < inputs.Length; i++)
                table.ColumnInputSets.Add(new ColumnInputSet
                {
                    ColumnName = inputs[i],
                    ColumnText = inputs[i],
                    Columntype = i == 3 ? "System.DateTime" : "System.String",
                    ColumnLength = 10,
                    AllowNull = i != 1,
                    AllowRepeat = i != 0,
                    Path = i == 2 ? "XL" : "",
                    TextLocation = new Point(20, 20 + i * 40),
                    InputLocation = new Point(150, 20 + i * 40),
                });
            return table;
        }

        public override void Run()
        {
            FrmProperty frm = new FrmProperty { FrmName = Form };
            RelateTable gridTable = Bind(new RelateTable { AllowAddRow = true, AllowModifyCell = true }, "名称", "负责人", "学历", "成立日期");
            frm.Grids.Add(new GridProperty { GridName = "grid", RelatedTable = { gridTable } });
            frm.Trees.Add(new TreeProperty { TreeName = "tree", RelatedTable = { Bind(new TreeNodeTable { FatherID = "fid" }, "名称", "列表项分割符", "负责人") } });
            AddinProperty config = new AddinProperty { Frms = { frm } };

            // The control names equal the GridName and TreeName given in the configuration above.
            Grid grid = new Grid { Name = "grid", Dock = DockStyle.Fill, AllowUserSort = true };
            ListContentView tree = new ListContentView { Name = "tree", Dock = DockStyle.Fill };
            Action load = () =>
            {
                // One read ordered by id feeds both controls, so each load shows the same rows in
                // grid and tree.
                DataSet all = RalnoVan.PubData.EvraroService.GetAllDataInfoOrderBy(Table, "id");
                cGridShow.GridShowTable(config, grid, Table, all, Form);
                CTreeShow.TreeShowTable(config, tree, Table, all, Form);
                tree.ExpandAll();
            };
            ToolStrip tools = new ToolStrip();
            // Both controls are reloaded only when ShowInputForm returns something other than "0".
            tools.Items.Add("新增", null, (s, e) => { if (cInputShow.ShowInputForm(config, grid, Table, "新增部门", Form) != "0") load(); });
            tools.Items.Add("删除行", null, (s, e) => cGridShow.GridDeleteRow(config, grid, grid.Selection.FirstRow, Table, Form));
            tools.Items.Add("属性", null, (s, e) =>
            {
                // The selected row's id is read from the Tag of its column-0 cell and looked up
                // again by id.
                string id = grid.Cell(grid.Selection.FirstRow, 0).Tag;
                new GridPropertyShow(grid, RalnoVan.PubData.EvraroService.GetDataInfo(Table, "id", id, "id"), config.GetGridProperty(Form, "grid"), Table).ShowProperty();
            });
            tools.Items.Add("节点属性", null, (s, e) =>
            {
                // The node commands do nothing without a selected node; here the node's Tag serves
                // as its id.
                if (tree.SelectedNode != null)
                    new GridPropertyShow(tree, RalnoVan.PubData.EvraroService.GetDataInfo(Table, "id", tree.SelectedNode.Tag, "id"), config.GetTreeProperty(Form, "tree"), Table).ShowProperty();
            });
            tools.Items.Add("上移节点", null, (s, e) => { if (tree.SelectedNode != null) CTreeShow.TreeNodeMoveUp(tree, tree.SelectedNode); });
            tools.Items.Add("下移节点", null, (s, e) => { if (tree.SelectedNode != null) CTreeShow.TreeNodeMoveDown(tree, tree.SelectedNode); });
            tools.Items.Add("删除节点", null, (s, e) => { if (tree.SelectedNode != null) CTreeShow.TreeDeleteNode(config, tree, tree.SelectedNode, Form); });
            tools.Items.Add("刷新", null, (s, e) => load());

            SplitContainer split = new SplitContainer { Dock = DockStyle.Fill };
            split.Panel1.Controls.Add(grid);
            split.Panel2.Controls.Add(tree);
            Panel panel = new Panel();
            panel.Controls.Add(split);
            // The strip is added after the split container, so it is docked first and takes the
            // top band, and the split fills the rest.
            panel.Controls.Add(tools);
            WorkbenchSingleton.Workbench.ShowView(new ControlView("部门示例", panel));
            // Three fifths of the split's width go to the grid, e.g. 600 of 1000 pixels. This is
            // set after ShowView.
            split.SplitterDistance = split.Width * 3 / 5;
            cGridShow.GridFieldTable(config, grid, Table, Form);
            CTreeShow.TreeFieldTable(config, tree, Table, Form);
            load();
        }
    }
}

/*
 * Records grid and tree edits for one view's undo history. Each AddPra overload fills a new
 * UndoRedoPraAddin with the controls, table, ids and before/after values that one kind of edit
 * needs. It also builds the readable Explain text and passes the record to the inherited Add.
 * Overloads without an IUndoRedoTask leave the task null, so UndoRedoFactory later picks the
 * replay logic from PropertyName; the public overloads that take a task pin the replay to it. The
 * values stored have to match what the chosen task casts them to, since tasks read NewDataSet and
 * OldDataSet as a DataSet, a Dictionary or a FlexCell.Grid depending on the kind.
 */
using System.Data;
using ICSharpCode.SharpDevelop.Gui;
using ICSharpCode.SharpDevelop;
namespace CyreRen
{
    /// <summary>
    /// 单个窗口的撤销和恢复操作
    /// </summary>
    public class UndoRedoAllAddin:UndoRedoAllBase
    {
        /// <summary>
        /// The view key. UndoRedoManage creates one instance per active window title and stores it
        /// under this same string.
        /// </summary>
        private string viewName;
        public string ViewName
        {
            get { return viewName; }
            set { viewName = value; }
        }
        public bool OnUndo=false;//撤销正在进行的时候，不会触发其他件的监控
        public TreeListNode oldNode = null;//旧节点
        public object oldGridData = null;
        public UndoRedoAllAddin(string viewName)
        {
            this.viewName = viewName;
        }

        #region ///网格
        /// <summary>
        /// Row record without old values. GridAddRowTask reads NewDataSet as a
        /// Dictionary&lt;string,string&gt;, while UndoRedoDeleteRowTask reads it as a DataSet whose
        /// "SQL" table holds the row, so ds must have the shape the task for propertyName expects.
        /// Explain ends with the row number, so selrow 5 gives propertyName + " ：第5行".
        /// </summary>
        internal void AddPra(string propertyName, FlexCell.Grid grid, ControlTable table, string id, int selrow, object ds)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.grid = grid;
            pra.table = table;
            pra.ID = id;
            pra.SelRow = selrow;
            pra.NewDataSet = ds;
            pra.Explain = propertyName + " ：第" + selrow + "行";
            Add(pra);

            
        }
        /// <summary>
        /// Cell edit record. UndoRedoModifyTask maps selcol to ColumnDisplays[selcol - 1], so
        /// selcol must be 1 or more, and it writes oldText or newText back by id. Explain puts the
        /// old text first, so "3" changed to "4" gives propertyName + " ：3为4".
        /// </summary>
        internal void AddPra(string propertyName, FlexCell.Grid grid, ControlTable table, string id, int selrow,int selcol, string newText, string oldText)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.grid = grid;
            pra.table = table;
            pra.ID = id;
            pra.SelRow = selrow;
            pra.SelCol = selcol;
            pra.NewText = newText;
            pra.OldText = oldText;
            pra.Explain = propertyName + " ：" + oldText + "为" + newText;
            Add(pra);
           
        }
        /// <summary>
        /// Sort record with no id. UndoRedoGridOrderTask reads newData and oldData as FlexCell.Grid
        /// snapshots, which need at least as many rows and columns as the live grid. The header
        /// text for Explain comes from row 0 of selcol, so selcol must be a valid column when this
        /// is called.
        /// </summary>
        internal void AddPra(string propertyName, FlexCell.Grid grid, ControlTable table, int selcol,bool orderAsc, object newData, object oldData)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.grid = grid;
            pra.table = table;
            pra.SelCol = selcol;
            pra.OrderAsc = orderAsc;
            pra.NewDataSet = newData;
            pra.OldDataSet = oldData;
            pra.Explain = propertyName + " ：" + (orderAsc ? "正向" : "反向") + "排序" + grid.Cell(0, selcol).Text;
            Add(pra);

            
        }
        #endregion
        #region//树
        /// <summary>
        /// Tree record with both old and new node, as used for selection changes where either side
        /// may be null.
        /// </summary>
        internal void AddPra(string propertyName, TreeListView tree, ControlTable table, string id,TreeListNode newNode,TreeListNode oldNode)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.tree = tree;
            pra.table = table;
            pra.ID = id;
            pra.NewNode = newNode;
            pra.OldNode = oldNode;
            // The null-conditional keeps a null newNode from throwing; Explain then ends right
            // after the colon.
            pra.Explain = propertyName + " ：" + newNode?.Text;
            Add(pra);
        }
        /// <summary>
        /// Delete-node record. UndoRedoTreeDelNodeTask puts the same node back at nodeIndex under
        /// parentNode, and a null parentNode means the tree's root list. newDataSet is the deleted
        /// row's snapshot, read from its "SQL" table. newNode must not be null here, because
        /// Explain reads its Text directly.
        /// </summary>
        internal void AddPra(string propertyName, TreeListView tree, ControlTable table, string id, TreeListNode newNode, int nodeIndex,TreeListNode parentNode,DataSet newDataSet)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.tree = tree;
            pra.table = table;
            pra.ID = id;
            pra.NewNode = newNode;
            pra.nodeIndex = nodeIndex;
            pra.ParentNode = parentNode;
            pra.NewDataSet = newDataSet;
            pra.Explain = propertyName + " ：" + newNode.Text;
            Add(pra);
        }
        /// <summary>
        /// Tree cell edit record. selColumn names the changed field and is stored in selColumnName
        /// next to the old and new text.
        /// </summary>
        internal void AddPra(string propertyName, TreeListView tree, ControlTable table, string id, TreeListNode newNode, string selColumn,string newText,string oldText)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.tree = tree;
            pra.table = table;
            pra.ID = id;
            pra.NewNode = newNode;
            pra.selColumnName = selColumn;
            pra.NewText = newText;
            pra.OldText = oldText;
            pra.Explain = propertyName + " ：" + newNode.Text;
            Add(pra);
        }
        /// <summary>
        /// Node-only record. The expand, collapse and move tasks read only tree and NewNode, and
        /// the expand-all and collapse-all tasks read only tree.
        /// </summary>
        internal void AddPra(string propertyName, TreeListView tree, ControlTable table, TreeListNode newNode)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.tree = tree;
            pra.table = table;
            pra.NewNode = newNode;
            pra.Explain = propertyName + " ：" + newNode.Text;
            Add(pra);
        }
        #endregion
        #region//创建各类型的控件监控的类
        //创建传递参数
        public void AddPra(string propertyName,FlexCell.Grid grid ,ControlTable table,string id, int selrow,int selcol,string newText,string oldText,IUndoRedoTask undoRedoTask)
        {
            // Same fields as the internal cell-edit overload, plus a custom task that
            // UndoRedoFactory returns instead of doing the PropertyName lookup.
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.grid = grid;
            pra.table = table;
            pra.ID = id;
            pra.SelRow = selrow;
            pra.SelCol = selcol;
            pra.NewText = newText;
            pra.OldText = oldText;
            pra.undoRedoTask = undoRedoTask;
            pra.Explain = propertyName + " ：" + oldText + "为" + newText;
            Add(pra);
        }
        /// <summary>
        /// Row record with both snapshots and a custom task. oldDateSet goes into OldDataSet, which
        /// neither built-in add-row nor delete-row task reads, so only the supplied task uses it.
        /// </summary>
        public void AddPra(string propertyName, FlexCell.Grid grid, ControlTable table, string id, int selrow, int selcol, object newDataSet, object oldDateSet, IUndoRedoTask undoRedoTask)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.grid = grid;
            pra.table = table;
            pra.ID = id;
            pra.SelRow = selrow;
            pra.SelCol = selcol;
            pra.NewDataSet = newDataSet;
            pra.OldDataSet = oldDateSet;
            pra.undoRedoTask = undoRedoTask;
            pra.Explain = propertyName + " ：第" + selrow + "行";
            Add(pra);
        }


        /// <summary>
        /// Same as the internal delete-node overload, but replay goes to undoRedoTask instead of
        /// the factory's name switch.
        /// </summary>
        public void AddPra(string propertyName, TreeListView tree, ControlTable table, string id, TreeListNode newNode, int nodeIndex, TreeListNode parentNode, DataSet newDataSet, IUndoRedoTask undoRedoTask)
        {
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.tree = tree;
            pra.table = table;
            pra.ID = id;
            pra.NewNode = newNode;
            pra.nodeIndex = nodeIndex;
            pra.ParentNode = parentNode;
            pra.NewDataSet = newDataSet;
            pra.undoRedoTask = undoRedoTask;
            pra.Explain = propertyName + " ：" + newNode.Text;
            Add(pra);
        }
        /// <summary>
        /// 特殊的树的操作用这个参数
        /// </summary>
        public void AddPra(string propertyName, TreeListView tree, string id,string guid, object info, string description, IUndoRedoTask undoRedoTask)
        {
            // No table is stored. guid and info are passed through unchanged for the custom task
            // to interpret, and description becomes Explain as given.
            UndoRedoPraAddin pra = new UndoRedoPraAddin();
            pra.PropertyName = propertyName;
            pra.tree = tree;
            pra.ID = id;
            pra.guid = guid;
            pra.info = info;
            pra.undoRedoTask = undoRedoTask;
            pra.Explain = description;
            Add(pra);
        }
        #endregion
        
       

    }
}

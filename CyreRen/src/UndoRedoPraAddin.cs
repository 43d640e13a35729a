using RalneTro;

namespace CyreRen
{
    /// <summary>
    /// 撤销恢复管理的参数
    /// </summary>
    public class UndoRedoPraAddin
    {
        /// <summary>
        /// PropertyName is both shown to the user and used as the key that picks the task type.
        /// </summary>
        public string PropertyName;//属性名字--用户看
        public string ID;//id
        public int SelRow;//选中的行
        public int SelCol;//选中的列
        public string NewText;//新值
        public string OldText;//旧值
        public int nodeIndex;//节点索引
        public TreeListNode ParentNode;//父节点
        public TreeListNode SelNode;//当前节点
        public TreeListNode NewNode;//树的新节点值
        public TreeListNode OldNode;//树的旧节点值
        public string Explain = "";
        public string formName = "";//窗口名字
        internal IUndoRedoTask undoRedoTask=null;//用户自定义操作
        public FlexCell.Grid grid = null;
        public TreeListView tree = null;
        public ControlTable table=null;//操作表
        /// <summary>
        /// These hold a DataSet, a dictionary or a grid snapshot depending on the task, so each
        /// task casts them to its own type.
        /// </summary>
        public object NewDataSet = new object();//新的网格所有数据
        public object OldDataSet = new object();//老的网格所有数据
        public bool OrderAsc = true;//顺序
        public string selColumnName = "";//修改的字段

        public string guid = "";
        public object info = null;
    }
}

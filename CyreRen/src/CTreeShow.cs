/*
 * Binds TreeListView controls to table settings looked up by form name and tree name, fills them
 * from DataSet rows, and records undo entries for node selection, expansion, moves and deletion.
 * TreeFieldTable applies the configured columns, stores the matching TreeNodeTable in the tree's
 * Tag and attaches the event handlers. Those handlers and the move methods read that Tag back.
 * TreeShowTable rebuilds a whole tree and links children to parents, while NodeShowTable appends
 * rows under one node. Each node these build keeps its source DataRow in Info, which GetNodeField,
 * the search methods and the refresh methods read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using RalneTro;

namespace CyreRen
{
    public class CTreeShow
    {
        #region 树的展示或操作类
        /// <summary>
        /// 展示字段表，将表的内容加载到树中
        /// </summary>
        /// <param name="addinProperty">属性对象</param>
        /// <param name="tree">树对象</param>
        /// <param name="dbName">服务器数据库中表名</param>
        /// <param name="formName">窗口名称</param>
        public static void TreeFieldTable(AddinProperty addinProperty, TreeListView tree, string dbName,string formName)
        {
            //查找数据库中与树绑定的数据库表的字段
            TreeProperty tp = addinProperty.GetTreeProperty(formName, tree.Name);
            // With no settings for this form and tree, nothing on the tree is changed.
            if (tp != null)
            {
                // Table names are compared case-insensitively. If no entry matches, the tree is
                // left unbound.
                TreeNodeTable r = tp.RelatedTable.Find(o => o.TableName.ToLower() == dbName.ToLower());
                if (r == null)
                    return;
                //添加到树中
                TreeColumnDiplay.SetTreeColumn(tree, r.ColumnDisplays);
                // The entry is stored on the tree so the event handlers and the move methods can
                // read the table settings back with an as-cast to TreeNodeTable.
                tree.Tag = r;

                //添加处理事件
                if (r.AllowAutoUndoRedo)//若允许撤销恢复
                {
                    // Each handler is removed before it is added, so calling this method again on
                    // the same tree leaves one subscription rather than two. Removing a handler
                    // that is not attached does nothing.
                    tree.SelectedIndexChanged -= new EventHandler(tree_SelectedIndexChanged);
                    tree.SelectedIndexChanged += new EventHandler(tree_SelectedIndexChanged);

                    tree.AfterExpand -= new ListContentViewEventHandler(tree_AfterExpand);
                    tree.AfterExpand += new ListContentViewEventHandler(tree_AfterExpand);

                    tree.AfterCollapse -= new ListContentViewEventHandler(tree_AfterCollapse);
                    tree.AfterCollapse += new ListContentViewEventHandler(tree_AfterCollapse);

                    tree.AfterCollapseAll -= new ListContentViewEventHandler(tree_AfterCollapseAll);
                    tree.AfterCollapseAll += new ListContentViewEventHandler(tree_AfterCollapseAll);

                    tree.AfterExpandAll -= new ListContentViewEventHandler(tree_AfterExpandAll);
                    tree.AfterExpandAll += new ListContentViewEventHandler(tree_AfterExpandAll);
                }
            }

        }

        #region 树操作事件
        /// <summary>
        /// 展开全部节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void tree_AfterExpandAll(object sender, TreeListNode e)
        {//将选择全部展开前先将撤销恢复撤销 然后加入树
            // An entry is recorded only while the current undo object's OnUndo flag is false, so
            // changes made while undo is running add no new entries.
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            //更新撤销恢复项目
            if (sender.GetType() != typeof(TreeListView)) return;
            TreeListView tree = sender as TreeListView;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            // Expand-all stores no field value and no node, only the action name, the tree and its
            // table settings.
            ur.AddPra("展开全部树节点", tree, r, "", null, null);
        }
        /// <summary>
        /// 收缩树节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void tree_AfterCollapseAll(object sender, TreeListNode e)
        {//将选择全部收缩前先将撤销恢复撤销 然后加入树
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            //更新撤销恢复项目
            if (sender.GetType() != typeof(TreeListView)) return;
            TreeListView tree = sender as TreeListView;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            // As with expand-all, no value or node is stored.
            ur.AddPra("收缩全部树节点", tree, r, "", null, null);
        }
        /// <summary>
        /// 收缩树节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void tree_AfterCollapse(object sender, TreeListNode e)
        {//将选择收缩前先将撤销恢复撤销 然后加入树
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            //更新撤销恢复项目
            if (sender.GetType() != typeof(TreeListView)) return;
            TreeListView tree = sender as TreeListView;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            // The logged node is the collapsed node e.
            TreeListNode oldNode = e; //收缩的树节点
            if (oldNode == null) return;
            string dbTitle = r.Columns[0].ColumnName;
            // GetNodeField looks up a column named like the table in the node's DataRow; when
            // there is no such column it returns an empty string instead of throwing.
            string value = CTreeShow.GetNodeField(tree, oldNode, r.TableName);

            // ur.oldNode is the node last selected, as stored by tree_SelectedIndexChanged.
            ur.AddPra("收缩树节点", tree, r, value,oldNode,ur.oldNode);
        }
        /// <summary>
        /// 展开树节点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void tree_AfterExpand(object sender, TreeListNode e)
        {//将选择前先将撤销恢复撤销 然后加入树
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            //更新撤销恢复项目
            if (sender.GetType() != typeof(TreeListView)) return;
            TreeListView tree = sender as TreeListView;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            TreeListNode oldNode = e; //展开的树节点
            // A null node ends the handler without recording anything.
            if (oldNode == null) return;
            string dbTitle = r.Columns[0].ColumnName;
            string value = CTreeShow.GetNodeField(tree, oldNode, r.TableName);

            ur.AddPra("展开树节点", tree, r, value, oldNode, ur.oldNode);
        }
        /// <summary>
        /// 单击树节点时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void tree_SelectedIndexChanged(object sender, EventArgs e)
        {   //将选择前先将撤销恢复撤销 然后加入树
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            //更新撤销恢复项目
            if (sender.GetType() != typeof(TreeListView)) return;
            TreeListView tree = sender as TreeListView;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            // SelectedNode may be null; GetNodeField then returns an empty value and the entry is
            // still recorded.
            TreeListNode newNode = tree.SelectedNode;//当前树节点
            string dbTitle = r.Columns[0].ColumnName;
            string newValue = CTreeShow.GetNodeField(tree,newNode, r.TableName);

            // The entry pairs the new selection with the previous one. oldNode is updated only
            // afterwards, and only when recording, so the next entry sees this node as the
            // previous one.
            ur.AddPra("选择树节点", tree, r, newValue, newNode, ur.oldNode);
            ur.oldNode = newNode;
        }
        #endregion

        /// <summary>
        /// 创建完整的树(继续第0层节点)
        /// </summary>
        /// <param name="addinProperty"></param>
        /// <param name="tree">树对象</param>
        /// <param name="dbName">表名称</param>
        /// <param name="tableInfo">表数据</param>
        /// <param name="formName">窗体名称</param>
        public static Dictionary<string, TreeListNode> TreeShowTable(AddinProperty addinProperty, TreeListView tree, string dbName, DataSet ds,  string formName)
        {
            // Same as the overload below with image index 0.
            return TreeShowTable(addinProperty, tree, dbName, ds, formName, 0);
        }
        /// <summary>
        /// 创建完整的树(继续第0层节点)
        /// </summary>
        /// <param name="addinProperty"></param>
        /// <param name="tree">树对象</param>
        /// <param name="dbName">表名称</param>
        /// <param name="tableInfo">表数据</param>
        /// <param name="formName">窗体名称</param>
        /// <param name="imageIndex">树的图片索引</param>
        public static Dictionary<string, TreeListNode> TreeShowTable(AddinProperty addinProperty, TreeListView tree, string dbName, DataSet ds, string formName, int imageIndex)
        {
            //清空原有树
            for (int i = tree.Nodes.Count - 1; i >= 0; i--)
            {
                // Nodes are removed from the end backwards so each RemoveAt index stays valid. The
                // tree is cleared even if the settings or data checks below fail.
                tree.Nodes.RemoveAt(i);
            }
            tree.AdjustScrollbars();
            tree.Invalidate();

            //从数据库中查找树的绑定属性
            Dictionary<string, TreeListNode> shownNodes = new Dictionary<string, TreeListNode>();
            TreeNodeTable treeNodeTable = null;
            TreeProperty tp = addinProperty.GetTreeProperty(formName, tree.Name);
            if (tp != null)
            {
                treeNodeTable = tp.RelatedTable.Find(o => o.TableName.ToLower() == dbName.ToLower());
            }
            // Without matching settings or data the empty dictionary is returned and the tree
            // stays empty.
            if (treeNodeTable == null) return shownNodes;

            //数据表中记载了主节点的信息和结点的信息
            if (ds == null || ds.Tables.Count < 1) return shownNodes;

            // Name of the column holding the parent key; a blank name makes every row a top-level
            // node.
            string fatherField = treeNodeTable.FatherID;

            //要显示的字段列表
            List<string> namesList = new List<string>();
            // Display column names in configured order. Entries named 分割符 or 列表项分割符 act as
            // markers, not columns.
            foreach (ColumnDisPlay cd in treeNodeTable.ColumnDisplays)
            {
                string s = cd.ColumnName;
                namesList.Add(s);
            }
            int namesCount = treeNodeTable.ColumnDisplays.Count;

            //可能会在前面或后面查询
            DataTable dt = ds.Tables["SQL"];
            if (dt == null)
            {
                dt = ds.Tables[ds.Tables.Count - 1];
            }

            //将数据加入树中,并按父子节点将其挂接到相应位置
            foreach (DataRow r in dt.Rows)
            {//创建主节点
                // The node text joins each display column's value in order until the 列表项分割符
                // marker. A 分割符 entry inserts its ColumnText literally, and a single line feed at
                // the very start of a value is dropped. For example, columns Name, 分割符 with text
                // '-', and Code on a row holding 'Pump' and 'P01' give 'Pump-P01'.
                string Text = "";
                // Because zero also means no marker, a marker in the first position yields empty
                // text and no sub-items.
                int secondSeqe = 0;//来记载'列表分隔符'位置(默认是0无效)
                for (int i = 0; i < namesCount; i++)
                {
                    if (namesList[i] == "列表项分割符")
                    {//该类型不加入显示
                        secondSeqe = i;
                        break;
                    }
                    else if (namesList[i] != "分割符")
                    {
                        string s = r[namesList[i]].ToString();
                        int seqe = s.IndexOf("\n"); //查找字符串开头是否有换行符
                        if (seqe == 0)
                        {
                            s = s.Substring(seqe + 1);
                        }
                        Text += s;
                    }
                    else
                    {
                        Text += treeNodeTable.ColumnDisplays[i].ColumnText;
                    }
                }
                // The key column value identifies the node and becomes its dictionary key.
                string childID = r[treeNodeTable.KeyColumnName].ToString();

                // When rows share a key, only the first one becomes a node.
                if (shownNodes.Keys.Contains(childID))
                    continue;//若包含该值的节点则 退出

                string fatherValue = "";
                if (fatherField.Trim() != "")
                {
                    fatherValue = r[fatherField].ToString();
                }
                TreeListNode parentNode = new TreeListNode(Text);//创立主节点
                // Columns after the marker become sub-items in order. A column that fails to read
                // is skipped by the empty catch, which shifts later values one place left.
                if (secondSeqe > 0)
                {
                    int xs = secondSeqe + 1;
                    for (int i = xs; i < namesCount; i++)
                    {
                        try
                        {
                            string s = r[namesList[i]].ToString();
                            int seqe = s.IndexOf("\n"); //查找字符串开头是否有换行符
                            if (seqe == 0)
                            {
                                s = s.Substring(seqe + 1);
                            }
                            Text = s;
                            parentNode.SubItems.Add(Text);//列表项
                        }
                        catch { }
                    }
                }
                // The Tag temporarily holds 'parent||key', e.g. '3||7', so the linking pass can
                // find the parent. It is reset to the key alone at the end.
                parentNode.Tag = fatherValue + "||" + childID;//记录父子关系的字段值
                // The source row is kept for GetNodeField and the search methods.
                parentNode.Info = r;
                parentNode.DataName = treeNodeTable.TableName;
                parentNode.ImageIndex = parentNode.SelectedImageIndex = imageIndex;

                //增加到集合中
                shownNodes.Add(childID, parentNode);
            }

            //原理是首先将第一个节点添加到树中，第一次添加肯定会成功，但该节点的子节点有0个，1个，2个，3个
             //将字节点添加到根节点中，然后对第二个节点做同样的操作，如果该节点直接挂到根节点中，就将其添加到树中(该节点的子节点可能会有这个0个,1个,2个,3个)，
             //如果该节点不是根节点就不将其添加到树中,但该子节点如果比现有以前的节点大，则将现有该子节点的插入该子节点的下垂中(该子节点有可能有0个，1个，2个，3个)，再将
             //插入过子节点的父节点加入到树中。     
            //由判断的方式可知说是节点必须有个根节点，不然就不能再树中添加任何节点
            //再对第三个节点做相同的操作
            //-----------------------------------------------------------------
            //添加节点
            foreach (String childID in shownNodes.Keys)
            {
                // All nodes exist before this pass, so a child can be attached to its parent's
                // Nodes in whatever order the rows came. Only top-level nodes go into tree.Nodes.
                string s = childID;
                TreeListNode treeNode = shownNodes[s];
                string fv = treeNode.Tag.ToString();
                string fatherID = "";

                // For '3||7' the separator is at index 1 and the parent is '3'. For '||7' it is at
                // index 0 and the parent stays empty.
                int seqe = fv.IndexOf("||");
                if (seqe != 0)
                {
                    fatherID = fv.Substring(0, seqe);
                }
                // An empty parent or '0' marks a top-level node.
                if (fatherID == "" || fatherID == "0")
                {//值为空表示加入到根节点中
                    tree.Nodes.Add(shownNodes[s]);
                }
                else
                {//查找父ID是否在表结构中
                    // A parent key that no row supplied also places the node at the top level.
                    if (!shownNodes.ContainsKey(fatherID))
                    {//表数据中没有该父ID则加入该结点到根节点中
                        tree.Nodes.Add(shownNodes[s]);
                    }
                    else
                    {//查询到父结点
                        TreeListNode nd = shownNodes[fatherID];
                        if (nd == null)
                        {
                            tree.Nodes.Add(shownNodes[s]);
                        }
                        else
                        {
                            shownNodes[fatherID].Nodes.Add(shownNodes[s]);//先加入和所在的根节点的子结点中
                        }
                    }
                }
            }          
            tree.AdjustScrollbars();
            tree.Invalidate();

            // This final pass strips the parent part so each Tag holds only the key, e.g. '3||7'
            // becomes '7', the same form NodeShowTable uses.
            foreach (String childID in shownNodes.Keys)
            {
                string s = childID;
                TreeListNode treeNode = shownNodes[s];
                string part = treeNode.Tag.ToString();
               
                int seqe = part.IndexOf("||");
                treeNode.Tag = part.Substring(seqe + 2);
            }

            // The returned map holds every row's node, nested or not, keyed by its key column
            // value.
            return shownNodes;
        }
        /// <summary>
        /// 展开节点加载其下的节点
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="treeNode">树节点</param>
        /// <param name="tableName">表名称</param>
        /// <param name="ds">数据集</param>
        /// <returns>生成的树</returns>
        public static Dictionary<string, TreeListNode> NodeShowTable(AddinProperty addinProperty, TreeListView tree, TreeListNode treeNode, string dbName, DataSet ds,  string formName)
        {
            // Same as the overload below with image index 0.
            return NodeShowTable(addinProperty, tree, treeNode, dbName, ds, formName, 0);
        }
        /// <summary>
        /// 展开节点加载其下的节点
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="treeNode">树节点</param>
        /// <param name="tableName">表名称</param>
        /// <param name="ds">数据集</param>
        /// <param name="imageIndex">图片索引</param>
        /// <returns>生成的树</returns>
        public static Dictionary<string, TreeListNode> NodeShowTable(AddinProperty addinProperty, TreeListView tree, TreeListNode treeNode, string dbName, DataSet ds, string formName, int imageIndex)
        {
            //展开的树
            Dictionary<string, TreeListNode> shownNodes = new Dictionary<string, TreeListNode>();
            //数据表中记载了主节点的信息和结点的信息
            if (ds == null || ds.Tables.Count < 1) return shownNodes;

            //从数据库中查找树的绑定属性
            TreeNodeTable r = null;
            // Unlike TreeShowTable, nothing is cleared here, and the data check runs before the
            // settings lookup.
            TreeProperty tp = addinProperty.GetTreeProperty(formName, tree.Name);
            if (tp != null)
            {
                r = tp.RelatedTable.Find(o => o.TableName.ToLower() == dbName.ToLower());
            }
            if (r == null) return shownNodes;

            //要显示的字段列表
            List<string> namesList = new List<string>();
            foreach (ColumnDisPlay cd in r.ColumnDisplays)
            {
                string s = cd.ColumnName;
                namesList.Add(s);
            }
            int namesCount = r.ColumnDisplays.Count;

            //可能会在前面或后面查询
            DataTable dt = ds.Tables["SQL"];
            if (dt == null)
            {
                dt = ds.Tables[ds.Tables.Count - 1];
            }

            //将数据加入树中,并按父子节点将其挂接到相应位置
            foreach (DataRow dr in dt.Rows)
            {//创建主节点
                // Text is built as in TreeShowTable, except that a leading line feed is kept in
                // the main text; sub-item values still drop it.
                string Text = "";
                int secondSeqe = 0;//来记载'列表分隔符'位置(默认是0无效)
                for (int i = 0; i < namesCount; i++)
                {
                    if (namesList[i] == "列表项分割符")
                    {//该类型不加入显示
                        secondSeqe = i;
                        break;
                    }
                    else if (namesList[i] != "分割符")
                    {
                        Text += dr[namesList[i]].ToString();
                    }
                    else
                    {
                        Text += r.ColumnDisplays[i].ColumnText;
                    }

                }
                string childID = dr[r.KeyColumnName].ToString();

                // Duplicates are checked only against the rows of this call, not against children
                // already under the node.
                if (shownNodes.Keys.Contains(childID))
                    continue;//若包含该值的节点则 退出



                TreeListNode node = new TreeListNode(Text);//创立主节点
                if (secondSeqe > 0)
                {
                    int xs = secondSeqe + 1;
                    for (int i = xs; i < namesCount; i++)
                    {
                        try
                        {
                            string s = dr[namesList[i]].ToString();
                            int seqe = s.IndexOf("\n"); //查找字符串开头是否有换行符
                            if (seqe == 0)
                            {
                                s = s.Substring(seqe + 1);
                            }
                            Text = s;
                            node.SubItems.Add(Text);//列表项
                        }
                        catch { }
                    }
                }
                // The Tag is the key alone, with no parent part.
                node.Tag = childID;
                node.DataName = r.TableName;
                node.Info = dr;

                node.ImageIndex = node.SelectedImageIndex = imageIndex;

                //增加到集合中
                shownNodes.Add(childID, node);


            }

            // All new nodes go flat under treeNode, or at the tree's top level when treeNode is
            // null. No parent column is used here.
            if (treeNode != null)
            {
                foreach (String childID in shownNodes.Keys)
                {
                    string s = childID;
                    TreeListNode nd = shownNodes[s];

                    treeNode.Nodes.Add(nd);
                }
            }
            else
            {
                foreach (String childID in shownNodes.Keys)
                {
                    string s = childID;
                    TreeListNode nd = shownNodes[s];
                    tree.Nodes.Add(nd);
                }
            }
          
            tree.AdjustScrollbars();
            tree.Invalidate();

            return shownNodes;
        }

        /// <summary>
        /// 树节点上移
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="treeNode">树节点</param>
        public static void TreeNodeMoveUp(TreeListView tree, TreeListNode node)
        {
            // The first node cannot move up.
            if (node.Index == 0) return;
            int idx = node.Index;
            // A parent whose Text is null is treated as the top level, and the move is done in
            // tree.Nodes instead.
            if (node.Parent != null && node.Parent.Text != null)
            {
                // Removing the node and then inserting it at idx - 1 swaps it with the previous
                // sibling. For idx 3, the node ends at 2 and the former index-2 node ends at 3.
                node.Parent.Nodes.Remove(node);
                node.Parent.Nodes.Insert(idx - 1, node);
            }
            else
            {
                tree.Nodes.Remove(node);
                tree.Nodes.Insert(idx - 1, node);
            }
            // The move happens even while OnUndo is set; only the recording below is skipped.
            tree.Invalidate();

            //更新撤销恢复项目
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            ur.AddPra("上移树节点", tree, r, node);
        }
        /// <summary>
        /// 树节点下移
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="treeNode">树节点</param>
        public static void TreeNodeMoveDown(TreeListView tree, TreeListNode node)
        {
            int idx = node.Index;
            if (node.Parent != null && node.Parent.Text != null)
            {
                if (node.Index == node.Parent.Nodes.Count - 1) return;
                // For the second-to-last node, the list has Count - 1 items after removal and idx
                // + 1 equals that count, so Add appends the node at the end. Example: with 5
                // siblings and idx 3, removal leaves 4 items and Add puts the node at index 4.
                if (idx == node.Parent.Nodes.Count - 2)
                {
                    node.Parent.Nodes.Remove(node);
                    node.Parent.Nodes.Add(node);
                }
                else
                {
                    node.Parent.Nodes.Remove(node);
                    node.Parent.Nodes.Insert(idx + 1, node);
                }
            }
            else
            {
                // The same steps apply to top-level nodes in tree.Nodes.
                if (node.Index == tree.Nodes.Count - 1) return;
                if (idx == tree.Nodes.Count - 2)
                {
                    tree.Nodes.Remove(node);
                    tree.Nodes.Add(node);
                }
                else
                {
                    tree.Nodes.Remove(node);
                    tree.Nodes.Insert(idx+1, node);
                }
            }
            tree.Invalidate();
            //更新撤销恢复项目
            UndoRedoAllAddin ur = UndoRedoManage.GetCurrentUndoRedoAll();
            if (ur.OnUndo == true) return;

            TreeNodeTable r = tree.Tag as TreeNodeTable;
            ur.AddPra("下移树节点", tree, r, node);
        }
        /// <summary>
        /// 删除树节点对应的表数据
        /// </summary>
        /// <param name="tree">树对象</param>
        /// <param name="td">树节点</param>
        public static int TreeDeleteNode(AddinProperty addinProperty, TreeListView tree, TreeListNode treeNode, string formName)
        {
            // Returns the service's count of deleted rows, or 0 when no settings match the node's
            // DataName.
            int iR = 0;

            //获得树对应的表
            TreeNodeTable r = null;
            TreeProperty tp = addinProperty.GetTreeProperty(formName, tree.Name);
            if (tp != null)
            {
                // Settings are found by the node's own DataName, not by a table name passed in.
                r = tp.RelatedTable.Find(o => o.TableName.ToLower() == treeNode.DataName.ToLower());
            }
            if (r == null) return iR;

            //主键名称 和 主键对应的值 用于确定要删除的记录
            string dbTitle = r.Columns[0].ColumnName;
            string value = CTreeShow.GetNodeField(tree, treeNode, dbTitle);

            //查询要删除的记录
            DataSet ds = RalnoVan.PubData.EvraroService.GetDataInfo(r.TableName, dbTitle, value, dbTitle);

            //删除记录
            iR = RalnoVan.PubData.EvraroService.DelDataInfo(r.TableName, dbTitle, value);
            // The node is removed from the view only if the service reports at least one deleted
            // row; a top-level node's Parent is the tree's hidden root. The deleted record, the
            // node and its place are recorded so undo can put them back.
            if (iR > 0)
            {
                // Index and parent are taken before removal, since they describe the position
                // being vacated.
                int idx = treeNode.Index;
                TreeListNode parent = treeNode.Parent;
                treeNode.Parent.Nodes.Remove(treeNode);//从树中删除该节点

                tree.Invalidate();
                if (!UndoRedoManage.GetCurrentUndoRedoAll().OnUndo)
                    UndoRedoManage.GetCurrentUndoRedoAll().AddPra("删除树节点", tree, r, value, treeNode, idx, parent, ds);
            }
            return iR;
        }

        /// <summary>
        /// 获得树节点 对应的表字段值
        /// </summary>
        /// <param name="tree">树对象</param>
        /// <param name="treeNode">树节点</param>
        /// <param name="dbTitle">树对应表中的字段名</param>
        /// <returns>字段的值</returns>
        public static string GetNodeField(TreeListView tree, TreeListNode treeNode, string dbTitle)
        {
            string value = "";
            // A null node or a node with no row gives an empty string.
            if (treeNode == null || treeNode.Info == null) return value;

            // If Info is not a DataRow, dr is null and the indexer throws. That case, a missing
            // column and any other error all end in the catch and give an empty string. A DBNull
            // value also gives an empty string through ToString.
            DataRow dr = treeNode.Info as DataRow;
            try
            {
                value = dr[dbTitle].ToString();
            }
            catch
            {
                value = "";
            }


            return value;
        }
        /// <summary>
        /// 在树上根据数据库表名和字段找节点
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="dbName">数据库表名</param>
        /// <param name="dbTitle">字段名称</param>
        /// <param name="value">字段值</param>
        /// <returns>TreeListNode 没有找到返回---null</returns>
        public static TreeListNode GetTreeNodeByField(TreeListView tree, string dbName, string dbTitle, string value)
        {
            TreeListNode findNode = null;

            // findNode stays null unless some node matches.
            FindTreeNodeByField(tree, ref findNode, dbName, dbTitle, value);

            return findNode;
        }
        /// <summary>
        /// 查询节点
        /// </summary>
        /// <param name="tree">树</param>
        /// <param name="findNode"></param>
        /// <param name="dbName">数据库表名</param>
        /// <param name="dbTitle">字段名称</param>
        /// <param name="value">字段值</param>
        private static void FindTreeNodeByField(TreeListView tree, ref TreeListNode findNode, string dbName, string dbTitle, string value)
        {
            // Walks the top level and recurses into each node's children. DataName is compared
            // case-insensitively and the field value exactly as text.
            foreach (TreeListNode tsn in tree.Nodes)
            {
                if (tsn.DataName.ToLower() == dbName.ToLower())
                {
                    string fieldValue = CTreeShow.GetNodeField(tree, tsn, dbTitle);
                    if (fieldValue == value)
                    {
                        findNode = tsn;
                        return;
                    }

                }
                FindTreeNodeByField(tree, tsn, ref findNode, dbName, dbTitle, value);
            }
        }
        /// <summary>
        /// Does the same check for the children of Node, recursing depth-first.
        /// </summary>
        private static void FindTreeNodeByField(TreeListView tree, TreeListNode Node, ref TreeListNode findNode, string dbName, string dbTitle, string value)
        {
            foreach (TreeListNode tsn in Node.Nodes)
            {
                if (tsn.DataName.ToLower() == dbName.ToLower())
                {
                    string fieldValue = CTreeShow.GetNodeField(tree, tsn, dbTitle);
                    if (fieldValue == value)
                    {
                        findNode = tsn;
                        return;
                    }

                }
                FindTreeNodeByField(tree, tsn, ref findNode, dbName, dbTitle, value);
            }
        }

        /// <summary>
        /// 刷新树节点显示
        /// </summary>
        /// <param name="tree">树对象</param>
        /// <param name="treeNodeTable">树节点对应的表</param>
        /// <param name="treeNode">树节点</param>
        /// <param name="ds">表的数据集</param>
        public static void RefreshNodeShow(TreeListView tree, TreeNodeTable table, TreeListNode treeNode,DataSet ds)
        {
            // Returns without changes when settings or data are missing.
            if (table == null) return;

            if (ds == null || ds.Tables.Count < 1) return;

            DataTable dt = ds.Tables["SQL"];
            if (dt == null)
            {
                dt = ds.Tables[ds.Tables.Count - 1];
            }
            if (dt == null) return;

            // Only the first row is used, so the table must hold at least one row.
            DataRow r = dt.Rows[0];

            // The row and table name are replaced, but the Tag is left as it was.
            treeNode.DataName = table.TableName;
            treeNode.Info = r;

            List<string> namesList = new List<string>();
            foreach (ColumnDisPlay cd in table.ColumnDisplays)
            {
                string s = cd.ColumnName;
                namesList.Add(s);
            }
            int namesCount = table.ColumnDisplays.Count;


            // Text is rebuilt with the same column and marker rules as TreeShowTable.
            string Text = "";
            int secondSeqe = 0;//来记载'列表分隔符'位置(默认是0无效)
            for (int i = 0; i < namesCount; i++)
            {
                if (namesList[i] == "列表项分割符")
                {//该类型不加入显示
                    secondSeqe = i;
                    break;
                }
                else if (namesList[i] != "分割符")
                {
                    string s = r[namesList[i]].ToString();
                    int seqe = s.IndexOf("\n"); //查找字符串开头是否有换行符
                    if (seqe == 0)
                    {
                        s = s.Substring(seqe + 1);
                    }
                    Text += s;
                }
                else
                {
                    Text += table.ColumnDisplays[i].ColumnText;
                }
            }
            treeNode.Text = Text;

            // Existing sub-items are overwritten from index 0 in column order. A missing sub-item
            // or an unreadable column is left as it was through the empty catch, and no sub-items
            // are added.
            if (secondSeqe > 0)
            {
                int xs = 0;
                int xss = secondSeqe + 1;
                for (int i = xss; i < namesCount; i++)
                {
                    try
                    {
                        string s = r[namesList[i]].ToString();
                        int seqe = s.IndexOf("\n"); //查找字符串开头是否有换行符
                        if (seqe == 0)
                        {
                            s = s.Substring(seqe + 1);
                        }
                        Text = s;
                        treeNode.SubItems[xs++].Text = s;//列表项
                    }
                    catch { }
                }
            }
            tree.Invalidate();

        }
        public static void RefreshNodeShow(AddinProperty addinProperty, TreeListView tree, TreeListNode treeNode, string dbName, string formName,DataSet ds)
        {
            TreeNodeTable r = null;
            //从数据库中查找树的绑定属性
            TreeProperty tp = addinProperty.GetTreeProperty(formName, tree.Name);
            if (tp != null)
            {
                r = tp.RelatedTable.Find(o => o.TableName.ToLower() == dbName.ToLower());
            }
            // With no matching settings, r is null and the call returns without changing the node.
            CTreeShow.RefreshNodeShow( tree,r,treeNode,ds);
        }
        /// <summary>
        /// 测试使用
        /// </summary>
        public static void FetTest()
        {


        }
        #endregion
    }
}

/*
 * Builds property-pad entries from one data row and writes edits back to the data and the view. A
 * GridPropertyShow is tied to either a grid or a tree together with that view's column
 * configuration. ShowProperty checks that a row exists, then LoadProperty keeps the visible
 * configured columns and reads their values from row 0. LoadProperty also runs optional reflective
 * formatting and attaches converters, editors and check callbacks, and ShowProperyGrid hands the
 * list to the property pad command. When a value changes, the pad calls
 * PropertySetingService_ProperyValueChanged, which saves the value, updates the grid cell or tree
 * node, records an undo step and raises the matching event.
 */
using System;
using System.Data;
using System.Windows.Forms;
using FlexCell;
using System.Collections.Generic;
using ProperyGridManage;
using System.Reflection;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using ICSharpCode.Core;
using RalneTro;
using RalnoVan;

namespace CyreRen
{
    public class GridPropertyShow
    {
        /// <summary>
        /// Set only by the grid constructors; when non-null, a saved edit is copied into the
        /// selected grid row.
        /// </summary>
        public Grid grid_ =null;
        /// <summary>
        /// Set only by the tree constructors; when non-null, a saved edit reloads and refreshes the
        /// matching tree node.
        /// </summary>
        public TreeListView tree_=null;
        /// <summary>
        /// Values are read from row 0 of the table named "SQL", or of the last table when none has
        /// that name.
        /// </summary>
        public DataSet ds = null;
        /// <summary>
        /// Filled by LoadProperty and keyed by column name; the indexer, ShowProperty and
        /// RefreshProperty read it.
        /// </summary>
        private Dictionary<string, Property> dcProperty = new Dictionary<string, Property>();
        /// <summary>
        /// Raised with the DataSet as sender after a tree edit has been saved and the node
        /// refreshed.
        /// </summary>
        public PropertyValueChangedEventHandler TreePropertyValueChanged=null;
        /// <summary>
        /// Raised with the DataSet as sender after a grid edit has been saved and the cell updated.
        /// </summary>
        public PropertyValueChangedEventHandler GridPropertyValueChanged = null;
        /// <summary>
        /// When set, it receives every pad edit instead of the built-in save, view update and undo
        /// step.
        /// </summary>
        public PropertyValueChangedEventHandler OwnProperyValueChanged = null;
        /// <summary>
        /// Visible column settings of the chosen table, keyed by ColumnName; the change handler
        /// finds a property's setting here by the same key.
        /// </summary>
        public Dictionary<string, ColumnSetting> dcShowColumn = new Dictionary<string, ColumnSetting>();
        /// <summary>
        /// Holds the first display entry per column name, used to find the grid column by its
        /// ColumnText when no header equals the column name.
        /// </summary>
        public Dictionary<string, ColumnDisPlay> dcDisPlayGrid = new Dictionary<string, ColumnDisPlay>();
        /// <summary>
        /// Empty means the first related table is used; LoadProperty then replaces it with the
        /// configured name in its configured casing.
        /// </summary>
        public string tableName = "";
        /// <summary>
        /// Together with OwnTypeName and OwnLstMethod, names a fallback type for show, check and
        /// update methods; only names listed in OwnLstMethod are looked up there.
        /// </summary>
        public string OwnAssemblyName = "";
        public string OwnTypeName = "";
        public List<string> OwnLstMethod = new List<string>();
        /// <summary>
        /// When true every property is read-only, on top of each column's own ColumnReadOnly.
        /// </summary>
        public bool readOnlyAll = false;
        /// <summary>
        /// Returns null rather than throwing for a name that was not loaded.
        /// </summary>
        public Property this[string name]
        {
            get
            {
                if (dcProperty.ContainsKey(name))
                {
                    return dcProperty[name];
                }
                else
                {
                    return null;
                }
            }
        }
        /// <summary>
        /// The constructor used sets one of these two; LoadProperty tries gridProperty first.
        /// </summary>
        GridProperty gridProperty=null;
        TreeProperty treePropery=null;
      

        public GridPropertyShow(Grid grid_, DataSet ds, GridProperty gridProperty)
        {
            this.grid_ = grid_;
            this.ds = ds;
            this.gridProperty = gridProperty;
        }
        /// <summary>
        /// tableName picks which related table supplies the columns; LoadProperty matches it
        /// ignoring case and loads nothing if no table matches.
        /// </summary>
        public GridPropertyShow(Grid grid_, DataSet ds, GridProperty gridProperty, string tableName)
        {
            this.grid_ = grid_;
            this.ds = ds;
            this.gridProperty = gridProperty;
            this.tableName = tableName;
        }
        public GridPropertyShow(TreeListView tree_, DataSet ds, TreeProperty treeProperty)
        {
            this.tree_ = tree_;
            this.ds = ds;
            this.treePropery = treeProperty;
        }
        public GridPropertyShow(TreeListView tree_, DataSet ds, TreeProperty treeProperty, string tableName)
        {
            this.tree_ = tree_;
            this.ds = ds;
            this.treePropery = treeProperty;
            this.tableName = tableName;
        }
        /// <summary>
        /// 装载属性
        /// </summary>
        private void LoadProperty()
        {
            if (gridProperty!=null)
            {
                // No related table means no columns, so nothing is loaded.
                if (gridProperty.RelatedTable.Count < 1) return;
                if (tableName == "")
                {
                    tableName = gridProperty.RelatedTable[0].TableName;
                }
                else
                {
                    // A named table that is not configured leaves both dictionaries empty and
                    // loads nothing.
                    if (!gridProperty.RelatedTable.Exists(delegate(RelateTable r) { return r.TableName.ToLower() == tableName.ToLower(); })) return;
                }
                // Matching ignores case, e.g. tableName "orders" finds a table configured as
                // "Orders", and tableName then takes the configured spelling "Orders".
                RelateTable rT = gridProperty.RelatedTable.Find(delegate(RelateTable r) { return r.TableName.ToLower() == tableName.ToLower(); });
                tableName = rT.TableName;
                foreach (ColumnSetting colSeting in rT.Columns)
                {
                    // Only visible columns are kept; a second visible setting with the same
                    // ColumnName makes Add throw.
                    if (colSeting.ColumnVisible==false) continue;
                    dcShowColumn.Add(colSeting.ColumnName, colSeting);
                }
                foreach (ColumnDisPlay colDisplay in rT.ColumnDisplays)
                {
                    if (dcShowColumn.ContainsKey(colDisplay.ColumnName)  )
                    {
                        if (dcShowColumn[colDisplay.ColumnName].ColumnVisible == false)
                        {
                            continue;
                        }
                    }
                    // Only the first display entry for a column name is kept.
                    if (!dcDisPlayGrid.ContainsKey(colDisplay.ColumnName))
                    {
                        dcDisPlayGrid.Add(colDisplay.ColumnName, colDisplay);
                    }
                }
            }
            else if (treePropery != null)
            {
                // Same filtering as the grid branch, done against TreeNodeTable entries.
                if (treePropery.RelatedTable.Count < 1) return;
                if (tableName == "")
                {
                    tableName = treePropery.RelatedTable[0].TableName;
                }
                else
                {
                    if (!treePropery.RelatedTable.Exists(delegate(TreeNodeTable r) { return r.TableName.ToLower() == tableName.ToLower(); })) return;
                }
                TreeNodeTable rT = treePropery.RelatedTable.Find(delegate(TreeNodeTable r) { return r.TableName.ToLower() == tableName.ToLower(); });
                tableName = rT.TableName;
                foreach (ColumnSetting colSeting in rT.Columns)
                {
                    if (colSeting.ColumnVisible == false) continue;
                    dcShowColumn.Add(colSeting.ColumnName, colSeting);
                }
                foreach (ColumnDisPlay colDisplay in rT.ColumnDisplays)
                {
                    if (dcShowColumn.ContainsKey(colDisplay.ColumnName))
                    {
                        if (dcShowColumn[colDisplay.ColumnName].ColumnVisible == false)
                        {
                            continue;
                        }
                    }
                    if (!dcDisPlayGrid.ContainsKey(colDisplay.ColumnName))
                    {
                        dcDisPlayGrid.Add(colDisplay.ColumnName, colDisplay);
                    }
                }
            }
            else
            {
                return;
            }
            
            DataColumnCollection dcC = null;
            // The columns to walk come from the table named "Table", else from table 0; with a
            // single table, column types and values come from that same table.
            if (ds.Tables.Count > 0 && ds.Tables["Table"]!=null )
            {
                dcC = ds.Tables["Table"].Columns;
            }
            else if (ds.Tables[0] != null)
            {
                dcC = ds.Tables[0].Columns;
            }
            // ShowProperty has already checked that this table has at least one row, so Rows[0]
            // exists here.
            DataTable dtValue = ds.Tables["SQL"];
            if (dtValue == null)
            {
                dtValue = ds.Tables[ds.Tables.Count - 1];
            }
            foreach (DataColumn dc in dcC)
            {
                string strName = "";
                string strDisplayName = "";
                string strValue = "";
                string strType = "";
                // Columns are matched to settings by caption, so a column whose caption differs
                // from its ColumnName gets no property.
                if (dcShowColumn.ContainsKey(dc.Caption))
                {
                    ColumnSetting colSeting;
                    strName = dc.Caption;
                    colSeting = dcShowColumn[strName];
                    strDisplayName = colSeting.ColumnText;
                    if (strName == "") continue;
                    // The value is read by the same name from the value table and turned into a
                    // string; DBNull becomes an empty string.
                    strValue = dtValue.Rows[0][strName].ToString();
                    strType = dc.DataType.ToString();

                    //是否对值再加工
                    if (colSeting.ColumnShowMethod != "") //果有加工，就修改
                    {

                        // A formatting method is looked up by name on CyreRen.PropertyShowManage
                        // first, then on the fallback type when the name is in OwnLstMethod; it
                        // gets the value string, and only a non-null result replaces the shown
                        // value.
                        Assembly GetShowAss = Assembly.Load("ProperyGridManage");
                        if (GetShowAss != null)
                        {
                            object GetShowobj = GetShowAss.CreateInstance("CyreRen.PropertyShowManage");
                            System.Reflection.MethodInfo mthGetShow = GetShowobj.GetType().GetMethod(colSeting.ColumnShowMethod);
                            if (mthGetShow == null)
                            {
                                if (OwnLstMethod.Contains(colSeting.ColumnShowMethod))
                                {
                                    Assembly GetShowAssOwn = Assembly.Load(OwnAssemblyName);
                                    if (GetShowAssOwn != null)
                                    {
                                        // The fallback type name joins the two names, e.g.
                                        // OwnAssemblyName "Ext" and OwnTypeName "Fmt" give
                                        // "Ext.Fmt".
                                        object GetShowobjOwn = GetShowAssOwn.CreateInstance(OwnAssemblyName + "." + OwnTypeName);
                                        System.Reflection.MethodInfo mthGetShowOwn = GetShowobjOwn.GetType().GetMethod(colSeting.ColumnShowMethod);
                                        object dT = mthGetShowOwn.Invoke(GetShowobjOwn, new object[] { strValue });
                                        if (dT != null)
                                        {
                                            strValue = dT.ToString();
                                        }
                                    }
                                }
                            }
                            else
                            {
                                object dT = mthGetShow.Invoke(GetShowobj, new object[] { strValue });
                                if (dT != null)
                                {
                                    strValue = dT.ToString();
                                }
                            }
                            
                        }
                    }

                    // readOnlyAll can make an editable column read-only but never makes a
                    // read-only column editable.
                    bool bReadOnly = colSeting.ColumnReadOnly ;
                    if (colSeting.ColumnReadOnly == false)
                    {
                        if (readOnlyAll)
                        {
                            bReadOnly = true;
                        }
                    }
                    Property cP = new Property(strName, strValue, bReadOnly, true);
                    // Every property goes into the same category.
                    cP.Category = "基本信息";
                    cP.DisplayName = strDisplayName;
                    // strType is the full type name such as "System.String"; MaxLength stays -1
                    // when unset, so only a positive limit becomes RequireLength.
                    if (strType.Contains("String"))
                    {
                        int iS = dc.MaxLength;
                        if (iS > 0)
                        {
                            cP.RequireLength = iS;
                        }
                    }

                    // Drop-down settings take precedence over the type-based converters below. The
                    // option list starts as one empty string, which is what a "SQL语句" source
                    // yields, and also what "数据字典" yields when no ShuXing has the matching code.
                    if (colSeting.ColumnDropDownType != null)
                    {
                        string[] arrStr = new string[] { "" };
                        if (colSeting.ColumnDropDownType.DropDataType == "集合")
                        {
                            arrStr = colSeting.ColumnDropDownType.DataInfo;
                        }
                        else if (colSeting.ColumnDropDownType.DropDataType == "SQL语句")
                        {

                        }
                        else if (colSeting.ColumnDropDownType.DropDataType == "数据字典")
                        {
                            // The ShuXing with the matching DataCode supplies the options, one
                            // name per JieDian in list order, e.g. entries named "A" and "B" give
                            // {"A", "B"}.
                            if (cShuxingJieDian.Instance != null && cShuxingJieDian.Instance.lstShuxing.Exists(delegate(ShuXing s) { return s.code == colSeting.ColumnDropDownType.DataCode; }))
                            {
                                ShuXing sX = cShuxingJieDian.Instance.lstShuxing.Find(delegate(ShuXing s) { return s.code == colSeting.ColumnDropDownType.DataCode; });

                                arrStr = new string[sX.lstJieDian.Count];
                                int iDex = 0;
                                foreach (JieDian jD in sX.lstJieDian)
                                {
                                    arrStr[iDex] = jD.name;
                                    iDex++;
                                }

                            }
                        }

                        // Any DropType other than "DropDownList" gets a ComboBoxConverter.
                        if (colSeting.ColumnDropDownType.DropType == "DropDownList")
                        {
                            cP.Converter = new DropDownListConverter(arrStr);
                        }
                        else
                        {
                            cP.Converter = new ComboBoxConverter(arrStr);
                        }
                    }
                    else if (strType.Contains("Int") || strType.Contains("Decimal"))
                    {
                        // The "Int" test matches any type name containing it, such as
                        // System.Int32, System.Int64 or System.UInt16, and each gets the
                        // framework's standard converter for its type.
                        cP.Converter = System.ComponentModel.TypeDescriptor.GetConverter(dc.DataType);
                    }
                    else if (strType.Contains("DateTime"))
                    {
                        // A DateTime column gets both a converter and the date editor.
                        cP.Converter = new System.ComponentModel.DateTimeConverter();
                        cP.Editor = new ProperyGridManage.PropertyGridDateItem();
                    }
                    // Any edit type other than "默认" swaps in the text editor, replacing the date
                    // editor as well.
                    if (colSeting.ColumnEditType != "默认")
                    {
                        cP.Editor = new PropertyGridTextEditItem();
                    }

                    if (colSeting.ColumnCheckMethod != "")
                    {
                        cP.CheckMethodName = colSeting.ColumnCheckMethod;
                        // The pad is given the method name together with CheckMethod, which
                        // resolves and runs it.
                        cP.checkPropety = new CheckProperty(CheckMethod);
                    }

                    dcProperty.Add(strName, cP);
                }
            }
        }
        /// <summary>
        /// 显示属性
        /// </summary>
        public void ShowProperty()
        {
            // Returns before loading when there is no DataSet, no table, or no row in the value
            // table, so LoadProperty can read row 0 unchecked.
            if ( ds == null || ds.Tables.Count == 0 || (ds.Tables["SQL"] != null ? ds.Tables["SQL"] : ds.Tables[ds.Tables.Count - 1]).Rows.Count< 1 ) return;
            //获取属性
            LoadProperty();
            List<Property> lst = new List<Property>();
            foreach (string name in dcProperty.Keys)
            {
                lst.Add(dcProperty[name]);
            }
            ShowProperyGrid(lst);
        }
        /// <summary>
        /// 刷新属性
        /// </summary>
        public void RefreshProperty()
        {
            // Reapplies read-only flags after readOnlyAll changes: each property starts from
            // readOnlyAll and columns marked ColumnReadOnly are forced read-only. Values are not
            // reloaded, so a value restored by the change handler is shown as set.
            List<Property> lst = new List<Property>();
            foreach (string name in dcProperty.Keys)
            {
                dcProperty[name].ReadOnly = readOnlyAll;
                // Every property key came from dcShowColumn, so this lookup always finds a
                // setting.
                if (dcShowColumn[name].ColumnReadOnly)
                {
                    dcProperty[name].ReadOnly = true;
                }
                lst.Add(dcProperty[name]);
            }
            ShowProperyGrid(lst);
        }
        /// <summary>
        /// 属性检查
        /// </summary>
        /// <param name="checkMethodName"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public bool CheckMethod(string checkMethodName, string value)
        {
            // Stays true when no method is found, the method returns null, or anything throws, so
            // a missing or failing check lets the value pass.
            bool aResult = true;
            try
            {
                Assembly GetShowAss = Assembly.Load("ProperyGridManage");
                if (GetShowAss != null)
                {
                    // Same lookup order as the show methods, on CyreRen.PropertyCheckManage; a
                    // non-null result goes through Convert.ToBoolean, so a returned string "false"
                    // rejects the value.
                    object GetShowobj = GetShowAss.CreateInstance("CyreRen.PropertyCheckManage");
                    System.Reflection.MethodInfo mthGetShow = GetShowobj.GetType().GetMethod(checkMethodName);
                    if (mthGetShow == null)
                    {
                        if (OwnLstMethod.Contains(checkMethodName))
                        {
                            Assembly GetShowAssOwn = Assembly.Load(OwnAssemblyName);
                            if (GetShowAssOwn != null)
                            {
                                object GetShowobjOwn = GetShowAssOwn.CreateInstance(OwnAssemblyName + "." + OwnTypeName);
                                System.Reflection.MethodInfo mthGetShowOwn = GetShowobjOwn.GetType().GetMethod(checkMethodName);
                                object dT = mthGetShowOwn.Invoke(GetShowobjOwn, new object[] { value });
                                if (dT != null)
                                {
                                    aResult = Convert.ToBoolean(dT);
                                }
                            }
                        }
                    }
                    else
                    {
                        object dT = mthGetShow.Invoke(GetShowobj, new object[] { value });
                        if (dT != null)
                        {
                            aResult = Convert.ToBoolean(dT);
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                ProperyGridManage.PubData.WriteException(ex);
            }
            return aResult;
        }

        /// <summary>
        /// 显示属性表格
        /// </summary>
        /// <param name="lstProperty"></param>
        private void ShowProperyGrid(List<Property> lstProperty)
        {
            bool bVis;
            // If the property pad is registered but hidden, nothing is pushed to it.
            foreach (PadDescriptor padCon in WorkbenchSingleton.Workbench.PadContentCollection)
            {
                if (padCon != null && padCon.Class.IndexOf("ShareDevelopPropertyPad") >= 0)
                {
                    bVis = WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(padCon);
                    if (!bVis)
                    {
                        return;
                    }
                }
            }
            // The pad is driven through its auto-start command. Owner receives the list only while
            // it is still null, and this instance's handler is assigned to PropertySetingService
            // before Run, replacing any handler assigned earlier.
            foreach (ICommand commandDown in AddInTree.BuildItems<ICommand>("/Workspace/AutoStartLoaded", null, false))
            {
                try
                {
                    
                    if (commandDown.GetType().Name == "ShareDevelopPropertyCommand")
                    {
                        if (commandDown.Owner == null)
                        {
                            commandDown.Owner = lstProperty;
                        }
                        PropertySetingService.ProperyValueChanged = PropertySetingService_ProperyValueChanged;
                        commandDown.Run();
                    }
                   

                }
                catch (Exception eO) {
                    // A failing command is logged and shown, and the loop goes on with the
                    // remaining commands.
                    ProperyGridManage.PubData.WriteException(eO);
                    MessageService.ShowException(eO);
                }
            }
        }


        /// <summary>
        /// 修改属性值的响应函数
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        void PropertySetingService_ProperyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // An owner handler takes over completely: nothing is saved here, no view is updated
            // and no undo step is recorded.
            if (OwnProperyValueChanged != null)
            {
                OwnProperyValueChanged(s, e);
                return;
            }
            string strLog = string.Format("属性 [{0}] 由 [{1}] 改变成 [{2}]", e.ChangedItem.PropertyDescriptor.Name, e.OldValue, e.ChangedItem.Value);
            string strKeyColumn = "";
            // The key column comes from the configured table matching tableName, for whichever
            // view this instance serves.
            if (grid_ != null)
            {
                RelateTable rT = gridProperty.RelatedTable.Find(delegate(RelateTable r) { return r.TableName.ToLower() == tableName.ToLower(); });
                strKeyColumn = rT.KeyColumnName;
            }
            if (tree_ != null)
            {
                TreeNodeTable rT = treePropery.RelatedTable.Find(delegate(TreeNodeTable r) { return r.TableName.ToLower() == tableName.ToLower(); });
                strKeyColumn = rT.KeyColumnName;
            }
            // Without a key column no row can be addressed, so the edit is dropped.
            if (strKeyColumn == "") return;
            ColumnSetting colSetting = dcShowColumn[e.ChangedItem.PropertyDescriptor.Name];


            DataTable dtValue = this.ds.Tables["SQL"];
            if (dtValue == null)
            {
                dtValue = this.ds.Tables[this.ds.Tables.Count - 1];
            }
            // The record id for the save is read from row 0 of the value table.
            string strId = dtValue.Rows[0][strKeyColumn].ToString();
            try
            {
                // A blank ColumnUpdateMethod saves just the changed column through the data
                // service by table, key column and id. Otherwise the named update method gets the
                // grid configuration, column setting, DataSet and new value string, and is found
                // the same way as show methods.
                if (colSetting.ColumnUpdateMethod.Trim() == "")
                {
                    RalnoVan.PubData.EvraroService.UpdateDataInfo(new string[] { colSetting.ColumnName }, new object[] { e.ChangedItem.Value.ToString() }, tableName, strKeyColumn, strId);
                }
                else
                {
                    Assembly GetShowAss = Assembly.Load("ProperyGridManage");
                    if (GetShowAss != null)
                    {
                        object GetShowobj = GetShowAss.CreateInstance("CyreRen.PropetryUpdateManage");
                        System.Reflection.MethodInfo mthGetShow = GetShowobj.GetType().GetMethod(colSetting.ColumnUpdateMethod);
                        if (mthGetShow == null)
                        {
                            if (OwnLstMethod.Contains(colSetting.ColumnUpdateMethod))
                            {
                                Assembly GetShowAssOwn = Assembly.Load(OwnAssemblyName);
                                if (GetShowAssOwn != null)
                                {
                                    object GetShowobjOwn = GetShowAssOwn.CreateInstance(OwnAssemblyName + "." + OwnTypeName);
                                    System.Reflection.MethodInfo mthGetShowOwn = GetShowobjOwn.GetType().GetMethod(colSetting.ColumnUpdateMethod);
                                    mthGetShowOwn.Invoke(GetShowobjOwn, new object[] { gridProperty, colSetting, ds, e.ChangedItem.Value.ToString() });
                                }
                            }
                        }
                        else
                        {
                            // In tree mode gridProperty is null, so the update method receives
                            // null as its first argument.
                            mthGetShow.Invoke(GetShowobj, new object[] { gridProperty, colSetting, ds, e.ChangedItem.Value.ToString() });
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // A failed save is logged and the pad shows the old value again; the grid, the tree
                // and the undo history are left as they were.
                ProperyGridManage.PubData.WriteException(ex);
                dcProperty[e.ChangedItem.PropertyDescriptor.Name].Value = e.OldValue;
                RefreshProperty();
                return;
            }
            // The new value goes into the first selected row, in the column whose header equals
            // the property name or, failing that, the ColumnText of its display entry.
            if (grid_ != null)
            {
                int iRow = grid_.Selection.FirstRow;
                int iCol = GetGridColByName(grid_, e.ChangedItem.PropertyDescriptor.Name);
                if (iCol < 0)
                {
                    if (dcDisPlayGrid.ContainsKey(e.ChangedItem.PropertyDescriptor.Name))
                    {
                        iCol = GetGridColByName(grid_, dcDisPlayGrid[e.ChangedItem.PropertyDescriptor.Name].ColumnText);
                    }
                }
                // Row 0 holds the headers and column 0 is never written; a column not found stays
                // -1 and is skipped.
                if (iRow > 0 && iCol > 0)
                {
                    grid_.Cell(iRow, iCol).Text = e.ChangedItem.Value.ToString();
                }
                // The undo entry uses the id kept in the Tag of column 0 of that row, not the id
                // read from the DataSet.
                strId = grid_.Cell(iRow, 0).Tag;
                UndoRedoAllAddin urAllAdd = UndoRedoManage.GetCurrentUndoRedoAll();
                RelateTable rT = gridProperty.RelatedTable.Find(delegate(RelateTable r) { return r.TableName.ToLower() == tableName.ToLower(); });
                // Both values are stored as strings, the new value before the old.
                urAllAdd.AddPra("修改单元格", grid_, rT, strId, iRow, iCol, e.ChangedItem.Value.ToString(), e.OldValue.ToString());
                if (GridPropertyValueChanged != null)
                {
                    GridPropertyValueChanged(ds, e);
                }

            }
            if (tree_ != null)
            {
                TreeNodeTable cT = treePropery.RelatedTable.Find(delegate(TreeNodeTable r) { return r.TableName.ToLower() == tableName.ToLower(); });
                // The first configured column of the tree table serves as the id field for
                // reloading the row and finding the node.
                string strTabName = cT.Columns[0].ColumnName;
                strId = dtValue.Rows[0][strTabName].ToString();
                // The row is fetched again from the data service so the node shows the saved
                // state.
                DataSet ds_ = RalnoVan.PubData.EvraroService.GetDataInfo(tableName, strTabName, strId, strTabName);
                TreeListNode node = CTreeShow.GetTreeNodeByField(tree_, tableName, strTabName, strId);
                CTreeShow.RefreshNodeShow(tree_, cT, node, ds_);

                string StrValue = colSetting.ColumnName;
                UndoRedoAllAddin urAllAdd = UndoRedoManage.GetCurrentUndoRedoAll();

                // For the tree, the undo entry records the node and the column name rather than a
                // grid position.
                urAllAdd.AddPra("修改树节点", tree_, cT, strId, node, StrValue, e.ChangedItem.Value.ToString(), e.OldValue.ToString());
                if (TreePropertyValueChanged != null)
                {
                    TreePropertyValueChanged(ds, e);
                }

            }

        }

        /// <summary>
        /// 通过列名，获取列索引
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="name"></param>
        /// <returns></returns>
        private int GetGridColByName(Grid grid, string name)
        {
            // Scans header row 0 left to right for an exact text match and returns the first one,
            // e.g. headers "", "Name", "Age" give 2 for "Age"; an empty grid or no match gives -1.
            int iCol = -1;
            if (grid.Rows > 0)
            {
                for (int ii = 0; ii < grid.Cols; ii++)
                {
                    if (grid.Cell(0, ii).Text == name)
                    {
                        iCol = ii;
                        break;
                    }
                }
            }
            return iCol;
        } 
    }
}

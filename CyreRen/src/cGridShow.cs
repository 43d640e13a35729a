/*
 * Connects FlexCell grids to database tables described by RelateTable entries in an AddinProperty,
 * then loads, appends, refreshes and deletes rows through EvraroService. GridFieldTable must run
 * first: it picks the table by form name, grid name and table name, stores it in grid.Tag, and
 * subscribes the event handlers, which read it back from the tag. Row 0 is the header row, and
 * column 0 holds a 1-based sequence number whose Tag is the record key; a "*" in column 0 marks
 * the add row. Each successful change to the database is also pushed onto the current
 * UndoRedoAllAddin.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using FlexCell;
using static RalnoVan.PubData;
using ProperyGridManage;
namespace CyreRen
{
    /// <summary>
    /// 网格数据刷新
    /// </summary>
    public class cGridShow
    {
        /// <summary>
        /// 指定网格绑定此表
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dbName"></param>
        public static void GridFieldTable(AddinProperty addinProperty,Grid grid, string dbName,string formName)
        {
            // Returns with no change when the form has no property entry for this grid name.
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                // The table name is matched case-insensitively, so "Orders" and "orders" select
                // the same entry; the first match wins.
                RelateTable relatatedata = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
                if (relatatedata == null)
                    return;
                GridColumnDisplay.SetGridColumn(grid, relatatedata);
                // The handlers below get the table only through this tag, so a grid bound to no
                // table leaves them without effect.
                grid.Tag = relatatedata;
                if (relatatedata.AllowAutoUndoRedo)
                {
                    // The single click takes the before-sort snapshot and the double click records
                    // the sort, so sort undo works only when both handlers are attached.
                    grid.MouseClick += new MouseEventHandler(grid_MouseClick);
                    grid.MouseDoubleClick += new MouseEventHandler(grid_MouseDoubleClick);
                }
                if (relatatedata.AllowAddRow)
                {
                    GridColumnDisplay.SetGridAddRow(grid);
                    // Removing before adding keeps a second call for the same grid from running
                    // the handler twice per event.
                    grid.LeaveRow -= new Grid.LeaveRowEventHandler(grid_LeaveRow);
                    grid.LeaveRow += new Grid.LeaveRowEventHandler(grid_LeaveRow);
                }
                if (relatatedata.AllowModifyCell)
                {
                    grid.LeaveCell -= new Grid.LeaveCellEventHandler(grid_LeaveCell);
                    grid.LeaveCell += new Grid.LeaveCellEventHandler(grid_LeaveCell);
                }
            }
        }

        /// <summary>
        /// 网格鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void grid_MouseClick(object sender, MouseEventArgs e)
        {
            // Only an exact Grid instance is handled; a subclass of Grid is ignored.
            if (sender.GetType() != typeof(Grid))
                return;
            Grid grid = sender as Grid;
            if (!grid.AllowUserSort)
                return;
            // A click below the first DefaultRowHeight pixels is on data rows, not on the header
            // row that triggers a sort, so nothing is recorded.
            if (e.Y > grid.DefaultRowHeight)
                return;
            int col = grid.Selection.FirstCol;
            if (col < 1)
                return;
            //自动添加撤销
            Grid oldgrid = new Grid();

            // The snapshot takes the full size of the grid, header row and column 0 included, so
            // that undo can restore the grid as it was before the sort.
            oldgrid.Rows = grid.Rows;
            oldgrid.Cols = grid.Cols;

            // Only the text, tag and the two colours of each cell are copied; other cell
            // formatting is left out of the snapshot.
            for (int i = 0; i < grid.Rows; i++)
            {
                for (int j = 0; j < grid.Cols; j++)
                {
                    oldgrid.Cell(i, j).Text = grid.Cell(i, j).Text;
                    oldgrid.Cell(i, j).Tag = grid.Cell(i, j).Tag;
                    oldgrid.Cell(i, j).BackColor = grid.Cell(i, j).BackColor;
                    oldgrid.Cell(i, j).ForeColor = grid.Cell(i, j).ForeColor;
                }
            }
            UndoRedoAllAddin undoAll = UndoRedoManage.GetCurrentUndoRedoAll();
            // Left on the shared undo object for grid_MouseDoubleClick, which pairs it with the
            // sorted state.
            undoAll.oldGridData = oldgrid;
        }

        /// <summary>
        /// 网格双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void grid_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (sender.GetType() != typeof(Grid))
                return;
            Grid grid = sender as Grid;
            if (!grid.AllowUserSort)
                return;
            if (e.Y > grid.DefaultRowHeight)
                return;
            int col = grid.Selection.FirstCol;
            if (col < 1)
                return;
            if (grid.Tag == null)
                return;
            if (grid.Tag.GetType() != typeof(RelateTable))
                return;
            RelateTable relatatable = grid.Tag as RelateTable;

            // The sort is taken as ascending unless the first data row orders after the second;
            // for "A" over "B" CompareTo is negative and issort stays true, for "B" over "A" it
            // becomes false.
            bool issort = true;
            // With fewer than two data rows there is nothing to compare, and the sort counts as
            // ascending.
            if (grid.Rows > 2)
            {
                string firstText = grid.Cell(1, col).Text;
                string secText = grid.Cell(2, col).Text;
                int dscomp = firstText.CompareTo(secText);
                if (dscomp > 0)
                {
                    issort = false;
                }
            }
            //自动添加撤销
            Grid newGrid = new Grid();
            newGrid.Rows = grid.Rows;
            newGrid.Cols = grid.Cols;

            for (int i = 0; i < grid.Rows; i++)
            {
                for (int j = 0; j < grid.Cols; j++)
                {

                    newGrid.Cell(i, j).Text = grid.Cell(i, j).Text;
                    newGrid.Cell(i, j).Tag = grid.Cell(i, j).Tag;
                    newGrid.Cell(i, j).BackColor = grid.Cell(i, j).BackColor;
                    newGrid.Cell(i, j).ForeColor = grid.Cell(i, j).ForeColor;
                }
            }
            UndoRedoAllAddin undoAll = UndoRedoManage.GetCurrentUndoRedoAll();
            // The grid after the sort (newGrid) and the snapshot from the earlier single click
            // (oldGridData) are stored with the column and the direction.
            undoAll.AddPra("表格排序", grid, relatatable, col, issort, newGrid, undoAll.oldGridData);
        }

        /// <summary>
        /// 单元格失去焦点
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        static void grid_LeaveCell(object Sender, Grid.LeaveCellEventArgs e)
        {
            if (Sender.GetType() != typeof(Grid))
                return;
            int row = e.Row;
            int col = e.Col;
            // Row 0 is the header and column 0 is the sequence column, so neither can hold an
            // edited value.
            if (row < 1 || col < 1)
                return;
            Grid grid = Sender as Grid;
            if (grid.Cell(row, 0).Text == "*")//新增行按钮不处理
                return;
            if (grid.Tag == null)
                return;
            if (grid.Tag.GetType() != typeof(RelateTable))
                return;
            RelateTable relatatable = grid.Tag as RelateTable;

            string columnName = "";
            // Grid column c shows ColumnDisplays[c - 1]; a column past the end of that list has no
            // name, and its edits are ignored.
            if (relatatable.ColumnDisplays.Count > col - 1)
            {
                columnName = relatatable.ColumnDisplays[col - 1].ColumnName;
            }
            if (columnName == "")
                return;
            // The key saved in column 0's Tag identifies the record; a row that has no key has no
            // stored record to update.
            string ids = grid.Cell(row, 0).Tag;//id
            if (ids == "")
                return;
            // This is the header caption of the column, used only as the label in the confirmation
            // text; the stored value is held in oldvalue.
            string oldValue = grid.Cell(0, col).Text;
            string newValue = grid.Cell(row, col).Text;
            string oldvalue = "";
            // The first entry of Columns is used as the key column for both the read and the
            // update below.
            string keycolumnname = relatatable.Columns[0].ColumnName;
            // Reads the current stored record so that the edit is compared with the database
            // rather than with the text shown before the edit.
            DataSet ds = EvraroService.GetDataInfo(relatatable.TableName, keycolumnname, ids, keycolumnname);
            if (ds != null && ds.Tables["SQL"] != null && ds.Tables["SQL"].Rows.Count > 0)
            {
                oldvalue = ds.Tables["SQL"].Rows[0][columnName].ToString();
                // A "日期" column shows the stored date as a short date (GridShowRow), so it is
                // compared in that form.
                DateTime date;
                if (columnName.Contains("日期") && DateTime.TryParse(oldvalue, out date))
                    oldvalue = date.ToShortDateString();
            }
            else
            {
                // When the record is no longer found, the edit is left in the grid and nothing is
                // written.
                return;
            }
            // Leaving a cell without a change makes no database call and no undo entry.
            if (newValue == oldvalue)
                return;
            if (MessageBox.Show(string.Format("你确认将 {0} 由[{1}]修改为[{2}]吗?", oldValue, oldvalue, newValue),
                "提示", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                // On cancel the cell shows the stored value again, so the grid and the database
                // agree.
                grid.Cell(row, col).Text = oldvalue;
                return;
            }
            Dictionary<string, string> dcColumnValue = new Dictionary<string, string>();
            dcColumnValue.Add(columnName, newValue);
            string msg = "";
            // CheckInputData sets msg to an empty string when every check passes, so a non-empty
            // msg means rejection.
            CheckInputData(dcColumnValue, relatatable, out msg);
            if (msg != "")
            {
                MessageBox.Show(msg, "添加失败");
                grid.Cell(row, col).Text = oldvalue;
                return;
            }
            // The table can add its own check; it receives the same column-to-value map and
            // rejects with any non-empty message.
            if (relatatable.CheckTableModifyFormData != null)
            {
                msg = relatatable.CheckTableModifyFormData(dcColumnValue);
                if (msg != "")
                {
                    MessageBox.Show(msg, "添加失败");
                    grid.Cell(row, col).Text = oldvalue;
                    return;
                }
            }
            // Flattened to parallel arrays for the service; only one column is ever sent from
            // here. The values go as the object[] the service declares (Mono's serializer cannot
            // send a string[] in its place).
            string[] columns = new string[dcColumnValue.Count];
            object[] values = new object[dcColumnValue.Count];
            int num = 0;
            foreach (string ckey in dcColumnValue.Keys)
            {
                columns[num] = ckey;
                values[num] = dcColumnValue[ckey];
                num++;
            }


            // A result above zero counts as success; on zero or less the new text stays in the
            // cell and no undo entry is made.
            int result = EvraroService.UpdateDataInfo(columns, values, relatatable.TableName, keycolumnname, ids);
            if (result > 0)
            {

                //自动添加撤销
                UndoRedoAllAddin undoAll = UndoRedoManage.GetCurrentUndoRedoAll();
                // The undo entry keeps key, position and both values, so undo can write the stored
                // value back and redo the new one.
                undoAll.AddPra("修改单元格", grid, relatatable, ids, row, col, newValue, oldvalue);
            }
        }

        /// <summary>
        /// 新增行时自动保存
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        static void grid_LeaveRow(object Sender, Grid.LeaveRowEventArgs e)
        {
            if (Sender.GetType() != typeof(Grid))
                return;
            int leaveRow = e.Row;
            Grid grid = Sender as Grid;
            // Only the add row, marked "*" in column 0, is saved here; leaving an ordinary row is
            // handled per cell by grid_LeaveCell.
            if (grid.Cell(leaveRow, 0).Text != "*")//不是新增行按钮
                return;
            if (grid.Tag == null)
                return;
            if (grid.Tag.GetType() != typeof(RelateTable))
                return;
            RelateTable relatatable = grid.Tag as RelateTable;

            string[] columns = new string[relatatable.ColumnDisplays.Count];
            // columnText[k] holds the text of grid column k + 1, which lines up with columns[k]
            // from ColumnDisplays.
            string[] columnText = new string[grid.Cols - 1];
            bool havevalue = false;
            int num = 0;
            foreach (ColumnDisPlay cdp in relatatable.ColumnDisplays)
            {
                columns[num++] = cdp.ColumnName;
            }
            num = 0;
            for (int i = 1; i < grid.Cols; i++)
            {
                columnText[num++] = grid.Cell(leaveRow, i).Text;
                if (!havevalue)
                {
                    if (grid.Cell(leaveRow, i).Text != "")
                        havevalue = true;
                }

            }
            // A row left with every cell empty is not inserted.
            if (!havevalue)
                return;

            DataColumnSchema schema = new DataColumnSchema(relatatable.TableName);
            Dictionary<string, string> dcColumnValue = new Dictionary<string, string>();
            for (int i = 0; i < columns.Length; i++)
            {
                string typename = schema.GetColumnType(columns[i]);
                // An empty DateTime column is left out of the insert, since CheckInputData would
                // reject an empty date.
                if (typename.Contains("DateTime") && string.IsNullOrEmpty(columnText[i]))
                {
                    continue;
                }
                dcColumnValue.Add(columns[i], columnText[i]);
            }
            string msg = "";
            CheckInputData(dcColumnValue, relatatable, out msg);
            if (msg != "")
            {
                MessageBox.Show(msg, "添加失败");
                return;
            }
            if (relatatable.CheckTableInputFormData != null)
            {
                msg = relatatable.CheckTableInputFormData(dcColumnValue);
                if (msg != "")
                {
                    MessageBox.Show(msg, "添加失败");
                    return;
                }
            }
            // The arrays are rebuilt from the map so that omitted date columns are not sent.
            columns = new string[dcColumnValue.Count];
            columnText = new string[dcColumnValue.Count];
            num = 0;
            foreach (string ckey in dcColumnValue.Keys)
            {
                columns[num] = ckey;
                columnText[num] = dcColumnValue[ckey];
                num++;
            }

            string keycolumnname = relatatable.Columns[0].ColumnName;

            // The returned value above zero is used as the new record's key to read the record
            // back.
            long result = EvraroService.AddDataInfo(columns, columnText, relatatable.TableName, keycolumnname);
            if (result > 0)
            {
                // Reading the inserted record back shows the values as stored, not only as typed.
                DataSet ds = EvraroService.GetDataInfo(relatatable.TableName, keycolumnname, result.ToString(), keycolumnname);

                // The add row sits at the last index, and the new record takes that index; with a
                // header, three records and the add row, Rows is 5 and rowindex is 4.
                int rowindex = grid.Rows - 1;
                if (relatatable.AllowAddRow)
                {
                    // The add row is dropped first, so GridAddRow appends the record in its place
                    // and then restores the add row after it.
                    grid.Rows = grid.Rows - 1;
                }
                GridAddRow(grid, ds, relatatable);
                if (relatatable.AddGridDataSuccess != null)
                {
                    // The table's callback gets the grid, the row index of the new record and the
                    // data read back.
                    relatatable.AddGridDataSuccess(grid, rowindex, ds);
                }
                //自动添加撤销
                UndoRedoAllAddin undoAll = UndoRedoManage.GetCurrentUndoRedoAll();
                // The undo entry keeps the new key, its row index and the values that were sent,
                // so the insert can be reversed.
                undoAll.AddPra("新增行", grid, relatatable, result.ToString(), rowindex, dcColumnValue);
            }
        }

        /// <summary>
        /// 删除网格一行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rowindex"></param>
        /// <returns>1表示删除成功</returns>
        public static int GridDeleteRow(AddinProperty addinProperty, Grid grid, int rowindex, string dbName, string formName)
        {
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            if (relatatable == null)
                return 0;
            // Returns 0 when no table matches or the row has no key; otherwise it returns what
            // DelDataInfo reports.
            int result = 0;
            string id = grid.Cell(rowindex, 0).Tag;
            if (id == "")
                return result;
            string keycolumnname = relatatable.Columns[0].ColumnName;
            // The record is read before it is deleted, so that the undo entry still holds its
            // values.
            DataSet ds = EvraroService.GetDataInfo(relatatable.TableName, keycolumnname, id, keycolumnname);
            result = EvraroService.DelDataInfo(relatatable.TableName, keycolumnname, id);
            if (result > 0)
            {
                // The grid row is removed only after the database delete succeeds.
                grid.RemoveItem(rowindex);
                // Removing a row leaves gaps in the sequence column, so rows are numbered again.
                ResortGrid(grid);
                //自动添加撤销
                UndoRedoAllAddin undoAll = UndoRedoManage.GetCurrentUndoRedoAll();
                undoAll.AddPra("删除行", grid, relatatable, id, rowindex, ds);
            }
            return result;
        }

        /// <summary>
        /// 刷新网格的一行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dbName"></param>
        /// <param name="rowindex"></param>
        static void GridShowRow(Grid grid, int rowindex, int colNum, List<string> scol, DataRow row)
        {
            int i = 0;
            for (; i < colNum; i++)
            {
                // A column named "选择" holds a checkbox, and its cell is left as it is.
                if (scol[i] == "选择")//checkbox
                {
                    continue;
                }

                // scol[i] names the data column shown in grid column i + 1.
                grid.Cell(rowindex, i + 1).Text = row[scol[i]].ToString();
                // A column whose name contains "日期" is shown as a short date in the current
                // culture; text that does not parse as a date stays as read.
                if (scol[i].Contains("日期"))
                {
                    DateTime dtime = DateTime.Now;
                    if (DateTime.TryParse(row[scol[i]].ToString(), out dtime))
                    {
                        grid.Cell(rowindex, i + 1).Text = dtime.ToShortDateString();
                    }
                }
            }
        }

        /// <summary>
        /// 刷新一个表格
        /// </summary>
        /// <param name="grid">C#Grid对象</param>
        /// <param name="ds">查询数据集</param>
        public static void GridShowTable(AddinProperty addinProperty, Grid grid, string dbName, DataSet ds, string formName)
        {
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            if (relatatable == null)
                return;
            
                // Redraw is off while cells are filled and is switched back on with a single
                // Refresh at the end.
                grid.AutoRedraw = false;
                // Setting Rows to 1 removes every row but the header, add row included.
                grid.Rows = 1;
                if (ds != null && ds.Tables["SQL"] != null && ds.Tables["SQL"].Rows.Count > 0)
                {
                    List<string> listField = new List<string>();
                    // 获取表格显示的字段
                    foreach (ColumnDisPlay cdp in relatatable.ColumnDisplays)
                    {
                        string columnname = cdp.ColumnName;
                        listField.Add(columnname);
                    }




                    int colNum = relatatable.ColumnDisplays.Count;
                    int rowscount = ds.Tables["SQL"].Rows.Count;
                    // One grid row for each record plus the header; row n shows the n-th record.
                    grid.Rows = rowscount + 1;
                    int rowindex = 1;

                    foreach (DataRow dtrow in ds.Tables["SQL"].Rows)
                    {
                        // Column 0 shows the 1-based sequence number, and its Tag keeps the record
                        // key read from KeyColumnName.
                        grid.Cell(rowindex, 0).Text = rowindex.ToString();
                        string id = dtrow[relatatable.KeyColumnName].ToString();
                        grid.Cell(rowindex, 0).Tag = id;
                        GridShowRow(grid, rowindex, colNum, listField, dtrow);
                        rowindex++;
                    }

                }
                // The add row is put back after the data, and also when no records were found.
                if (relatatable.AllowAddRow)
                {
                    GridColumnDisplay.SetGridAddRow(grid);
                }
                grid.AutoRedraw = true;
                grid.Refresh();
        }

        /// <summary>
        /// 刷新网格
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dbName"></param>
        /// <param name="dataRows"></param>
        public static void GridShowTable(AddinProperty addinProperty, Grid grid, string dbName, DataRow[] dataRows, string formName)
        {
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            if (relatatable == null)
                return;
            
                // Same fill as the DataSet overload, but taken from an array of rows that the
                // caller has already selected.
                grid.AutoRedraw = false;
                grid.Rows = 1;
                if (dataRows != null && dataRows.Length > 0)
                {
                    List<string> listField = new List<string>();
                    // 获取表格显示的字段
                    foreach (ColumnDisPlay cdp in relatatable.ColumnDisplays)
                    {
                        string columnname = cdp.ColumnName;
                        listField.Add(columnname);
                    }




                    int colNum = relatatable.ColumnDisplays.Count;
                    int rowscount = dataRows.Length;
                    grid.Rows = rowscount + 1;
                    int rowindex = 1;

                    foreach (DataRow dtrow in dataRows)
                    {
                        grid.Cell(rowindex, 0).Text = rowindex.ToString();
                        string id = dtrow[relatatable.KeyColumnName].ToString();
                        grid.Cell(rowindex, 0).Tag = id;
                        GridShowRow(grid, rowindex, colNum, listField, dtrow);
                        rowindex++;
                    }

                }
                if (relatatable.AllowAddRow)
                {
                    GridColumnDisplay.SetGridAddRow(grid);
                }
                grid.AutoRedraw = true;
                grid.Refresh();
        }

        /// <summary>
        /// 增加一行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="ds"></param>
        public static void GridAddRow(Grid grid, DataSet ds, RelateTable table)
        {
            // A null table returns before redraw is switched off, so the grid is untouched.
            if (table == null)
                return;
            grid.AutoRedraw = false;

            if (ds != null && ds.Tables["SQL"] != null && ds.Tables["SQL"].Rows.Count > 0)
            {
                List<string> listField = new List<string>();

                foreach (ColumnDisPlay cdp in table.ColumnDisplays)
                {
                    string columnname = cdp.ColumnName;
                    listField.Add(columnname);
                }

                int colNum = table.ColumnDisplays.Count;
                int rowscount = ds.Tables["SQL"].Rows.Count;
                // New rows start at the current row count, so when an add row is still present the
                // records go below it.
                int sindex = grid.Rows;
                grid.Rows += rowscount;
                string id;
                foreach (DataRow dtrow in ds.Tables["SQL"].Rows)
                {
                    grid.Cell(sindex, 0).Text = sindex.ToString();
                    id = dtrow[table.KeyColumnName].ToString();
                    grid.Cell(sindex, 0).Tag = id;
                    GridShowRow(grid, sindex, colNum, listField, dtrow);
                    sindex++;
                }

            }
            // The add row is appended after the new records when the table allows adding rows.
            if (table.AllowAddRow)
            {
                GridColumnDisplay.SetGridAddRow(grid);
            }
            grid.AutoRedraw = true;
            grid.Refresh();
        }

        /// <summary>
        /// 增加一行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="ds"></param>
        public static void GridShowTableIns(AddinProperty addinProperty, Grid grid, string dbName, DataSet ds, string formName)
        {
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            // When no table matches, null is passed on and GridAddRow returns without changes.
            GridAddRow(grid, ds, relatatable);
        }

        /// <summary>
        /// 刷新某一行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="ds"></param>
        /// <param name="rowindex"></param>
        public static void GridIndexRefresh(Grid grid, RelateTable table, int rowindex, DataSet ds)
        {
            // The row is overwritten in place from the first record in the set; other records are
            // ignored.
            grid.AutoRedraw = false;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables["SQL"].Rows.Count > 0)
            {
                List<string> listField = new List<string>();

                foreach (ColumnDisPlay cdp in table.ColumnDisplays)
                {
                    string columnname = cdp.ColumnName;
                    listField.Add(columnname);
                }

                int colNum = table.ColumnDisplays.Count;
                DataRow dtrow = ds.Tables["SQL"].Rows[0];
                // The sequence number is rewritten from rowindex, and the key in the Tag from the
                // record.
                grid.Cell(rowindex, 0).Text = rowindex.ToString();
                string id = dtrow[table.KeyColumnName].ToString();
                grid.Cell(rowindex, 0).Tag = id;
                GridShowRow(grid, rowindex, colNum, listField, dtrow);
            }
            grid.AutoRedraw = true;
            grid.Refresh();
        }

        public static void GridIndexRefresh(AddinProperty addinProperty, Grid grid, int rowindex, string dbName, DataSet ds, string formName)
        {
            // Only data rows from 1 to Rows - 1 are accepted; the header and indexes past the end
            // return at once.
            if (rowindex < 1 || rowindex > grid.Rows - 1)
                return;
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            if (relatatable == null)
                return;
            GridIndexRefresh(grid, relatatable, rowindex, ds);
        }

        /// <summary>
        /// 排序序号
        /// </summary>
        public static void ResortGrid(Grid grid)
        {
            grid.AutoRedraw = false;
            // Row i gets the number i; with the add row last, the data rows read 1 to Rows - 2.
            for (int i = 1; i < grid.Rows; i++)
            {
                if (grid.Cell(i, 0).Text == "*")//新增行按钮不处理
                    continue;
                grid.Cell(i, 0).Text = i.ToString();
            }
            grid.AutoRedraw = true;
            grid.Refresh();
        }

        /// <summary>
        /// 根据表格标题查找列
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="caption"></param>
        /// <returns></returns>
        public static int GetCaptionCol(Grid grid, string caption)
        {
            // The search includes column 0, ignores case, and returns the first matching header;
            // -1 means no caption matched.
            for (int i = 0; i < grid.Cols; i++)
            {
                string captionname = grid.Cell(0, i).Text;
                if (caption.ToUpper() == grid.Cell(0,i).Text.ToUpper())
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// 根据ID查找行
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="id">ID</param>
        /// <returns>ID对应的行号</returns>
        public static int GetIDRowIndex(Grid grid, string id)
        {
            // Returns 0 when no row has this key, since row 0 is the header and never matches.
            int result = 0;
            for (int i = 1; i < grid.Rows; i++)
            {
                if (grid.Cell(i, 0).Tag == id)
                {
                    result = i;
                    break;
                }
            }
            return result;
        }
        /// <summary>
        /// 通过标题取列名
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="dbTitle"></param>
        /// <returns>列名</returns>
        public static int getGridDSName(AddinProperty addinProperty, Grid grid, string dbName, string dbTitle, string formName)
        {
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            if (relatatable == null)
                return 0;
            // The result is the 1-based grid column of the display column whose name matches
            // without regard to case; 0 means no table or no match.
            int colIndex = 1;
            foreach (ColumnDisPlay cdp in relatatable.ColumnDisplays)
            {
                if (dbTitle.ToLower() == cdp.ColumnName.ToLower())
                    return colIndex;
                colIndex++;
            }
            return 0;
        }
        /// <summary>
        /// 取单元格值
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="rownum">行号</param>
        /// <param name="dbTitle"></param>
        /// <returns>单元格值</returns>
        public static string getGridDSText(AddinProperty addinProperty, Grid grid, int rownum, string dbName, string dbTitle, string formName)
        {
            string result = "";
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            if (relatatable == null)
                return result;
            // The column is found as in getGridDSName, and its cell in row rownum is then read.
            int colIndex = 1;
            foreach (ColumnDisPlay cdp in relatatable.ColumnDisplays)
            {
                if (dbTitle.ToLower() == cdp.ColumnName.ToLower())
                {
                    break;
                }
                colIndex++;
            }
            result = grid.Cell(rownum, colIndex).Text;
            return result;
        }
        /// <summary>
        /// 清空网格数据
        /// </summary>
        /// <param name="grid"></param>
        public static void ClearGridRow(Grid grid)
        {
            // The add row is kept when present: the grid is cleared down to the header and the add
            // row is put back.
            if (grid.Cell(grid.Rows - 1, 0).Text == "*")
            {
                grid.Rows = 1;
                GridColumnDisplay.SetGridAddRow(grid);
            }
            else
            {
                grid.Rows = 1;
            }
        }



        /// <summary>
        /// 验证输入数据
        /// </summary>
        /// <param name="dcColumnValue"></param>
        /// <param name="table"></param>
        /// <param name="msg"></param>
        static void CheckInputData(Dictionary<string, string> dcColumnValue, RelateTable table, out string msg)
        {
            // Columns are checked one after another, and the first failure sets msg and stops the
            // checks.
            msg = "";
            //新增的数据验证
            foreach (string columnname in dcColumnValue.Keys)
            {
                // Input settings are matched by exact, case-sensitive column name.
                ColumnInputSet cis = table.ColumnInputSets.Find(c => c.ColumnName == columnname);
                string columnvalue = dcColumnValue[columnname];
                // An empty value is rejected only when AllowNull is false; an allowed empty value
                // still goes on to the type checks below.
                if (!cis.AllowNull && string.IsNullOrEmpty(columnvalue))
                {
                    msg = cis.ColumnText + "不允许为空";
                    return;
                }
                // The type is matched by substring, so "Int32" and "Int64" both take the numeric
                // branch; a type that matches none of the branches gets no format check.
                string datatype = cis.Columntype;
                if (datatype.Contains("String"))
                {
                    // The text is compared by character count against ColumnLength.
                    int maxlength = cis.ColumnLength;
                    if (columnvalue.Length > maxlength)
                    {
                        msg = cis.ColumnText + "超过最大长度";
                        return;
                    }
                }
                else if (datatype.Contains("Int") || datatype.Contains("Decimal"))
                {
                    int num = 0;
                    decimal dectest = 0;
                    // Either an integer or a decimal form is accepted, or no value once AllowNull has
                    // allowed it.
                    if (!int.TryParse(columnvalue, out num) && !decimal.TryParse(columnvalue, out dectest) && !string.IsNullOrEmpty(columnvalue))
                    {
                        msg = cis.ColumnText + "只能是数字类型";
                        return;
                    }
                }
                else if (datatype.Contains("DateTime"))
                {
                    // An empty value fails this check even when AllowNull allows it, which is why
                    // grid_LeaveRow leaves out empty date columns.
                    DateTime dt = DateTime.Now;
                    if (!DateTime.TryParse(columnvalue, out dt))
                    {
                        msg = cis.ColumnText + "的日期格式不正确";
                        return;
                    }
                }

                // The uniqueness check queries the table for any record that already holds this
                // value in this column.
                if (!cis.AllowRepeat)
                {
                    //不允许重复值的检查
                    DataSet dtresult = EvraroService.GetDataInfo(table.TableName, cis.ColumnName, columnvalue, table.KeyColumnName);
                    // A single matching record is enough to reject the value.
                    if (dtresult != null && dtresult.Tables["SQL"] != null && dtresult.Tables["SQL"].Rows.Count > 0)
                    {
                        msg = cis.ColumnText + "已经存在相同的值：" + columnvalue;
                        return;
                    }
                }
            }
        }

        /// <summary>
        /// 通过ID取行号
        /// </summary>
        /// <param name="grid"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public static int GetGridIndexByID(Grid grid, string id)
        {
            // Same search as GetIDRowIndex: the first data row whose Tag equals the key, or 0 when
            // none does.
            int rowindex = 0;
            for (int i = 1; i < grid.Rows; i++)
            {
                if (grid.Cell(i, 0).Tag == id)
                {
                    rowindex = i;
                    break;
                }
            }
            return rowindex;
        }
      

    }
}

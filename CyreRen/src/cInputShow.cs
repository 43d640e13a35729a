/*
 * Opens the modal entry form FrmInput for a table bound to a grid or to a tree and passes on the
 * form's result text. Each overload finds the table by form name, control name and a table name
 * matched without regard to case, and returns "0" when nothing matches or the dialog is not
 * confirmed with OK. ColumnDisPlay holds the settings for a single grid column; its position in a
 * table's ColumnDisplays list sets the grid column where it is shown.
 */
using System;
using System.Windows.Forms;
using FlexCell;
using static RalnoVan.PubData;
using ProperyGridManage;
namespace CyreRen
{
    /// <summary>
    /// 录入界面自动生成
    /// </summary>
    public class cInputShow
    {
        /// <summary>
        /// 弹出录入界面
        /// </summary>
        /// <param name="grid">显示的表格控件</param>
        /// <param name="db">对应的表</param>
        /// <param name="title">录入窗体标题</param>
        /// <returns>添加成功的话，返回刷新行号，结果：0表示取消操作，-1 表示添加失败</returns>
        public static string ShowInputForm(AddinProperty addinProperty, Grid grid, string db, string title,string formMame)
        {
            // "0" is the result for a missing grid property, an unmatched table and a cancelled
            // dialog alike.
            string result = "0";
            RelateTable relatatable = null;
            GridProperty gridProperty = addinProperty.GetGridProperty(formMame, grid.Name);
            if (gridProperty != null)
            {
                relatatable = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == db.ToLower());
                if (relatatable == null)
                    return result;
                // The form is built from the matched table's settings.
                FrmInput frm = new FrmInput(relatatable);
                frm.Text = title;
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    // The result comes from AddReslut only when the dialog closes with OK.
                    result = frm.AddReslut;
                }
            }
     
            return result;
        }
        /// <summary>
        /// 弹出录入界面
        /// </summary>
        /// <param name="tree">显示的树控件</param>
        /// <param name="db">对应的表</param>
        /// <param name="title">录入窗体标题</param>
        /// <returns>添加成功的话，返回刷新行号，结果：0表示取消操作，-1 表示添加失败</returns>
        public static string ShowInputForm(AddinProperty addinProperty,TreeListView tree, string db, string title,string formMame)
        {
            string result = "0";
            TreeNodeTable treeNodeTable = null;
            // Looks up the tree's settings, whose RelatedTable entries are of type TreeNodeTable.
            TreeProperty treeProperty = addinProperty.GetTreeProperty(formMame, tree.Name);
            if (treeProperty != null)
            {
                treeNodeTable = treeProperty.RelatedTable.Find(r => r.TableName.ToLower() == db.ToLower());
                if (treeNodeTable == null)
                    return result;
                FrmInput frm = new FrmInput(treeNodeTable);
                frm.Text = title;
                frm.StartPosition = FormStartPosition.CenterScreen;
                if (frm.ShowDialog() == DialogResult.OK)
                {
                    result = frm.AddReslut;
                }
            }

            return result;
        }
    }
    /// <summary>
    /// Settings for one grid column: the data column name, header text, width, alignment and
    /// whether it is a checkbox column.
    /// </summary>
    public class ColumnDisPlay {
        string columnName = "";
        string columnText = "";
        /// <summary>
        /// A new column is 120 wide, left-aligned ("居左") and not a checkbox column until set
        /// otherwise.
        /// </summary>
        int width = 120;
        string alignment = "居左";
        bool isCheckColumn = false;
        public ColumnDisPlay() { }
        /// <summary>
        /// 列名
        /// </summary>
        public string ColumnName
        {
            get { return columnName; }
            set { columnName = value; }
        }
        /// <summary>
        /// 列标题
        /// </summary>
        public string ColumnText
        {
            get { return columnText; }
            set { columnText = value; }
        }
        /// <summary>
        /// 列宽
        /// </summary>
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// 对齐方式
        /// </summary>
        public string Alignment
        {
            get { return alignment; }
            set { alignment = value; }
        }
        /// <summary>
        /// 表示是否为多选框列，true表示多选框列
        /// </summary>
        public bool IsCheckColumn
        {
            get { return isCheckColumn; }
            set { isCheckColumn = value; }
        }
    }
}

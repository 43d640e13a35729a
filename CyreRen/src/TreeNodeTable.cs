/*
 * Extends ControlTable with the settings for one table shown in a tree: the table and id the
 * parent node comes from, the columns that join this table to its parent's and its children's
 * tables, and TestID. AddinProperty.GetTreeRelateTable returns these from a TreeProperty's list by
 * table name. Every added field starts as an empty string rather than null, so comparing an unset
 * value does not throw.
 */
namespace CyreRen
{
    public class TreeNodeTable:ControlTable
    {
        private string fatherTableName = "";
        private string fatherID = "";
        private string fatherRelateColumn = "";
        private string childRelateColumn = "";
        private string testID = "";

        /// <summary>
        /// 树结点的父结点的表名称
        /// </summary>
        public string FatherTableName
        {
            get { return fatherTableName; }
            set { fatherTableName = value; }
        }

        /// <summary>
        /// 树结点的父结点的ID
        /// </summary>
        public string FatherID
        {
            get { return fatherID; }
            set { fatherID = value; }
        }

        /// <summary>
        /// 树结点的父结点和本结点对应的表之间的关联列名称
        /// </summary>
        public string FatherRelateColumn
        {
            get { return fatherRelateColumn; }
            set { fatherRelateColumn = value; }
        }

        /// <summary>
        /// 树结点的本结点和子结点对应的表之间的关联列名称
        /// </summary>
        public string ChildRelateColumn
        {
            get { return childRelateColumn; }
            set { childRelateColumn = value; }
        }

        /// <summary>
        /// 树结点对应的预约号
        /// </summary>
        public string TestID
        {
            get { return testID; }
            set { testID = value; }
        }
    }
}

/*
 * One tree control on a form, mirroring GridProperty. AddinProperty.GetTreeRelateTable matches
 * TreeName against the tree control's Name and then searches RelatedTable by table name. Frm
 * points back to the owning form and is null unless assigned.
 */
using System.Collections.Generic;


namespace CyreRen
{
    public class TreeProperty
    {
        private string treeName = "";
        private string treeTitle = "";
        private List<TreeNodeTable> relatedTable = new List<TreeNodeTable>();
        private FrmProperty frm = null;

        public string TreeName
        {
            get { return treeName; }
            set { treeName = value; }
        }

        public string TreeTitle
        {
            get { return treeTitle; }
            set { treeTitle = value; }
        }

        public List<TreeNodeTable> RelatedTable
        {
            get { return relatedTable; }
            set { relatedTable = value; }
        }

        public FrmProperty Frm
        {
            get { return frm; }
            set { frm = value; }
        }
    }
}

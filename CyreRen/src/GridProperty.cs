/*
 * One grid on a form. AddinProperty.GetGridRelateTable matches GridName against the grid control's
 * Name and then searches RelatedTable by table name. Frm is a back-reference to the owning form
 * and stays null unless assigned.
 */
using System.Collections.Generic;

namespace CyreRen
{
    public class GridProperty
    {
        private string gridName = "";
        private string gridTitle = "";
        private List<RelateTable> relatedTable = new List<RelateTable>();
        private FrmProperty frm = null;
      
        public string GridName
        {
            get { return gridName; }
            set { gridName = value; }
        }

        public string GridTitle
        {
            get { return gridTitle; }
            set { gridTitle = value; }
        }


        public List<RelateTable> RelatedTable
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

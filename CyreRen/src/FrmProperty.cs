/*
 * One form of an add-in. FrmName is the key AddinProperty matches when resolving forms, and that
 * class searches the Grids and Trees lists by GridName and TreeName. All fields start non-null, so
 * the lists can be added to directly.
 */
using System.Collections.Generic;

namespace CyreRen
{
    public class FrmProperty
    {
        private string frmName = "";
        private string frmTitle = "";
        private List<GridProperty> grids = new List<GridProperty>();
        private List<TreeProperty> trees = new List<TreeProperty>();

        public string FrmName
        {
            get { return frmName; }
            set { frmName = value; }
        }

        public string FrmTitle
        {
            get { return frmTitle; }
            set { frmTitle = value; }
        }

        public List<GridProperty> Grids
        {
            get { return grids; }
            set { grids = value; }
        }

        public List<TreeProperty> Trees
        {
            get { return trees; }
            set { trees = value; }
        }

    }
}

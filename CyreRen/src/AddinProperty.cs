/*
 * Describes one add-in as nested settings: the add-in holds forms, each form holds grids and
 * trees, and each grid or tree holds the tables bound to it. The lookup methods walk that nesting
 * top-down: form by name, then the grid or tree inside it, then the table by name. They return
 * null as soon as a level has no match. Matching uses List.Find, so when names repeat only the
 * first entry is ever returned.
 */
using System;
using System.Collections.Generic;

namespace CyreRen
{
    public class AddinProperty
    {
        private string addinName = "";
        private string addinTitle = "";
        private string addinDirectory = "";
        private List<FrmProperty> frms = new List<FrmProperty>();

        public string AddinName
        {
            get { return addinName; }
            set { addinName = value; }
        }

        public string AddinTitle
        {
            get { return addinTitle; }
            set { addinTitle = value; }
        }

        /// <summary>
        /// 插件的安装路径     
        /// </summary>
        public string AddinDirectory
        {
            get { return addinDirectory; }
            set { addinDirectory = value; }
        }

        public List<FrmProperty> Frms
        {
            get { return frms; }
            set { frms = value; }
        }

        /// <summary>
        /// The name match is exact and case-sensitive; returns null when no form has that name.
        /// </summary>
        public FrmProperty GetFrmProerty(string frmName)
        {
            FrmProperty frm = frms.Find(f => f.FrmName == frmName);

            return frm;
        }


        public GridProperty GetGridProperty(string frmName, string gridName)
        {
            GridProperty grid = null;
                                   
            FrmProperty frm = frms.Find(f => f.FrmName == frmName);
            if (frm != null)
            {
                grid = frm.Grids.Find(g => g.GridName == gridName);
            }
           
            return grid;
        }

        public TreeProperty GetTreeProperty(string frmName, string treeName)
        {
            TreeProperty tree = null;

           

            FrmProperty frm = frms.Find(f => f.FrmName == frmName);
            if (frm != null)
            {
                tree = frm.Trees.Find(t => t.TreeName == treeName);
            }

            return tree;
        }

        /// <summary>
        /// The grid's Name property is the key, so it must equal the configured GridName. Table
        /// names are compared after lowering both sides, so "Orders" finds a table set up as
        /// "ORDERS". grid must not be null, and a null dbName throws once there is a table to
        /// compare against.
        /// </summary>
        public RelateTable GetGridRelateTable(string formName, FlexCell.Grid grid,string dbName)
        {
            RelateTable table = null;

            GridProperty gridProperty = GetGridProperty(formName, grid.Name);
            if (gridProperty != null)
            {
                table = gridProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            return table;
        }

        /// <summary>
        /// Follows the same path as GetGridRelateTable, but is keyed on the tree's Name and returns
        /// one of the tree's TreeNodeTable entries.
        /// </summary>
        public TreeNodeTable GetTreeRelateTable(string formName, TreeListView tree, string dbName)
        {
            TreeNodeTable table = null;

            TreeProperty treeProperty = GetTreeProperty(formName, tree.Name);
            if (treeProperty != null)
            {
                table = treeProperty.RelatedTable.Find(r => r.TableName.ToLower() == dbName.ToLower());
            }
            return table;
        }
    }
}

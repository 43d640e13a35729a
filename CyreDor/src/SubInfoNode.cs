/*
 * Holds one day cell of a date grid: its date, row and column, colours, and focus and selection
 * flags. Day and IsToday are worked out from Date on every read. The child node collection is
 * created on first access, with its Owner set back to this cell.
 */
using System;
using System.Collections;
using System.Drawing;

namespace CyreDor
{
    /// <summary>One day cell of the date views: its date, grid place, colours and state.</summary>
    public class SubInfoNode
    {
        TreeListNodeCollection nodes;

        public SubInfoNode()
        {
            // BackColor is not set here, so it keeps the default Color.Empty.
            ForeColor = Color.Black;
        }

        public SubInfoNode(DateTime date) : this()
        {
            Date = date;
        }

        public DateTime Date { get; set; }
        public int Day { get { return Date.Day; } }
        /// <summary>
        /// Compares calendar dates only, so any time on today's date counts, and the answer changes
        /// after midnight with no update to the cell.
        /// </summary>
        public bool IsToday { get { return Date.Date == DateTime.Today; } }
        public int Row { get; set; }
        public int Col { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public bool Focused { get; set; }
        public bool Selected { get; set; }

        public TreeListNodeCollection Nodes
        {
            get { return nodes ?? (nodes = new TreeListNodeCollection { Owner = this }); }
        }
    }

    public class TreeListNodeCollection : CollectionBase
    {
        public SubInfoNode Owner { get; set; }

        public SubInfoNode this[int index]
        {
            get { return (SubInfoNode)List[index]; }
        }

        public int Add(SubInfoNode node)
        {
            return List.Add(node);
        }
    }
}

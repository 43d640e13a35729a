// Stand-in of the commercial FlexCell grid (members part 013 calls): a matrix of cells, row 0 the
// captions and column 0 the row headers, shown through a virtual-mode DataGridView. The matrix is
// the data, so a grid that is never shown works too (013 keeps snapshots in such grids).
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace FlexCell
{
    public class Cell
    {
        readonly Grid grid;
        string text = "", tag = "";
        Color backColor = Color.White, foreColor = Color.Black;

        internal Cell(Grid grid)
        {
            this.grid = grid;
        }

        public string Text
        {
            get { return text; }
            set { text = value ?? ""; grid.Changed(); }
        }

        public string Tag
        {
            get { return tag; }
            set { tag = value ?? ""; }
        }

        public Color BackColor
        {
            get { return backColor; }
            set { backColor = value; grid.Changed(); }
        }

        public Color ForeColor
        {
            get { return foreColor; }
            set { foreColor = value; grid.Changed(); }
        }
    }

    /// <summary>The current cell.</summary>
    public class Range
    {
        public int FirstRow { get; internal set; }
        public int FirstCol { get; internal set; }
    }

    public class Grid : UserControl
    {
        public class LeaveCellEventArgs : EventArgs
        {
            public int Row { get; private set; }
            public int Col { get; private set; }

            public LeaveCellEventArgs(int row, int col)
            {
                Row = row;
                Col = col;
            }
        }

        public class LeaveRowEventArgs : EventArgs
        {
            public int Row { get; private set; }

            public LeaveRowEventArgs(int row)
            {
                Row = row;
            }
        }

        public delegate void LeaveCellEventHandler(object Sender, LeaveCellEventArgs e);
        public delegate void LeaveRowEventHandler(object Sender, LeaveRowEventArgs e);

        /// <summary>Raised once the current cell has moved away from a cell, its edit committed.</summary>
        public event LeaveCellEventHandler LeaveCell;
        /// <summary>Raised once the current cell has moved to another row.</summary>
        public event LeaveRowEventHandler LeaveRow;

        readonly List<List<Cell>> cells = new List<List<Cell>>();
        readonly DataGridView view;
        int cols;
        bool autoRedraw = true, syncPending;
        int sortCol = -1;
        bool sortAscending;

        public Range Selection { get; private set; }
        public bool AllowUserSort { get; set; }

        public Grid()
        {
            Selection = new Range { FirstRow = 1, FirstCol = 1 };
            view = new DataGridView
            {
                Dock = DockStyle.Fill,
                VirtualMode = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                AllowUserToResizeRows = false,
                SelectionMode = DataGridViewSelectionMode.CellSelect,
            };
            view.CellValueNeeded += (s, e) => e.Value = Text(e.RowIndex + 1, e.ColumnIndex + 1);
            view.CellValuePushed += (s, e) => Cell(e.RowIndex + 1, e.ColumnIndex + 1).Text = Convert.ToString(e.Value);
            view.CellFormatting += (s, e) =>
            {
                if (e.RowIndex + 1 < Rows && e.ColumnIndex + 1 < Cols)
                {
                    e.CellStyle.BackColor = Cell(e.RowIndex + 1, e.ColumnIndex + 1).BackColor;
                    e.CellStyle.ForeColor = Cell(e.RowIndex + 1, e.ColumnIndex + 1).ForeColor;
                }
            };
            view.CurrentCellChanged += (s, e) => MoveTo(view.CurrentCell);
            view.MouseClick += (s, e) => { HitHeader(e); OnMouseClick(e); };
            view.MouseDoubleClick += (s, e) =>
            {
                int col = HitHeader(e);
                if (col > 0 && AllowUserSort)
                    Sort(col);
                OnMouseDoubleClick(e);
            };
            Controls.Add(view);
            DefaultRowHeight = 22;
            Rows = 1;
            Cols = 1;
        }

        /// <summary>Height of a row, and so of the caption band at the top.</summary>
        public int DefaultRowHeight
        {
            get { return view.RowTemplate.Height; }
            set { view.RowTemplate.Height = view.ColumnHeadersHeight = value; }
        }

        public int Rows
        {
            get { return cells.Count; }
            set
            {
                while (cells.Count > value)
                    cells.RemoveAt(cells.Count - 1);
                while (cells.Count < value)
                    cells.Add(NewRow());
                Changed();
            }
        }

        public int Cols
        {
            get { return cols; }
            set
            {
                cols = value;
                foreach (List<Cell> row in cells)
                {
                    while (row.Count > value)
                        row.RemoveAt(row.Count - 1);
                    while (row.Count < value)
                        row.Add(new Cell(this));
                }
                Changed();
            }
        }

        List<Cell> NewRow()
        {
            return Enumerable.Range(0, cols).Select(i => new Cell(this)).ToList();
        }

        public Cell Cell(int row, int col)
        {
            return cells[row][col];
        }

        string Text(int row, int col)
        {
            return row < Rows && col < Cols ? cells[row][col].Text : "";
        }

        /// <summary>Removes a row; the rows below move up.</summary>
        public void RemoveItem(int row)
        {
            cells.RemoveAt(row);
            Changed();
        }

        /// <summary>Inserts empty rows before the row.</summary>
        public void InsertRow(int row, int count)
        {
            cells.InsertRange(row, Enumerable.Range(0, count).Select(i => NewRow()));
            Changed();
        }

        /// <summary>False holds the display back while many cells change; true shows them.</summary>
        public bool AutoRedraw
        {
            get { return autoRedraw; }
            set { autoRedraw = value; Changed(); }
        }

        /// <summary>The display is brought up to date later, outside the view's own events.</summary>
        internal void Changed()
        {
            if (!autoRedraw || syncPending || !view.IsHandleCreated)
                return;
            syncPending = true;
            view.BeginInvoke((MethodInvoker)SyncView);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            SyncView();
        }

        void SyncView()
        {
            syncPending = false;
            view.ColumnCount = Math.Max(0, Cols - 1);
            view.RowCount = Math.Max(0, Rows - 1);
            for (int c = 1; c < Cols; c++)
            {
                view.Columns[c - 1].HeaderText = Text(0, c);
                view.Columns[c - 1].SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            for (int r = 1; r < Rows; r++)
                view.Rows[r - 1].HeaderCell.Value = Text(r, 0);
            view.Invalidate();
        }

        void MoveTo(DataGridViewCell current)
        {
            if (current == null)
                return;
            int row = Selection.FirstRow, col = Selection.FirstCol;
            Selection.FirstRow = current.RowIndex + 1;
            Selection.FirstCol = current.ColumnIndex + 1;
            if (row < Rows && (row != Selection.FirstRow || col != Selection.FirstCol))
                LeaveCell?.Invoke(this, new LeaveCellEventArgs(row, col));
            if (row < Rows && row != Selection.FirstRow)
                LeaveRow?.Invoke(this, new LeaveRowEventArgs(row));
        }

        /// <summary>The caption column under the mouse, which becomes the selected column; 0 elsewhere.</summary>
        int HitHeader(MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit = view.HitTest(e.X, e.Y);
            if (hit.Type != DataGridViewHitTestType.ColumnHeader)
                return 0;
            Selection.FirstCol = hit.ColumnIndex + 1;
            return Selection.FirstCol;
        }

        /// <summary>Sorts the data rows by the column's text, ascending first, then reversing; empty texts stay last.</summary>
        void Sort(int col)
        {
            sortAscending = col != sortCol || !sortAscending;
            sortCol = col;
            List<List<Cell>> data = cells.Skip(1).ToList();
            IEnumerable<List<Cell>> filled = data.Where(r => r[col].Text != "");
            filled = sortAscending ? filled.OrderBy(r => r[col].Text, StringComparer.CurrentCulture) : filled.OrderByDescending(r => r[col].Text, StringComparer.CurrentCulture);
            List<List<Cell>> sorted = filled.Concat(data.Where(r => r[col].Text == "")).ToList();
            cells.RemoveRange(1, data.Count);
            cells.AddRange(sorted);
            Changed();
        }
    }
}

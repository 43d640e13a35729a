using System;
using System.Drawing;

namespace GarsaRia
{
    /// <summary>
    /// Base of the week picker: CyreDor's owner-drawn view with the date views' layout (header,
    /// side and bottom margins), colours and the selection event; the vertical scroll bar stays hidden.
    /// </summary>
    public class ContainerListView : CyreDor.Base.ContainerView
    {
        public event EventHandler SelectedIndexChanged;

        protected int bottomBuffer = 24;
        protected int sideBuffer = 10;
        protected Brush rowSelectBrush = SystemBrushes.HighlightText;

        public Color RowBusyColor { get; set; } = Color.LightGreen;
        public Color RowHolidayColor { get; set; } = Color.LightGray;

        public ContainerListView()
        {
            headerBuffer = 30;
            rowTrackColor = Color.LightBlue;
            rowSelectColor = Color.DodgerBlue;
            vscrollBar.Visible = false;
        }

        protected void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
        }

        public virtual void AdjustScrollbars()
        {
        }
    }
}

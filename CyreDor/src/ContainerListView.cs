using System;
using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// List base of the owner-drawn controls: a hidden horizontal scroll bar, a border style, and a
    /// vertical scroll bar that AdjustScrollbars shows when the content needs it.
    /// </summary>
    public class ContainerListView : CyreDor.Base.ContainerView
    {
        protected HScrollBar hscrollBar;
        protected BorderStyle borderstyle = BorderStyle.FixedSingle;

        public ContainerListView()
        {
            hscrollBar = new HScrollBar { Dock = DockStyle.Bottom, Visible = false };
            Controls.Add(hscrollBar);
            vscrollBar.Visible = false;
            vscrollBar.ValueChanged += (s, e) => Invalidate();
        }

        protected virtual void AdjustScrollbars()
        {
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            AdjustScrollbars();
            Invalidate();
        }
    }

    /// <summary>A row of a ContainerListView; its sub-items' hosted controls report MouseDown through it.</summary>
    public class ContainerListViewItem
    {
        public event MouseEventHandler MouseDown;

        public int Index { get; set; }

        public ContainerSubListViewItemCollection SubItems { get; private set; }

        public ContainerListViewItem()
        {
            SubItems = new ContainerSubListViewItemCollection();
            SubItems.ItemsChanged += (s, e) => SubItems[e.IndexChanged].MouseDown += (sender, me) => MouseDown?.Invoke(sender, me);
        }
    }
}

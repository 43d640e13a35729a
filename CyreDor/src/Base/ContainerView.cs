/*
 * A scrollable base control that paints itself through a fixed chain of overridable drawing hooks.
 * OnPaint hands its Graphics to UpdateView, which works out the client area and calls the header,
 * row, extra and border hooks in turn, clipping the rows to the band below the header. Subclasses
 * override those hooks and set headerBuffer to size the header band. A vertical scroll bar docked
 * on the right is created in the constructor; its value changes repaint the rows band while
 * vscrollDiff is positive, and its button state is tracked in justMouseDown.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing.Design;
using System.Security.Permissions;

namespace CyreDor.Base
{
    public class ContainerView : UserControl
    {
        /// <summary>
        /// Win32 key-down message id, compared with Message.Msg in PreProcessMessage overrides.
        /// </summary>
        protected const int WM_KEYDOWN = 0x0100;

        /// <summary>
        /// Subclasses read its Value as the vertical text offset when drawing rows.
        /// </summary>
        protected VScrollBar vscrollBar;

        protected bool allowVscrollMouseWheel = true;  
        /// <summary>
        /// Scrolling triggers a repaint only while this is greater than zero.
        /// </summary>
        protected int vscrollDiff;
        /// <summary>
        /// Pixel height of the header band at the top. With 30 on a 260-high control, the rows are
        /// clipped to y 30 through 260, a height of 230.
        /// </summary>
        protected int headerBuffer;
        protected int vscrollSmallChange = 10;
        /// <summary>
        /// True from a mouse press on the scroll bar until its release.
        /// </summary>
        protected bool justMouseDown;
        /// <summary>
        /// Empty until a subclass or caller sets it; it fills the row under the pointer.
        /// </summary>
        protected Color rowTrackColor = Color.Empty;
        protected Color rowSelectColor = Color.Empty; 

        public ContainerView()
        {
            vscrollBar = new VScrollBar();
            vscrollBar.Dock = DockStyle.Right;
            vscrollBar.ValueChanged += vscrollBar_ValueChanged;
            vscrollBar.MouseDown += vscrollBar_MouseDown;
            vscrollBar.MouseUp += vscrollBar_MouseUp;
            Controls.Add(vscrollBar);
        }

        public Color RowTrackColor
        {
            get { return rowTrackColor; }
            set { rowTrackColor = value; }
        }

        public Color RowSelectColor
        {
            get { return rowSelectColor; }
            set { rowSelectColor = value; }
        }

        public int VScrollBarSmallChange
        {
            get { return vscrollSmallChange; }
            set{ vscrollSmallChange = value;}
        }
        
        protected void vscrollBar_ValueChanged(object sender, EventArgs e)
        {
            if(vscrollDiff > 0)
            {
                // Repaints from headerBuffer down so the header is left as is; false keeps child
                // controls out of the invalidation.
                Invalidate(new Rectangle(0,headerBuffer,Width,Height-headerBuffer),false);
            }
        }

        protected void vscrollBar_MouseDown(object sender, MouseEventArgs e)
        {
            justMouseDown = true;
        }

        protected void vscrollBar_MouseUp(object sender, MouseEventArgs e)
        {
            justMouseDown = false;
        }

        protected virtual void DrawHeaders(Graphics g,Rectangle r)
        {
            // The default hook only narrows the clip to the header band and draws nothing.
            g.Clip = new Region(new Rectangle(r.Left, r.Top, r.Width, r.Top + headerBuffer));
        }

        protected virtual void DrawRows(Graphics g, Rectangle r)
        {

        }

        protected virtual void DrawExtra(Graphics g, Rectangle r)
        {
            
        }

        protected virtual void DrawBackground(Graphics g, Rectangle r)
        {
            g.Clip = new Region(r);
            g.FillRectangle(new SolidBrush(Color.White), r);
        }

        protected virtual void DrawBorders(Graphics g, Rectangle r)
        {
            g.Clip = new Region(r);
            // Width and height are reduced by one because DrawRectangle covers one extra pixel,
            // which keeps the right and bottom edges visible.
            g.DrawRectangle(SystemPens.ControlDarkDark,r.Left,r.Top,r.Width-1,r.Height-1);
        }
        

        [DebuggerStepThrough()]
        protected override void OnPaint(PaintEventArgs e)
        {

            UpdateView(e.Graphics);

        }
        
        protected void UpdateView(Graphics g)
        {
            Rectangle clip = ClientRectangle;

            // A negative client origin forces a resize and a second read; if the origin is still
            // negative, nothing is painted.
            if (clip.Left < 0 || clip.Top < 0)
            {
                OnResize(EventArgs.Empty);
                clip = ClientRectangle;
            }
            if (clip.Left < 0 || clip.Top < 0)
            {
                return;
            }

            // Zero when the scroll bar is hidden or disabled.
            int vsbWidth = vscrollBar.Visible && vscrollBar.Enabled ? vscrollBar.Width : 0;
            

            Rectangle rowTrackClip = new Rectangle(clip.Left, clip.Top + headerBuffer, clip.Width, clip.Height - headerBuffer);



            // Paint order matters: headers, rows, extras, then borders last so the frame stays on
            // top. The rows are clipped to the row area and get the client rectangle, since each
            // view places its rows below the header itself. The scroll bar width is computed but
            // not subtracted.
            DrawHeaders(g, clip);
            g.Clip = new Region(rowTrackClip);
            DrawRows(g, clip);

            DrawExtra(g, clip);

            DrawBorders(g, clip);
        }
    }
}

/*
 * Paints the rows of a drop-down list owned by a DropDownListView and turns mouse input on those
 * rows into hover highlighting and selection. Each paint pass rebuilds nodeRowRects, a map from
 * row rectangle to item, and the mouse handlers hit-test against it, so hit-testing always
 * reflects the most recent paint. Items, font, colours, row height, icon width and image list are
 * read from the owning view on every paint rather than copied. A click on a new item sets the
 * view's SelectedItem and calls its AutoDropDown, which closes the popup while it is showing.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Collections.Specialized;

using CyreDor.Base;

namespace CyreDor
{
    class DropDownListContainer : ContainerView
    {
        /// <summary>
        /// Maps each row's Rectangle to its DropDownListItem in paint order; ListDictionary keeps
        /// insertion order, which NodeInNodeRow relies on when it walks keys and values side by
        /// side.
        /// </summary>
        protected ListDictionary nodeRowRects;
        protected DropDownListView dropDownListView;
        /// <summary>
        /// Item under the mouse, highlighted by DrawItem; it is not cleared when the pointer moves
        /// off every row, so the last hovered row stays highlighted.
        /// </summary>
        protected DropDownListItem activeItem;

        public DropDownListContainer(DropDownListView dropDownListView)
        {
            this.dropDownListView = dropDownListView;
            BackColor = Color.White;
            nodeRowRects = new ListDictionary();
        }

        /// <summary>
        /// 自定义控件的释放.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }

            base.Dispose(disposing);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            DropDownListItem hoverItem = NodeInNodeRow(e);
            // Repaint only when the hovered item changes, so moving within one row or over gaps
            // between rows causes no repaint.
            if (hoverItem != null && activeItem != hoverItem)
            {
                activeItem = hoverItem;
                Invalidate();
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            DropDownListItem clickedItem = NodeInNodeRow(e);
            // Clicking the already selected item does nothing and leaves the popup open; a new
            // item is selected, which raises the view's SelectedValueChanged, and AutoDropDown
            // then hides the popup because it is visible.
            if (clickedItem != null && dropDownListView.SelectedItem!=clickedItem)
            {
                dropDownListView.SelectedItem = clickedItem;
                dropDownListView.AutoDropDown();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void DrawBackground(Graphics g, Rectangle r)
        {
            g.FillRectangle(new SolidBrush(BackColor), r);
        }

        protected override void DrawRows(Graphics g, Rectangle r)
        {
            int iconArea = dropDownListView.IconAreaWidth;
            // Vertical separator at the right edge of the icon area, inset 2 px top and bottom;
            // skipped when IconAreaWidth is 0 or less.
            if (iconArea > 0)
                g.DrawLine(Pens.LightGray, r.Left + iconArea, r.Top + 2, r.Left + iconArea, r.Bottom-2);
            // Must run before the rows are added again: ListDictionary.Add throws on a key already
            // present, and stale rectangles would otherwise keep matching in hit-tests.
            nodeRowRects.Clear();

            for (int i = 0; i < dropDownListView.Items.Count; i++)
            {
                DropDownListItem item = dropDownListView.Items[i];
                DrawItem(g, r, item, i);
            }
        }

        protected virtual void DrawItem(Graphics g, Rectangle r, DropDownListItem item, int index)
        {
            int rowpadding = 2;
            int rowheight = dropDownListView.ItemHeight;
            
            int iconarea = dropDownListView.IconAreaWidth;
            Font font = dropDownListView.Font;
            Color foreColor = dropDownListView.ForeColor;

            // Rows start 2 px inside r and stack at ItemHeight intervals; e.g. ItemHeight 22 and
            // r.Top 0 give row 0 Y 2 to 24 and row 1 Y 24 to 46.
            Rectangle rowRect = new Rectangle(r.Left + rowpadding, r.Top + rowheight * index + rowpadding, r.Width - rowpadding * 2, rowheight);
            nodeRowRects.Add(rowRect, item);

            // Clip drawing to this row, one pixel wider and taller than the row rectangle.
            g.Clip = new Region(new Rectangle(rowRect.Left, rowRect.Top, rowRect.Width + 1, rowRect.Height + 1));

            // Text begins 4 px right of the icon area and fills the rest of the row.
            Rectangle rectText = new Rectangle(rowRect.Left + iconarea+4, rowRect.Top, rowRect.Width - iconarea-4, rowRect.Height);


            if (item.Selected)
            {
                // Selected items get a translucent boxed mark in the icon area; with IconAreaWidth
                // 36 and ItemHeight 22 the box is 30 by 16 px at offset (2, 2) in the row.
                Rectangle rect1 = new Rectangle(rowRect.Left + 2, rowRect.Top + 2, iconarea - 6, rowRect.Height - 6);
                g.FillRectangle(new SolidBrush(Color.FromArgb(56, Color.LightSteelBlue)),rect1);
                g.DrawRectangle(new Pen(Color.LightSteelBlue, 1), rect1);
            }

            if (item == activeItem)
            {
                // Hover tint covers the whole row and is drawn after the selection mark, so it
                // shades over it.
                g.FillRectangle(new SolidBrush(Color.FromArgb(64, Color.CornflowerBlue)), rowRect);
            }

            // An item's own Image takes precedence over its ImageIndex into the view's
            // SmallImageList.
            Image image=null;
            if (item.Image != null)
            {
                image = item.Image;
            }
            else if (dropDownListView.SmallImageList != null && item.ImageIndex < dropDownListView.SmallImageList.Images.Count)
            {
                image = dropDownListView.SmallImageList.Images[item.ImageIndex];
            }
            
            if (image != null)
            {
                Rectangle rect1 = new Rectangle(rowRect.Left + 2, rowRect.Top + 2, iconarea - 6, rowRect.Height - 6);
                // Centres the image in the same box as the selection mark; a 16 by 16 image in a
                // 30 by 16 box lands 7 px in and 0 px down.
                g.DrawImage(image, rect1.Left + (rect1.Width - image.Width) / 2, rect1.Top + (rect1.Height - image.Height) / 2, image.Width, image.Height);
            }

            // Without a subtitle the text is vertically centred; with one, the title goes at the
            // top and the subtitle in dim grey at the bottom of the text rectangle.
            if (string.IsNullOrEmpty(item.SubTitle))
            {
                g.DrawString(item.Text, font, new SolidBrush(foreColor), HelperTool._TextAlignLeftMiddle(g, rectText, item.Text,font, 0));
            } else {
                g.DrawString(item.Text, font, new SolidBrush(foreColor), HelperTool._TextAlignLeftTop(g, rectText, item.Text, font, 0));
                Font font1=new Font(font.Name,font.Size);
                RectangleF rectF = HelperTool._TextAlignLeftBottom(g, rectText, item.Text, font1, 0);
                g.DrawString(item.SubTitle, font1, new SolidBrush(Color.DimGray), rectF.Left,rectF.Top);
            }
        }

        private DropDownListItem NodeInNodeRow(MouseEventArgs e)
        {
            // Keys and values are walked in step; both follow insertion order, so the Nth
            // rectangle pairs with the Nth item.
            System.Collections.IEnumerator enumRect = nodeRowRects.Keys.GetEnumerator();
            System.Collections.IEnumerator enumNode = nodeRowRects.Values.GetEnumerator();
            while (enumRect.MoveNext() && enumNode.MoveNext())
            {
                Rectangle rect = (Rectangle)enumRect.Current;

                // Edges are inclusive, so a Y on the boundary between two rows (24 in the example
                // above) matches the earlier row, which is reached first; a point outside every
                // row yields null.
                if ((rect.Left <= e.X && rect.Left + rect.Width >= e.X)
                    && (rect.Top <= e.Y && rect.Top + rect.Height >= e.Y))
                {
                    return (DropDownListItem)enumNode.Current;
                }
            }
            return null;
        }
    }
}

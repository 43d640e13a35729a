/*
 * Draws a scrollable list of collapsible groups and turns mouse input into hover, toggle, press
 * and click behaviour. Each group is a clickable header with a triangle and, when expanded, a grid
 * of image buttons. Each paint (DrawRows) clears and refills two rectangle-to-object dictionaries
 * while laying out groups from top to bottom. The mouse handlers hit-test against those
 * dictionaries, so hit testing always follows the layout of the last paint. DrawRows also stores
 * the total laid-out height in rectBottom and calls AdjustScrollbars when it changes, and the bar
 * width found there feeds the column count of the next layout. Hover, pressed and selected buttons
 * are kept in fields that DrawButton reads to shade each button.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace CyreDor
{
    public class CollapseImageGroup : ContainerListView
    {
        /// <summary>
        /// Groups drawn in list order; the ImageGruops setter replaces the whole collection.
        /// </summary>
        private ImageGroupCollection imageGruops = null;

        /// <summary>
        /// Hit-test maps rebuilt on every DrawRows: each Rectangle key, in scrolled control
        /// coordinates, maps to the ImageGroup or ImageButton drawn there. ListDictionary
        /// enumerates in insertion order, so lookups return the first drawn item that contains the
        /// point.
        /// </summary>
        protected ListDictionary groupRowRects = null;
        protected ListDictionary imageRowRects = null;

        /// <summary>
        /// Group header under the mouse, drawn with half-alpha colour; null when the mouse is over
        /// no header.
        /// </summary>
        protected ImageGroup activeGroup = null;
        /// <summary>
        /// Button under the mouse, drawn with a blue highlight and used for the tool tip text.
        /// </summary>
        protected ImageButton activeImageButton = null;
        /// <summary>
        /// Button pressed between OnMouseDown and OnMouseUp; DrawButton draws its image 1 px
        /// further right.
        /// </summary>
        protected ImageButton clickImageButton = null;

        /// <summary>
        /// Buttons marked selected; created lazily, so it stays null until one of the selection
        /// methods runs.
        /// </summary>
        protected List<ImageButton> selectImageButtons = null;

        /// <summary>
        /// Width of the vertical scroll bar while it is visible, otherwise 0; DrawImageGroup
        /// subtracts it from Width when it works out how many buttons fit in a row.
        /// </summary>
        int vsize = 0;
        int hsize = 0;

        public event EventHandler ButtonClick;
        /// <summary>
        /// Header height of each group; every group also adds 10 px of spacing after its header and
        /// rows.
        /// </summary>
        int groupHeight = 22;
        /// <summary>
        /// Gap in pixels between buttons, also used as the grid's left and top margin.
        /// </summary>
        int imageSplitWidth = 6;
        int imageSplitHeight = 6;

        protected ToolTip toolTip1 = new ToolTip();

        /// <summary>
        /// Total height laid out by the last DrawRows; used as the vertical scroll bar Maximum.
        /// </summary>
        private int rectBottom = 0;

        public CollapseImageGroup()
            : base()
        {
            this.BackColor = SystemColors.Control;
            this.Size = new System.Drawing.Size(120, 100);

            imageGruops = new ImageGroupCollection();

            groupRowRects = new ListDictionary();
            imageRowRects = new ListDictionary();
        }

        [Category("Behavior"),
       Description("The image group list."),
       DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Content)
       ]
        public ImageGroupCollection ImageGruops
        {
            get { return this.imageGruops; }
            set { this.imageGruops = value; }
        }

        /// <summary>
        /// Gives derived classes access to the base class borderstyle field.
        /// </summary>
        [Category("Appearance"),
         Description("Specifies wether to show column headers, and wether they respond to mouse clicks."),
         DefaultValue(ColumnHeaderStyle.Nonclickable)]
        protected BorderStyle Borderstyle
        {
            get
            {
                return base.borderstyle;
            }

            set
            {
                base.borderstyle = value;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // Repaint only when the hovered group changes, so moving within one header does not
            // redraw.
            ImageGroup currentItem = GroupInNodeRow(e);

            if (activeGroup != currentItem)
            {
                activeGroup = currentItem;
                this.Invalidate();
            }

            ImageButton currentImageButton = ImageButtonInNodeRow(e);

            if (activeImageButton != currentImageButton)
            {
                activeImageButton = currentImageButton;
                this.Invalidate();

                // Tool tip text follows the hovered button's Tip. It is set only when the hovered
                // button changes, and it is hidden when the mouse moves off all buttons.
                if (activeImageButton != null)
                {
                    if (!toolTip1.Active)
                    {
                        toolTip1.Active = true;
                    }

                    toolTip1.SetToolTip(this, activeImageButton.Tip);


                }
                else
                {
                    if (toolTip1.Active)
                    {
                        toolTip1.Hide(this);
                    }
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);

            //点击展开
            ImageGroup clickItem = GroupInNodeRow(e);

            // A press on a header toggles the group. The scroll bars are refitted now against the
            // old height, and DrawRows refits them again once the repaint measures the new height.
            if (clickItem != null)
            {
                clickItem.Expand = !clickItem.Expand;
                AdjustScrollbars();
                this.Invalidate();
            }

            //点击按钮
            ImageButton clickImageButton = ImageButtonInNodeRow(e);

            // Store the pressed button in the field (the local name shadows it) so DrawButton
            // offsets it until OnMouseUp, then raise ButtonClick with the button as sender.
            if (clickImageButton != null)
            {
                this.clickImageButton = clickImageButton;

                if (ButtonClick != null)
                {
                    ButtonClick(clickImageButton, EventArgs.Empty);
                }

                this.Invalidate();
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Release clears the pressed state wherever the mouse is.
            clickImageButton = null;

            this.Invalidate();
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Leaving the control drops hover, so no header or button stays highlighted.
            activeGroup = null;
            activeImageButton = null;

            this.Invalidate();
        }

        //	Adjust scrollbars based on size of allitems		
        protected override void AdjustScrollbars()
        {
            // Places the vertical bar along the right edge below the header area and sizes it
            // against the height found by the last paint. Visible height is the client height less
            // the header, the horizontal bar and a 4 px margin. With height 100 and a 20 px header
            // that is 76, so a total of 146 shows the bar with LargeChange 76, while 70 hides it.
            int totalheight = rectBottom;

            //  ++ Adjust scrollbars
            vsize = this.vscrollBar.Width;
            this.vscrollBar.Left = this.ClientRectangle.Left + this.ClientRectangle.Width - this.vscrollBar.Width;
            this.vscrollBar.Top = this.ClientRectangle.Top + this.headerBuffer;
            this.vscrollBar.Height = this.ClientRectangle.Height - hsize - this.headerBuffer;
            this.vscrollBar.Maximum = totalheight;
            // Clamped at 0 so a control shorter than its header and margin never gets a negative
            // LargeChange.
            this.vscrollBar.LargeChange = (this.ClientRectangle.Height - this.headerBuffer - hsize - 4) > 0 ? (this.ClientRectangle.Height - this.headerBuffer - hsize - 4) : 0;

            if (totalheight > (this.ClientRectangle.Height - this.headerBuffer - 4 - hsize))
            {
                this.vscrollBar.Show();
                vsize = this.vscrollBar.Width;
            }
            else
            {
                // Hiding also resets Value to 0; otherwise the layout would stay shifted up with
                // no bar to scroll it back.
                this.vscrollBar.Hide();
                this.vscrollBar.Value = 0;
                vsize = 0;
            }
        }

        protected override void DrawBackground(Graphics g, Rectangle r)
        {
            g.FillRectangle(new SolidBrush(this.BackColor), r);
        }

        //  Draw the image groups		
        protected override void DrawRows(Graphics g, Rectangle r)
        {
            int i = 0;
            int totalRend = 0;

            // Cleared first because DrawImageGroup and DrawButton add every drawn rectangle again;
            // stale entries would keep old positions responding to the mouse.
            groupRowRects.Clear();
            imageRowRects.Clear();

            // totalRend accumulates each group's height, so each group starts where the previous
            // one ended.
            for (i = 0; i < this.imageGruops.Count; i++)
            {
                DrawImageGroup(g, r, this.imageGruops[i], i, ref totalRend);
            }

            // Refit the scroll bars only when the content height changed, for example after a
            // group is toggled.
            if (rectBottom != totalRend)
            {
                rectBottom = totalRend;
                AdjustScrollbars();
            }
        }

        protected void DrawImageGroup(Graphics g,
                                      Rectangle r,
                                      ImageGroup imageGroup,
                                      int index,
                                      ref  int totalRend
                                      )
        {
            int groupX = 0;
            int groupY = 0;

            int groupLeftPadding = 14;

            // The header rectangle is as wide as the text plus 14 px for the arrow. It sits at the
            // running offset totalRend, shifted by both scroll values so it matches mouse
            // coordinates.
            SizeF groupSize = g.MeasureString(imageGroup.Text, this.Font);

            //绘制组
            Rectangle  groupRect = new Rectangle(r.Left + groupX - this.hscrollBar.Value,
                                                 r.Top + groupY + totalRend - this.vscrollBar.Value,
                                                 (int)groupSize.Width + groupLeftPadding,
                                                 groupHeight);
            groupRowRects.Add(groupRect, imageGroup);

            g.SmoothingMode = SmoothingMode.AntiAlias;

            //折叠小箭头
            Color color = ForeColor;
            // A hovered header draws its arrow and text in ForeColor at half alpha.
            if (this.activeGroup == imageGroup)
                color = Color.FromArgb(128, color);

            PointF[] ptAry = null;

            // Expanded: a downward triangle 8 px wide whose top is 7 px below the header top,
            // since (22 - 6) / 2 - 1 = 7.
            if (imageGroup.Expand)
            {
                int y = groupRect.Top + (groupHeight - 6) / 2 - 1;
                ptAry = new PointF[] { 
                    new PointF(groupRect.Left + 2, y), 
                    new PointF(groupRect.Left + 2 + 8, y), 
                    new PointF(groupRect.Left + 2 + 4, y + 4) 
                };

                // The grid cell size comes from the first button's image, so every button is
                // placed as if it had that size.
                if (imageGroup.ImageButtons != null && imageGroup.ImageButtons.Count > 0)
                {
                    //计算包含图片的宽高
                    int hi = imageGroup.ImageButtons[0].Image.Height;
                    int wi = imageGroup.ImageButtons[0].Image.Width;

                    //算出每行有几个
                    int hc = (Width - vsize) / (wi + imageSplitWidth);
                    if (hc == 0) hc++;

                    //一共有几行
                    int total = imageGroup.ImageButtons.Count / hc;
                    if ((imageGroup.ImageButtons.Count % hc) != 0) total++;

                    int hi2 = 0;
                    int hc2 = 0;
                    int xx = 0;
                    int yy = 0;

                    for (int ii = 0; ii < imageGroup.ImageButtons.Count; ii++)
                    {
                        // Button ii goes to row ii / hc and column ii % hc. Button 4 of the
                        // example is in row 1, column 1, at x = left + 38 + 6 = left + 44 and y =
                        // header bottom + (hi + 6) + 6.
                        hi2 = ii / hc;
                        hc2 = ii % hc;

                        xx = groupRect.Left + (wi + imageSplitWidth) * hc2 + imageSplitWidth;
                        yy = groupRect.Bottom + (hi + imageSplitHeight) * hi2 + imageSplitHeight;

                        DrawButton(g, r, imageGroup.ImageButtons[ii], xx, yy);
                    }

                    // Adds the grid height: 3 rows of 32 px images add 3 * 38 = 114.
                    totalRend += total * (hi + imageSplitHeight);
                }
            }
            else
            {
                // Collapsed: a right-pointing triangle 8 px tall whose top is 4 px below the
                // header top.
                int y = groupRect.Top + (groupHeight - 6) / 2 - 4;
                ptAry = new PointF[] { 
                    new PointF(groupRect.Left + 4, y), 
                    new PointF(groupRect.Left + 4, y + 8), 
                    new PointF(groupRect.Left + 4 + 4, y + 4) 
                };
            }

            g.FillPolygon(new SolidBrush(color), ptAry);

            //绘制组名
            g.DrawString(imageGroup.Text,
                        this.Font,
                        new SolidBrush(color),
                        groupRect.Left + groupLeftPadding,
                        groupRect.Top + (groupRect.Height - groupSize.Height) / 2);

            g.SmoothingMode = SmoothingMode.Default;

            // Every group adds the 22 px header plus 10 px spacing, so the expanded example group
            // takes 114 + 32 = 146 px.
            totalRend += groupHeight + 10;
        }

        protected void DrawButton(Graphics g,
                                   Rectangle r,
                                   ImageButton imageButton,
                                   int x, int y)
        {
            // The cell extends 2 px past the image on each side; it serves as both the hit-test
            // area and the highlight area.
            Rectangle rect = new Rectangle(x - 2, y - 2, imageButton.Image.Width + 4, imageButton.Image.Height + 4);

            imageRowRects.Add(rect, imageButton);

            // The hover highlight is translucent blue, drawn under the image.
            if (this.activeImageButton == imageButton)
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(56, Color.CornflowerBlue)), rect);

                g.DrawRectangle(new Pen(Color.CornflowerBlue, 1), rect);
            }

            // Selected buttons get a gray overlay and shift right 1 px. A pressed button shifts
            // one more, so a selected button that is being pressed is drawn 2 px right.
            if (this.selectImageButtons != null && this.selectImageButtons.Contains(imageButton))
            {
                g.FillRectangle(new SolidBrush(Color.FromArgb(128, Color.LightGray)), rect);

                g.DrawRectangle(new Pen(Color.DarkGray, 1), rect);

                x++;
            }

            if (this.clickImageButton == imageButton)
                x++;

            g.DrawImage(imageButton.Image, x, y);
        }

        /// <summary>	
        /// 找出鼠标落在哪个 组 上	
        /// </summary>		
        private ImageGroup GroupInNodeRow(MouseEventArgs e)
        {
            // Edges are inclusive on all four sides, so a point on the right or bottom border
            // counts as inside. Returns null when the mouse is outside every header.
            IDictionaryEnumerator myEnumerator = this.groupRowRects.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                Rectangle itemRect = (Rectangle)myEnumerator.Key;

                if (itemRect.Left <= e.X && itemRect.Left + itemRect.Width >= e.X &&
                    itemRect.Top <= e.Y && itemRect.Top + itemRect.Height >= e.Y)
                {
                    return (ImageGroup)myEnumerator.Value;
                }
            }

            return null;
        }

        private Rectangle GroupInNodeRow(ImageGroup node)
        {
            // Reverse lookup: the rectangle where the group was last drawn, or an empty rectangle
            // if the last paint did not draw it.
            IDictionaryEnumerator myEnumerator = this.groupRowRects.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                ImageGroup group = (ImageGroup)myEnumerator.Value;

                if (group == node)
                {
                    return (Rectangle)myEnumerator.Key;
                }
            }

            return new Rectangle(0, 0, 0, 0);
        }

        /// <summary>	
        /// 找出鼠标落在哪个 图片按钮 上
        /// </summary>		
        private ImageButton ImageButtonInNodeRow(MouseEventArgs e)
        {
            // Same inclusive test over button cells; only buttons of expanded groups are in the
            // map.
            IDictionaryEnumerator myEnumerator = this.imageRowRects.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                Rectangle itemRect = (Rectangle)myEnumerator.Key;

                if (itemRect.Left <= e.X && itemRect.Left + itemRect.Width >= e.X &&
                    itemRect.Top <= e.Y && itemRect.Top + itemRect.Height >= e.Y)
                {
                    return (ImageButton)myEnumerator.Value;
                }
            }

            return null;
        }

        private Rectangle GroupInNodeRow(ImageButton node)
        {
            // The button's cell from the last paint, or an empty rectangle if the last paint did
            // not draw it.
            IDictionaryEnumerator myEnumerator = this.imageRowRects.GetEnumerator();

            while (myEnumerator.MoveNext())
            {
                ImageButton imageButton = (ImageButton)myEnumerator.Value;

                if (imageButton == node)
                {
                    return (Rectangle)myEnumerator.Key;
                }
            }

            return new Rectangle(0, 0, 0, 0);
        }

        public void AddSelectImageButton(string groupName, string imageName)
        {
            if (this.selectImageButtons == null)
            {
                this.selectImageButtons = new List<ImageButton>();
            }

            // Matches groups by Text and buttons by Tip; several groups may share a name, and the
            // search goes on through all of them. The first matching button not yet selected is
            // added and the search stops; when none qualifies, the control only repaints.
            for (int i = 0; i < this.imageGruops.Count; i++)
            {
                ImageGroup group = this.imageGruops[i];

                if (group.Text != groupName)
                    continue;

                if (group.ImageButtons != null && group.ImageButtons.Count > 0)
                {
                    foreach (ImageButton button in group.ImageButtons)
                    {
                        if (button.Tip == imageName)
                        {
                            if (!this.selectImageButtons.Contains(button))
                            {
                                this.selectImageButtons.Add(button);

                                this.Invalidate();

                                return;
                            }
                        }
                    }
                }
            }

            this.Invalidate();
        }

        public void RemoveSelectImageButton(string groupName, string imageName)
        {
            if (this.selectImageButtons == null)
            {
                this.selectImageButtons = new List<ImageButton>();
            }

            // Removes the first matching button that is currently selected, then stops.
            for (int i = 0; i < this.imageGruops.Count; i++)
            {
                ImageGroup group = this.imageGruops[i];

                if (group.Text != groupName)
                    continue;

                if (group.ImageButtons != null && group.ImageButtons.Count > 0)
                {
                    foreach (ImageButton button in group.ImageButtons)
                    {
                        if (button.Tip == imageName)
                        {
                            if (this.selectImageButtons.Contains(button))
                            {
                                this.selectImageButtons.Remove(button);

                                this.Invalidate();

                                return;
                            }
                        }
                    }
                }
            }

            this.Invalidate();
        }

        public void RemoveSelectImageButton(string groupName)
        {
            if (this.selectImageButtons == null)
            {
                this.selectImageButtons = new List<ImageButton>();
            }

            // Removes one selected button of the named group per call, the first found in the
            // group's order.
            for (int i = 0; i < this.imageGruops.Count; i++)
            {
                ImageGroup group = this.imageGruops[i];

                if (group.Text != groupName)
                    continue;

                if (group.ImageButtons != null && group.ImageButtons.Count > 0)
                {
                    foreach (ImageButton button in group.ImageButtons)
                    {
                        if (this.selectImageButtons.Contains(button))
                        {
                            this.selectImageButtons.Remove(button);

                            this.Invalidate();

                            return;
                        }
                    }
                }
            }

            this.Invalidate();
        }

        public void ClearSelectImageButton()
        {
            // Clears hover and selection; the pressed button is left for OnMouseUp to clear.
            this.activeImageButton = null;

            if (selectImageButtons != null)
                this.selectImageButtons.Clear();

            this.Invalidate();
        }
    }
}

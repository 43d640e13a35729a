/*
 * Implements a combo-box-like control that paints the current selection itself and shows a
 * ToolStripDropDown popup beneath it, hosting a DropDownListContainer inside a
 * ToolStripControlHost. Assigning DropDownControl runs AssignControl, then UpdateDropDownHost,
 * which rebuilds the host and sizes the container through AutoSizeDropDown according to
 * DropDownSizeMode. A left click on the control, or a reflected CBN_DROPDOWN, goes through
 * AutoDropDown, which hides a visible popup or shows a hidden one unless it was hidden within the
 * last 50 ms. While the popup is open, a timer moves focus into it. Selection is held in
 * selectedItem, and the Selected flag on items is kept in step; the SelectedItem, SelectedIndex
 * and SelectedValue setters raise SelectedValueChanged, while the ...Set variants change the
 * selection silently.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

using CyreDor.Base;

namespace CyreDor
{
    public class DropDownListView : Control
    {
        /// <summary>
        /// Raised by the SelectedItem setter, and so by SelectedIndex and SelectedValue, whenever
        /// the selected item actually changes.
        /// </summary>
        public event EventHandler SelectedValueChanged;

        public const uint WM_COMMAND = 0x111;

        public const uint WM_USER = 0x400;
        /// <summary>
        /// Window message ids used in WndProc and PreProcessMessage; a reflected WM_COMMAND arrives
        /// as WM_REFLECT + WM_COMMAND, with the notification code in the high word of WParam.
        /// </summary>
        public const uint WM_REFLECT = WM_USER + 0x1C00;
        public const uint WM_LBUTTONDOWN = 0x0201;
        public const uint CBN_DROPDOWN = 7;
        public const uint CBN_CLOSEUP = 8;

        private int dropDownWidth = 120;
        private int dropDownHeight = 60;

        private int itemHeight = 22;
        private int itemWidth = 22;
        private int iconareaWidth = 36;
        private DropDownBoxStyle dropDownStyle = DropDownBoxStyle.ImageAndText;
        private DropDownBorderStyle dropDownborderStyle = DropDownBorderStyle.RoundRect;
        private bool showDropDownMarker = true;
        private Image image = null;

        protected DropDownListItemCollection items;
        protected DropDownListItem selectedItem;
        protected ImageList smallImageList;
        protected ImageList stateImageList;
        protected bool mouseHover = false;
        protected bool isFocused = false;

        private readonly PointF[] _Marker = {
                new PointF (-4, 0),
                new PointF (+4, 0),
                new PointF (+4, 4),
                new PointF ( 0, 8),
                new PointF (-4, 4)
            };
        private readonly PointF[] _UpMarker = {
                new PointF ( 0, 0),
                new PointF (-4, 4),
                new PointF (+4, 4)
            };
        private readonly PointF[] _DownMarker = {
                new PointF (-4,0),
                new PointF ( 0,4),
                new PointF (+4,0)
            };
        private ToolStripControlHost m_dropDownHost;
        /// <summary>
        /// Created at declaration, so it already exists when Construct subscribes to its Closing
        /// event.
        /// </summary>
        private ToolStripDropDown m_dropDown = new ToolStripDropDown(); 
        private Control m_dropDownCnt;
        private Control m_dropDownCtrl;
        private bool m_bDroppedDown = false;
        /// <summary>
        /// Selects which size AutoSizeDropDown gives the container: computed from the items,
        /// m_sizeOriginal, or m_sizeCombo.
        /// </summary>
        private SizeMode m_sizeMode = SizeMode.UseComboSize;
        private Timer m_timerAutoFocus;
        /// <summary>
        /// Time the popup last closed or lost focus; AutoDropDown refuses to reopen within 50 ms of
        /// it.
        /// </summary>
        private DateTime m_lastHideTime = DateTime.Now;
        private Size m_sizeCombo;
        /// <summary>
        /// Size of the assigned control, or what an IDropDownContainer reports for it; used by
        /// SizeMode.UseControlSize.
        /// </summary>
        private Size m_sizeOriginal = new Size(1, 1);
        private bool m_bIsResizable = false;

        /// <summary>
        /// 初始化 <see cref="DropDownListView"/> 类型的新实例.
        /// </summary>
        public DropDownListView()
        {
            Construct();
        }

        /// <summary>
        /// 构造 <see cref="DropDownListView"/> 类型的新实例.
        /// </summary>
        private void Construct()
        {
            BackColor = SystemColors.Window;
            Size = new Size(dropDownWidth, 24);

            // Items must exist before DropDownControl is assigned below, because assignment ends
            // in AutoSizeDropDown, which reads items.Count.
            items = new DropDownListItemCollection();

            // 初始化下拉控件
            DropDownControl = new DropDownListContainer(this);

            m_sizeCombo = new Size(dropDownWidth, dropDownHeight);
            // Every close of the popup, whether by the popup itself or by HideDropDown, stamps
            // m_lastHideTime.
            m_dropDown.Closing += new ToolStripDropDownClosingEventHandler(m_dropDown_Closing);
        }

        void m_dropDown_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            //下拉列表控件隐藏时，记住隐藏时间
            m_lastHideTime = DateTime.Now;
        }

        /// <summary>
        /// 自定义控件的释放.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (m_dropDown!=null)
                {
                    m_dropDown.Dispose();
                    m_dropDown = null;
                }
                if (m_dropDownHost != null)
                {
                    m_dropDownHost.Dispose();
                    m_dropDownHost = null;
                }
                if (m_timerAutoFocus!=null)
                {
                    m_timerAutoFocus.Dispose();
                    m_timerAutoFocus = null;
                }
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// 绘制Combox的控件风格 
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e)
        {
            Rectangle r = ClientRectangle;
            Graphics g = e.Graphics;

            // Background first, then frame, marker, icon and text on top.
            DrawBackground(g, r);
            DrawRow(g, r);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            if (!mouseHover)
            {
                mouseHover = true;
                Invalidate();
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            mouseHover = false;
            Invalidate();
        }

        /// <summary>
        /// 绘背景.
        /// </summary>
        /// <param name="g"></param>
        /// <param name="r"></param>
        protected virtual void DrawBackground(Graphics g, Rectangle r)
        {
            g.FillRectangle(new SolidBrush(BackColor), r);
        }
        /// <summary>
        /// 绘制下拉控件风格
        /// </summary>
        /// <param name="r"></param>
        protected virtual void DrawRow(Graphics g, Rectangle r)
        {
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pixel smaller than the client area so the right and bottom outline stays inside
            // the control.
            Rectangle rcRow = new Rectangle(r.Left, r.Top, r.Width - 1, r.Height - 1);

            //圆角样式
            if (dropDownborderStyle == DropDownBorderStyle.RoundRect)
            {
                // Rounded style: tinted while hovered or while the popup is open, always outlined.
                // Square style: a light blue outline only while hovered and the popup is closed.
                if (mouseHover || m_dropDown != null && m_dropDown.Visible)
                {
                    FillRoundRectangle(g, new SolidBrush(Color.WhiteSmoke), rcRow, 3);
                }
                DrawRoundRectangle(g, Pens.DarkGray, rcRow, 3);
            }
            else //直角样式
            {
                if (mouseHover && (m_dropDown != null && !m_dropDown.Visible))
                {
                    g.DrawRectangle(Pens.LightBlue, rcRow);
                }
            }

            //Open-Close marker
            if (showDropDownMarker)
            {
               // Marker is 12 px tall and vertically centred; at height 24, offsetY is 6, the up
               // arrow spans Y 6 to 10 and the down arrow Y 14 to 18, centred 10 px from the right
               // edge.
               DrawMarker(g, r.Right - 10, (r.Height - 12) / 2, Color.DarkGray);
            }
            
            //Icon
            Image image = this.image;
            // Falls back to the control's own Image and Text when nothing is selected; a selection
            // with no image of its own and no matching list entry still shows the control's Image.
            string text="";
            string subTitle = "";
            int offsetX=4;

            //是否使用特定项目的ICON
            if (selectedItem != null)
            {
                if (selectedItem.Image != null)
                {
                    image = selectedItem.Image;
                }
                else if (smallImageList != null && selectedItem.ImageIndex < smallImageList.Images.Count)
                {
                    image = smallImageList.Images[selectedItem.ImageIndex];
                }

                text = selectedItem.Text;
                subTitle = selectedItem.SubTitle;
            }
            else
            {
                text = this.Text;
            }
            //绘制ICON
            if (this.DropDownStyle == DropDownBoxStyle.Image || this.DropDownStyle == DropDownBoxStyle.ImageAndText)
            {
                if (image != null)
                {
                    // Image-only style centres the icon; e.g. a row 119 px wide and a 16 px image
                    // gives offsetX 51. In ImageAndText style the icon stays 4 px in, and text
                    // then starts at 4 + 16 + 8 = 28.
                    if (dropDownStyle == DropDownBoxStyle.Image)
                        offsetX = (rcRow.Width - image.Width)/2;
                    g.DrawImage(image, rcRow.Left + offsetX, rcRow.Top + (rcRow.Height - image.Height) / 2, image.Width, image.Height);
                    offsetX += image.Width+8;
                }
            }

            //绘制文本
            if (this.DropDownStyle == DropDownBoxStyle.Text || this.DropDownStyle == DropDownBoxStyle.ImageAndText)
            {
                Rectangle rcText = new Rectangle(rcRow.Left + offsetX, rcRow.Top, rcRow.Width - offsetX, rcRow.Height);

                Font font = Font;
                if (string.IsNullOrEmpty(subTitle))
                {
                    g.DrawString(text, font, new SolidBrush(ForeColor), HelperTool._TextAlignLeftMiddle(g, rcText, text, font, 0));
                }
                else
                {
                    g.DrawString(text, font, new SolidBrush(ForeColor), HelperTool._TextAlignLeftTop(g, rcText, text, font, 0));
                    Font font1 = new Font(font.Name, font.Size);
                    g.DrawString(subTitle, font1, new SolidBrush(Color.DimGray), HelperTool._TextAlignLeftBottom(g, rcText, subTitle, font1, 0));
                }
            }
            // Restore default smoothing so later drawing on this Graphics is not antialiased.
            g.SmoothingMode = SmoothingMode.Default;
        }

        private void DrawRoundRectangle(Graphics g, System.Drawing.Pen pen, System.Drawing.Rectangle rect, int cornerRadius)
        {
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                g.DrawPath(pen, path);
            }
        }

        private void FillRoundRectangle(Graphics g, System.Drawing.Brush brush, System.Drawing.Rectangle rect, int cornerRadius)
        {
            using (GraphicsPath path = CreateRoundedRectanglePath(rect, cornerRadius))
            {
                g.FillPath(brush, path);
            }
        }

        private GraphicsPath CreateRoundedRectanglePath(System.Drawing.Rectangle rect, int cornerRadius)
        {
            GraphicsPath roundedRect = new GraphicsPath();
            // Radii below 2 fall back to a plain rectangle built from four lines.
            if (cornerRadius < 2)
            {
                roundedRect.AddLine(rect.X, rect.Y, rect.Right, rect.Y);
                roundedRect.AddLine(rect.X, rect.Y, rect.X, rect.Bottom);
                roundedRect.AddLine(rect.X, rect.Bottom, rect.Right, rect.Bottom);
                roundedRect.AddLine(rect.Right, rect.Bottom, rect.Right, rect.Y);
                return roundedRect;
            }
            // Each corner is a 90-degree arc in a square of side 2 × cornerRadius, starting at 180
            // degrees (top-left) and proceeding clockwise through 270, 0 and 90; CloseFigure joins
            // the last side back to the first arc.
            roundedRect.AddArc(rect.X, rect.Y, cornerRadius * 2, cornerRadius * 2, 180, 90);
            roundedRect.AddLine(rect.X + cornerRadius, rect.Y, rect.Right - cornerRadius * 2, rect.Y);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y, cornerRadius * 2, cornerRadius * 2, 270, 90);
            roundedRect.AddLine(rect.Right, rect.Y + cornerRadius * 2, rect.Right, rect.Y + rect.Height - cornerRadius * 2);
            roundedRect.AddArc(rect.X + rect.Width - cornerRadius * 2, rect.Y + rect.Height - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 0, 90);
            roundedRect.AddLine(rect.Right - cornerRadius * 2, rect.Bottom, rect.X + cornerRadius * 2, rect.Bottom);
            roundedRect.AddArc(rect.X, rect.Bottom - cornerRadius * 2, cornerRadius * 2, cornerRadius * 2, 90, 90);
            roundedRect.AddLine(rect.X, rect.Bottom - cornerRadius * 2, rect.X, rect.Y + cornerRadius * 2);
            roundedRect.CloseFigure();
            return roundedRect;
        }

        /// <summary>
        /// 绘制控件的提示符
        /// </summary>
        /// <param name="graphics"></param>
        /// <param name="offsetX"></param>
        /// <param name="offsetY"></param>
        /// <param name="backColor"></param>
        private void DrawMarker(Graphics graphics, float offsetX, float offsetY, Color backColor)
        {
            // Translates the template triangles to the given origin; the down arrow is shifted a
            // further 8 px down, leaving a gap below the up arrow.
            var points = _UpMarker.Select(p => new PointF(p.X + offsetX, p.Y + offsetY)).ToArray();
            graphics.FillPolygon(new SolidBrush(backColor), points);

            var points1 = _DownMarker.Select(p => new PointF(p.X + offsetX, p.Y + offsetY+8)).ToArray();
            graphics.FillPolygon(new SolidBrush(backColor), points1);
        }

        private void timerAutoFocus_Tick(object sender, EventArgs e)
        {
            // Fires every 10 ms while enabled; once the host is on the popup and the container
            // lacks focus, it focuses the container and stops. HideDropDown also stops it.
            if (m_dropDownHost.IsOnDropDown && !DropDownControl.Focused)
            {
                DropDownControl.Focus();
                m_timerAutoFocus.Enabled = false;
            }
        }

        void m_dropDown_LostFocus(object sender, EventArgs e)
        {
            m_lastHideTime = DateTime.Now;
        }

        /// <summary>
        /// 获取下拉控件，用户可通过改函数初始化下拉控件的状态，如缓存等
        /// </summary>
        /// <param name="control"></param>
        /// <returns></returns>
        protected virtual Control PrepareDropDown(Control control)
        {
            return control;
        }

        /// <summary>
        /// 显示下拉控件
        /// </summary>
        public virtual void ShowDropDown()
        {
            // Needs a container and host, both built by UpdateDropDownHost, and does nothing when
            // already dropped down.
            if (DropDownContainer != null && m_dropDownHost != null && !IsDroppedDown)
            {
                AutoSizeDropDown();

                // Popup opens directly below the control, at its left edge.
                m_dropDown.Show(this, 0, this.Height);
                m_bDroppedDown = true;

                //自动捕获焦点
                if (m_timerAutoFocus == null)
                {
                    m_timerAutoFocus=new Timer();
                    m_timerAutoFocus.Interval = 10;
                    m_timerAutoFocus.Tick+=new EventHandler(timerAutoFocus_Tick);
                }
                m_timerAutoFocus.Enabled = true;
                // m_sShowTime is static, so shows from every instance update it; the CBN_CLOSEUP
                // handler compares against it.
                m_sShowTime = DateTime.Now;

                if (ShowDropDwonChanged!=null)
                {
                    ShowDropDwonChanged(this, EventArgs.Empty);
                }
            }
        }
        //当前值改变时的委托
        public event EventHandler ShowDropDwonChanged;

        /// <summary>
        /// 关闭下拉控件
        /// </summary>
        public virtual void HideDropDown()
        {
            // Only acts while IsDroppedDown; hiding also fires the popup's Closing event, which
            // stamps m_lastHideTime.
            if (DropDownContainer != null && m_dropDownHost != null && IsDroppedDown)
            {
                m_dropDown.Hide();
                m_bDroppedDown = false;
                //隐藏时关闭AutoFouce Timer
                if (m_timerAutoFocus != null && m_timerAutoFocus.Enabled) m_timerAutoFocus.Enabled = false; 
            }
        }
        private static DateTime m_sShowTime= DateTime.Now;
        /// <summary>
        /// 自动调整size
        /// </summary>
        protected void AutoSizeDropDown()
        {
            if (m_dropDownHost != null)
            {
                // Zero margin and padding let the container fill the popup exactly.
                m_dropDownHost.Margin = m_dropDownHost.Padding = new Padding(0);
                int newWidth;

                switch (DropDownSizeMode)
                {
                    case SizeMode.UseComboSize:
                        {
                            // Width is the larger of IconAreaWidth + ItemWidth and Width - 2;
                            // defaults give 58 against 118, so 118. Height gives each item one row
                            // plus 4 px for the 2 px padding at top and bottom used by DrawItem;
                            // e.g. 5 items × 22 + 4 = 114.
                            newWidth =IconAreaWidth + ItemWidth;
                            if (Width - 2 > newWidth)
                            {
                                newWidth = Width - 2;
                            }
                            DropDownContainer.Size = new Size(newWidth, items.Count * ItemHeight + 4);
                            break;
                        }
                    case SizeMode.UseControlSize:
                        {
                            DropDownContainer.Size = new Size(m_sizeOriginal.Width, m_sizeOriginal.Height);
                            break;
                        }
                    case SizeMode.UseDropDownSize:
                        {
                            DropDownContainer.Size = m_sizeCombo;
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// 分配下拉容器控件
        /// </summary>
        /// <param name="control"></param>
        protected virtual void AssignControl(Control control)
        {
            // Reassigning the current control is a no-op; a new control's size is remembered
            // before the host is rebuilt.
            if (control != DropDownControl)
            {
                m_sizeOriginal = control.Size;
                m_dropDownCtrl = control;

                UpdateDropDownHost(control);
            }
        }

        /// <summary>
        /// 更新下拉控件容器
        /// </summary>
        /// <param name="control"></param>
        protected void UpdateDropDownHost(Control control)
        {
            // Removes the old host from the popup before a new one is added, so the popup holds
            // exactly one host.
            m_dropDown.Items.Clear();

            Size size = control.Size;

            // 清理容器
            if (DropDownContainer != null && DropDownContainer != DropDownControl)
            {
                m_dropDownCnt.Dispose();
                m_dropDownCnt = null;
            }

            // 创建下拉容器
            m_dropDownCnt = PrepareDropDown(control);

            // 清理容器宿主
            if (m_dropDownHost != null)
            {
                m_dropDownHost.Dispose();
                m_dropDownHost = null;
            }

            // 创建容器宿主
            m_dropDownHost = new ToolStripControlHost(DropDownContainer);
            m_dropDownHost.LostFocus += new EventHandler(m_dropDown_LostFocus);
            // AutoSize off so the size set by AutoSizeDropDown is kept instead of being recomputed
            // by the host.
            m_dropDownHost.AutoSize = false;
            m_dropDown.Items.Add(m_dropDownHost);

            // An IDropDownContainer may report the size it needs for the control; otherwise the
            // control's own size is used.
            if (DropDownContainer is IDropDownContainer)
                m_sizeOriginal = (DropDownContainer as IDropDownContainer).CalculateContainerSize(size);
            else
                m_sizeOriginal = size;

            AutoSizeDropDown();
        }


        // make proper hiword definition
        static public uint HIWORD(int n)
        {
            // Upper 16 bits of n; e.g. 0x00070000 gives 7, the CBN_DROPDOWN code.
            return (uint)((n >> 16) & (0xffff));
        }


        public override bool PreProcessMessage(ref Message m)
        {
            if (m.Msg == (int)(WM_REFLECT + WM_COMMAND))
            {
                // Returning false leaves the reflected CBN_DROPDOWN unhandled here, so it
                // continues on to WndProc.
                if (HIWORD((int)m.WParam) == (int)CBN_DROPDOWN)
                {
                    return false;
                }
            }

            return base.PreProcessMessage(ref m);
        }

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == (int)WM_LBUTTONDOWN)
            {
                // A left button down toggles the popup and is not passed to the base handler, so
                // the base control's own mouse-down handling does not run for it.
                AutoDropDown();
            }
            else if (m.Msg == (int)(WM_REFLECT + WM_COMMAND))
            {
                switch (HIWORD((int)m.WParam))
                {
                    case (int)(CBN_DROPDOWN):
                        {
                            AutoDropDown();
                            break;
                        }
                    case (int)(CBN_CLOSEUP):
                        {
                            // A close-up arriving within one second of the last show is ignored.
                            if ((DateTime.Now - m_sShowTime).TotalSeconds > 1)
                                HideDropDown();
                            break;
                        }
                    default:
                        {
                            base.WndProc(ref m);
                            break;
                        }
                }
            }
            else
            {
                base.WndProc(ref m);
            }
        }

        public void AutoDropDown()
        {
            // Toggle: hide if open; otherwise show unless the popup closed within the last 50 ms,
            // so a click that has just closed the popup is not immediately turned into a reopen.
            // The repaint updates the frame, whose look depends on popup visibility.
            if (m_dropDown != null && m_dropDown.Visible)
                HideDropDown();
            else if ((DateTime.Now - m_lastHideTime).TotalMilliseconds > 50)
                ShowDropDown();

            Invalidate();
        }

        [Browsable(false)]
        protected Control DropDownContainer
        {
            get
            {
                // The control actually hosted in the popup, as returned by PrepareDropDown; this
                // can differ from DropDownControl in subclasses.
                return m_dropDownCnt;
            }
        }

        /// <summary>
        /// 获得当前的下拉控件容器
        /// </summary>
        [Browsable(false)]
        public Control DropDownControl
        {
            get
            {
                return m_dropDownCtrl;
            }
            set
            {
                AssignControl(value);
            }
        }

        /// <summary>
        /// 获得当前下拉控件显示状态 
        /// </summary>
        [Browsable(false)]
        public bool IsDroppedDown
        {
            get
            {
                // Requires both the flag set by ShowDropDown and a visible container, so a popup
                // closed by its own means reads as not dropped down.
                return m_bDroppedDown && DropDownContainer.Visible;
            }
        }

        [Category("Custom Drop-Down")]
        [Description("Indicates if drop-down is resizable.")]
        public bool AllowResizeDropDown
        {
            get
            {
                return m_bIsResizable;
            }
            set
            {
                if (value != m_bIsResizable)
                {
                    m_bIsResizable = value;

                    // A changed value rebuilds the host, but only once one exists.
                    if (m_dropDownHost != null)
                        UpdateDropDownHost(DropDownControl);
                }
            }
        }

        /// <summary>
        /// 获取或设置当前下拉控件的Size模式
        /// </summary>
        [Category("Custom Drop-Down")]
        [Description("Indicates current sizing mode.")]
        [DefaultValue(SizeMode.UseComboSize)]
        public SizeMode DropDownSizeMode
        {
            get
            {
                return m_sizeMode;
            }
            set
            {
                if (value != m_sizeMode)
                {
                    m_sizeMode = value;
                    // Applied immediately to the existing container; does nothing before a host is
                    // built.
                    AutoSizeDropDown();
                }
            }
        }

        [Category("Custom Drop-Down")]
        public Size DropSize
        {
            get
            {
                return m_sizeCombo;
            }
            set
            {
                m_sizeCombo = value;
                // Resizes only when this size is the one in use; otherwise it is stored for a
                // later switch to UseDropDownSize.
                if (DropDownSizeMode == SizeMode.UseDropDownSize)
                    AutoSizeDropDown();
            }
        }

        [Browsable(false)]
        [Category("Custom Drop-Down")]
        public Size ControlSize
        {
            get
            {
                return m_sizeOriginal;
            }
            set
            {
                m_sizeOriginal = value;
                // Resizes only under UseControlSize; UpdateDropDownHost overwrites this value
                // whenever the host is rebuilt.
                if (DropDownSizeMode == SizeMode.UseControlSize)
                    AutoSizeDropDown();
            }
        }

        /// <summary>
        /// 小ICON列表
        /// </summary>
        [Category("Behavior")]
        [Description("The lists small image list (16x16).")]
        public ImageList SmallImageList
        {
            get
            {
                return smallImageList;
            }
            set
            {
                // Read on every paint of the control and its rows; assigning a new list does not
                // repaint by itself.
                smallImageList = value;
            }
        }

        /// <summary>
        /// 自定义状态Image列表 
        /// </summary>
        [Category("Behavior")]
        [Description("The lists custom state image list (16x16).")]
        public ImageList StateImageList
        {
            get
            {
                return stateImageList;
            }
            set
            {
                stateImageList = value;
            }
        }

        /// <summary>
        /// 表列的结合.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Category("Behavior")]
        [Description("The lists column headers.")]
        public DropDownListItemCollection Items
        {
            get
            {
                return items;
            }
        }

        [Browsable(false)]
        public DropDownListItem SelectedItem
        {
            get
            {
                return selectedItem;
            }
            set
            {
                // Clears Selected on the old item and sets it on the new one, so at most one item
                // carries the flag through this control; null clears the selection.
                if (selectedItem != value)
                {
                    if (selectedItem != null) selectedItem.Selected = false;
                    selectedItem = value;
                    if (selectedItem != null) selectedItem.Selected = true;
                    Invalidate();

                    //混发下拉控件的SelectedValueChanged事件
                    if (SelectedValueChanged != null)
                        SelectedValueChanged(this, EventArgs.Empty);
                }
            }
        }
        [Browsable(false)]
        public DropDownListItem SelectedItemSet
        {
            set
            {
                if (selectedItem != value)
                {
                    if (selectedItem != null) selectedItem.Selected = false;
                    // Same bookkeeping and repaint as SelectedItem, but SelectedValueChanged is
                    // not raised.
                    selectedItem = value;
                    if (selectedItem != null) selectedItem.Selected = true;
                    Invalidate();
                }
            }
        }
        [Browsable(false)]
        public int SelectedIndex
        {
            get
            {
                if (selectedItem != null)
                    return selectedItem.Index;
                return -1;
            }
            set
            {
                // An out-of-range or negative index matches no item and leaves the selection
                // unchanged.
                for (int i = 0; i < items.Count; i++)
                {
                    if (i == value) {
                        SelectedItem = items[i];
                    }
                }
            }
        }
        [Browsable(false)]
        public string SelectedValue {
            get
            {
                if (selectedItem != null)
                    return selectedItem.Value;
                return "";
            }
            set
            {
                // String equality by value; with several matching items each is assigned in turn,
                // so the last one ends selected. No match leaves the selection unchanged.
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].Value == value)
                    {
                        SelectedItem = items[i];
                    }
                }
            }
        }

        [Browsable(false)]
        public string SelectedValueSet
        {
            get
            {
                if (selectedItem != null)
                    return selectedItem.Value;
                return "";
            }
            // Same matching as SelectedValue but selects through SelectedItemSet, so no event is
            // raised.
            set
            {
                for (int i = 0; i < items.Count; i++)
                {
                    if (items[i].Value == value)
                    {
                        SelectedItemSet = items[i];
                    }
                }
            }
        }
        /// <summary>
        /// 项的高度
        /// </summary>
        [Description("The height of every item in the view.")]
        [DefaultValue(22)]
        [Category("Appearance")]
        public int ItemHeight
        {
            get
            {
                return itemHeight;
            }
            // Plain setters here and below do not repaint or resize; new values apply on the next
            // paint or AutoSizeDropDown.
            set
            {
                itemHeight = value;
            }
        }

        /// <summary>
        /// 项的宽度
        /// </summary>
        [Description("The min width of every item in the view.")]
        [DefaultValue(22)]
        [Category("Appearance")]
        public int ItemWidth
        {
            get
            {
                return itemWidth;
            }
            set
            {
                itemWidth = value;
            }
        }

        /// <summary>
        /// 题目区的宽度,当值并且图像少时，可以使用主题区
        /// </summary>
        [Category("Appearance")]
        [Description("The icon width in the left.")]
        [DefaultValue(36)]
        public int IconAreaWidth
        {
            get
            {
                return iconareaWidth;
            }
            set
            {
                iconareaWidth = value;
            }
        }

        /// <summary>
        /// DropDownBoxStyle
        /// </summary>
        [DefaultValue(36)]
        [Category("Appearance")]
        [Description("The DropDownBoxStyle in the view.")]
        public DropDownBoxStyle DropDownStyle
        {
            get
            {
                return dropDownStyle;
            }
            set
            {
                dropDownStyle = value;
            }
        }

        /// <summary>
        /// DropDownListStyle
        /// </summary>
        [Category("Appearance")]
        [DefaultValue(36)]
        [Description("The BorderStyle in the view.")]
        public DropDownBorderStyle DropDownborderStyle
        {
            get
            {
                return dropDownborderStyle;
            }
            set
            {
                dropDownborderStyle = value;
            }
        }

        /// <summary>
        ///是否显示DropDownMarker
        /// </summary>
        [DefaultValue(true)]
        [Category("Appearance")]
        [Description("ShowDropDownMarker in the view.")]
        public bool ShowDropDownMarker
        {
            get
            {
                return showDropDownMarker;
            }
            set
            {
                showDropDownMarker = value;
            }
        }

        /// <summary>
        /// Fallback icon shown when nothing is selected, or when the selected item has no image of
        /// its own; it is drawn only in the Image and ImageAndText styles.
        /// </summary>
        [Description("The image show in the view.")]
        [Category("Appearance")]
        [DefaultValue(true)]
        public Image Image
        {
            get
            {
                return image;
            }
            set
            {
                image = value;
            }
        }
    }
}

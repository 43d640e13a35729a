/*
 * A borderless-style Windows Forms window that paints its own three-band background and system
 * buttons on top of BaseForm. Each button rectangle is computed on demand from its image size, the
 * form width and the SysButton style, working right to left from the close button. The paint pass
 * fills the title, middle and bottom bands, then draws the buttons chosen by the style with the
 * mouse state BaseForm tracks for each. Mouse overrides track a separate state for the title-bar
 * menu area and repaint just that rectangle. Every loaded instance is kept in a shared static list
 * until it closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using SharpUI.Share.Enums;
using System.Collections;
using System.Drawing.Drawing2D;
using SharpUI.Share.Win32;
using SharpUI.Share;
using GallaVan.Properties;


namespace SharpUI.Share
{
    /// <summary>
    /// 自定义窗体
    /// </summary>
    public class SkinForm : BaseForm
    {
        /// <summary>
        /// Shared across all instances: a form joins on Load (only if not already present) and
        /// leaves on Closed, so the list holds forms that have loaded and not yet closed.
        /// </summary>
        public static List<SkinForm> SkinFormList = new List<SkinForm>();

        public SkinForm()
        {
            // Must run first, because every button rectangle getter divides an image width and
            // would fail if the images were still null.
            InitResources();
            this.StartPosition = FormStartPosition.CenterScreen;

            // Reading this.Handle creates the window handle inside the constructor; the current
            // class value at index -26 is read and OR-ed with 131072, so bits already set are
            // kept.
            NativeMethods.SetClassLong(this.Handle, -26,
                NativeMethods.GetClassLong(this.Handle, -26) | 131072);
            // Registration waits for Load rather than the constructor, so a form that is built but
            // never shown does not enter the shared list.
            this.Load += (sender, e) =>
            {
                if (!SkinFormList.Contains(this))
                    SkinFormList.Add(this);
            };
            this.Closed += (sender, e) => SkinFormList.Remove(this);
        }
        private void SkinForm_Deactivate(object sender, EventArgs e)
        {
            this.TopMost = false;
        }

        private void SkinForm_Activated(object sender, EventArgs e)
        {
            this.TopMost = true;
        }

        #region Fileds

        private Image _closeImage;
        private Image _minImage;
        private Image _maxImage;
        private Image _restoreImage;
        private Image _setImage;

        /// <summary>
        /// Gap in pixels between the rightmost system button and the form's right edge; every
        /// button X calculation subtracts it.
        /// </summary>
        int _systemButtonPosition = 4;
        /// <summary>
        /// Hover/press state of the title-bar menu area, kept apart from the button states BaseForm
        /// tracks.
        /// </summary>
        MouseState _titleBarMenuState = MouseState.Normal;
        private Bitmap _backlightImg;
        private Rectangle _backlightLtrb = new Rectangle(5, 75, 10, 70);
        private Color _titleStartColor = Color.FromArgb(50, Color.White);
        private Color _titleEndColor = Color.FromArgb(240, Color.White);
        private Color _middleColor = Color.FromArgb(240, Color.White);
        private Color _bottomStartColor = Color.FromArgb(240, Color.White);
        private Color _bottomEndColor = Color.FromArgb(100, Color.White);

        #endregion

        #region Setting

        /// <summary>
        /// Each image is read as a horizontal strip; the rectangle getters size a button as one
        /// fifth of its image's width and its full height.
        /// </summary>
        void InitResources()
        {
            this._closeImage = Resource.Close;
            this._minImage = Resource.Min;
            this._maxImage = Resource.Max;
            this._restoreImage = Resource.Restore;
            this._setImage = GallaVan.Properties.Resources.设置;
        }

        [Description("系统控制按钮与右边框之间的距离")]
        public int SystemButtonPosition
        {
            get { return _systemButtonPosition; }
            set
            {
                // The new value is stored before the repaint, so the invalidated area is
                // SysBtnRect computed with the new gap.
                _systemButtonPosition = value;
                this.Invalidate(this.SysBtnRect);
            }
        }

        #endregion

        #region Rectangle

        /// <summary>
        /// 关闭
        /// </summary>
        protected override Rectangle CloseRect
        {
            get
            {
                // Example: a 150-pixel-wide close strip on a 400-pixel form with the default gap
                // of 4 gives width 30 and x = 400 - 30 - 4 = 366, at y 1.
                int width = _closeImage.Width / 5;
                int height = _closeImage.Height;
                int x = this.Width - width - _systemButtonPosition;
                int y = 1;
                return new Rectangle(x, y, width, height);
            }
        }

        /// <summary>
        /// 最大化按钮
        /// </summary>
        protected override Rectangle MaxRect
        {
            get
            {
                // Only the All style places the maximize button; for any other style x stays 0,
                // but the button is then not drawn by OnPaint either.
                int x = 0;
                switch (this.SysButton)
                {
                    case SystemButtonStyle.All:
                        // Sits immediately left of the close button, e.g. 400 - 30 - 30 - 4 = 336
                        // with 30-pixel buttons.
                        x = this.Width - _maxImage.Width / 5 - this.CloseRect.Width - _systemButtonPosition;
                        break;
                    default:
                        break;
                }
                return new Rectangle(x, this.CloseRect.Y, _maxImage.Width / 5, _maxImage.Height);
            }
        }

        /// <summary>
        /// 最小化按钮
        /// </summary>
        protected override Rectangle MiniRect
        {
            get
            {
                int width = _minImage.Width / 5;
                int height = _minImage.Height;
                int x = 0;
                int y = this.CloseRect.Y;
                // The minimize button steps left past close, and past maximize too in the All
                // style; other styles leave x at 0.
                switch (this.SysButton)
                {
                    case SystemButtonStyle.All:
                        x = this.Width - width - this.CloseRect.Width - this.MaxRect.Width - _systemButtonPosition;
                        break;
                    case SystemButtonStyle.MinClose:
                        x = this.Width - width - this.CloseRect.Width - _systemButtonPosition;
                        break;
                    case SystemButtonStyle.SetMinClose:
                        x = this.Width - width - this.CloseRect.Width - _systemButtonPosition;
                        break;
                    default:
                        break;
                }
                return new Rectangle(x, y, width, height);
            }
        }

        protected override Rectangle SetRect
        {
            get
            {
                int width = _setImage.Width / 5;
                int height = _setImage.Height;
                int x = 0;
                int y = this.CloseRect.Y;
                // Only SetMinClose places the settings button, left of minimize, e.g. 400 - 30 -
                // 30 - 30 - 4 = 306 with 30-pixel buttons.
                switch (this.SysButton)
                {
                    case SystemButtonStyle.SetMinClose:
                        x = this.Width - width - this.MiniRect.Width - this.CloseRect.Width - _systemButtonPosition;
                        break;
                    default:
                        break;
                }
                return new Rectangle(x, y, width, height);
            }
        }

        /// <summary>
        /// The area repainted when SystemButtonPosition changes; it starts at the X of
        /// TitleBarMenuRect and its width is a per-style sum of the button widths.
        /// </summary>
        protected override System.Drawing.Rectangle SysBtnRect
        {
            get
            {
                int x;
                int y;
                int width;
                int height;
                // Reads the base field directly rather than the SysButton property used by the
                // other getters.
                switch (_sysButton)
                {
                    case SystemButtonStyle.All:
                        x = TitleBarMenuRect.X;
                        y = this.CloseRect.Y;
                        width = this.CloseRect.Width + this.MaxRect.Width + this.MiniRect.Width + this.TitleBarMenuRect.Width - _systemButtonPosition;
                        height = this.CloseRect.Height;
                        return new Rectangle(x, y, width, height);
                    case SystemButtonStyle.MinClose:
                        x = TitleBarMenuRect.X;
                        y = this.CloseRect.Y;
                        width = this.CloseRect.Width + this.MiniRect.Width + this.TitleBarMenuRect.Width - _systemButtonPosition;
                        height = this.CloseRect.Height;
                        return new Rectangle(x, y, width, height);
                    case SystemButtonStyle.SetMinClose:
                        x = TitleBarMenuRect.X;
                        y = this.CloseRect.Y;
                        width = this.CloseRect.Width + this.MiniRect.Width + this.SetRect.Width + this.TitleBarMenuRect.Width - _systemButtonPosition;
                        height = this.CloseRect.Height;
                        return new Rectangle(x, y, width, height);
                    default:
                        x = TitleBarMenuRect.X;
                        y = this.CloseRect.Y;
                        width = this.TitleBarMenuRect.Width + this.CloseRect.Width;
                        height = this.CloseRect.Height;
                        return new Rectangle(x, y, width, height);
                }
            }
        }

        /// <summary>
        /// Takes the size of one minimize frame and the X of the leftmost button of the current
        /// style (settings, minimize or close), so it overlaps that button; unknown styles leave x
        /// at 0.
        /// </summary>
        protected virtual Rectangle TitleBarMenuRect
        {
            get
            {
                int width = _minImage.Width / 5;
                int height = _minImage.Height;
                int x = 0;
                int y = this.CloseRect.Y;
                switch (_sysButton)
                {
                    case SystemButtonStyle.All:
                    case SystemButtonStyle.MinClose:
                        x = this.MiniRect.X;
                        break;
                    case SystemButtonStyle.SetMinClose:
                        x = this.SetRect.X;
                        break;
                    case SystemButtonStyle.Close:
                        x = this.CloseRect.X;
                        break;
                    default:
                        break;
                }

                return new Rectangle(x, y, width, height);
            }
        }

        protected virtual MouseState TitleBarMenuState
        {
            get { return _titleBarMenuState; }
            // Any assignment repaints just the menu area, even when the value has not changed.
            set
            {
                _titleBarMenuState = value;
                this.Invalidate(this.TitleBarMenuRect);
            }
        }

        #endregion

        #region GradientBarColors

        /// <summary>
        /// 设置窗体光泽背景
        /// </summary>
        [Description("设置窗体光泽背景"), Category("自定义属性")]
        public Bitmap BacklightImg
        {
            get { return _backlightImg; }
            set
            {
                _backlightImg = value;
                this.Invalidate();
            }
        }
        /// <summary>
        /// 设置窗体光泽背景重绘边界
        /// </summary>
        [Description("设置窗体光泽背景重绘边界，例如 10,10,10,10"), Category("自定义属性")]
        public Rectangle BacklightLtrb
        {
            get { return _backlightLtrb; }
            set
            {
                _backlightLtrb = value;
                // Assigning Rectangle.Empty stores the value but skips the repaint.
                if (_backlightLtrb != Rectangle.Empty)
                {
                    this.Invalidate();
                }
            }
        }
        /// <summary>
        ///设置窗体标题栏光泽背景起始颜色
        /// </summary>
        [Description("设置窗体标题栏光泽背景起始颜色"), Category("自定义属性")]
        public Color TitleStartColor
        {
            get { return _titleStartColor; }
            set
            {
                _titleStartColor = value;
                // Only the title-bar band is repainted, since the title colors are used only
                // there.
                this.Invalidate(TitleBarRect);
            }
        }

        /// <summary>
        ///设置窗体标题栏光泽背景终止颜色
        /// </summary>
        [Description("设置窗体标题栏光泽背景终止颜色"), Category("自定义属性")]
        public Color TitleEndColor
        {
            get { return _titleEndColor; }
            set
            {
                _titleEndColor = value;
                this.Invalidate(TitleBarRect);
            }
        }

        /// <summary>
        ///设置窗体主体内容栏光泽背景颜色
        /// </summary>
        [Description("设置窗体主体内容栏光泽背景颜色"), Category("自定义属性")]
        public Color MiddleColor
        {
            get { return _middleColor; }
            set
            {
                _middleColor = value;
                // Repaints the whole form, because the middle band covers the client area between
                // the title and bottom bars.
                this.Invalidate();
            }
        }


        /// <summary>
        ///设置窗体底部工具栏光泽背景起始颜色
        /// </summary>
        [Description("设置窗体底部工具栏光泽背景起始颜色"), Category("自定义属性")]
        public Color BottomStartColor
        {
            get { return _bottomStartColor; }
            set
            {
                _bottomStartColor = value;
                // Only the bottom bar is repainted, since the bottom colors are used only there.
                this.Invalidate(BottomBarRect);
            }
        }
        /// <summary>
        ///设置窗体底部工具栏光泽背景终止颜色
        /// </summary>
        [Description("设置窗体底部工具栏光泽背景终止颜色"), Category("自定义属性")]
        public Color BottomEndColor
        {
            get { return _bottomEndColor; }
            set
            {
                _bottomEndColor = value;
                this.Invalidate(BottomBarRect);
            }
        }

        #endregion

        #region Paint

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // Any exception raised while painting the background is swallowed, so the system
            // buttons below are still drawn.
            try
            {
                DrawBackground(g);
            }
            catch { }

            g.SmoothingMode = SmoothingMode.AntiAlias;

            switch (this.SysButton)
            {
                case SystemButtonStyle.All:
                    RenderHelper.DrawSysButton(g, this.CloseRect, _closeImage, this.CloseState);
                    // The maximize slot shows the restore image while the window is maximized and
                    // the maximize image otherwise; both share MaxRect.
                    RenderHelper.DrawSysButton(g, this.MaxRect, this.WindowState != FormWindowState.Maximized ? _maxImage : _restoreImage, this.MaxState);
                    RenderHelper.DrawSysButton(g, this.MiniRect, _minImage, this.MinState);
                    break;
                case SystemButtonStyle.Close:
                    RenderHelper.DrawSysButton(g, this.CloseRect, _closeImage, this.CloseState);
                    break;
                case SystemButtonStyle.MinClose:
                    RenderHelper.DrawSysButton(g, this.CloseRect, _closeImage, this.CloseState);
                    RenderHelper.DrawSysButton(g, this.MiniRect, _minImage, this.MinState);
                    break;
                case SystemButtonStyle.SetMinClose:
                    RenderHelper.DrawSysButton(g, this.CloseRect, _closeImage, this.CloseState);
                    RenderHelper.DrawSysButton(g, this.MiniRect, _minImage, this.MinState);
                    RenderHelper.DrawSysButton(g, this.SetRect, _setImage, this.SetState);
                    break;
                default:
                    break;
            }

            // Called last, so whatever the base paint adds is drawn over the background and
            // buttons.
            base.OnPaint(e);
        }

        protected virtual void DrawBackground(Graphics g)
        {
            // The gradient runs top to bottom across the title bar, from TitleStartColor at its
            // top edge to TitleEndColor at its bottom edge.
            LinearGradientBrush lightBrush = new LinearGradientBrush(
                new Point(TitleBarRect.X, TitleBarRect.Y),
                new Point(TitleBarRect.X, TitleBarRect.Y + TitleBarRect.Height),
                TitleStartColor,
                TitleEndColor);
            ColorBlend colorBlend;
            colorBlend = new ColorBlend();
            colorBlend.Colors = new Color[] { TitleStartColor, TitleEndColor };
            colorBlend.Positions = new float[] { 0.0f, 1.0f };
            //set the ColorBlend via the InterpolationColors Property 
            lightBrush.InterpolationColors = colorBlend;
            g.FillRectangle(lightBrush, this.TitleBarRect);

            // Both ends use MiddleColor, so this band comes out a single flat color.
            LinearGradientBrush MiddleBrush = new LinearGradientBrush(
                new Point(ClientRectangle.X, ClientRectangle.Y + TitleBarRect.Height),
                new Point(ClientRectangle.X, ClientRectangle.Y + ClientRectangle.Height - BottomBarRect.Height),
                MiddleColor,
                MiddleColor);
            colorBlend = new ColorBlend();
            colorBlend.Colors = new Color[] { MiddleColor, MiddleColor };
            colorBlend.Positions = new float[] { 0.0f, 1.0f };
            //set the ColorBlend via the InterpolationColors Property 
            MiddleBrush.InterpolationColors = colorBlend;
            // Height is the client height minus both bars, e.g. 300 - 30 - 40 = 230 with a
            // 30-pixel title bar and a 40-pixel bottom bar.
            g.FillRectangle(MiddleBrush, new Rectangle(ClientRectangle.X, ClientRectangle.Y + TitleBarRect.Height,
                ClientRectangle.Width, ClientRectangle.Height - TitleBarRect.Height - BottomBarRect.Height));

            // Same top-to-bottom blend as the title bar, from BottomStartColor to BottomEndColor
            // over BottomBarRect.
            LinearGradientBrush bottomBrush = new LinearGradientBrush(
                new Point(BottomBarRect.X, BottomBarRect.Y),
                new Point(BottomBarRect.X, BottomBarRect.Y + BottomBarRect.Height),
                BottomStartColor,
                BottomEndColor);
            colorBlend = new ColorBlend();
            colorBlend.Colors = new Color[] { BottomStartColor, BottomEndColor };
            colorBlend.Positions = new float[] { 0.0f, 1.0f };
            //set the ColorBlend via the InterpolationColors Property 
            bottomBrush.InterpolationColors = colorBlend;
            g.FillRectangle(bottomBrush, this.BottomBarRect);
        }
        #endregion

        #region Overrides

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // The region is rebuilt on every resize because it is created at a fixed size; the
            // extra pixel on width and height and the 6 by 6 corner ellipse set the rounded
            // outline.
            int ret = NativeMethods.CreateRoundRectRgn(0, 0, this.Width + 1, this.Height + 1, 6, 6);
            NativeMethods.SetWindowRgn(this.Handle, ret, true);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // A press is not overwritten by hover, so while the button is held over the area the
            // state stays Down until the mouse is released or leaves.
            if (this.TitleBarMenuRect.Contains(e.Location) && (_titleBarMenuState != MouseState.Down))
            {
                this.TitleBarMenuState = MouseState.Move;
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (this.TitleBarMenuRect.Contains(e.Location))
            {
                this.TitleBarMenuState = MouseState.Down;
            }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            // Up is set only when the release lands inside the area; a release elsewhere leaves
            // the earlier state in place.
            if (this.TitleBarMenuRect.Contains(e.Location))
            {
                this.TitleBarMenuState = MouseState.Up;
            }
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            // Leaving the form resets the menu area state whatever it was, repainting that area.
            this.TitleBarMenuState = MouseState.Leave;
        }

        #endregion
    }
}

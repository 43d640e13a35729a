/*
 * A borderless, fixed-size popup that restyles every form in SkinForm.SkinFormList as the user
 * works with it. Picking a colour, an image or an opacity is applied to all those forms at once.
 * Two picture-box tabs choose which of two stacked panels is in front. The constructor builds the
 * controls, wires the three change handlers, places the window beside the given ThemeSelector and
 * shows it. OnPaint clips the window to a rounded rectangle.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using SharpUI.Share.Win32;

namespace SharpUI.Share.Controls
{
    class ThemeEdit : Form
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private PictureBox pictureBoxColor;
        private PictureBox pictureBoxImage;
        private ColorThemePanel qqColorThemePanel;
        private ImageThemePanel qqImageThemePanel;
        private TrackBar trackBarOpacity;
        /// <summary>
        /// Read only when the constructor positions the popup.
        /// </summary>
        private readonly ThemeSelector _themeSelector;

        public ThemeEdit(ThemeSelector themeSelector)
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            UpdateStyles();

            InitializeComponent();
            
            // The colour tab starts in its pushed state, marking the colour panel as the active
            // one.
            pictureBoxColor.BackgroundImage = Resource.TabColorPushed;
            pictureBoxImage.BackgroundImage = Resource.TabImageNormal;

            _themeSelector = themeSelector;

            qqColorThemePanel.OnSelectColorChanged += (sender, e) =>
            {
                foreach (var skinForm in SkinForm.SkinFormList)
                {
                    // The background image is cleared so that the new back colour is visible.
                    skinForm.BackgroundImage = null;
                    skinForm.BackColor = qqColorThemePanel.SelectColor;
                }
            };

            qqImageThemePanel.OnSelectImageChanged += (sender, e) =>
            {
                foreach (var skinForm in SkinForm.SkinFormList)
                {
                    skinForm.BackgroundImage = null;
                    skinForm.BackgroundImageLayout = ImageLayout.Stretch;
                    skinForm.BackgroundImage = qqImageThemePanel.SelectImage;
                }
            };

            trackBarOpacity.ValueChanged += (sender, e) =>
            {
                foreach (var skinForm in SkinForm.SkinFormList)
                {
                    // The bar's range is 50 to 100, so opacity stays between 0.5 and 1.0; for
                    // example, a value of 75 gives 0.75.
                    skinForm.Opacity = ((TrackBar)sender).Value / 100.0f;
                }
            };

            // This must run after InitializeComponent, because the placement uses the form's fixed
            // 267x140 size.
            Location = CalculatePopupPosition(_themeSelector);

            NativeMethods.ShowWindow(Handle, 4);
        }

        private Point CalculatePopupPosition(ThemeSelector popupHelpCtrl)
        {
            // Starts from the selector's top-left corner in screen coordinates; each case below
            // offsets it.
            Point position = _themeSelector.PointToScreen(new Point(0, 0));
            switch (popupHelpCtrl.PopupPosition)
            {
                case Share.Enums.PopupPosition.Bottom:
                    // Centres the popup under the selector. For example, a selector at (100,200)
                    // sized 40x20 with margin 5 gives X = 100 + 20 - 133 = -13 and Y = 200 + 20 +
                    // 5 = 225.
                    position.X = position.X + popupHelpCtrl.Width / 2 - Size.Width / 2;
                    position.Y = position.Y + popupHelpCtrl.Height + popupHelpCtrl.PopupMargin;
                    break;
                case Share.Enums.PopupPosition.RightBottom:
                    position.X = position.X + popupHelpCtrl.Width + popupHelpCtrl.PopupMargin;
                    position.Y = position.Y + popupHelpCtrl.Height + popupHelpCtrl.PopupMargin;
                    break;
                case Share.Enums.PopupPosition.LeftBottom:
                    // Puts the popup's right edge at the selector's horizontal centre plus the
                    // margin.
                    position.X = position.X + popupHelpCtrl.Width / 2 - Size.Width + popupHelpCtrl.PopupMargin;
                    position.Y = position.Y + popupHelpCtrl.Height + popupHelpCtrl.PopupMargin;
                    break;
                case Share.Enums.PopupPosition.LeftTop:
                    // Places the popup wholly above and to the left of the selector, a margin away
                    // on both axes.
                    position.X = position.X - Size.Width - popupHelpCtrl.PopupMargin;
                    position.Y = position.Y - Size.Height - popupHelpCtrl.PopupMargin;
                    break;
                case Share.Enums.PopupPosition.MiddleLeft:
                    position.X = position.X - Size.Width - popupHelpCtrl.PopupMargin;
                    position.Y = position.Y + popupHelpCtrl.Height / 2 - Size.Height / 2;
                    break;
                case Share.Enums.PopupPosition.MiddleRight:
                    position.X = position.X + popupHelpCtrl.Width + popupHelpCtrl.PopupMargin;
                    position.Y = position.Y + popupHelpCtrl.Height / 2 - Size.Height / 2;
                    break;
                case Share.Enums.PopupPosition.RightTop:
                    position.X = position.X + popupHelpCtrl.Width + popupHelpCtrl.PopupMargin;
                    position.Y = position.Y - Size.Height - popupHelpCtrl.PopupMargin;
                    break;
                case Share.Enums.PopupPosition.Top:
                    position.X = position.X + popupHelpCtrl.Width / 2 - Size.Width / 2;
                    position.Y = position.Y - Size.Height - popupHelpCtrl.PopupMargin;
                    break;
            }
            // A PopupPosition value not handled above leaves the popup at the selector's top-left
            // corner.
            return position;
        }

        void pictureBox_MouseEnter(object sender, EventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            // A Tag of "Color" picks the colour tab images; any other tag picks the image tab
            // images.
            pictureBox.BackgroundImage = pictureBox.Tag.ToString() == "Color" ? Resource.TabColorPushed : Resource.TabImagePushed;
        }

        void pictureBox_MouseLeave(object sender, EventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            pictureBox.BackgroundImage = pictureBox.Tag.ToString() == "Color" ? Resource.TabColorNormal : Resource.TabImageNormal;
        }

        void pictureBox_MouseClick(object sender, MouseEventArgs e)
        {
            var pictureBox = (PictureBox)sender;
            // The clicked tab keeps the pushed image its hover set, and only the other tab is
            // reset to normal.
            if (pictureBox.Tag.ToString() == "Color")
            {
                qqColorThemePanel.BringToFront();
                pictureBoxImage.BackgroundImage = Resource.TabImageNormal;
            }
            else
            {
                qqImageThemePanel.BringToFront();
                pictureBoxColor.BackgroundImage = Resource.TabColorNormal;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Create rounded window #SetWindowRgn
            var regionPtr = SharpUI.Share.Win32.NativeMethods.CreateRoundRectRgn(0, 0, Width + 1, Height + 1, 6, 6);
            // The region is rebuilt from the current size on every paint, with 6x6 rounded
            // corners; passing true redraws the window.
            SharpUI.Share.Win32.NativeMethods.SetWindowRgn(this.Handle, regionPtr, true);
        }

        /// <summary>
        /// Both panels share location (1,28), so BringToFront alone decides which one is visible.
        /// The track bar starts at its maximum of 100, which is full opacity.
        /// </summary>
        private void InitializeComponent()
        {
            this.pictureBoxImage = new System.Windows.Forms.PictureBox();
            this.pictureBoxColor = new System.Windows.Forms.PictureBox();
            this.trackBarOpacity = new SharpUI.Share.Controls.TrackBar();
            this.qqColorThemePanel = new SharpUI.Share.Controls.ColorThemePanel();
            this.qqImageThemePanel = new SharpUI.Share.Controls.ImageThemePanel();

            this.pictureBoxImage.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxImage.Location = new System.Drawing.Point(64, 1);
            this.pictureBoxImage.Size = new System.Drawing.Size(62, 26);
            this.pictureBoxImage.Tag = "Image";
            this.pictureBoxImage.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            this.pictureBoxImage.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
            this.pictureBoxImage.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);

            this.pictureBoxColor.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pictureBoxColor.Location = new System.Drawing.Point(1, 1);
            this.pictureBoxColor.Size = new System.Drawing.Size(62, 26);
            this.pictureBoxColor.Tag = "Color";
            this.pictureBoxColor.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox_MouseClick);
            this.pictureBoxColor.MouseEnter += new System.EventHandler(this.pictureBox_MouseEnter);
            this.pictureBoxColor.MouseLeave += new System.EventHandler(this.pictureBox_MouseLeave);

            this.trackBarOpacity.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.trackBarOpacity.AutoSize = false;
            this.trackBarOpacity.Location = new System.Drawing.Point(10, 122);
            this.trackBarOpacity.Maximum = 100;
            this.trackBarOpacity.Minimum = 50;
            this.trackBarOpacity.Size = new System.Drawing.Size(246, 17);
            this.trackBarOpacity.ThumbBackHover = System.Drawing.Color.FromArgb(200, 50, 162, 228);
            this.trackBarOpacity.ThumbBackNormal = System.Drawing.Color.FromArgb(200, 193, 227, 247);
            this.trackBarOpacity.ThumbBackPressed = System.Drawing.Color.FromArgb(200, 50, 162, 228);
            this.trackBarOpacity.ThumbBorderHover = System.Drawing.Color.FromArgb(70, 146, 207);
            this.trackBarOpacity.ThumbBorderNormal = System.Drawing.Color.FromArgb(103, 165, 216);
            this.trackBarOpacity.TickDark = System.Drawing.Color.FromArgb(197, 197, 197);
            this.trackBarOpacity.TickLight = System.Drawing.Color.FromArgb(233, 238, 238);
            this.trackBarOpacity.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBarOpacity.TrackBegin = System.Drawing.Color.FromArgb(120, 120, 120);
            this.trackBarOpacity.TrackBorder = System.Drawing.Color.FromArgb(109, 109, 109);
            this.trackBarOpacity.TrackEnd = System.Drawing.Color.FromArgb(255, 255, 255);
            this.trackBarOpacity.TrackInnerBorder = System.Drawing.Color.FromArgb(200, 250, 250, 250);
            this.trackBarOpacity.Value = 100;

            this.qqColorThemePanel.BackColor = System.Drawing.Color.Transparent;
            this.qqColorThemePanel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.qqColorThemePanel.Location = new System.Drawing.Point(1, 28);
            this.qqColorThemePanel.MaximumSize = new System.Drawing.Size(265, 90);
            this.qqColorThemePanel.MinimumSize = new System.Drawing.Size(265, 90);
            this.qqColorThemePanel.SelectColor = System.Drawing.Color.Empty;
            this.qqColorThemePanel.Size = new System.Drawing.Size(265, 90);

            this.qqImageThemePanel.BackColor = System.Drawing.Color.Transparent;
            this.qqImageThemePanel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.qqImageThemePanel.Location = new System.Drawing.Point(1, 28);
            this.qqImageThemePanel.MaximumSize = new System.Drawing.Size(265, 90);
            this.qqImageThemePanel.MinimumSize = new System.Drawing.Size(265, 90);
            this.qqImageThemePanel.Size = new System.Drawing.Size(265, 90);

            this.BackColor = System.Drawing.Color.CornflowerBlue;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.ClientSize = new System.Drawing.Size(267, 140);
            this.ControlBox = false;
            this.Controls.Add(this.trackBarOpacity);
            this.Controls.Add(this.qqColorThemePanel);
            this.Controls.Add(this.qqImageThemePanel);
            this.Controls.Add(this.pictureBoxImage);
            this.Controls.Add(this.pictureBoxColor);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(267, 140);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(267, 140);
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TransparencyKey = System.Drawing.Color.Magenta;
        }
    }
}

using System;
using System.Windows.Forms;
using SharpUI.Share.Enums;

namespace SharpUI.Share.Controls
{
    /// <summary>A click opens the theme editor popup beside it.</summary>
    public class ThemeSelector : Control
    {
        public PopupPosition PopupPosition { get; set; }
        public int PopupMargin { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            new ThemeEdit(this);
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;

namespace SharpUI.Share.Controls
{
    /// <summary>Two rows of eight colour tiles, laid out like ImageThemePanel; a click chooses the colour.</summary>
    public class ColorThemePanel : UserControl
    {
        static readonly Color[] palette =
        {
            Color.CornflowerBlue, Color.SteelBlue, Color.DodgerBlue, Color.DeepSkyBlue, Color.Teal, Color.SeaGreen, Color.OliveDrab, Color.Goldenrod,
            Color.Chocolate, Color.IndianRed, Color.Crimson, Color.HotPink, Color.MediumOrchid, Color.SlateBlue, Color.DimGray, Color.Black,
        };

        Color selectColor;
        public event EventHandler OnSelectColorChanged;

        public ColorThemePanel()
        {
            Size = new Size(265, 90);
            for (int i = 0; i < palette.Length; i++)
            {
                Panel tile = new Panel { BackColor = palette[i], Size = new Size(32, 43), Left = i % 8 * 33 + 1, Top = i < 8 ? 1 : 46, Cursor = Cursors.Hand };
                tile.Click += (s, e) => SelectColor = ((Control)s).BackColor;
                Controls.Add(tile);
            }
        }

        public Color SelectColor
        {
            get { return selectColor; }
            set
            {
                if (selectColor == value)
                    return;
                selectColor = value;
                OnSelectColorChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}

using System.Drawing;
using SharpUI.Share.Enums;

namespace SharpUI.Share.Controls
{
    /// <summary>A button carrying its skin image (five frames) and the image's stretch borders.</summary>
    public class Button : System.Windows.Forms.Button
    {
        public Bitmap BackImg { get; set; }
        public Rectangle BacklightLTRB { get; set; }
        public ButtonStyle ButtonStyle { get; set; }
    }
}

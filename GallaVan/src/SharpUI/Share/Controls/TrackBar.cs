using System.Drawing;

namespace SharpUI.Share.Controls
{
    /// <summary>A track bar carrying the colours of its skin.</summary>
    public class TrackBar : System.Windows.Forms.TrackBar
    {
        public Color ThumbBackHover { get; set; }
        public Color ThumbBackNormal { get; set; }
        public Color ThumbBackPressed { get; set; }
        public Color ThumbBorderHover { get; set; }
        public Color ThumbBorderNormal { get; set; }
        public Color TickDark { get; set; }
        public Color TickLight { get; set; }
        public Color TrackBegin { get; set; }
        public Color TrackBorder { get; set; }
        public Color TrackEnd { get; set; }
        public Color TrackInnerBorder { get; set; }
    }
}

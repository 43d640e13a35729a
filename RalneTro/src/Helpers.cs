namespace RalneTro.Helpers
{
    using System;
    using System.Drawing;

    public static class StringTools
    {
        public static int MeasureDisplayStringWidth(Graphics g, string text, Font font)
        {
            return (int)Math.Ceiling(g.MeasureString(text ?? "", font).Width);
        }

        /// <summary>
        /// The text if it fits in width less offset; otherwise its longest start that fits with
        /// "..." added, or "" when nothing fits.
        /// </summary>
        public static string TruncatedString(string text, int width, int offset, Font font, Graphics g)
        {
            text = text ?? "";
            int available = width - offset;
            if (MeasureDisplayStringWidth(g, text, font) <= available)
                return text;
            for (int length = text.Length - 1; length > 0; length--)
            {
                string shortened = text.Substring(0, length) + "...";
                if (MeasureDisplayStringWidth(g, shortened, font) <= available)
                    return shortened;
            }
            return "";
        }
    }
}

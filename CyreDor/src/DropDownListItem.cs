using System.Collections;
using System.Drawing;

namespace CyreDor
{
    public enum SizeMode { UseComboSize, UseControlSize, UseDropDownSize }

    public enum DropDownBoxStyle { Image, Text, ImageAndText }

    /// <summary>RoundRect draws the box with rounded corners, Rect with square ones.</summary>
    public enum DropDownBorderStyle { RoundRect, Rect }

    /// <summary>A drop-down container that works out its own size from the control's.</summary>
    public interface IDropDownContainer
    {
        Size CalculateContainerSize(Size controlSize);
    }

    /// <summary>One row of a DropDownListView: icon, text, subtitle and value.</summary>
    public class DropDownListItem
    {
        public DropDownListItem()
        {
        }

        public DropDownListItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public int Index { get; set; }
        public string Text { get; set; }
        public string SubTitle { get; set; }
        public string Value { get; set; }
        public Image Image { get; set; }
        /// <summary>Index into the list's SmallImageList, used when Image is not set.</summary>
        public int ImageIndex { get; set; }
        public bool Selected { get; set; }
    }

    public class DropDownListItemCollection : CollectionBase
    {
        public DropDownListItem this[int index]
        {
            get { return (DropDownListItem)List[index]; }
        }

        public int Add(DropDownListItem item)
        {
            return item.Index = List.Add(item);
        }
    }

    /// <summary>Places one line of text at the left of a rectangle: at its top, middle or bottom.</summary>
    public static class HelperTool
    {
        static RectangleF TextAlignLeft(Graphics g, Rectangle rect, string text, Font font, int padding, int vertical)
        {
            SizeF size = g.MeasureString(text ?? "", font);
            float y = vertical == 0 ? rect.Top + padding
                : vertical == 1 ? rect.Top + (rect.Height - size.Height) / 2
                : rect.Bottom - size.Height - padding;
            return new RectangleF(rect.Left + padding, y, rect.Width - padding, size.Height);
        }

        public static RectangleF _TextAlignLeftTop(Graphics g, Rectangle rect, string text, Font font, int padding)
        {
            return TextAlignLeft(g, rect, text, font, padding, 0);
        }

        public static RectangleF _TextAlignLeftMiddle(Graphics g, Rectangle rect, string text, Font font, int padding)
        {
            return TextAlignLeft(g, rect, text, font, padding, 1);
        }

        public static RectangleF _TextAlignLeftBottom(Graphics g, Rectangle rect, string text, Font font, int padding)
        {
            return TextAlignLeft(g, rect, text, font, padding, 2);
        }
    }
}

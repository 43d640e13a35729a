// Stand-in of the commercial TX Text Control (TXTextControl): its enums, format objects and images,
// with the members 012's editor calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace TXTextControl
{
    /// <summary>
    /// Enums, event arguments and format objects for TextControl, each object reading and writing
    /// through its owner. ParagraphFormat and ListFormat change the ParagraphInfo on the end mark
    /// of each selected paragraph, InputFormat goes through GetScript and SetScript, and an Image
    /// is found through the private-use character registered for it.
    /// </summary>
    public enum FontUnderlineStyle { NoLine, Single }
    public enum HorizontalAlignment { Left, Right, Center }
    public enum ListType { NoList, Bullet, Arabic, ArabicZero }
    public enum NumberFormat { OneDotListStart }
    public enum StringStreamType { RichTextFormat }
    public enum StreamType { RichTextFormat }
    public enum ViewMode { PrintLayout }
    public enum ImageSaveMode { Unknown }

    [Flags]
    public enum FindOptions { None = 0, MatchCase = 1, Backward = 2, NoMessageBox = 4 }

    public delegate void ImageEventHandler(object sender, ImageEventArgs e);

    public class ImageEventArgs : EventArgs
    {
        public Image Image { get; private set; }

        public ImageEventArgs(Image image)
        {
            Image = image;
        }
    }

    /// <summary>A picture in the text: one private-use character of the document stands for it.</summary>
    public class Image
    {
        internal TextControl Owner;
        internal char Mark;

        public Image(System.Drawing.Image image)
        {
            Picture = image;
        }

        public System.Drawing.Image Picture { get; private set; }
        public int ExportFilterIndex { get; set; }
        public ImageSaveMode SaveMode { get; set; }
        public bool Sizeable { get; set; }
        public bool Moveable { get; set; }

        /// <summary>The 1-based position of the picture in the text.</summary>
        public int TextPosition
        {
            get { return Owner.Text.IndexOf(Mark) + 1; }
        }
    }

    public class ImageCollection : IEnumerable
    {
        readonly TextControl owner;

        internal ImageCollection(TextControl owner)
        {
            this.owner = owner;
        }

        /// <summary>Inserts the picture before the 0-based character position; -1 is the caret.</summary>
        public bool Add(Image image, int textPosition)
        {
            // Always returns true and never checks the position; in TX Text Control the result
            // tells whether the image was inserted.
            owner.InsertImage(image, textPosition == -1 ? owner.SelectionStart : textPosition);
            return true;
        }

        /// <summary>The pictures in document order.</summary>
        public IEnumerator GetEnumerator()
        {
            return owner.Text.Select(c => owner.ImageOf(c)).Where(i => i != null).ToList().GetEnumerator();
        }
    }

    /// <summary>Paragraph settings kept by the stand-in (Mono's RichTextBox ignores them).</summary>
    class ParagraphInfo
    {
        public ListType List;
        public NumberFormat Number;
        public int Level = 1;
        public int HangingIndent;

        public ParagraphInfo Copy()
        {
            return (ParagraphInfo)MemberwiseClone();
        }
    }

    public class ParagraphFormat
    {
        readonly TextControl owner;

        internal ParagraphFormat(TextControl owner)
        {
            this.owner = owner;
        }

        public HorizontalAlignment Alignment
        {
            get { return (HorizontalAlignment)Enum.Parse(typeof(HorizontalAlignment), owner.SelectionAlignment.ToString()); }
            set { owner.SelectionAlignment = (System.Windows.Forms.HorizontalAlignment)Enum.Parse(typeof(System.Windows.Forms.HorizontalAlignment), value.ToString()); }
        }

        /// <summary>In twips.</summary>
        public int HangingIndent
        {
            get { return owner.Paragraph().HangingIndent; }
            set { owner.SetParagraphs(p => p.HangingIndent = value); owner.SelectionHangingIndent = value / 15; }
        }
    }

    public class ListFormat
    {
        readonly TextControl owner;

        internal ListFormat(TextControl owner)
        {
            this.owner = owner;
        }

        public ListType Type
        {
            get { return owner.Paragraph().List; }
            set { owner.SetParagraphs(p => p.List = value); owner.SelectionBullet = value == ListType.Bullet; }
        }

        public NumberFormat NumberFormat
        {
            get { return owner.Paragraph().Number; }
            set { owner.SetParagraphs(p => p.Number = value); }
        }

        /// <summary>1 to 10.</summary>
        public int Level
        {
            get { return owner.Paragraph().Level; }
            set { owner.SetParagraphs(p => p.Level = Math.Max(1, Math.Min(10, value))); }
        }
    }

    /// <summary>Superscript and subscript of the selection; null when it is mixed.</summary>
    public class InputFormat
    {
        readonly TextControl owner;

        internal InputFormat(TextControl owner)
        {
            this.owner = owner;
        }

        public bool? Superscript
        {
            get { return owner.GetScript(1); }
            set { owner.SetScript(1, value == true); }
        }

        public bool? Subscript
        {
            get { return owner.GetScript(2); }
            set { owner.SetScript(2, value == true); }
        }
    }
}

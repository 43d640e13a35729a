// Stand-in of the commercial TX Text Control (TXTextControl.TextControl) on RichTextBox: the
// members 012's editor calls. What the RichTextBox keeps (fonts, colours, alignment, undo) it
// keeps; super/subscript, lists and pictures the stand-in keeps itself, and it writes its own RTF.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace TXTextControl
{
    /// <summary>
    /// Runs an editor on a RichTextBox and keeps beside its text a list with one CharInfo per
    /// character plus one for the end. That list holds superscript, subscript, highlight and, on
    /// each paragraph's end mark, the paragraph's settings. Sync realigns the list after every text
    /// change by comparing the new text with lastText over their common prefix and suffix, so every
    /// reader of the list calls Sync first. Pictures are private-use characters that WndProc draws
    /// over after painting. WriteRtf builds RTF by quietly selecting each character to read its
    /// font, while Insert loads RTF into the RichTextBox and ReadSide replays the same RTF to
    /// restore the list.
    /// </summary>
    public class TextControl : RichTextBox
    {
        /// <summary>What the RichTextBox doesn't keep, per character and one more for the end.</summary>
        class CharInfo
        {
            /// <summary>0, or 1 superscript, 2 subscript.</summary>
            public int Script;
            public Color Back = Color.Empty;
            /// <summary>The paragraph's settings, on its end mark ('\n' or the end).</summary>
            public ParagraphInfo Paragraph;

            public CharInfo Copy(ParagraphInfo paragraph)
            {
                return new CharInfo { Script = Script, Back = Back, Paragraph = paragraph };
            }
        }

        readonly List<CharInfo> chars = new List<CharInfo> { new CharInfo { Paragraph = new ParagraphInfo() } };
        readonly Dictionary<char, Image> images = new Dictionary<char, Image>();
        string lastText = "";
        /// <summary>The format typed at the caret, when set there.</summary>
        CharInfo caret;
        bool quiet;

        public TextControl()
        {
            Selection = new Selection(this);
            InputFormat = new InputFormat(this);
            Images = new ImageCollection(this);
        }

        public Selection Selection { get; private set; }
        public InputFormat InputFormat { get; private set; }
        public ImageCollection Images { get; private set; }
        public ViewMode ViewMode { get; set; }

        public event EventHandler InputPositionChanged;
        public event ImageEventHandler ImageClicked, ImageCreated, ImageDeleted, ImageDoubleClicked, ImageRightClicked, ImageSelected;

        #region side lists
        protected override void OnTextChanged(EventArgs e)
        {
            Sync();
            base.OnTextChanged(e);
        }

        /// <summary>Follows the text's change in the side list (the common prefix and suffix stay).</summary>
        void Sync()
        {
            string text = Text;
            if (text == lastText) return;
            int prefix = 0, suffix = 0;
            while (prefix < text.Length && prefix < lastText.Length && text[prefix] == lastText[prefix]) prefix++;
            while (suffix < text.Length - prefix && suffix < lastText.Length - prefix
                && text[text.Length - 1 - suffix] == lastText[lastText.Length - 1 - suffix]) suffix++;
            int removed = lastText.Length - prefix - suffix, added = text.Length - prefix - suffix;
            var gone = lastText.Substring(prefix, removed).Where(c => images.ContainsKey(c) && text.IndexOf(c) < 0).ToList();
            var typed = caret ?? (prefix > 0 ? chars[prefix - 1] : new CharInfo());
            chars.RemoveRange(prefix, removed);
            int end = text.IndexOf('\n', prefix + added);
            var split = chars[(end < 0 ? text.Length : end) - added].Paragraph;
            chars.InsertRange(prefix, text.Substring(prefix, added).Select(c => typed.Copy(c == '\n' ? split.Copy() : null)).ToList());
            lastText = text;
            caret = null;
            foreach (char c in gone)
                if (ImageDeleted != null) ImageDeleted(this, new ImageEventArgs(images[c]));
        }

        int ParagraphEnd(int index)
        {
            int end = Text.IndexOf('\n', Math.Min(index, TextLength));
            return end < 0 ? TextLength : end;
        }

        internal ParagraphInfo Paragraph()
        {
            Sync();
            return chars[ParagraphEnd(SelectionStart)].Paragraph;
        }

        internal void SetParagraphs(Action<ParagraphInfo> change)
        {
            Sync();
            int last = ParagraphEnd(SelectionStart + SelectionLength);
            for (int end = ParagraphEnd(SelectionStart); ; end = ParagraphEnd(end + 1))
            {
                change(chars[end].Paragraph);
                if (end >= last) break;
            }
        }

        /// <summary>The side format at the caret, or of each selected character.</summary>
        IEnumerable<CharInfo> Formats()
        {
            Sync();
            if (SelectionLength == 0)
                return new[] { caret ?? (SelectionStart > 0 ? chars[SelectionStart - 1] : chars[0]) };
            return chars.Skip(SelectionStart).Take(SelectionLength);
        }

        void Format(Action<CharInfo> change)
        {
            if (SelectionLength == 0) caret = Formats().First().Copy(null);
            foreach (var info in SelectionLength == 0 ? new[] { caret } : Formats()) change(info);
        }

        internal bool? GetScript(int kind)
        {
            var set = Formats().Select(c => c.Script == kind).Distinct().ToList();
            return set.Count == 1 ? set[0] : (bool?)null;
        }

        internal void SetScript(int kind, bool on)
        {
            Format(c => c.Script = on ? kind : c.Script == kind ? 0 : c.Script);
            SelectionCharOffset = on ? (kind == 1 ? 4 : -4) : 0;
        }

        internal Color GetBack()
        {
            var back = Formats().First().Back;
            return back.IsEmpty ? BackColor : back;
        }

        internal void SetBack(Color color)
        {
            Format(c => c.Back = color);
            SelectionBackColor = color;
        }
        #endregion

        #region selection and editing
        internal void Quietly(Action action)
        {
            int start = SelectionStart, length = SelectionLength;
            bool was = quiet;
            quiet = true;
            try { action(); }
            finally { Select(start, length); quiet = was; }
        }

        protected override void OnSelectionChanged(EventArgs e)
        {
            base.OnSelectionChanged(e);
            if (quiet) return;
            if (lastText == Text) caret = null;
            if (InputPositionChanged != null) InputPositionChanged(this, e);
        }

        /// <summary>Copies the selection as the stand-in's RTF and as text.</summary>
        public new void Copy()
        {
            if (SelectionLength == 0) return;
            var data = new DataObject();
            data.SetData(DataFormats.Rtf, WriteRtf(SelectionStart, SelectionLength));
            data.SetData(DataFormats.UnicodeText, SelectedText);
            Clipboard.SetDataObject(data);
        }

        public new void Cut()
        {
            Copy();
            SelectedText = "";
        }

        public new void Paste()
        {
            IDataObject data = Clipboard.GetDataObject();
            if (data != null && data.GetDataPresent(DataFormats.Rtf))
                Insert((string)data.GetData(DataFormats.Rtf), false);
            else if (data != null && data.GetDataPresent(DataFormats.UnicodeText))
                SelectedText = (string)data.GetData(DataFormats.UnicodeText);
        }

        /// <summary>The clipboard keys go through the stand-in's Cut, Copy and Paste.</summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            switch (keyData)
            {
                case Keys.Control | Keys.C: Copy(); return true;
                case Keys.Control | Keys.X: Cut(); return true;
                case Keys.Control | Keys.V: Paste(); return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }

        /// <summary>Mono's RichTextBox undoes and redoes without repainting.</summary>
        public new void Undo()
        {
            base.Undo();
            Invalidate();
        }

        public new void Redo()
        {
            base.Redo();
            Invalidate();
        }

        /// <summary>Deletes the selection.</summary>
        public new void Clear()
        {
            SelectedText = "";
        }

        public new int Find(string text)
        {
            return Find(text, -1, FindOptions.None);
        }

        /// <summary>Selects and returns the next match from start (-1: the selection's end), or -1.</summary>
        public int Find(string text, int start, FindOptions options)
        {
            // FindOptions.NoMessageBox is never read here, and no message box is ever shown; TX
            // Text Control's Find shows one when the text is not found unless that flag is set.
            if (string.IsNullOrEmpty(text)) return -1;
            if (start == -1) start = SelectionStart + SelectionLength;
            start = Math.Max(0, Math.Min(start, TextLength));
            var comparison = (options & FindOptions.MatchCase) != 0 ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase;
            int index = (options & FindOptions.Backward) == 0 ? Text.IndexOf(text, start, comparison)
                : start < text.Length ? -1 : Text.LastIndexOf(text, start - 1, comparison);
            if (index >= 0) Select(index, text.Length);
            return index;
        }
        #endregion

        #region images
        /// <summary>Gives the picture its own private-use character.</summary>
        Image Register(Image image)
        {
            image.Owner = this;
            image.Mark = (char)(0xE000 + images.Count);
            images[image.Mark] = image;
            return image;
        }

        internal void InsertImage(Image image, int position)
        {
            Register(image);
            Select(Math.Min(position, TextLength), 0);
            SelectedText = image.Mark.ToString();
            if (ImageCreated != null) ImageCreated(this, new ImageEventArgs(image));
        }

        internal Image ImageOf(char c)
        {
            Image image;
            return images.TryGetValue(c, out image) ? image : null;
        }

        /// <summary>The index of the picture under the point, or -1.</summary>
        int ImageAt(Point point)
        {
            int index = GetCharIndexFromPosition(point);
            foreach (int i in new[] { index, index - 1 })
                if (i >= 0 && i < TextLength && images.ContainsKey(Text[i]))
                {
                    Point left = GetPositionFromCharIndex(i), right = GetPositionFromCharIndex(i + 1);
                    if (point.X >= left.X && (right.X <= left.X || point.X <= right.X) && point.Y >= left.Y && point.Y <= left.Y + Font.Height * 2)
                        return i;
                }
            return -1;
        }

        void RaiseImage(ImageEventHandler handler, int index, int start, int length)
        {
            quiet = true;
            Select(start, length);
            quiet = false;
            if (handler != null) handler(this, new ImageEventArgs(images[Text[index]]));
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            int index = ImageAt(e.Location);
            if (index >= 0 && e.Button == MouseButtons.Left && e.Clicks == 1)
                RaiseImage(ImageSelected, index, index + 1, 0);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            int index = ImageAt(e.Location);
            if (index < 0) return;
            if (e.Button == MouseButtons.Left)
                RaiseImage(ImageClicked, index, index + 1, 0);
            else if (e.Button == MouseButtons.Right)
                RaiseImage(ImageRightClicked, index, index, 0);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            int index = ImageAt(e.Location);
            if (index >= 0 && e.Button == MouseButtons.Left)
                RaiseImage(ImageDoubleClicked, index, index, 1);
        }

        /// <summary>Draws each picture over its character, scaled into the character's cell.</summary>
        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            if (m.Msg != 0x000F || images.Count == 0) return;
            using (var g = CreateGraphics())
            using (var back = new SolidBrush(BackColor))
            {
                string text = Text;
                for (int i = 0; i < text.Length; i++)
                {
                    Image image;
                    if (!images.TryGetValue(text[i], out image)) continue;
                    Point at = GetPositionFromCharIndex(i);
                    var cell = new Rectangle(at, new Size(GetPositionFromCharIndex(i + 1).X - at.X, Font.Height));
                    if (cell.Width <= 0 || !ClientRectangle.IntersectsWith(cell)) continue;
                    float scale = Math.Min(cell.Width / (float)image.Picture.Width, cell.Height / (float)image.Picture.Height);
                    g.FillRectangle(back, cell);
                    g.DrawImage(image.Picture, at.X, at.Y + (cell.Height - image.Picture.Height * scale) / 2, image.Picture.Width * scale, image.Picture.Height * scale);
                }
            }
        }

        protected override void OnDragOver(DragEventArgs e)
        {
            base.OnDragOver(e);
            Select(GetCharIndexFromPosition(PointToClient(new Point(e.X, e.Y))), 0);
        }

        /// <summary>The keys the host's KeyDown handler takes (undo, redo, format) act once: Mono's RichTextBox leaves them.</summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Control && (e.Shift ? e.KeyCode == Keys.Add || e.KeyCode == Keys.Subtract : "ZYBIULER".IndexOf((char)e.KeyCode) >= 0))
                e.SuppressKeyPress = true;
        }
        #endregion

        #region RTF
        public void Load(string path, StreamType type)
        {
            // The type argument is ignored, and the file is always read as RTF; TX Text Control's
            // Load reads the file in the format that the argument names.
            Load(File.ReadAllText(path), StringStreamType.RichTextFormat);
        }

        /// <summary>Loads RTF.</summary>
        public void Load(string text, StringStreamType type)
        {
            base.Text = "";
            chars[0] = new CharInfo { Paragraph = new ParagraphInfo() };
            Insert(text, true);
        }

        /// <summary>Puts RTF in place of the selection, or of the whole text; each picture group becomes a picture character.</summary>
        void Insert(string text, bool whole)
        {
            var pict = new Regex(@"\{\\pict[^{}]*?(?:\{[^{}]*\}[^{}]*?)*\s([0-9a-fA-F\s]+)\}");
            string rtf = pict.Replace(text, m =>
            {
                string hex = Regex.Replace(m.Groups[1].Value, @"\s", "");
                var bytes = Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(i * 2, 2), 16)).ToArray();
                return "\\u" + (short)Register(new Image(new Bitmap(new MemoryStream(bytes)))).Mark + "?";
            });
            rtf = Regex.Replace(rtf, @"\\par\s*\}\s*$", "}");
            int start = SelectionStart, kept = TextLength - SelectionLength;
            if (whole) Rtf = rtf;
            else SelectedRtf = rtf;
            Sync();
            ReadSide(rtf, start, TextLength - kept, whole);
        }

        /// <summary>Reads back from the stand-in's own RTF what the RichTextBox reader drops.</summary>
        void ReadSide(string rtf, int start, int inserted, bool whole)
        {
            var table = Regex.Match(rtf, @"\{\\colortbl;([^}]*)\}");
            if (!table.Success) return;
            var colors = table.Groups[1].Value.Split(';').Select(c => Regex.Matches(c, @"\d+").Cast<Match>().Select(m => int.Parse(m.Value)).ToArray())
                .Select(v => v.Length == 3 ? Color.FromArgb(v[0], v[1], v[2]) : Color.Empty).ToList();
            var side = new List<CharInfo>();
            var format = new CharInfo();
            var paragraph = new ParagraphInfo();
            bool fallback = false;
            foreach (Match m in Regex.Matches(rtf.Substring(table.Index + table.Length), @"\\([a-z]+)(-?\d+)? ?|\\([\\{}])|\\\*|[{}\r\n]|(.)", RegexOptions.Singleline))
            {
                int n = m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0;
                if (fallback && m.Groups[4].Success) { fallback = false; continue; }
                switch (m.Groups[1].Value)
                {
                    case "plain": format = new CharInfo(); break;
                    case "super": format.Script = 1; break;
                    case "sub": format.Script = 2; break;
                    case "highlight": format.Back = n > 0 && n <= colors.Count ? colors[n - 1] : Color.Empty; break;
                    case "pard": paragraph = new ParagraphInfo(); break;
                    case "pnindent": paragraph.HangingIndent = n; break;
                    case "pnlvl": paragraph.Level = n; break;
                    case "pnlvlblt": paragraph.List = ListType.Bullet; break;
                    case "pndec": paragraph.List = ListType.Arabic; break;
                    case "pndecd": paragraph.List = ListType.ArabicZero; break;
                    case "par": side.Add(format.Copy(paragraph.Copy())); break;
                    case "tab": side.Add(format.Copy(null)); break;
                    case "u": side.Add(format.Copy(null)); fallback = true; break;
                    case "": if (m.Groups[3].Success || m.Groups[4].Success) side.Add(format.Copy(null)); break;
                }
            }
            side.Add(format.Copy(paragraph));
            if (side.Count != inserted + 1) return;
            for (int i = 0; i < inserted + (whole ? 1 : 0); i++)
                chars[start + i] = side[i];
        }

        public void Save(out string text, StringStreamType type)
        {
            text = WriteRtf(0, TextLength);
        }

        internal string WriteRtf(int start, int length)
        {
            Sync();
            var fonts = new List<string>();
            var colors = new List<Color>();
            var body = new StringBuilder();
            Func<Color, int> color = c => { int i = colors.IndexOf(c); if (i < 0) { colors.Add(c); i = colors.Count - 1; } return i + 1; };
            Quietly(() =>
            {
                string text = Text, run = null;
                for (int i = start; i < start + length; i++)
                {
                    Select(i, 1);
                    if (i == start || text[i - 1] == '\n')
                    {
                        var info = chars[ParagraphEnd(i)].Paragraph;
                        body.Append("\\pard\\q" + "lrc"[(int)SelectionAlignment].ToString());
                        // Lists and the hanging indent go in a group other readers skip (Mono would draw \li without \fi).
                        if (info.List != ListType.NoList || info.HangingIndent > 0)
                            body.Append("{\\*\\pn\\pnlvl" + info.Level + new[] { "", "\\pnlvlblt", "\\pndec", "\\pndecd" }[(int)info.List] + "\\pnindent" + info.HangingIndent + "}");
                        run = null;
                    }
                    if (text[i] == '\n') { body.Append("\\par\r\n"); continue; }
                    Image image;
                    if (images.TryGetValue(text[i], out image))
                    {
                        var png = new MemoryStream();
                        image.Picture.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                        body.AppendFormat("{{\\pict\\picw{0}\\pich{1}\\picwgoal{2}\\pichgoal{3}\\pngblip {4}}}", image.Picture.Width,
                            image.Picture.Height, image.Picture.Width * 15, image.Picture.Height * 15, BitConverter.ToString(png.ToArray()).Replace("-", ""));
                        continue;
                    }
                    var font = SelectionFont ?? Font;
                    if (!fonts.Contains(font.Name)) fonts.Add(font.Name);
                    string format = "\\plain\\f" + fonts.IndexOf(font.Name) + "\\fs" + (int)Math.Round(font.SizeInPoints * 2)
                        + (font.Bold ? "\\b" : "") + (font.Italic ? "\\i" : "") + (font.Underline ? "\\ul" : "") + "\\cf" + color(SelectionColor)
                        + (chars[i].Back.IsEmpty ? "" : "\\highlight" + color(chars[i].Back))
                        + new[] { "", "\\super", "\\sub" }[chars[i].Script];
                    if (format != run) body.Append(format + " ");
                    run = format;
                    body.Append(Escape(text[i].ToString()));
                }
            });
            var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl");
            for (int i = 0; i < fonts.Count; i++) rtf.Append("{\\f" + i + "\\fnil " + Escape(fonts[i]) + ";}");
            rtf.Append("}{\\colortbl;");
            foreach (var c in colors) rtf.Append("\\red" + c.R + "\\green" + c.G + "\\blue" + c.B + ";");
            return rtf.Append("}\r\n").Append(body).Append("\\par }").ToString();
        }

        static string Escape(string text)
        {
            var rtf = new StringBuilder();
            foreach (char c in text)
                rtf.Append(c == '\\' || c == '{' || c == '}' ? "\\" + c : c == '\t' ? "\\tab " : c > 127 ? "\\u" + (short)c + "?" : c.ToString());
            return rtf.ToString();
        }
        #endregion

        #region print
        /// <summary>The printer's stand-in: the pages of the last Print, rendered in memory (there is no device here).</summary>
        public List<Bitmap> PrintedPages { get; private set; }

        public void Print(string docName)
        {
            // Nothing reaches a printer here: the pages are only rendered into PrintedPages,
            // whereas TX Text Control's Print sends the document to the printer.
            PrintedPages = Pages(docName);
        }

        /// <summary>Shows the pages as they would print.</summary>
        public void PrintPreview(string docName)
        {
            var form = new Form { Text = docName, Size = new Size(900, 700) };
            var pages = new FlowLayoutPanel { Dock = DockStyle.Fill, AutoScroll = true };
            foreach (var page in Pages(docName))
                pages.Controls.Add(new PictureBox { Image = page, Size = page.Size, BorderStyle = BorderStyle.FixedSingle });
            form.Controls.Add(pages);
            form.Show(FindForm());
        }

        /// <summary>The document's pages on A4 at 100 dpi with one-inch margins.</summary>
        List<Bitmap> Pages(string docName)
        {
            using (var document = new PageDocument(this, docName))
                return document.Pages(new Rectangle(0, 0, 827, 1169), new Rectangle(100, 100, 627, 969));
        }

        /// <summary>Prints the text word-wrapped into the margins, page after page.</summary>
        class PageDocument : PrintDocument
        {
            readonly TextControl owner;
            int next;

            public PageDocument(TextControl owner, string name)
            {
                this.owner = owner;
                DocumentName = name;
            }

            public List<Bitmap> Pages(Rectangle page, Rectangle margins)
            {
                next = 0;
                var result = new List<Bitmap>();
                for (bool more = true; more; )
                {
                    var bitmap = new Bitmap(page.Width, page.Height);
                    using (var g = Graphics.FromImage(bitmap))
                    {
                        g.Clear(Color.White);
                        var e = new PrintPageEventArgs(g, margins, page, null);
                        OnPrintPage(e);
                        more = e.HasMorePages;
                    }
                    result.Add(bitmap);
                }
                return result;
            }

            protected override void OnPrintPage(PrintPageEventArgs e)
            {
                string text = owner.Text.Substring(next);
                int chars, lines;
                var format = new StringFormat(StringFormatFlags.LineLimit);
                e.Graphics.MeasureString(text, owner.Font, e.MarginBounds.Size, format, out chars, out lines);
                e.Graphics.DrawString(text.Substring(0, chars), owner.Font, Brushes.Black, e.MarginBounds, format);
                next += Math.Max(1, chars);
                e.HasMorePages = next < owner.TextLength;
            }
        }

        /// <summary>Lets the user choose the list type of the selected paragraphs.</summary>
        public void ListFormatDialog()
        {
            using (var form = new Form { Text = "项目符号和编号", Size = new Size(240, 120) })
            {
                var list = new ComboBox { DataSource = Enum.GetValues(typeof(ListType)), DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(10, 10) };
                var ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(10, 40) };
                form.Controls.AddRange(new Control[] { list, ok });
                form.AcceptButton = ok;
                list.SelectedItem = Selection.ListFormat.Type;
                if (form.ShowDialog(this) == DialogResult.OK) Selection.ListFormat.Type = (ListType)list.SelectedItem;
            }
        }
        #endregion
    }

    public class Selection
    {
        readonly TextControl owner;

        internal Selection(TextControl owner)
        {
            this.owner = owner;
            ParagraphFormat = new ParagraphFormat(owner);
            ListFormat = new ListFormat(owner);
        }

        public int Start { get { return owner.SelectionStart; } }
        public int Length { get { return owner.SelectionLength; } }
        public string Text { get { return owner.SelectedText; } set { owner.SelectedText = value; } }
        public ParagraphFormat ParagraphFormat { get; private set; }
        public ListFormat ListFormat { get; private set; }

        /// <summary>
        /// Mono's RichTextBox reads the font by the length of the last selection set by code; with
        /// nothing selected the caret is selected again (quietly) so that it reads the caret's font.
        /// </summary>
        Font Font
        {
            get
            {
                if (Length == 0) owner.Quietly(() => owner.Select(Start, 0));
                return owner.SelectionFont;
            }
        }

        /// <summary>Changes the font of each run of the selection (or the typing font at the caret).</summary>
        void Apply(Func<Font, Font> change)
        {
            if (Font != null || Length == 0)
            {
                Font font = change(Font ?? owner.Font);
                // Mono's line layout can stop once on its static kerning cache when the caret's
                // font changes at the start of a line; the second pass completes it.
                try { owner.SelectionFont = font; }
                catch (ArgumentException) { owner.SelectionFont = font; }
                return;
            }
            int start = Start, length = Length;
            owner.Quietly(() =>
            {
                for (int i = start; i < start + length; i++)
                {
                    owner.Select(i, 1);
                    owner.SelectionFont = change(Font ?? owner.Font);
                }
            });
        }

        void Style(FontStyle style, bool on)
        {
            Apply(f => new Font(f, on ? f.Style | style : f.Style & ~style));
        }

        public bool Bold { get { return Font != null && Font.Bold; } set { Style(FontStyle.Bold, value); } }
        public bool Italic { get { return Font != null && Font.Italic; } set { Style(FontStyle.Italic, value); } }

        public FontUnderlineStyle Underline
        {
            get { return Font != null && Font.Underline ? FontUnderlineStyle.Single : FontUnderlineStyle.NoLine; }
            set { Style(FontStyle.Underline, value != FontUnderlineStyle.NoLine); }
        }

        public string FontName
        {
            get { return Font == null ? "" : Font.Name; }
            set { Apply(f => new Font(value, f.SizeInPoints, f.Style)); }
        }

        /// <summary>In twips (points × 20).</summary>
        public int FontSize
        {
            get { return Font == null ? 0 : (int)Math.Round(Font.SizeInPoints * 20); }
            set { Apply(f => new Font(f.FontFamily, value / 20f, f.Style)); }
        }

        public Color ForeColor { get { return owner.SelectionColor; } set { owner.SelectionColor = value; } }
        public Color TextBackColor { get { return owner.GetBack(); } set { owner.SetBack(value); } }

        public void Save(out string text, StringStreamType type)
        {
            text = owner.WriteRtf(Start, Length);
        }
    }
}

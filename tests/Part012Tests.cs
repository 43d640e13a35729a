/*
 * Tests the rich-text editor control through its toolbar items, context menu, keys and dialogs,
 * checking the TextControl's selection and input format after each action. WithEditor hosts a
 * fresh editor per test, and Click fires a named private tool item and pumps briefly. Back reads a
 * tool button's BackColor, which these tests treat as its pressed state: DarkGray on, White off.
 * Common and Ui.Answer fill in modal dialogs opened by a click, so each using block must wrap the
 * very click that opens the dialog.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using TelraTec;
using TXTextControl;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part012Tests
    {
        /// <summary>The editor alone in a form, as a host holds it; the test body gets it and its TextControl.</summary>
        static void WithEditor(Action<TXTextControlAndTool, TextControl> test)
        {
            // Each test gets its own editor sized 900 by 400, so the text, formats and undo
            // history never carry over from another test.
            Ui.Run(() =>
            {
                TXTextControlAndTool editor = new TXTextControlAndTool { Size = new Size(900, 400) };
                using (Ui.Show(editor))
                    test(editor, editor.textControl1);
            });
        }

        /// <summary>
        /// PerformClick runs the item's handler directly, then the short pump lets posted work and
        /// repaints finish before the caller asserts.
        /// </summary>
        static void Click(TXTextControlAndTool editor, string item)
        {
            ((ToolStripItem)Ui.Field(editor, item)).PerformClick();
            Ui.Pump(30);
        }

        static Color Back(TXTextControlAndTool editor, string button)
        {
            return ((ToolStripItem)Ui.Field(editor, button)).BackColor;
        }

        /// <summary>Answers Mono's common dialog of type T (its form holds it in "owner"): sets it up, then presses its button.</summary>
        static IDisposable Common<T>(Action<T> set, string button) where T : CommonDialog
        {
            // Ui.Answer is given a match on the dialog form's "owner" field and an action that
            // casts it to T, applies the settings and presses the named button.
            return Ui.Answer(f => Ui.Field(f, "owner") is T, f =>
            {
                T dialog = (T)Ui.Field(f, "owner");
                set(dialog);
                ((Button)Ui.Field(dialog, button)).PerformClick();
            });
        }

        [Fact]
        public void EditorOpensFromTheExampleAndMovesItsDocumentInAndOutAsRtf()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                Ui.Command("Editor");
                TXTextControlAndTool editor = Ui.Find<TXTextControlAndTool>((Control)Ui.Window("编辑器").ViewContent.Control);
                TextControl text = editor.textControl1;
                // Select(0, 2) covers "标题", and only that part is made bold; Select(3, 5) later
                // covers "Title" and must still be plain after the round trip.
                editor.Text = "标题 Title\n正文";
                text.Select(0, 2);
                Click(editor, "tSB_Bold");
                string saved = null;
                // The save button hands the RTF to EventSaveRtf, and that string must equal
                // GetTXControlRtf at the same moment.
                editor.EventSaveRtf = rtf => saved = rtf;
                Click(editor, "tSB_Save");
                Assert.Equal(editor.GetTXControlRtf(), saved);

                editor.ClearText();
                Assert.Equal("", editor.Text);
                // ClearText followed by SetRtfStr must restore the text and the bold run, and
                // GetRtfStr must then give back the same string that was saved.
                editor.SetRtfStr(saved);
                Assert.Equal("标题 Title\n正文", editor.Text);
                text.Select(0, 2);
                Assert.True(text.Selection.Bold);
                text.Select(3, 5);
                Assert.False(text.Selection.Bold);
                Assert.Equal(saved, editor.GetRtfStr());
                // The example's view is disposed with its workbench, not left to the finalizers at unload.
                Ui.Workbench().Close();
            });
        }

        [Fact]
        public void EditCommandsCutPasteUndoRedoCopyDeleteOnlyTheSelectionAndSelectAll()
        {
            WithEditor((editor, text) =>
            {
                editor.Text = "one two 三";
                // Select(4, 4) covers "two " in "one two 三", so cutting it leaves "one 三"; undo
                // and redo then move between the two texts.
                text.Select(4, 4);
                Click(editor, "tSB_Cut");
                Assert.Equal("one 三", editor.Text);
                Click(editor, "tSB_Undo");
                Assert.Equal("one two 三", editor.Text);
                Click(editor, "tSB_Redo");
                Assert.Equal("one 三", editor.Text);
                // With the caret at the end, the paste appends the cut "two ", giving "one 三two ".
                text.Select(editor.Text.Length, 0);
                Click(editor, "tSB_Paste");
                Assert.Equal("one 三two ", editor.Text);

                // Select(4, 1) covers "三"; the context-menu copy then delete gives "one two ", and
                // the paste at the caret (index 4) puts the copied "三" back.
                text.Select(4, 1);
                Click(editor, "cMs_Copy");
                Click(editor, "cMS_Delete");
                Assert.Equal("one two ", editor.Text);
                Click(editor, "cMS_Paste");
                Assert.Equal("one 三two ", editor.Text);
                Click(editor, "cMS_SelectAll");
                Assert.Equal(editor.Text.Length, text.Selection.Length);
            });
        }

        [Fact]
        public void CharacterFormatFromTheToolbarKeysAndDialogsAndTheToolbarFollowsTheCaret()
        {
            WithEditor((editor, text) =>
            {
                editor.Text = "plain formatted\n";
                // Select(6, 9) covers "formatted"; the following formats apply only to that word,
                // which the caret checks further down rely on.
                text.Select(6, 9);
                ToolStripComboBox font = (ToolStripComboBox)Ui.Field(editor, "tSC_Font");
                ToolStripComboBox size = (ToolStripComboBox)Ui.Field(editor, "tSC_FontSize");
                font.SelectedItem = font.Items.Cast<string>().Last();
                Assert.Equal(font.Items.Cast<string>().Last(), text.Selection.FontName);
                // Choosing 12 in the size box gives FontSize 240, that is 20 per point; the
                // increase button adds one point (13 gives 260 and the text "13"), and the
                // decrease button returns to 240.
                size.SelectedItem = 12;
                Assert.Equal(240, text.Selection.FontSize);
                Click(editor, "tSB_FontSizeInCrease");
                Assert.Equal(260, text.Selection.FontSize);
                Assert.Equal("13", size.Text);
                Click(editor, "tSB_FontSizeDeCrease");
                Assert.Equal(240, text.Selection.FontSize);

                Click(editor, "tSB_Bold");
                Ui.Key(text, "OnKeyDown", Keys.Control | Keys.I);
                Click(editor, "tSB_Underline");
                Assert.True(text.Selection.Bold && text.Selection.Italic);
                Assert.Equal(FontUnderlineStyle.Single, text.Selection.Underline);
                Assert.Equal(Color.DarkGray, Back(editor, "tSB_Underline"));
                // Superscript and subscript exclude each other: after subscript, superscript reads
                // false, and the two buttons' colours swap to match.
                Click(editor, "tSB_Superscript");
                Assert.True(text.InputFormat.Superscript);
                Click(editor, "tSB_Subscript");
                Assert.Equal(new bool?[] { false, true }, new[] { text.InputFormat.Superscript, text.InputFormat.Subscript });
                Assert.Equal(new[] { Color.White, Color.DarkGray }, new[] { Back(editor, "tSB_Superscript"), Back(editor, "tSB_Subscript") });
                // Each color dialog is answered with OK; the colours are compared by ToArgb,
                // because Color equality also compares names.
                using (Common<ColorDialog>(d => d.Color = Color.Red, "okButton"))
                    Click(editor, "tSDB_FontColor");
                using (Common<ColorDialog>(d => d.Color = Color.Yellow, "okButton"))
                    Click(editor, "tSDB_FontBackColor");
                Assert.Equal(Color.Red.ToArgb(), text.Selection.ForeColor.ToArgb());
                Assert.Equal(Color.Yellow.ToArgb(), text.Selection.TextBackColor.ToArgb());

                // A caret at 1 sits in the plain word, so all four buttons turn White and the size
                // box no longer shows 12.
                text.Select(1, 0);
                Assert.Equal(new[] { Color.White, Color.White, Color.White, Color.White }, new[] { "tSB_Bold", "tSB_Italic", "tSB_Underline", "tSB_Subscript" }.Select(b => Back(editor, b)));
                Assert.NotEqual("12", size.Text);
                // A click on the empty last line after a selection made by code shows that line's font.
                text.Select(0, 5);
                // The click lands 5 pixels in and one and a half line heights below the first
                // line, on the empty line after the "\n"; the font and size boxes must then show
                // the control's own Font and not the earlier selection's.
                Ui.Click(text, new Point(5, text.GetPositionFromCharIndex(0).Y + text.Font.Height * 3 / 2));
                Assert.Equal(new[] { text.Font.FontFamily.Name, text.Font.SizeInPoints.ToString() }, new[] { font.Text, size.Text });
                // A caret at 8 sits inside "formatted", so all four buttons show DarkGray and the
                // size box shows 12 again.
                text.Select(8, 0);
                Assert.Equal(new[] { Color.DarkGray, Color.DarkGray, Color.DarkGray, Color.DarkGray }, new[] { "tSB_Bold", "tSB_Italic", "tSB_Underline", "tSB_Subscript" }.Select(b => Back(editor, b)));
                Assert.Equal("12", size.Text);

                text.Select(0, 5);
                using (Ui.Answer(f => f is FontSet, f =>
                {
                    ((ComboBox)f.Controls["cB_Size"]).Text = "20";
                    ((CheckBox)f.Controls["chk_Bold"]).Checked = true;
                    ((Button)f.Controls["bT_OK"]).PerformClick();
                }))
                    Click(editor, "字体ToolStripMenuItem");
                // The FontSet dialog set size 20, which gives 400 at 20 per point, and its bold
                // check also lights the bold button.
                Assert.Equal(400, text.Selection.FontSize);
                Assert.True(text.Selection.Bold);
                Assert.Equal(Color.DarkGray, Back(editor, "tSB_Bold"));
            });
        }

        [Fact]
        public void AlignmentListsAndListLevelsApplyToTheCaretsParagraph()
        {
            WithEditor((editor, text) =>
            {
                editor.Text = "first\nsecond";
                // The caret at 2 sits in the first paragraph, and every paragraph format below
                // applies to that paragraph only.
                text.Select(2, 0);
                Click(editor, "tSB_AlignmentCenter");
                Assert.Equal(TXTextControl.HorizontalAlignment.Center, text.Selection.ParagraphFormat.Alignment);
                Assert.Equal(Color.DarkGray, Back(editor, "tSB_AlignmentCenter"));
                Ui.Key(text, "OnKeyDown", Keys.Control | Keys.R);
                Assert.Equal(TXTextControl.HorizontalAlignment.Right, text.Selection.ParagraphFormat.Alignment);

                // Numbering gives an Arabic list with a hanging indent of 360 and lights the
                // numbered button.
                Click(editor, "tSB_Numbered");
                Assert.Equal(ListType.Arabic, text.Selection.ListFormat.Type);
                Assert.Equal(360, text.Selection.ParagraphFormat.HangingIndent);
                Assert.Equal(Color.DarkGray, Back(editor, "tSB_Numbered"));
                // Two DeCreaseLevel clicks move the level from 1 to 3, and one InCreaseLevel click
                // brings it back to 2, so the level number rises on decrease.
                Click(editor, "tSB_DeCreaseLevel");
                Click(editor, "tSB_DeCreaseLevel");
                Assert.Equal(3, text.Selection.ListFormat.Level);
                Click(editor, "tSB_InCreaseLevel");
                Assert.Equal(2, text.Selection.ListFormat.Level);
                // A second numbered click removes the list, and the bulleted button then sets a
                // bullet list.
                Click(editor, "tSB_Numbered");
                Assert.Equal(ListType.NoList, text.Selection.ListFormat.Type);
                Click(editor, "tSB_Bulleted");
                Assert.Equal(ListType.Bullet, text.Selection.ListFormat.Type);
                Assert.Equal(Color.DarkGray, Back(editor, "tSB_Bulleted"));

                // Caret 8 is in "second", which kept no list and left alignment; DeCreaseLevel
                // outside a list leaves the level at 1.
                text.Select(8, 0);
                Assert.Equal(ListType.NoList, text.Selection.ListFormat.Type);
                Assert.Equal(TXTextControl.HorizontalAlignment.Left, text.Selection.ParagraphFormat.Alignment);
                Click(editor, "tSB_DeCreaseLevel");
                Assert.Equal(1, text.Selection.ListFormat.Level);
                // In the Paragraphs dialog, alignment index 1 gives Center, and the hanging indent
                // is set to 720.
                using (Ui.Answer(f => f is Paragraphs, f =>
                {
                    ((ComboBox)f.Controls["cB_Alignment"]).SelectedIndex = 1;
                    ((NumericUpDown)f.Controls["nUD_HangingIndent"]).Value = 720;
                    ((Button)f.Controls["bT_OK"]).PerformClick();
                }))
                    Click(editor, "段落ToolStripMenuItem");
                Assert.Equal(TXTextControl.HorizontalAlignment.Center, text.Selection.ParagraphFormat.Alignment);
                Assert.Equal(720, text.Selection.ParagraphFormat.HangingIndent);
                // Back in the first paragraph the bullet list is still there, so the dialog
                // changed only the second paragraph.
                text.Select(0, 0);
                Assert.Equal(ListType.Bullet, text.Selection.ListFormat.Type);
            });
        }

        [Fact]
        public void FindAndReplaceDialogFindsUpAndDownReplacesAndSaysWhenNothingIsFound()
        {
            WithEditor((editor, text) =>
            {
                // The matches of "apple" start at 0, 6 and 12, with "pie" at 18; the caret starts
                // at 0.
                editor.Text = "Apple apple APPLE pie";
                text.Select(0, 0);
                Click(editor, "tSB_Find");
                Form dialog = Ui.OpenForm(f => f is Replace);
                Action<string, object> set = (name, value) =>
                {
                    object control = Ui.Field(dialog, name);
                    if (control is TextBox) ((TextBox)control).Text = (string)value;
                    else if (control is CheckBox) ((CheckBox)control).Checked = (bool)value;
                    else if (control is RadioButton) ((RadioButton)control).Checked = (bool)value;
                    else ((Button)control).PerformClick();
                };
                // boxes records, in order, the texts of every message box shown while a
                // Ui.MessageBoxes scope is open.
                List<string> boxes = new List<string>();
                set("tx_Content", "apple");
                set("bT_FindNext", null);
                set("bT_FindNext", null);
                // Case-insensitive and downward, the first find selects 0 and the second selects
                // 6, length 5; searching upward then returns to 0.
                Assert.Equal(new[] { 6, 5 }, new[] { text.Selection.Start, text.Selection.Length });
                set("radiobt_Up", true);
                set("bT_FindNext", null);
                Assert.Equal(0, text.Selection.Start);
                set("check_CaseSensitive", true);
                // With case sensitivity on and the search going up from 0, the first message box
                // is answered Yes, and the search ends on "apple" at 6 again.
                using (Ui.MessageBoxes(boxes, DialogResult.Yes))
                    set("bT_FindNext", null);
                Assert.Equal(new[] { 6, 5 }, new[] { text.Selection.Start, text.Selection.Length });

                set("tx_ReplaceContent", "pear");
                // Replace swaps the selected match at 6 for "pear"; the following "找不到：apple!"
                // entry is recorded in this scope.
                using (Ui.MessageBoxes(boxes))
                    set("bT_Replace", null);
                Assert.Equal("Apple pear APPLE pie", editor.Text);
                set("check_CaseSensitive", false);
                set("radiobt_Down", true);
                // Case-insensitive and downward, ReplaceAll changes the two remaining matches,
                // reported as "替换：2个项目!".
                using (Ui.MessageBoxes(boxes))
                    set("bT_ReplaceAll", null);
                Assert.Equal("pear pear pear pie", editor.Text);

                set("tx_Content", "plum");
                using (Ui.MessageBoxes(boxes, DialogResult.No))
                    set("bT_FindNext", null);
                // The last two entries come from the "plum" search, whose first box is answered
                // No.
                Assert.Equal(new[] { "已到文档底部，是否从头开始搜索？", "找不到：apple!", "替换：2个项目!", "已到文档底部，是否从头开始搜索？", "找不到：plum!" }, boxes);
                // A selection that is not a match is left as it is.
                text.Select(15, 3);
                using (Ui.MessageBoxes(boxes))
                    set("bT_Replace", null);
                Assert.Equal("pear pear pear pie", editor.Text);
                dialog.Close();
            });
        }

        [Fact]
        public void InsertPictureTakesAnImageFileAtTheCaretAndIgnoresOtherFiles()
        {
            // Both files hold the same 30 by 20 picture; only the extension and format differ.
            string png = Path.Combine(Path.GetTempPath(), "012-picture.png");
            string bmp = Path.ChangeExtension(png, ".bmp");
            using (Bitmap picture = new Bitmap(30, 20))
            {
                picture.Save(png, ImageFormat.Png);
                picture.Save(bmp, ImageFormat.Bmp);
            }
            WithEditor((editor, text) =>
            {
                editor.Text = "before after";
                // The bmp file is offered first and the png second, each time with the caret at 7.
                foreach (string file in new[] { bmp, png })
                {
                    text.Select(7, 0);
                    using (Common<OpenFileDialog>(d => ((ComboBox)Ui.Field(d, "fileNameComboBox")).Text = file, "openSaveButton"))
                        Click(editor, "tSB_Image");
                }
                // Only one image ends up in the text, and the text grows from 12 to 13 characters,
                // one place for that image.
                TXTextControl.Image image = text.Images.Cast<TXTextControl.Image>().Single();
                // The image inserted at caret index 7 reports TextPosition 8, so text positions
                // run one ahead of caret indexes.
                Assert.Equal(8, image.TextPosition);
                Assert.Equal(new Size(30, 20), image.Picture.Size);
                Assert.Equal(13, editor.Text.Length);
            });
        }

        [Fact]
        public void PrintRendersThePagesAndPreviewShowsThem()
        {
            WithEditor((editor, text) =>
            {
                // 3000 words make sure the text runs past one printed page.
                editor.Text = string.Join(" ", Enumerable.Range(0, 3000).Select(i => "word" + i));
                Click(editor, "tSB_Printer");
                Assert.True(text.PrintedPages.Count > 1);
                Bitmap page = text.PrintedPages[0];
                // On the first page some pixel in row 110, columns 100 to 499, is dark, while (50,
                // 50) is plain white, left blank.
                Assert.Contains(Enumerable.Range(100, 400), x => page.GetPixel(x, 110).GetBrightness() < 0.5);
                Assert.Equal(Color.White.ToArgb(), page.GetPixel(50, 50).ToArgb());

                Click(editor, "tSB_PrintViewer");
                // The preview is the form owned by the editor's form, showing one PictureBox per
                // printed page.
                Form preview = Ui.OpenForm(f => f.Owner == editor.FindForm());
                Assert.Equal(text.PrintedPages.Count, Ui.All<PictureBox>(preview).Count());
                preview.Close();
            });
        }

        [Fact]
        public void TransactionMarkersLandWhereAskedKeepTheirGuidsThroughRtfAndReportClicks()
        {
            WithEditor((editor, text) =>
            {
                string first = Guid.NewGuid().ToString(), second = Guid.NewGuid().ToString();
                List<string> events = new List<string>();
                editor.TransClick = (guid, p) => events.Add("click " + guid);
                editor.TransDoubleClick = (guid, p) => events.Add("double " + guid);
                // The text "需求: 缺陷: " is 8 characters long, and each marker is an image at the
                // position passed in, not at the caret.
                editor.Text = "需求: 缺陷: ";
                // The first marker has no bitmap and goes in at position 4, then reports
                // TextPosition 5.
                editor.InsertTransImage(null, 1, first, "一个很长的需求标题", Color.Red, 4);
                text.Select(0, 0);
                // The caret is moved to 0 first, yet the marker lands at the end: TextLength is 9
                // after the first marker, which gives TextPosition 10.
                editor.InsertTransImage(new Bitmap(40, 16, PixelFormat.Format24bppRgb), 2, second, "缺陷", Color.Blue, text.TextLength);
                Assert.Equal(new[] { 5, 10 }, text.Images.Cast<TXTextControl.Image>().Select(i => i.TextPosition));
                Assert.Equal(new[] { first, second }, editor.GetAllImagesInfo());

                // The marker guids must survive the RTF round trip, listed in text order, and
                // ClearText must leave none.
                string rtf = editor.GetRtfStr();
                editor.ClearText();
                Assert.Empty(editor.GetAllImagesInfo());
                editor.SetRtfStr(rtf);
                Assert.Equal(new[] { first, second }, editor.GetAllImagesInfo());

                // The point is 3 pixels right of character 4 and half a line down, on the first
                // marker, so both the click and the double click report the first guid.
                Point at = text.GetPositionFromCharIndex(4);
                at.Offset(3, text.Font.Height / 2);
                Ui.Click(text, at);
                Ui.Mouse(text, "OnMouseDoubleClick", at, MouseButtons.Left, 2);
                Assert.Equal(new[] { "click " + first, "double " + first }, events);
            });
        }
    }
}

/*
 * Hosts a TX Text Control editor inside a user control with two toolbars and a context menu.
 * Buttons, menu items and Ctrl shortcuts are forwarded to the editor's Selection, InputFormat,
 * clipboard or dialog calls, and afterwards the caret's formatting is read back to shade the
 * matching buttons. The constructor builds the designer controls first, then creates the editor,
 * docks it in panelTxt and hooks its events; the font and size lists are filled on Load. Marker
 * images carry a type and a guid through FileBMP, and clicking, double-clicking or right-clicking
 * one saves it as RTF, decodes it into SelectBitmap and hands the guid to host delegates. Hosts
 * are wired through public delegate fields rather than events.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using TelraTec.TransactionManager.ImageHandel;
using TXTextControl;
using TelraTec.TransactionManager.TransManage;
using TelraTec.TransactionManager;

namespace TelraTec
{
    public partial class TXTextControlAndTool : UserControl
    {

        /// <summary>
        /// Signature of the callback run whenever the editor itself receives focus.
        /// </summary>
        public delegate void TXGotFoucus();

        /// <summary>
        /// A plain delegate field, not an event: a host replaces it by assignment, and the empty
        /// default lets textControl1_GotFocus invoke it without a null check; assigning null makes
        /// the next focus change throw.
        /// </summary>
        public TXGotFoucus GotFocus = () => { };
        /// <summary>
        /// Custom colors shared by both color dialogs, stored as BGR ints from ColorToBGR; the two
        /// add sites keep it to at most 16 distinct entries.
        /// </summary>
        private List<int> m_CustomColors = new List<int>(); //自定义颜色

        //字体是否发生变化
        int mFontSize = 0;
        /// <summary>
        /// Together with mFontSize, the last font name and size seen by ThreadFontChanege; a change
        /// in either one updates both and fires FontChage once.
        /// </summary>
        string mFontName = "";

        bool bVisable = false;

        /// <summary>
        /// Created in InitTextControl rather than by the designer, and public so hosts can reach
        /// the editor directly.
        /// </summary>
        public TextControl textControl1;

        //Image变化
        #region 选中Image事件
        public delegate void InvokeInsertTrans(object[] paras);
        /// <summary>
        /// InsertTransed is raised with an empty array by the context-menu insert item; DragTransed
        /// instead receives a one-element array holding the caret position after a drop.
        /// </summary>
        public InvokeInsertTrans InsertTransed;     //插入事务//待执行
        public InvokeInsertTrans DragTransed;     //粘贴事务
        /// <summary>
        /// TransClick and TransDoubleClick receive the guid decoded from the clicked marker image
        /// and null as the second argument.
        /// </summary>
        public delegate void InvokeTransEvent(string guid, object param);
        public InvokeTransEvent TransClick;           //单事务click
        public InvokeTransEvent TransDoubleClick;     //单事务DoubleClick
        /// <summary>
        /// Receives the whole document as one RTF string when the save button is pressed; with no
        /// handler assigned the button does nothing.
        /// </summary>
        public delegate void EventSave(string rtf);
        public EventSave EventSaveRtf;
        /// <summary>
        /// Invoked by ThreadFontChanege when the caret's font changes; being private, only code in
        /// this class can assign it.
        /// </summary>
        private SelectionFontChange FontChage;
        public delegate void SelectionFontChange();

        public delegate void EventDownFile(string type, string guid);
        /// <summary>
        /// Given the type and guid of the last decoded marker image by toolStripMenuItem2_Click.
        /// </summary>
        public EventDownFile DownFile;

        //待执行事务
        private Dictionary<string, ITrans> Trans = new Dictionary<string, ITrans>();

        //选中图片的Trans
        private BitmapInfo SelectBitmap = null;
        #endregion

        #region 基础方法

        /// <summary>
        /// Wires the editor's drag, focus and load handling; the order of the first two calls
        /// matters.
        /// </summary>
        public TXTextControlAndTool()
        {
            // Must run before InitTextControl, which attaches contextMenuStrip1 and adds the
            // editor to panelTxt, both created here; swapping them gives null references.
            InitializeComponent();
            InitTextControl();
            // DragEnter and DragLeave handlers are empty, so only DragDrop reacts to a drop.
            textControl1.AllowDrop = true;
            textControl1.DragEnter += textControl1_DragEnter;
            textControl1.DragDrop += textControl1_DragDrop;
            textControl1.DragLeave += textControl1_DragLeave;
            // Font lists and caret syncing are set up on Load rather than here.
            this.Load += TXTextControlAndTool_Load;
            textControl1.GotFocus += textControl1_GotFocus;
            // The save button starts hidden; SetToolStripStyle is the way to show it.
            tSB_Save.Visible = false;
        }

        /// <summary>
        /// Shows or hides only the save button; calling it with no argument shows it.
        /// </summary>
        public void SetToolStripStyle(bool visible = true)
        {
            tSB_Save.Visible = visible;
        }

        void textControl1_DragLeave(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads the caret position after the drop has been handled and passes it to the host; what
        /// gets inserted there is up to DragTransed.
        /// </summary>
        void textControl1_DragDrop(object sender, DragEventArgs e)
        {
            var position = textControl1.Selection.Start;
            if (DragTransed!=null)
            {
                DragTransed(new object[] { position});
            }
        }

        void textControl1_DragEnter(object sender, DragEventArgs e)
        {

        }

        /// <summary>
        /// Creates the editor in code, docks it into panelTxt and subscribes its image, key and
        /// mouse-capture events.
        /// </summary>
        private void InitTextControl()
        {
            this.textControl1 = new TXTextControl.TextControl();
            textControl1.ContextMenuStrip = contextMenuStrip1;
            // 
            // textControl1
            // 
            this.textControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textControl1.Font = new System.Drawing.Font("Arial", 10F);
            // Location and Size are overridden by DockStyle.Fill once the control sits in
            // panelTxt.
            this.textControl1.Location = new System.Drawing.Point(0, 56);
            this.textControl1.Name = "textControl1";
            this.textControl1.Size = new System.Drawing.Size(783, 431);
            this.textControl1.TabIndex = 6;
            // PrintLayout shows the document as pages.
            this.textControl1.ViewMode = TXTextControl.ViewMode.PrintLayout;
            // These image events drive the marker-image handling further down; ImageDeleted's
            // handler is empty.
            this.textControl1.ImageClicked += textControl1_ImageClicked;
            this.textControl1.ImageCreated += textControl1_ImageCreated;
            this.textControl1.ImageDeleted += textControl1_ImageDeleted;
            this.textControl1.ImageDoubleClicked += textControl1_ImageDoubleClicked;
            this.textControl1.ImageRightClicked += textControl1_ImageRightClicked;
            this.textControl1.ImageSelected += textControl1_ImageSelected;
            this.panelTxt.Controls.Add(textControl1);
            this.textControl1.ContextMenuStrip = contextMenuStrip1;
            this.textControl1.KeyDown += textControl1_KeyDown;
            // Each change of mouse capture reassigns the context menu; see
            // textControl1_MouseCaptureChanged.
            this.textControl1.MouseCaptureChanged += textControl1_MouseCaptureChanged;
        }

        void textControl1_GotFocus(object sender, EventArgs e)
        {
            GotFocus();
        }

        /// <summary>
        /// Packs a Color into the BGR int layout ColorDialog.CustomColors uses: R=0x10, G=0x20,
        /// B=0x30 gives 0x302010; alpha is dropped.
        /// </summary>
        private int ColorToBGR(Color color)
        {
            return color.B << 16 | color.G << 8 | color.R;
        }

        /// <summary>
        /// 判断字体是否发生变化
        /// </summary>
        void ThreadFontChanege()
        {
            // Polls every 200 ms until the control is disposed, so whoever calls this is blocked
            // for the life of the control and it has to run on its own thread.
            while (!this.IsDisposed)
            {
                try
                {
                    // Only a collapsed selection of length 0 is checked, so font differences
                    // inside a selected range never fire FontChage.
                    if (textControl1.Selection != null && textControl1.Selection.Length == 0)
                    {
                        if (mFontSize != textControl1.Selection.FontSize || mFontName != textControl1.Selection.FontName)
                        {
                            mFontSize = textControl1.Selection.FontSize;
                            mFontName = textControl1.Selection.FontName;
                            if (FontChage != null) FontChage();
                        }
                    }
                    System.Threading.Thread.Sleep(200);
                }
                catch {
                    // Any exception ends polling for good; there is no retry.
                    return;
                }
            }
        }

        /// <summary>
        /// Fills the font and size combos and only then starts syncing the toolbar with the caret.
        /// </summary>
        private void TXTextControlAndTool_Load(object sender, EventArgs e)
        {
            // Sets a 360 hanging indent on the current paragraph at startup, the same value the
            // list buttons apply.
            textControl1.Selection.ParagraphFormat.HangingIndent = 360;

            // Fills the font combo from FontHelper, then shows the system default font name as its
            // text.
            foreach (var fontFamily in
                FontHelper.GetFontList())
            {
                // add the font name to the combo box
                tSC_Font.Items.Add(fontFamily);
            }

            // now select the default font from the ComboBox
            tSC_Font.Text = System.Drawing.SystemFonts.DefaultFont.Name;
            // Sizes are added as boxed ints, so SelectedItem = 9 below matches by value; when 9 is
            // in the list, selecting it raises tSC_FontSize_SelectedIndexChanged and sets the
            // editor size to 9 * 20 = 180.
            foreach (int ArrayFontSize in FontHelper.ArrayFontSize)
            {
                //add the font size to the combo box
                tSC_FontSize.Items.Add(ArrayFontSize);
            }
            //  select the default font size from the ComboBox
            tSC_FontSize.SelectedItem = 9;
            //  change the text attributes when the cursor position changes
            textControl1.HideSelection = false;
            // Subscribed last, after both combos are filled, so toolbar syncing starts only once
            // the lists exist.
            this.textControl1.InputPositionChanged += new System.EventHandler(this.textControl1_InputPositionChanged);
        }

        /// <summary>
        /// Mirrors the caret's formatting onto the toolbar: combo texts first, then DarkGray for
        /// active toggles and White for inactive ones. Many click handlers call it directly with
        /// null arguments, which it never reads, to refresh the buttons after a change.
        /// </summary>
        void textControl1_InputPositionChanged(object sender, EventArgs e)
        {
            if (tSC_Font.Text != textControl1.Selection.FontName)
                tSC_Font.Text = textControl1.Selection.FontName;

            // FontSize is 20 times the point value shown in the combo: 240 displays as 12, and
            // integer division drops fractions, so 250 also shows 12.
            if (tSC_FontSize.Text != (textControl1.Selection.FontSize / 20).ToString())
                tSC_FontSize.Text = (textControl1.Selection.FontSize / 20).ToString();

            // Both script buttons reset to White first; a null Superscript or Subscript leaves
            // them that way.
            tSB_Superscript.BackColor = Color.White;
            tSB_Subscript.BackColor = Color.White;

            if (textControl1.InputFormat.Superscript != null)
            {
                if (textControl1.InputFormat.Superscript.Value)
                {
                    tSB_Superscript.BackColor = Color.DarkGray;
                    tSB_Subscript.BackColor = Color.White;
                }
            }
            // Checked after superscript, so if both read true the subscript button stays gray and
            // superscript is turned back to White.
            if (textControl1.InputFormat.Subscript != null)
            {
                if (textControl1.InputFormat.Subscript.Value)
                {
                    tSB_Subscript.BackColor = Color.DarkGray;
                    tSB_Superscript.BackColor = Color.White;
                }
            }


            if (textControl1.Selection.Bold)
            {
                tSB_Bold.BackColor = Color.DarkGray;
            }
            else
            {
                tSB_Bold.BackColor = Color.White;
            }

            if (textControl1.Selection.Italic)
            {
                tSB_Italic.BackColor = Color.DarkGray;
            }
            else
            {
                tSB_Italic.BackColor = Color.White;
            }


            // Only Single counts as underlined; any other underline style shows the button as off.
            if (textControl1.Selection.Underline == FontUnderlineStyle.Single)
            {
                tSB_Underline.BackColor = Color.DarkGray;
            }
            else
            {
                tSB_Underline.BackColor = Color.White;
            }

            // Alignments other than left, center and right leave all three buttons as they were.
            switch (textControl1.Selection.ParagraphFormat.Alignment)
            {
                case TXTextControl.HorizontalAlignment.Left:
                    tSB_AlignmentLeft.BackColor = Color.DarkGray;
                    tSB_AlignmentCenter.BackColor = Color.White;
                    tSB_AlignmentRight.BackColor = Color.White;
                    break;

                case TXTextControl.HorizontalAlignment.Center:
                    tSB_AlignmentLeft.BackColor = Color.White;
                    tSB_AlignmentCenter.BackColor = Color.DarkGray;
                    tSB_AlignmentRight.BackColor = Color.White;
                    break;

                case TXTextControl.HorizontalAlignment.Right:
                    tSB_AlignmentLeft.BackColor = Color.White;
                    tSB_AlignmentCenter.BackColor = Color.White;
                    tSB_AlignmentRight.BackColor = Color.DarkGray;
                    break;
                default:
                    break;
            }

            // ArabicZero also lights the numbered button; list types not matched here leave the
            // three list buttons unchanged.
            switch (textControl1.Selection.ListFormat.Type)
            {
                case TXTextControl.ListType.Arabic:
                case TXTextControl.ListType.ArabicZero:
                    tSB_Numbered.BackColor = Color.DarkGray;
                    tSB_Bulleted.BackColor = Color.White;
                    tSB_ListTypeNone.BackColor = Color.White;
                    break;
                case TXTextControl.ListType.Bullet:
                    tSB_Numbered.BackColor = Color.White;
                    tSB_Bulleted.BackColor = Color.DarkGray;
                    tSB_ListTypeNone.BackColor = Color.White;
                    break;
                case TXTextControl.ListType.NoList:
                    tSB_Numbered.BackColor = Color.White;
                    tSB_Bulleted.BackColor = Color.White;
                    tSB_ListTypeNone.BackColor = Color.DarkGray;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region 事件处理
        private void tSB_Save_Click(object sender, EventArgs e)
        {
            // Serializes to RTF only when a host has assigned EventSaveRtf.
            if (EventSaveRtf != null)
            {
                string rtf = "";
                textControl1.Save(out rtf, TXTextControl.StringStreamType.RichTextFormat);
                EventSaveRtf(rtf);
            }
        }

        private void tSB_Undo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void tSB_Redo_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void tSB_Cut_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void tSB_Copy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void tSB_Paste_Click(object sender, EventArgs e)
        {
            Paste();
        }
        private void tSB_Delete_Click(object sender, EventArgs e)
        {
            Delete();
        }
        private void tSC_Font_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Applies the chosen name to textControl1.Selection.
            textControl1.Selection.FontName = tSC_Font.SelectedItem.ToString();
        }

        private void tSC_FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Converts the combo's point size to the editor's unit: 12 becomes 240.
            textControl1.Selection.FontSize = Convert.ToInt32(tSC_FontSize.SelectedItem) * 20;
        }

        private void tSB_Bold_Click(object sender, EventArgs e)
        {
            // The assignment expression yields the new value, so the button is shaded from the
            // toggled state without reading Selection again.
            bool bold = textControl1.Selection.Bold = !textControl1.Selection.Bold;
            if (bold)
            {
                tSB_Bold.BackColor = Color.DarkGray;
            }
            else
            {
                tSB_Bold.BackColor = Color.White;
            }
        }

        private void tSB_Italic_Click(object sender, EventArgs e)
        {
            bool italic = textControl1.Selection.Italic = !textControl1.Selection.Italic;
            if (italic)
            {
                tSB_Italic.BackColor = Color.DarkGray;
            }
            else
            {
                tSB_Italic.BackColor = Color.White;
            }
        }

        private void tSB_Underline_Click(object sender, EventArgs e)
        {
            // Toggles between Single and NoLine; a selection in any other underline style becomes
            // Single.
            if (textControl1.Selection.Underline == FontUnderlineStyle.Single)
            {
                textControl1.Selection.Underline = FontUnderlineStyle.NoLine;
                tSB_Underline.BackColor = Color.White;
            }
            else
            {
                textControl1.Selection.Underline = FontUnderlineStyle.Single;
                tSB_Underline.BackColor = Color.DarkGray;
            }
        }

        private void tSDB_FontColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();

            // only solid color is supported (no system colors supported)
            colorDialog.SolidColorOnly = true;

            // set AllowFullOpen to true to allow the user to define the 
            // user color via the advanced mode of the ColorDialog
            colorDialog.AllowFullOpen = true;

            // set AnyColor to true to show all basic colors available
            colorDialog.AnyColor = true;

            // set FullOpen to false so the dialog will appear in a 
            // closed state
            colorDialog.FullOpen = false;

            // pass user-defined custom colors to the ColorDialog
            colorDialog.CustomColors = m_CustomColors.ToArray();

            // set the selected color
            colorDialog.Color = textControl1.Selection.ForeColor;

            // show the dialog
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                // apply the selected color
                textControl1.Selection.ForeColor = colorDialog.Color;

                // get the user-selected custom colors for 
                // the next time the ColorDialog opens
                int nColor = ColorToBGR(colorDialog.Color);
                // The dialog holds 16 custom colors, so once 16 distinct colors are stored new
                // picks are no longer remembered; repeats are skipped by the Contains check.
                if (m_CustomColors.Count < 16)
                {
                    if (!m_CustomColors.Contains(nColor))
                        m_CustomColors.Add(nColor);
                }
            }
        }

        private void tSDB_FontBackColor_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();

            // Unlike the text color dialog, non-solid colors are allowed and the other dialog
            // flags keep their defaults.
            colorDialog.SolidColorOnly = false;

            // pass user-defined custom colors to the ColorDialog
            colorDialog.CustomColors = m_CustomColors.ToArray();

            colorDialog.Color = textControl1.Selection.TextBackColor;

            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                textControl1.Selection.TextBackColor = colorDialog.Color;

                // get the user-selected custom colors for 
                // the next time the ColorDialog opens
                int nColor = ColorToBGR(colorDialog.Color);
                // Same 16-entry cap and duplicate check as the text color, on the shared list, so
                // both dialogs offer the same custom colors.
                if (m_CustomColors.Count < 16)
                {
                    if (!m_CustomColors.Contains(nColor))
                        m_CustomColors.Add(nColor);
                }
            }
        }

        private void tSB_AlignmentLeft_Click(object sender, EventArgs e)
        {
            textControl1.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Left;
            // Refreshes the three alignment buttons from the new state.
            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_AlignmentCenter_Click(object sender, EventArgs e)
        {
            textControl1.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Center;
            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_AlignmentRight_Click(object sender, EventArgs e)
        {
            textControl1.Selection.ParagraphFormat.Alignment = TXTextControl.HorizontalAlignment.Right;
            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_Printer_Click(object sender, EventArgs e)
        {
            // Inside this class this.Text resolves to the Text property declared below, so the
            // editor's plain text is what gets passed here.
            textControl1.Print(this.Text);
        }

        private void tSB_PrintViewer_Click(object sender, EventArgs e)
        {
            // Uses the same this.Text argument as printing.
            textControl1.PrintPreview(this.Text);
        }

        private void tSB_Find_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void tSB_Numbered_Click(object sender, EventArgs e)
        {
            // Any non-Arabic type, ArabicZero included, switches to Arabic with
            // NumberFormat.OneDotListStart and a 360 hanging indent; clicking again on an Arabic
            // list removes the list.
            if (textControl1.Selection.ListFormat.Type != TXTextControl.ListType.Arabic)
            {
                textControl1.Selection.ListFormat.Type = TXTextControl.ListType.Arabic;
                textControl1.Selection.ListFormat.NumberFormat = TXTextControl.NumberFormat.OneDotListStart;
                this.textControl1.Selection.ParagraphFormat.HangingIndent = 360;
            }
            else
            {
                textControl1.Selection.ListFormat.Type = TXTextControl.ListType.NoList;
            }
            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_Bulleted_Click(object sender, EventArgs e)
        {
            // Same toggle as numbering: a non-bullet paragraph becomes Bullet with the hanging
            // indent, a bulleted one becomes NoList.
            if (textControl1.Selection.ListFormat.Type != TXTextControl.ListType.Bullet)
            {
                textControl1.Selection.ListFormat.Type = TXTextControl.ListType.Bullet;
                this.textControl1.Selection.ParagraphFormat.HangingIndent = 360;
            }
            else
            {
                textControl1.Selection.ListFormat.Type = TXTextControl.ListType.NoList;
            }
            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_ListTypeNone_Click(object sender, EventArgs e)
        {
            // Always sets NoList, whatever the current type.
            textControl1.Selection.ListFormat.Type = TXTextControl.ListType.NoList;
            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_InCreaseLevel_Click(object sender, EventArgs e)
        {
            // Acts only when the list level is above 1, so at level 1 or outside a list the click
            // does nothing.
            if (textControl1.Selection.ListFormat.Level > 1)
            {
                ExpandTextControl.InCreaseLevel(this.textControl1);
            }
        }

        private void tSB_DeCreaseLevel_Click(object sender, EventArgs e)
        {
            // No level check here, unlike tSB_InCreaseLevel_Click.
            ExpandTextControl.DeCreaseLevel(this.textControl1);
        }

        private void tSB_Superscript_Click(object sender, EventArgs e)
        {
            try
            {
                // If Superscript is null, reading Value throws InvalidOperationException, the
                // catch swallows it and the format stays as it is; the refresh below still runs.
                textControl1.InputFormat.Superscript = !(textControl1.InputFormat.Superscript.Value);
            }
            catch
            { }

            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_Subscript_Click(object sender, EventArgs e)
        {
            try
            {
                // Same as superscript: a null Subscript leaves the format unchanged.
                textControl1.InputFormat.Subscript = !(textControl1.InputFormat.Subscript.Value);
            }
            catch { }

            textControl1_InputPositionChanged(null, null);
        }

        private void tSB_TransHide_Click(object sender, EventArgs e)
        {
        }

        #region 右键菜单事件
        /// <summary>
        /// Context-menu items reuse the private helpers the toolbar uses, so both paths behave the
        /// same.
        /// </summary>
        private void cMs_Copy_Click(object sender, EventArgs e)
        {
            Copy();

        }

        private void cMS_Cut_Click(object sender, EventArgs e)
        {
            Cut();

        }

        private void cMS_Delete_Click(object sender, EventArgs e)
        {
            Delete();

        }

        private void cMS_Paste_Click(object sender, EventArgs e)
        {
            Paste();

        }

        private void cMS_SelectAll_Click(object sender, EventArgs e)
        {
            this.textControl1.SelectAll();

        }

        private void cMS_ButtedAndNumber_Click(object sender, EventArgs e)
        {
            // Opens the editor's own list format dialog.
            this.textControl1.ListFormatDialog();

        }

        private void cMS_Replace_Click(object sender, EventArgs e)
        {
            Find();
        }

        /// <summary>
        /// The dialog has no file filter; whatever file is chosen is loaded as RTF into the editor.
        /// </summary>
        private void 打开ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                string Path = dlg.FileName;
                textControl1.Load(Path, TXTextControl.StreamType.RichTextFormat);
            }
        }
        #endregion

        #region 菜单事件

        /// <summary>
        /// These handlers repeat the toolbar and context-menu routing through the same helpers; the
        /// paragraph and list-dialog ones below are empty.
        /// </summary>
        private void tSM_Undo_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void tSM_Redo_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void tSM_Copy_Click(object sender, EventArgs e)
        {
            Copy();
        }

        private void tSM_Cut_Click(object sender, EventArgs e)
        {
            Cut();
        }

        private void tSM_Delete_Click(object sender, EventArgs e)
        {
            Delete();
        }

        private void tSM_Paste_Click(object sender, EventArgs e)
        {
            Paste();
        }

        private void tSM_SelectAll_Click(object sender, EventArgs e)
        {
            this.textControl1.SelectAll();
        }

        private void tSM_Find_Click(object sender, EventArgs e)
        {
            Find();
        }

        private void tSM_Paragraph_Click(object sender, EventArgs e)
        {
        }

        private void tSM_ButtedAndNumber_Click(object sender, EventArgs e)
        {
        }

        private void 撤销ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Undo();
        }

        private void 重做ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Redo();
        }

        private void 段落ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the modal paragraph dialog; the toolbar is refreshed only on OK.
            Pragraphs();
        }

        private void 字体ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SetFont();
        }
        #endregion


        /// <summary>
        /// Ctrl without Shift maps Z, Y, B, I, U, L, E and R to the matching toolbar actions; Ctrl
        /// with Shift maps plus and minus to font size up and down. e.Handled is left unset.
        /// </summary>
        void textControl1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift == false)
            {
                switch (e.KeyCode)
                {
                    case Keys.Z:
                        {
                            Undo();

                            break;
                        }

                    case Keys.Y:
                        {
                            Redo();

                            break;
                        }

                    case Keys.B:
                        tSB_Bold_Click(null, null);
                        break;
                    case Keys.I:
                        tSB_Italic_Click(null, null);
                        break;
                    case Keys.U:
                        tSB_Underline_Click(null, null);
                        break;
                    case Keys.L:
                        tSB_AlignmentLeft_Click(null, null);
                        break;
                    case Keys.E:
                        tSB_AlignmentCenter_Click(null, null);
                        break;
                    case Keys.R:
                        tSB_AlignmentRight_Click(null, null);
                        break;
                }
            }
            else if (e.Control && e.Shift)
            {
                switch (e.KeyCode)
                {
                    // Keys.Add and Keys.Subtract are the numeric keypad keys, not the main-row
                    // plus and minus.
                    case Keys.Add:
                        tSB_FontSizeInCrease_Click(null, null);
                        break;
                    case Keys.Subtract:
                        tSB_FontSizeDeCrease_Click(null, null);
                        break;
                }
            }
        }



        /// <summary>
        /// Thin wrappers over the editor's undo and clipboard calls, shared by the toolbar, the
        /// context menu and the keyboard handler.
        /// </summary>
        private void Undo()
        {
            this.textControl1.Undo();
        }

        private void Redo()
        {
            this.textControl1.Redo();
        }
        private void Cut()
        {
            this.textControl1.Cut();
        }

        private void Copy()
        {
            // Copy failures are swallowed, while exceptions from Cut and Paste reach the calling
            // handler.
            try
            {
                this.textControl1.Copy();
            }
            catch { }
        }

        private void Paste()
        {
            this.textControl1.Paste();
        }

        /// <summary>
        /// Public, unlike its sibling helpers, so a host can call it directly.
        /// </summary>
        public void Delete()
        {
            this.textControl1.Clear();
        }

        private void Find()
        {
            // Opened modeless with Show, so each call creates another Replace window bound to the
            // same editor.
            Replace dlg = new Replace(this.textControl1);
            dlg.Show();
        }

        private void Pragraphs()
        {
            // Paragraphs and FontSet are modal; only an OK result triggers the toolbar refresh.
            Paragraphs dlg = new Paragraphs(this.textControl1);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                textControl1_InputPositionChanged(null, null);
            }
        }

        private void SetFont()
        {
            FontSet dlg = new FontSet(this.textControl1);
            if (DialogResult.OK == dlg.ShowDialog())
            {
                textControl1_InputPositionChanged(null, null);
            }
        }
        #endregion

        #region 功能

        /// <summary>
        /// 获取RTF文件字符串
        /// </summary>
        /// <returns></returns>
        public string GetRtfStr()
        {
            // Same serialization as GetTXControlRtf and the save button: the whole document, not
            // just the selection.
            string rtf = "";
            textControl1.Save(out rtf, TXTextControl.StringStreamType.RichTextFormat);
            return rtf;
        }

        /// <summary>
        /// 清空Text控件
        /// </summary>
        public void ClearText()
        {
            // Empties the document by assigning an empty string to Text.
            this.textControl1.Text = "";
        }

        /// <summary>
        /// 设置RTF文件
        /// </summary>
        public void SetRtfStr(string rtf)
        {
            try
            {
                // Any exception from Load is discarded, so callers get no signal that loading
                // failed.
                textControl1.Load(rtf, TXTextControl.StringStreamType.RichTextFormat);
            }
            catch { }
        }

        #endregion

        /// <summary>
        /// 追加中文格式的当前时间
        /// </summary>
        private void Test_Click(object sender, EventArgs e)
        {
            // Appends through Text +=, which reassigns the whole plain-text content; the Test
            // button that calls this is hidden by the designer settings.
            this.textControl1.Text += ChineseDate.GetChineseDateTime(DateTime.Now);
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        private void Save()
        {
            string strRtf = this.GetTXControlRtf();
            int count = strRtf.Length - 1;
        }


        /// <summary>
        /// 获取Text控件文本
        /// </summary>
        /// <returns></returns>
        public string Text
        {
            // Shares its name with Control.Text, so code in this class and callers typed as
            // TXTextControlAndTool get the editor's text, while callers holding a Control
            // reference see the base property.
            get
            {
                return textControl1.Text;
            }
            set
            {
                textControl1.Text = value;
            }
        }
        /// <summary>
        /// 获取富文本格式字符串
        /// </summary>
        /// <returns></returns>
        public string GetTXControlRtf()
        {
            string strRtf = "";
            this.textControl1.Save(out strRtf, TXTextControl.StringStreamType.RichTextFormat);
            return strRtf;
        }

        /// <summary>
        /// 增大字体
        /// </summary>
        private void tSB_FontSizeInCrease_Click(object sender, EventArgs e)
        {
            // Adds 20, one point in combo terms: 240 (12) becomes 260 (13); there is no upper
            // limit here.
            this.textControl1.Selection.FontSize = this.textControl1.Selection.FontSize + 20;
            this.textControl1_InputPositionChanged(null, null);
        }

        /// <summary>
        /// 减小字体
        /// </summary>
        private void tSB_FontSizeDeCrease_Click(object sender, EventArgs e)
        {
            // Shrinks only while above 20: 40 goes to 20, 20 stays, and a value such as 30 still
            // steps down to 10.
            if (this.textControl1.Selection.FontSize > 20)
                this.textControl1.Selection.FontSize = this.textControl1.Selection.FontSize - 20;
            this.textControl1_InputPositionChanged(null, null);
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        private void tSB_Image_Click(object sender, EventArgs e)
        {
            var dlg = new OpenFileDialog();
            if (DialogResult.OK == dlg.ShowDialog())
            {
                // Only jpg, jpeg, png and ico pass, compared after ToLower; other files are
                // ignored without a message.
                var extend = System.IO.Path.GetExtension(dlg.FileName).ToLower();
                if (extend == ".jpg" || extend == ".png" || extend == ".ico" || extend == ".jpeg")
                {
                    System.Drawing.Image image = System.Drawing.Image.FromFile(dlg.FileName);
                    if (image == null) { return; }
                    // Inserted at the caret position.
                    textControl1.Images.Add(new TXTextControl.Image(image), textControl1.Selection.Start);
                }
            }
        }

        #region 插入事务

        private void 插入事务ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only signals the host; no image is inserted here.
            if (InsertTransed != null)
            {
                InsertTransed(new object[0]);
            }
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="BottomBitmap1">插入图片(如果没有图片则使用底图绘制标题和颜色)</param>
        /// <param name="type">事务类型</param>
        /// <param name="guid">事务ID</param>
        /// <param name="title">事务标题</param>
        /// <param name="color">事务边框颜色</param>
        public void InsertTransImage(Bitmap BottomBitmap1, int type, string guid, string title, Color color, int selection = -1)
        {
            // Guid.Parse throws FormatException for text that is not a guid, before anything is
            // inserted.
            var guid1 = Guid.Parse(guid);
            if (BottomBitmap1 != null)
            {
                // A supplied bitmap is inserted as given; selection -1 means the caret position.
                InsertImage(BottomBitmap1, type, guid1, selection == -1 ? textControl1.Selection.Start : selection);
            }
            else
            {
                // Titles longer than 6 characters are cut to 6 plus "...": "ABCDEFGH" becomes
                // "ABCDEF...".
                var NewTitle = title.Length > 6 ? (title.Substring(0, 6) + "...") : title;
                Bitmap BottomBitmap = TransactionManager.TransResouce.BottomImage;
                Graphics graphics = Graphics.FromImage(BottomBitmap);
                Font font = new System.Drawing.Font("微软雅黑", 8);
                // The title and border color are drawn onto the bitmap returned by
                // TransResouce.BottomImage, which is then inserted.
                TransactionManager.ImageHandel.ImageDrawTrans.ImageDrawRect(BottomBitmap, font, color, NewTitle);
                if (selection == -1)
                {
                    InsertImage(BottomBitmap, type, guid1, textControl1.Selection.Start);
                }
                else
                {
                    InsertImage(BottomBitmap, type, guid1, selection);
                }
            }
        }

        /// <summary>
        /// 插入图片
        /// </summary>
        /// <param name="Bottmobitmap">插入图片</param>
        /// <param name="type"></param>
        /// <param name="guid"></param>
        private void InsertImage(Bitmap Bottmobitmap, int type, Guid guid, int textPosition)
        {
            // The bitmap placed in the document is the one FileBMP.EncryptBYBitmp returns for the
            // type and guid; the click handlers recover them later with GetBitmpByRTF and
            // DecryptBYBitmp.
            Bitmap bitmap = TransactionManager.ImageHandel.FileBMP.EncryptBYBitmp(Bottmobitmap, type, guid);
            TXTextControl.Image image = new TXTextControl.Image(bitmap);
            textControl1.Images.Add(image, textPosition);
            // Set after Add, so the inserted image cannot be resized; ImageCreated applies the
            // same rule.
            image.Sizeable = false;
        }

        /// <summary>
        /// 获取编辑器中图片的所有信息
        /// </summary>
        /// <returns></returns>
        public List<string> GetAllImagesInfo()
        {
            // Works through the selection: each image is selected, saved as RTF and decoded, so
            // the selection ends on the last image and SelectBitmap holds the last one that
            // decoded.
            List<string> imagesInfo = new List<string>();
            foreach (TXTextControl.Image image in textControl1.Images)
            {
                image.ExportFilterIndex = 0;
                image.SaveMode = TXTextControl.ImageSaveMode.Unknown;
                image.Sizeable = false;
                // As a side effect, every image is locked against moving and resizing.
                image.Moveable = false;
                // Selects one character starting one before TextPosition, the same step back
                // ImageSelected and ImageClicked take.
                textControl1.Select(image.TextPosition - 1, 1);
                string selectRtf;
                textControl1.Selection.Save(out selectRtf, StringStreamType.RichTextFormat);
                var bitmap = TelraTec.TransactionManager.ImageHandel.FileBMP.GetBitmpByRTF(selectRtf);
                // Images that are not markers or fail to decode are skipped, so the list can be
                // shorter than Images.Count.
                if (bitmap == null) continue;
                this.SelectBitmap = TelraTec.TransactionManager.ImageHandel.FileBMP.DecryptBYBitmp(bitmap);
                if (SelectBitmap == null) continue;
                imagesInfo.Add(SelectBitmap.Guid);
            }
            return imagesInfo;
        }
        #endregion

        private void textControl1_ImageSelected(object sender, ImageEventArgs e)
        {
            // Narrows the selection to the single character before the current start.
            textControl1.Select(textControl1.Selection.Start - 1, 1);
        }

        private void textControl1_ImageRightClicked(object sender, ImageEventArgs e)
        {
            // Decodes the clicked marker into SelectBitmap without notifying the host;
            // toolStripMenuItem2_Click reads it afterwards.
            TXTextControl.Image image = e.Image;
            image.ExportFilterIndex = 0;
            image.SaveMode = TXTextControl.ImageSaveMode.Unknown;
            image.Sizeable = false;
            image.Moveable = false;
            // Unlike ImageClicked, the selection starts at the current Start with no step back.
            textControl1.Select(textControl1.Selection.Start, 1);
            string selectRtf;
            textControl1.Selection.Save(out selectRtf, StringStreamType.RichTextFormat);
            Bitmap bitmap = TransactionManager.ImageHandel.FileBMP.GetBitmpByRTF(selectRtf);
            if (bitmap == null) return;
            this.SelectBitmap = TransactionManager.ImageHandel.FileBMP.DecryptBYBitmp(bitmap);
        }
        private void textControl1_ImageClicked(object sender, ImageEventArgs e)
        {
            // Two selects in a row: with Start at 5 the first selects position 4 and moves Start
            // to 4, and the second selects 4 again, so the same one character is saved.
            textControl1.Select(textControl1.Selection.Start - 1, 1);
            TXTextControl.Image image = e.Image;
            image.ExportFilterIndex = 0;
            image.SaveMode = TXTextControl.ImageSaveMode.Unknown;
            image.Sizeable = false;
            // Moveable is true only in this handler; the other image handlers set it to false.
            image.Moveable = true;
            textControl1.Select(textControl1.Selection.Start, 1);
            string selectRtf;
            textControl1.Selection.Save(out selectRtf, StringStreamType.RichTextFormat);
            Bitmap bitmap = TransactionManager.ImageHandel.FileBMP.GetBitmpByRTF(selectRtf);
            if (bitmap == null)
            {
                return;
            }
            this.SelectBitmap = TransactionManager.ImageHandel.FileBMP.DecryptBYBitmp(bitmap);
            if (SelectBitmap == null)
            {
                return;
            }
            // The host gets the guid only when the image decoded as a marker.
            if (TransClick != null) TransClick(SelectBitmap.Guid,null);

        }

        /// <summary>
        /// Same decode path as the right click, then passes the guid to TransDoubleClick.
        /// </summary>
        private void textControl1_ImageDoubleClicked(object sender, ImageEventArgs e)
        {
            TXTextControl.Image image = e.Image;
            image.ExportFilterIndex = 0;
            image.SaveMode = TXTextControl.ImageSaveMode.Unknown;
            image.Sizeable = false;
            image.Moveable = false;
            textControl1.Select(textControl1.Selection.Start, 1);
            string selectRtf;
            textControl1.Selection.Save(out selectRtf, StringStreamType.RichTextFormat);
            Bitmap bitmap = TransactionManager.ImageHandel.FileBMP.GetBitmpByRTF(selectRtf);
            if (bitmap == null)
            {
                return;
            }
            this.SelectBitmap = TransactionManager.ImageHandel.FileBMP.DecryptBYBitmp(bitmap);
            if (SelectBitmap == null)
            {
                return;
            }
            if (TransDoubleClick != null)
            {
                TransDoubleClick(SelectBitmap.Guid,null);
            }
        }

        private void textControl1_MouseCaptureChanged(object sender, EventArgs e)
        {
            // Puts contextMenuStrip1 back as the editor's menu on every change of mouse capture,
            // so it holds even if it was replaced in between.
            textControl1.ContextMenuStrip = contextMenuStrip1;
        }

        private void textControl1_ImageCreated(object sender, ImageEventArgs e)
        {
            // Every image created in the editor is fixed in size.
            e.Image.Sizeable = false;
        }

        private void textControl1_ImageDeleted(object sender, ImageEventArgs e)
        {
        }

        /// <summary>
        /// Passes the type and Guid of the last decoded marker image to the host; with none, nothing.
        /// </summary>
        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            if (DownFile != null && SelectBitmap != null)
            {
                DownFile(SelectBitmap.Type, SelectBitmap.Guid);
            }

        }

    }
}

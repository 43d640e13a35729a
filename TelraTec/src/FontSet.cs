/*
 * Dialog that reads the font name, size, style and colour of a TX Text Control selection into its
 * controls and writes them back when OK is clicked. All controls are built in code, and the
 * constructor fills the font list from FontHelper and the size list from its point sizes. The text
 * control holds sizes in twentieths of a point, so the dialog divides by 20 on load and multiplies
 * by 20 on save. The colour button's text colour also holds the chosen colour.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;

namespace TelraTec
{
    /// <summary>
    /// 字体: 设置选中文字的字体、字号、字形和颜色
    /// </summary>
    public class FontSet : Form
    {
        private TextControl mTextControl;
        private ComboBox cB_Font = new ComboBox { Name = "cB_Font", Location = new Point(70, 12), Width = 200 };
        private ComboBox cB_Size = new ComboBox { Name = "cB_Size", Location = new Point(70, 42), Width = 80 };
        private CheckBox chk_Bold = new CheckBox { Name = "chk_Bold", Text = "加粗", Location = new Point(12, 74), AutoSize = true };
        private CheckBox chk_Italic = new CheckBox { Name = "chk_Italic", Text = "倾斜", Location = new Point(90, 74), AutoSize = true };
        private CheckBox chk_Underline = new CheckBox { Name = "chk_Underline", Text = "下划线", Location = new Point(168, 74), AutoSize = true };
        private Button bT_Color = new Button { Name = "bT_Color", Text = "颜色", Location = new Point(12, 104) };
        /// <summary>
        /// Its DialogResult closes the form after bT_OK_Click has applied the settings; Cancel
        /// closes without touching the selection.
        /// </summary>
        private Button bT_OK = new Button { Name = "bT_OK", Text = "确定", Location = new Point(110, 140), DialogResult = DialogResult.OK };
        private Button bT_Cancel = new Button { Name = "bT_Cancel", Text = "取消", Location = new Point(195, 140), DialogResult = DialogResult.Cancel };

        public FontSet(TextControl textControl)
        {
            mTextControl = textControl;
            Text = "字体";
            ClientSize = new Size(285, 175);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = bT_OK;
            CancelButton = bT_Cancel;
            Controls.AddRange(new Control[] { new Label { Text = "字体", Location = new Point(12, 15), AutoSize = true }, cB_Font,
                new Label { Text = "字号", Location = new Point(12, 45), AutoSize = true }, cB_Size, chk_Bold, chk_Italic, chk_Underline, bT_Color, bT_OK, bT_Cancel });
            foreach (var font in FontHelper.GetFontList()) cB_Font.Items.Add(font);
            foreach (int size in FontHelper.ArrayFontSize) cB_Size.Items.Add(size);
            // 混合选择时字体为空、字号为0, 保持为空则不修改
            cB_Font.Text = mTextControl.Selection.FontName;
            // A 12-point selection reports 240 and shows 12; a mixed selection reports 0 and
            // leaves the box empty.
            cB_Size.Text = mTextControl.Selection.FontSize > 0 ? (mTextControl.Selection.FontSize / 20).ToString() : "";
            chk_Bold.Checked = mTextControl.Selection.Bold;
            chk_Italic.Checked = mTextControl.Selection.Italic;
            // Only single underline shows as checked; any other style appears unchecked and
            // becomes NoLine if OK is pressed unchanged.
            chk_Underline.Checked = mTextControl.Selection.Underline == FontUnderlineStyle.Single;
            // The button's text colour is the working colour that bT_Color_Click edits and
            // bT_OK_Click applies.
            bT_Color.ForeColor = mTextControl.Selection.ForeColor;
            bT_Color.Click += bT_Color_Click;
            bT_OK.Click += bT_OK_Click;
        }

        private void bT_Color_Click(object sender, EventArgs e)
        {
            using (var dlg = new ColorDialog { Color = bT_Color.ForeColor })
            {
                if (dlg.ShowDialog(this) == DialogResult.OK) bT_Color.ForeColor = dlg.Color;
            }
        }

        private void bT_OK_Click(object sender, EventArgs e)
        {
            int size;
            // An empty font box keeps the selection's current fonts.
            if (cB_Font.Text != "") mTextControl.Selection.FontName = cB_Font.Text;
            // Entering 14 writes 280; blank, non-numeric or zero text leaves the size untouched,
            // while bold, italic, underline and colour below are always written.
            if (int.TryParse(cB_Size.Text, out size) && size > 0) mTextControl.Selection.FontSize = size * 20;
            mTextControl.Selection.Bold = chk_Bold.Checked;
            mTextControl.Selection.Italic = chk_Italic.Checked;
            mTextControl.Selection.Underline = chk_Underline.Checked ? FontUnderlineStyle.Single : FontUnderlineStyle.NoLine;
            mTextControl.Selection.ForeColor = bT_Color.ForeColor;
        }
    }
}

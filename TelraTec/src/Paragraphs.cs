/*
 * Dialog that edits the alignment and hanging indent of the selected paragraphs in a TX Text
 * Control. The Alignments array and the combo box items share positions, so indexes 0 to 2 map to
 * left, centre and right, both when loading and on OK. The indent is read from the selection into
 * a numeric box and written back as a whole number of twips.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;

namespace TelraTec
{
    /// <summary>
    /// 段落: 设置选中段落的对齐方式和悬挂缩进(缇)
    /// </summary>
    public class Paragraphs : Form
    {
        private static readonly TXTextControl.HorizontalAlignment[] Alignments = { TXTextControl.HorizontalAlignment.Left, TXTextControl.HorizontalAlignment.Center, TXTextControl.HorizontalAlignment.Right };
        private TextControl mTextControl;
        private ComboBox cB_Alignment = new ComboBox { Name = "cB_Alignment", Location = new Point(90, 12), Width = 120, DropDownStyle = ComboBoxStyle.DropDownList };
        /// <summary>
        /// Each arrow click changes the indent by 180 twips, and the value is capped at 10000.
        /// </summary>
        private NumericUpDown nUD_HangingIndent = new NumericUpDown { Name = "nUD_HangingIndent", Location = new Point(90, 42), Width = 120, Maximum = 10000, Increment = 180 };
        private Button bT_OK = new Button { Name = "bT_OK", Text = "确定", Location = new Point(55, 80), DialogResult = DialogResult.OK };
        private Button bT_Cancel = new Button { Name = "bT_Cancel", Text = "取消", Location = new Point(140, 80), DialogResult = DialogResult.Cancel };

        public Paragraphs(TextControl textControl)
        {
            mTextControl = textControl;
            Text = "段落";
            ClientSize = new Size(230, 115);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowIcon = false;
            StartPosition = FormStartPosition.CenterParent;
            AcceptButton = bT_OK;
            CancelButton = bT_Cancel;
            Controls.AddRange(new Control[] { new Label { Text = "对齐方式", Location = new Point(12, 15), AutoSize = true }, cB_Alignment,
                new Label { Text = "悬挂缩进", Location = new Point(12, 45), AutoSize = true }, nUD_HangingIndent, bT_OK, bT_Cancel });
            cB_Alignment.Items.AddRange(new object[] { "左对齐", "居中", "右对齐" });
            // IndexOf returns -1 for an alignment not in the array, such as justified, and
            // Math.Max turns that into 0, so the box shows left.
            cB_Alignment.SelectedIndex = Math.Max(0, Array.IndexOf(Alignments, mTextControl.Selection.ParagraphFormat.Alignment));
            // Indents above 10000 are clamped to the box's maximum before assignment.
            nUD_HangingIndent.Value = Math.Min(nUD_HangingIndent.Maximum, mTextControl.Selection.ParagraphFormat.HangingIndent);
            bT_OK.Click += bT_OK_Click;
        }

        private void bT_OK_Click(object sender, EventArgs e)
        {
            // The list is a DropDownList whose index is set in the constructor, so SelectedIndex
            // here is always between 0 and 2.
            mTextControl.Selection.ParagraphFormat.Alignment = Alignments[cB_Alignment.SelectedIndex];
            mTextControl.Selection.ParagraphFormat.HangingIndent = (int)nUD_HangingIndent.Value;
        }
    }
}

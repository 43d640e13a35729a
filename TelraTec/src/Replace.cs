/*
 * A find-and-replace dialog that edits the text of the TextControl passed to its constructor,
 * using that control's selection as both the search position and the current match. Find reads the
 * case checkbox and the direction radio buttons and runs one search from the selection. The Find
 * Next, Replace and Replace All handlers each call it and react to its result. Replace assumes the
 * last match is still selected, and Replace All first moves the caret to one end of the document,
 * then repeats find-and-overwrite until nothing is found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;
using System.ComponentModel;

namespace TelraTec
{
    /// <summary>
    /// Find-and-replace dialog over the caller's TextControl. Every search starts from the
    /// control's current selection, so the selection also serves as the search position.
    /// </summary>
    public class Replace : Form
    {
        /// <summary>
        /// 文本控件
        /// </summary>
        private TXTextControl.TextControl mTextControl;
        private GroupBox groupBox1;
        private RadioButton radiobt_Up;
        private RadioButton radiobt_Down;
        private TextBox tx_Content;
        private CheckBox check_CaseSensitive;
        private Button btCancle;
        private Button bT_FindNext;
        private Label label1;
        private FindDirection mFindDirection = FindDirection.Down;
        /// <summary>
        /// Result of the most recent Find call. It starts at -1, and the callers treat any negative
        /// value as no match.
        /// </summary>
        private int mResult = -1;
        private Button bT_Replace;
        private Button bT_ReplaceAll;
        private TextBox tx_ReplaceContent;
        private Label label2;
        private IContainer components = null;

        /// <summary>
        /// The control is only referenced. Dispose below releases the dialog's own components,
        /// never the control.
        /// </summary>
        public Replace(TXTextControl.TextControl TextControl)
        {
            // All searches, selections and replacements below go through this reference, so the
            // dialog acts on whatever document the control shows.
            mTextControl = TextControl;
            InitializeComponent();
        }

        #region 查找
        /// <summary>
        /// 查找(下一处)
        /// 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bT_FindNext_Click(object sender, EventArgs e)
        {

            // An empty search box does nothing: no search is run and no message is shown.
            if (!string.IsNullOrEmpty(tx_Content.Text))
            {
                // A negative result means nothing was found between the current position and the
                // end in the chosen direction.
                if (Find() < 0)
                {
                    if (DialogResult.Yes == MessageBox.Show("已到文档底部，是否从头开始搜索？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        //从下往上查找
                        if (radiobt_Up.Checked)
                        {
                            // Wrapping moves the caret to the far end for upward searches and to
                            // the start for downward ones. The retry runs once and its result is
                            // not checked.
                            mTextControl.Select(mTextControl.Text.Length, 0);
                        }
                        else
                        {
                            mTextControl.Select(0, 0);
                        }
                        Find();
                    }
                    else
                        MessageBox.Show("找不到：" + tx_Content.Text + "!", "查找提示");
                }

            }
        }
        /// <summary>
        /// Four calls cover the combinations of case sensitivity and direction. NoMessageBox keeps
        /// the control from showing its own not-found prompt, so the handlers show their own
        /// messages. The result is both cached in mResult and returned.
        /// </summary>
        private int Find()
        {

            if (check_CaseSensitive.Checked)
            {
                if (radiobt_Up.Checked)
                {
                    // Backward search starts at the selection start, so the current match is not
                    // found again.
                    mResult = mTextControl.Find(tx_Content.Text, mTextControl.Selection.Start, //搜索起始位置
                FindOptions.MatchCase |//区分大小写 
                FindOptions.Backward |//从下往上 
                FindOptions.NoMessageBox
                );
                }
                else
                {
                    // Forward search starts at the selection end to skip the current match: a
                    // selection at 10 with length 3 starts the search at 13.
                    mResult = mTextControl.Find(tx_Content.Text, mTextControl.Selection.Start + mTextControl.Selection.Length, //搜索起始位置
               FindOptions.MatchCase|//区分大小写 
               FindOptions.NoMessageBox
               );
                }
            }
            else
            {
                if (radiobt_Up.Checked)
                {
                    mResult = mTextControl.Find(tx_Content.Text, mTextControl.Selection.Start, //搜索起始位置
                  FindOptions.Backward |//从下往上 
                  FindOptions.NoMessageBox
                  );
                }
                else
                {
                    mResult = mTextControl.Find(tx_Content.Text, mTextControl.Selection.Start + mTextControl.Selection.Length,//搜索起始位置
                     FindOptions.NoMessageBox
                     );
                }

            }
            return mResult;
        }

        #endregion
        /// <summary>
        /// 取消查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region 替换
        /// <summary>
        /// 替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        private void bT_Replace_Click(object sender, EventArgs e)
        {
            // The selection is replaced only when it equals the search text, i.e. the match left
            // by the previous Find.
            if (mTextControl.Selection.Length == 0) return;//没有选择,退出
            // The comparison follows the case option. With matching off, a selected "ABC" is
            // accepted for the search text "abc". With it on, only an exact ordinal match is
            // accepted.
            if (!string.Equals(mTextControl.Selection.Text, tx_Content.Text,
                check_CaseSensitive.Checked ? StringComparison.Ordinal : StringComparison.OrdinalIgnoreCase)) return;

            if (string.IsNullOrEmpty(tx_ReplaceContent.Text))
            {
                // This makes the replacement a non-null string, so the Length read below is safe.
                tx_ReplaceContent.Text = "";
            }
            // An empty replacement has length 0, so the match is deleted and the selection
            // collapses at its start.
            int index = tx_ReplaceContent.Text.Length;
            // The start is read before the write because writing the text changes the selection.
            int startIndex = mTextControl.Selection.Start;

            //找到,则替换
            mTextControl.Selection.Text = tx_ReplaceContent.Text;

            // Selecting the inserted text makes the next search continue past it. If "abc" at 10
            // becomes "xyz12", the selection is 10–15 and a downward search resumes at 15.
            mTextControl.Select(startIndex, index);
            //查找下一个
            if (Find() < 0)
            {
                // Unlike Find Next, a failed search after a replace offers no wrap to the other
                // end.
                MessageBox.Show("找不到：" + tx_Content.Text + "!", "替换提示");
            }


        }

        /// <summary>
        /// 全部替换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bT_ReplaceAll_Click(object sender, EventArgs e)
        {
            //从起始位置开始查找
            mTextControl.Select(0, 0);

            //从下往上查找
            if (radiobt_Up.Checked)
            {
                // Starting from the far end lets one pass cover the whole document without
                // wrapping.
                mTextControl.Select(mTextControl.Text.Length, 0);
            }


            // This counts the replacements made by this pass and is reported at the end.
            int number = 0;
            //循环查找替换
            while (Find() != -1)
            {
                //找到,则替换
                if (string.IsNullOrEmpty(tx_ReplaceContent.Text))
                {
                    tx_ReplaceContent.Text = "";
                }
                // No equality check is needed here because Find has just selected a match.
                int index = tx_ReplaceContent.Text.Length;
                int startIndex = mTextControl.Selection.Start;
                mTextControl.Selection.Text = tx_ReplaceContent.Text;

                // Selecting the inserted text sets where the next search begins. Downward,
                // replacing "a" with "aa" at 0 selects 0 to 2, so the search resumes at 2 and does
                // not rescan the inserted text. Upward, the search resumes from the start
                // position.
                mTextControl.Select(startIndex, index);
                number++;
            }
            // When no match was found, the loop body never ran and the count shown is 0.
            MessageBox.Show("替换：" + number + "个项目!", "替换提示");
        }
        #endregion
        /// <summary>
        /// The components container is released only on an explicit dispose, where disposing is
        /// true, and only when it is not null. Base form cleanup always runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radiobt_Up = new System.Windows.Forms.RadioButton();
            this.radiobt_Down = new System.Windows.Forms.RadioButton();
            this.tx_Content = new System.Windows.Forms.TextBox();
            this.check_CaseSensitive = new System.Windows.Forms.CheckBox();
            this.btCancle = new System.Windows.Forms.Button();
            this.bT_FindNext = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.bT_Replace = new System.Windows.Forms.Button();
            this.bT_ReplaceAll = new System.Windows.Forms.Button();
            this.tx_ReplaceContent = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radiobt_Up);
            this.groupBox1.Controls.Add(this.radiobt_Down);
            this.groupBox1.Location = new System.Drawing.Point(144, 84);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 48);
            this.groupBox1.TabIndex = 19;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方向";
            // 
            // radiobt_Up
            // 
            this.radiobt_Up.AutoSize = true;
            this.radiobt_Up.Location = new System.Drawing.Point(13, 18);
            this.radiobt_Up.Name = "radiobt_Up";
            this.radiobt_Up.Size = new System.Drawing.Size(65, 16);
            this.radiobt_Up.TabIndex = 11;
            this.radiobt_Up.Text = "向上(U)";
            this.radiobt_Up.UseVisualStyleBackColor = true;
            // 
            // radiobt_Down
            // 
            this.radiobt_Down.AutoSize = true;
            this.radiobt_Down.Checked = true;
            this.radiobt_Down.Location = new System.Drawing.Point(108, 18);
            this.radiobt_Down.Name = "radiobt_Down";
            this.radiobt_Down.Size = new System.Drawing.Size(65, 16);
            this.radiobt_Down.TabIndex = 12;
            this.radiobt_Down.TabStop = true;
            this.radiobt_Down.Text = "向下(D)";
            this.radiobt_Down.UseVisualStyleBackColor = true;
            // 
            // tx_Content
            // 
            this.tx_Content.Location = new System.Drawing.Point(124, 22);
            this.tx_Content.Name = "tx_Content";
            this.tx_Content.Size = new System.Drawing.Size(220, 21);
            this.tx_Content.TabIndex = 18;
            // 
            // check_CaseSensitive
            // 
            this.check_CaseSensitive.AutoSize = true;
            this.check_CaseSensitive.Location = new System.Drawing.Point(28, 103);
            this.check_CaseSensitive.Name = "check_CaseSensitive";
            this.check_CaseSensitive.Size = new System.Drawing.Size(102, 16);
            this.check_CaseSensitive.TabIndex = 17;
            this.check_CaseSensitive.Text = "区分大小写(C)";
            this.check_CaseSensitive.UseVisualStyleBackColor = true;
            // 
            // btCancle
            // 
            this.btCancle.Location = new System.Drawing.Point(369, 109);
            this.btCancle.Name = "btCancle";
            this.btCancle.Size = new System.Drawing.Size(97, 23);
            this.btCancle.TabIndex = 16;
            this.btCancle.Text = "取消";
            this.btCancle.UseVisualStyleBackColor = true;
            this.btCancle.Click += new System.EventHandler(this.btCancle_Click);
            // 
            // bT_FindNext
            // 
            this.bT_FindNext.Location = new System.Drawing.Point(369, 20);
            this.bT_FindNext.Name = "bT_FindNext";
            this.bT_FindNext.Size = new System.Drawing.Size(97, 23);
            this.bT_FindNext.TabIndex = 15;
            this.bT_FindNext.Text = "查找下一个(F)";
            this.bT_FindNext.UseVisualStyleBackColor = true;
            this.bT_FindNext.Click += new System.EventHandler(this.bT_FindNext_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(26, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 14;
            this.label1.Text = "查找内容:(N)";
            // 
            // bT_Replace
            // 
            this.bT_Replace.Location = new System.Drawing.Point(369, 49);
            this.bT_Replace.Name = "bT_Replace";
            this.bT_Replace.Size = new System.Drawing.Size(97, 23);
            this.bT_Replace.TabIndex = 20;
            this.bT_Replace.Text = "替换(R)";
            this.bT_Replace.UseVisualStyleBackColor = true;
            this.bT_Replace.Click += new System.EventHandler(this.bT_Replace_Click);
            // 
            // bT_ReplaceAll
            // 
            this.bT_ReplaceAll.Location = new System.Drawing.Point(369, 78);
            this.bT_ReplaceAll.Name = "bT_ReplaceAll";
            this.bT_ReplaceAll.Size = new System.Drawing.Size(97, 23);
            this.bT_ReplaceAll.TabIndex = 21;
            this.bT_ReplaceAll.Text = "全部替换(A)";
            this.bT_ReplaceAll.UseVisualStyleBackColor = true;
            this.bT_ReplaceAll.Click += new System.EventHandler(this.bT_ReplaceAll_Click);
            // 
            // tx_ReplaceContent
            // 
            this.tx_ReplaceContent.Location = new System.Drawing.Point(124, 51);
            this.tx_ReplaceContent.Name = "tx_ReplaceContent";
            this.tx_ReplaceContent.Size = new System.Drawing.Size(220, 21);
            this.tx_ReplaceContent.TabIndex = 23;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(26, 54);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 22;
            this.label2.Text = "替换为:(P)";
            // 
            // Replace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 149);
            this.Controls.Add(this.tx_ReplaceContent);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.bT_ReplaceAll);
            this.Controls.Add(this.bT_Replace);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tx_Content);
            this.Controls.Add(this.check_CaseSensitive);
            this.Controls.Add(this.btCancle);
            this.Controls.Add(this.bT_FindNext);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Replace";
            this.ShowIcon = false;
            this.Text = "替换";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

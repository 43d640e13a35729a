/*
 * A find dialog that searches text in a TX Text Control passed in by the caller. The case checkbox
 * and the direction radio buttons choose one of four search calls in Find(), which Find Next runs
 * only when the search box is not empty. Three of those paths start at the editor's current
 * selection start, and mResult carries the last returned position between clicks.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using TXTextControl;
using System.ComponentModel;

namespace TelraTec
{
    /// <summary>
    /// 查找
    /// </summary>
    public class Search : Form
    {
        /// <summary>
        /// 文本控件
        /// </summary>
        private TXTextControl.TextControl mTextControl;

        private Label label1;
        private Button bT_FindNext;
        private Button btCancle;
        private CheckBox check_CaseSensitive;
        private TextBox tx_Content;
        private RadioButton radiobt_Up;
        private RadioButton radiobt_Down;
        private FindDirection mFindDirection = FindDirection.Down;
        private bool isDX = false;
        private int mResult = -1;
        private GroupBox groupBox1;
        private IContainer components = null;

        public Search(ref TXTextControl.TextControl TextControl)
        {
            mTextControl = TextControl;
            InitializeComponent();
            this.Load += new EventHandler(Search_Load);
        }


        private void Search_Load(object sender, EventArgs e)
        {
        }

        #region 查找
        /// <summary>
        /// 选择查找方式:区分大小写
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void check_CaseSensitive_CheckedChanged(object sender, EventArgs e)
        {
            isDX = check_CaseSensitive.Checked;
        }

        private void radiobt_Up_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires when this button loses its check as well as when it gains it,
            // so the direction is set only when this button becomes checked.
            if (radiobt_Up.Checked)
            {
                mFindDirection = FindDirection.Up;
            }
 
        }
        private void radiobt_Down_CheckedChanged(object sender, EventArgs e)
        {
            if (radiobt_Down.Checked)
            {
                mFindDirection = FindDirection.Down;
            }
        }
        private void bT_FindNext_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(tx_Content.Text))
            {
                Find();
            }
        }

        /// <summary>
        /// Searches backward from index. If the editor's selected text does not equal the box text
        /// exactly (string != is case-sensitive), it collapses the selection at the hit and
        /// searches again from one before it, so a hit that differs only in case is skipped. The
        /// recursion stops once the returned position is 0 or less.
        /// </summary>
        private void Find(int index)
        {
            mResult = mTextControl.Find(tx_Content.Text, index,
                 FindOptions.Backward  
                 );
            if (mResult > 0)
            {
                if (mTextControl.Selection.Text != tx_Content.Text)
                {
                    mTextControl.Select(mResult, 0);
                    Find(mResult - 1);
                }
            }
        }

        private int Find()
        {
            if(check_CaseSensitive.Checked)
            { 
                if (radiobt_Up.Checked)
                {
                      //从下往上
                    Find(mTextControl.Selection.Start); //搜索起始位置
                }
                else
                {
                    // When the last result equals the selection start, the start moves one past it
                    // so the same match is not found again: a hit at 10 leaves the start at 10, so
                    // the next search begins at 11.
                    mResult = mTextControl.Find(tx_Content.Text, 
                             mTextControl.Selection.Start
                           + (mResult == mTextControl.Selection.Start ? +1:0),
                         FindOptions.MatchCase 
                          );
                } 
            }
            else
            {
                if (radiobt_Up.Checked)
                {
                    mResult = mTextControl.Find(tx_Content.Text, mTextControl.Selection.Start, //搜索起始位置
                  FindOptions.Backward
                  );
                }
                else
                {
                    mTextControl.Find(tx_Content.Text);
                }
 
            }
            // The result is 0 on every path; Find Next discards it.
            return 0;
        }

        #endregion

        private void btCancle_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
            this.label1 = new System.Windows.Forms.Label();
            this.bT_FindNext = new System.Windows.Forms.Button();
            this.btCancle = new System.Windows.Forms.Button();
            this.check_CaseSensitive = new System.Windows.Forms.CheckBox();
            this.tx_Content = new System.Windows.Forms.TextBox();
            this.radiobt_Up = new System.Windows.Forms.RadioButton();
            this.radiobt_Down = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(71, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "查找内容(N)";
            // 
            // bT_FindNext
            // 
            this.bT_FindNext.Location = new System.Drawing.Point(378, 10);
            this.bT_FindNext.Name = "bT_FindNext";
            this.bT_FindNext.Size = new System.Drawing.Size(97, 23);
            this.bT_FindNext.TabIndex = 7;
            this.bT_FindNext.Text = "查找下一个(F)";
            this.bT_FindNext.UseVisualStyleBackColor = true;
            this.bT_FindNext.Click += new System.EventHandler(this.bT_FindNext_Click);
            // 
            // btCancle
            // 
            this.btCancle.Location = new System.Drawing.Point(378, 53);
            this.btCancle.Name = "btCancle";
            this.btCancle.Size = new System.Drawing.Size(97, 23);
            this.btCancle.TabIndex = 8;
            this.btCancle.Text = "取消";
            this.btCancle.UseVisualStyleBackColor = true;
            this.btCancle.Click += new System.EventHandler(this.btCancle_Click);
            // 
            // check_CaseSensitive
            // 
            this.check_CaseSensitive.AutoSize = true;
            this.check_CaseSensitive.Location = new System.Drawing.Point(37, 67);
            this.check_CaseSensitive.Name = "check_CaseSensitive";
            this.check_CaseSensitive.Size = new System.Drawing.Size(102, 16);
            this.check_CaseSensitive.TabIndex = 9;
            this.check_CaseSensitive.Text = "区分大小写(C)";
            this.check_CaseSensitive.UseVisualStyleBackColor = true;
            this.check_CaseSensitive.CheckedChanged += new System.EventHandler(this.check_CaseSensitive_CheckedChanged);
            // 
            // tx_Content
            // 
            this.tx_Content.Location = new System.Drawing.Point(133, 12);
            this.tx_Content.Name = "tx_Content";
            this.tx_Content.Size = new System.Drawing.Size(220, 21);
            this.tx_Content.TabIndex = 10;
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
            this.radiobt_Up.CheckedChanged += new System.EventHandler(this.radiobt_Up_CheckedChanged);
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
            this.radiobt_Down.CheckedChanged += new System.EventHandler(this.radiobt_Down_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radiobt_Up);
            this.groupBox1.Controls.Add(this.radiobt_Down);
            this.groupBox1.Location = new System.Drawing.Point(153, 50);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(200, 48);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "方向";
            // 
            // Search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(520, 110);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tx_Content);
            this.Controls.Add(this.check_CaseSensitive);
            this.Controls.Add(this.btCancle);
            this.Controls.Add(this.bT_FindNext);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Search";
            this.ShowIcon = false;
            this.Text = "查找";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}

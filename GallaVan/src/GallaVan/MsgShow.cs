/*
 * Shows a message dialog on the skinned form. A constructor stores the message, title, button set
 * and icon choice in public fields, and the Load handler turns them into the text box content, a
 * computed form size, and labelled, wired buttons. The size must be computed before it is applied,
 * and the buttons placed after that, because button placement reads the new Width. Each button
 * handler only sets DialogResult, which ends a modal dialog and becomes the value DialogShow
 * returns. The colour constructor leaves the button set at its default, OK.
 */
using System;
using System.Windows.Forms;
using SharpUI.Share;
using System.ComponentModel;

namespace GallaVan
{
    public class MsgShow : SkinForm
    {
        /// <summary>
        /// bt_yes, bt_NO and bt_cannel are reused for every button set. LoadButton changes their
        /// text, position, visibility and result per set, so the names do not fix what each button
        /// means.
        /// </summary>
        private SharpUI.Share.Controls.Button bt_NO;
        private SharpUI.Share.Controls.Button bt_cannel;
        private SharpUI.Share.Controls.Button bt_yes;
        private System.Windows.Forms.Panel MsgBoxIcon;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// These public fields are read only in the Load handler. Set them after construction and
        /// before DialogShow; changes made after Load do not resize the form or change the buttons.
        /// </summary>
        public string _text = "";
        public string _msg = "";
        /// <summary>
        /// Its Height, not its point size, is the unit of the width and height estimates in
        /// LoadMsg, so a different font changes the dialog size as well as the text.
        /// </summary>
        public System.Drawing.Font _font = new System.Drawing.Font(new System.Drawing.FontFamily("宋体"), 10, System.Drawing.FontStyle.Bold);
        public RichTextBox rContext;
        public System.Drawing.Color _color = System.Drawing.Color.Black;
        public System.Drawing.Color _backColor;
        public string[] _msgs;
        public MessageBoxIcon _mb;
        public MessageBoxButtons _mbb;
        /// <summary>
        /// Both sizes act as floors. LoadMsg only ever raises them, so the values here are the
        /// smallest size the dialog can take.
        /// </summary>
        public int _formWidth=260;
        public int _formHeight=125;
        /// <summary>
        /// Characters per estimated row. It caps the width estimate and divides each line's length
        /// for the row count, so zero throws a DivideByZeroException in LoadMsg.
        /// </summary>
        public int rowNum = 20;
        /// <summary>
        /// When false, DialogShow uses Show, so the call returns before any button is pressed.
        /// </summary>
        public bool isShowDialog = true;
        /// <summary>
        /// 显示按钮使用。
        /// </summary>
        /// <param name="_bc">背景颜色</param>

        public MsgShow(System.Drawing.Color _bc)
        {
            _backColor = _bc;
            InitializeComponent();
            this.Icon = global::GallaVan.Properties.Resources.logo;
            this.Text = "系统提示";
            // The designer's client size is replaced by the floor size here. Load recomputes the
            // size and sets it again.
            this.Height = this._formHeight;
            this.Width = this._formWidth;
            // Applied after InitializeComponent, which sets its own BackColor. Doing this before
            // that call would lose the caller's colour.
            this.BackColor = this._backColor;
            this.rContext.BackColor = System.Drawing.Color.White;
            this.Load += new EventHandler(MsgShow_Load);
            this.rContext.KeyUp += new KeyEventHandler(MsgShow_KeyUp);
        }

        /// <summary>
        /// Releasing key value 13 in the text box gives the first button's result for the current
        /// set, as if it were clicked. Only the constructor taking a colour wires this handler.
        /// </summary>
        void MsgShow_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                // The handlers ignore sender and e, so calling them with nulls gives the same
                // result as a click.
                switch (this._mbb)
                {
                    case MessageBoxButtons.AbortRetryIgnore:
                        this.bt_stop_Click(null, null);
                        break;
                    case MessageBoxButtons.OK:
                        this.bt_OK_Click(null, null);
                        break;
                    case MessageBoxButtons.OKCancel:
                        this.bt_OK_Click(null, null);
                        break;
                    case MessageBoxButtons.RetryCancel:
                        this.bt_Retry_Click(null, null);
                        break;
                    case MessageBoxButtons.YesNo:
                        this.bt_yes_Click(null, null);
                        break;
                    case MessageBoxButtons.YesNoCancel:
                        this.bt_yes_Click(null, null);
                        break;
                    default:
                        this.bt_OK_Click(null, null);
                        break;
                }
            }
        }
        /// <summary>
        /// The title goes to _text, not to Text. Text gets the fixed caption here, and LoadMsg
        /// replaces it with _text only when _text is non-empty.
        /// </summary>
        public MsgShow(string err, string title, MessageBoxButtons mb, MessageBoxIcon mi)
        {
            _msg = err;
            _text = title;
            _mbb = mb;
            _mb = mi;
            InitializeComponent();
            this.Icon = global::GallaVan.Properties.Resources.logo;
            this.Text = "系统提示";
            this.Height = this._formHeight;
            this.Width = this._formWidth;
            Evreto.Msg.ChangeTheme("Blue", this);
            this.rContext.BackColor = System.Drawing.Color.White;
            this.Load += new EventHandler(MsgShow_Load);
        }

        void MsgShow_Load(object sender, EventArgs e)
        {
            // Order matters here. LoadMsg computes the size, the size is then applied, and
            // LoadButton centres the buttons from the new Width.
            LoadMsg();
            this.Height = this._formHeight;
            this.Width = this._formWidth;
            LoadButton();
        }
        private void LoadMsg()
        {
            // Lines are split on the four-character text "/r/n". Without that text, the whole
            // message is a single line.
            this._msgs = (this._msg.Split(new string[] { "/r/n" }, StringSplitOptions.None).Length > 1) ? this._msg.Split(new string[] { "/r/n" }, StringSplitOptions.None) : this._msgs = new string[] { this._msg };
            // An empty title keeps the caption set in the constructor.
            this.Text = (this._text == "" ? this.Text : this._text);
            this.rContext.Font = this._font;
            this.rContext.ForeColor = this._color;
            // rows carries over between lines, so the height reflects the whole message, while the
            // width depends only on the widest line.
            int rows = 0;
            foreach (string str in this._msgs)
            {
                // Width only grows, from a floor of 260: the line's characters, at most rowNum, ×
                // font height + 44. With font height 14, a 15-character line gives 15 × 14 + 44 =
                // 254, so the width stays 260; a line of rowNum or more gives 20 × 14 + 44 = 324.
                this._formWidth = Convert.ToInt32((str.Length >= this.rowNum ? this.rowNum : str.Length) * this._font.Height) + 44 >= this._formWidth ? Convert.ToInt32((str.Length >= this.rowNum ? this.rowNum : str.Length) * this._font.Height) + 44 : this._formWidth;

                // Height only grows, with the rows of every line so far (length / rowNum + 1 each).
                // A 100-character line with font height 14 gives 6 × 14 + 80 = 164, above the 125
                // floor; three short lines give 3 × 14 + 80 = 122. Lines stand one under another.
                rows += str.Length / rowNum + 1;
                this._formHeight = rows * this._font.Height + 80 >= this._formHeight ? rows * this._font.Height + 80 : this._formHeight;
                // The separator goes only between lines, so the box gets no leading newline. Text
                // already in the box before Load would also be followed by one.
                this.rContext.AppendText((this.rContext.TextLength == 0 ? "" : "\n") + str);
            }


        }
        /// <summary>
        /// Each call adds another Click handler, so calling it more than once runs the handlers
        /// repeatedly per click. Three-button sets keep their designer positions.
        /// </summary>
        public void LoadButton()
        {
            // Each case sets labels, visibility and Click handlers. AbortRetryIgnore and
            // YesNoCancel leave the buttons where the designer and the anchors put them.
            switch (this._mbb)
            {
                case MessageBoxButtons.AbortRetryIgnore://终止/重试/忽略
                    this.bt_yes.Text = "中止(&A)";
                    this.bt_NO.Text = "重试(&R)";
                    this.bt_cannel.Text = "忽略(&c)";
                    this.bt_yes.Click += new EventHandler(bt_stop_Click);
                    this.bt_NO.Click += new EventHandler(bt_Retry_Click);
                    this.bt_cannel.Click += new EventHandler(bt_Ignore_Click);
                    break;
                case MessageBoxButtons.OK:
                    this.bt_yes.Text = "确定(&O)";
                    // A single button is centred: 130 − 28 = 102 for Width 260.
                    this.bt_yes.Left = this.Width / 2 - this.bt_yes.Width / 2; 
                    this.bt_NO.Visible = false;
                    this.bt_cannel.Visible = false;
                    this.bt_yes.Click += new EventHandler(bt_OK_Click);
                    break;
                case MessageBoxButtons.OKCancel:
                    this.bt_yes.Text = "确定(&Y)";
                    // Two buttons sit symmetrically about the centre. With Width 260 and 57-pixel
                    // buttons (half 28): left at 130 − 84 = 46, right at 130 + 28 = 158.
                    this.bt_yes.Left = this.Width / 2 - 3 * (this.bt_yes.Width / 2); 
                    this.bt_NO.Text = "取消(&N)";
                    this.bt_NO.Left = this.Width / 2 +  this.bt_yes.Width / 2; 
                    this.bt_cannel.Visible = false;
                    this.bt_yes.Click += new EventHandler(bt_OK_Click);
                    this.bt_NO.Click += new EventHandler(bt_cannel_Click);
                    break;
                case MessageBoxButtons.RetryCancel:
                    this.bt_yes.Text = "重试(&R)";
                    this.bt_yes.Left = this.Width / 2 - 3 * (this.bt_yes.Width / 2); 
                    this.bt_NO.Text = "取消(&N)";
                    this.bt_NO.Left = this.Width / 2 + this.bt_yes.Width / 2; 
                    this.bt_yes.Click += new EventHandler(bt_Retry_Click);
                    this.bt_NO.Click += new EventHandler(bt_cannel_Click);
                    this.bt_cannel.Visible = false;
                    break;
                case MessageBoxButtons.YesNo:
                    this.bt_yes.Text = "是(&Y)";
                    this.bt_yes.Left = this.Width / 2 - 3 * (this.bt_yes.Width / 2); 
                    this.bt_NO.Text = "否(&N)";
                    this.bt_NO.Left = this.Width / 2 +  this.bt_yes.Width / 2; 
                    this.bt_yes.Click += new EventHandler(bt_yes_Click);
                    this.bt_NO.Click += new EventHandler(bt_NO_Click);
                    this.bt_cannel.Visible = false;
                    break;
                case MessageBoxButtons.YesNoCancel:
                    this.bt_yes.Text = "是(&Y)";
                    this.bt_NO.Text = "否(&N)";
                    this.bt_cannel.Text = "取消(&C)";
                    this.bt_yes.Click += new EventHandler(bt_yes_Click);
                    this.bt_NO.Click += new EventHandler(bt_NO_Click);
                    this.bt_cannel.Click += new EventHandler(bt_cannel_Click);
                    break;
                // Any value outside the six listed sets falls back to the single OK layout, the
                // same as the OK case.
                default://默认状态只有个确定
                    this.bt_yes.Text = "确定(&O)";
                    this.bt_yes.Left = this.Width / 2 - this.bt_yes.Width / 2; 
                    this.bt_NO.Visible = false;
                    this.bt_cannel.Visible = false;
                    this.bt_yes.Click += new EventHandler(bt_OK_Click);
                    break;
            }
        }
        /// <summary>
        /// Setting DialogResult to a value other than None closes a form shown with ShowDialog.
        /// That value is what DialogShow then returns.
        /// </summary>
        private void bt_Retry_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Retry;
        }
        private void bt_OK_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }
        private void bt_cannel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
        private void bt_Ignore_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Ignore;
        }
        private void bt_NO_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }
        private void bt_stop_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Abort;
        }
        private void bt_yes_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// components is released only when disposing from code and only if it was created. Base
        /// disposal then frees the form and its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the fixed layout: three 57 by 23 buttons anchored bottom-right on one row, and a
        /// two-column table filling the form, with an icon panel left of the read-only rich text
        /// box. The anchors make the buttons follow the right and bottom edges when the constructor
        /// and Load resize the form.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MsgShow));
            this.bt_NO = new SharpUI.Share.Controls.Button();
            this.bt_cannel = new SharpUI.Share.Controls.Button();
            this.bt_yes = new SharpUI.Share.Controls.Button();
            this.MsgBoxIcon = new System.Windows.Forms.Panel();
            this.rContext = new RichTextBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // bt_NO
            // 
            this.bt_NO.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_NO.BackColor = System.Drawing.Color.Transparent;
            this.bt_NO.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("bt_NO.BackImg")));
            this.bt_NO.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bt_NO.ButtonStyle = SharpUI.Share.Enums.ButtonStyle.Default;
            this.bt_NO.Location = new System.Drawing.Point(236, 142);
            this.bt_NO.Name = "bt_NO";
            this.bt_NO.Size = new System.Drawing.Size(57, 23);
            this.bt_NO.TabIndex = 0;
            this.bt_NO.Text = "否(&N)";
            this.bt_NO.UseVisualStyleBackColor = false;
            // 
            // bt_cannel
            // 
            this.bt_cannel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_cannel.BackColor = System.Drawing.Color.Transparent;
            this.bt_cannel.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("bt_cannel.BackImg")));
            this.bt_cannel.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bt_cannel.ButtonStyle = SharpUI.Share.Enums.ButtonStyle.Default;
            this.bt_cannel.Location = new System.Drawing.Point(317, 142);
            this.bt_cannel.Name = "bt_cannel";
            this.bt_cannel.Size = new System.Drawing.Size(57, 23);
            this.bt_cannel.TabIndex = 1;
            this.bt_cannel.Text = "取消(&A)";
            this.bt_cannel.UseVisualStyleBackColor = false;
            // 
            // bt_yes
            // 
            this.bt_yes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.bt_yes.BackColor = System.Drawing.Color.Transparent;
            this.bt_yes.BackImg = ((System.Drawing.Bitmap)(resources.GetObject("bt_yes.BackImg")));
            this.bt_yes.BacklightLTRB = new System.Drawing.Rectangle(0, 0, 0, 0);
            this.bt_yes.ButtonStyle = SharpUI.Share.Enums.ButtonStyle.Default;
            this.bt_yes.Location = new System.Drawing.Point(155, 142);
            this.bt_yes.Name = "bt_yes";
            this.bt_yes.Size = new System.Drawing.Size(57, 23);
            this.bt_yes.TabIndex = 2;
            this.bt_yes.Text = "是(&Y)";
            this.bt_yes.UseVisualStyleBackColor = false;
            // 
            // MsgBoxIcon
            // 
            this.MsgBoxIcon.BackColor = System.Drawing.Color.Transparent;
            this.MsgBoxIcon.Location = new System.Drawing.Point(3, 3);
            this.MsgBoxIcon.Name = "MsgBoxIcon";
            this.MsgBoxIcon.Size = new System.Drawing.Size(42, 42);
            this.MsgBoxIcon.TabIndex = 3;
            // 
            // rContext
            // 
            this.rContext.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rContext.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.rContext.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rContext.Location = new System.Drawing.Point(56, 3);
            this.rContext.Name = "rContext";
            this.rContext.ReadOnly = true;
            this.rContext.Size = new System.Drawing.Size(316, 84);
            this.rContext.TabIndex = 4;
            this.rContext.Text = "";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 14.4F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 85.6F));
            this.tableLayoutPanel1.Controls.Add(this.MsgBoxIcon, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rContext, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 31);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.30137F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.69863F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(375, 105);
            this.tableLayoutPanel1.TabIndex = 5;
            // 
            // MsgShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.ClientSize = new System.Drawing.Size(381, 167);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.bt_yes);
            this.Controls.Add(this.bt_cannel);
            this.Controls.Add(this.bt_NO);
            this.IsResize = false;
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MsgShow";
            this.SysButton = SharpUI.Share.Enums.SystemButtonStyle.Close;
            this.Text = "MsgShow";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        /// <summary>
        /// Modal: returns the result set by the clicked button once the dialog closes. Non-modal:
        /// Show returns at once, so this is whatever DialogResult holds at that moment.
        /// </summary>
        public DialogResult DialogShow()
        {
            // ShowDialog blocks until a button sets DialogResult or the form is closed in another
            // way.
            if (isShowDialog)
                this.ShowDialog();
            else
                this.Show();
            return this.DialogResult;
        }
    }
}

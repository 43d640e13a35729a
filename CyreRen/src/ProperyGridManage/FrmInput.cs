/*
 * Builds an add-record dialog at run time from a ControlTable's ColumnInputSets, with a label and
 * one input control per visible column. Each control records its edits in a shared undo/redo list.
 * Focus events store the previous value in oldText, and change events push an old/new pair unless
 * onUndo is set. On Add, preset column values and control values are merged into one dictionary.
 * Each value is then checked against the column rules, then against the table's optional
 * validator, and finally inserted through EvraroService. The insert result is exposed through
 * AddReslut.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;

namespace ProperyGridManage
{
    public class FrmInput : Form
    {
        /// <summary>
        /// Text of the value that AddDataInfo returned. It reads "0" until an add has succeeded.
        /// </summary>
        public string AddReslut
        {
            get{
                return rs.ToString();
            }
        }
        CyreRen.ControlTable table = null;
        List<Label> lstLabel = new List<Label>();
        List<Control> lstInputControl = new List<Control>();
        /// <summary>
        /// Undo/redo history for every input control on the form. Each entry keeps a reference to
        /// its control, so undo can write the old value back.
        /// </summary>
        UndoRedoInputAll undoredoall = new UndoRedoInputAll();
        /// <summary>
        /// Set to true while undo or redo writes values into controls. The change handlers then
        /// skip recording those writes, which would otherwise add new entries and clear the redo
        /// tail.
        /// </summary>
        public bool onUndo = false;
        private Panel panelBottom;
        private Button button2;
        private Button btnOK;
        private Panel panelInput;
            private ToolStrip toolStrip1;
        private ToolStripButton toolBtnUndo;
        private ToolStripButton toolBtnRedo;
        private Panel panel1;
        /// <summary>
        /// Value of the control that last got focus or changed. A change handler stores it as the
        /// entry's old value and then replaces it with the new one. Because of this, consecutive
        /// edits in one control chain old to new.
        /// </summary>
        string oldText = "";
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolBtnAdd;
        private ToolStripButton toolBtnClose;
        /// <summary>
        /// Value returned by AddDataInfo, stored for AddReslut.
        /// </summary>
        private long rs = 0;
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// SetFrmSize must run after InitializeComponent because it reads panelBottom.Height. It
        /// also needs the table to be set first.
        /// </summary>
        public FrmInput(CyreRen.ControlTable tb)
        {
            InitializeComponent();
            table = tb;
            SetFrmSize();
        }

       

        private void FrmInput_Load(object sender, EventArgs e)
        {
            LoadFormontrol();
        }

        /// <summary>
        /// Reads the form size from a comma-separated string in which the third and fourth parts
        /// are the width and height. The "0" prefix makes an empty part parse as 0. For example,
        /// "10,20,300,200" gives Width 300 and Height 200+44-10=234, using the designer's 44-pixel
        /// bottom panel. With fewer than four parts, indexing ss throws.
        /// </summary>
        void SetFrmSize()
        {
            string size = table.InpitFormSize;
            if (size != "")
            {
                string[] ss = size.Split(',');
                int x = Convert.ToInt32("0" + ss[0]);
                int y = Convert.ToInt32("0" + ss[1]);
                int w = Convert.ToInt32("0" + ss[2]);
                int h =Convert.ToInt32("0"+ ss[3]);
                Width = w;
                Height = h+panelBottom.Height-10;
            }
        }

        /// <summary>
        /// Runs on Load. It adds a label and an input control for each ColumnInputSet not marked
        /// HideInput. The input controls go into lstInputControl in table order, and Add reads them
        /// back from there.
        /// </summary>
        void LoadFormontrol()
        {
            foreach (CyreRen.ColumnInputSet columnInput in table.ColumnInputSets)
            {
                if (columnInput.HideInput) continue;
                Label lbl = CreateLable(columnInput);
                lstLabel.Add(lbl);

                Control control = CreateInputControl(columnInput);
                lstInputControl.Add(control);
                this.panelInput.Controls.Add(lbl);
                this.panelInput.Controls.Add(control);
                lbl.Parent = this.panelInput;
                control.Parent = this.panelInput;
                


            }
        }

        /// <summary>
        /// Positions and styles the label from the column settings. TextFontColor must be an
        /// integer string, which Color.FromArgb reads as a packed ARGB value.
        /// </summary>
        Label CreateLable(CyreRen.ColumnInputSet columnInput)
        {
            return new Label
            {
                Location = new Point(columnInput.TextLocation.X, columnInput.TextLocation.Y),
                Name = "lbl" + columnInput.ColumnName,
                Size = new Size(columnInput.TextSize.Width, columnInput.TextSize.Height),
                Font = new Font(columnInput.TextFontFamily, columnInput.TextFontHeight),
                ForeColor = Color.FromArgb(Convert.ToInt32(columnInput.TextFontColor)),
                Text = columnInput.ColumnText,



            };
        }
        /// <summary>
        /// Chooses the control type in a fixed order. A Columntype containing "DateTime" gets a
        /// DateTimePicker. A non-empty Path gets a ComboBox. Anything else gets a TextBox. Add
        /// repeats the same tests to cast each control back, so both places must change together.
        /// </summary>
        Control CreateInputControl(CyreRen.ColumnInputSet columnInput)
        {
            Control control = null;
            string columnType = columnInput.Columntype;
            if (columnType.Contains("DateTime"))
            {
                DateTimePicker txtDate = new DateTimePicker();
                txtDate.GotFocus += new EventHandler(dateInput_GotFocus);
                txtDate.ValueChanged  += new EventHandler(dateInput_ValueChanged);
                if (columnInput.ColumnValue != "")
                {
                    txtDate.Value = Convert.ToDateTime(columnInput.ColumnValue);
                    // The preset value is cleared once it is in the control. Otherwise Add's first
                    // pass would take the stale preset instead of the user's edited value.
                    columnInput.ColumnValue = "";
                }
                control = txtDate;
            }
            else if (columnInput.Path != "")
            {
                ComboBox cb = new ComboBox();
                // Fills the list with node names from the lstShuxing entry whose code equals Path,
                // and selects the first name. If no entry matches, the box stays empty.
                if (CyreRen.cShuxingJieDian.Instance.lstShuxing.Exists(s => s.code == columnInput.Path))
                {
                    CyreRen.ShuXing sx = CyreRen.cShuxingJieDian.Instance.lstShuxing.Find(s => s.code == columnInput.Path);
                    foreach (CyreRen.JieDian jd in sx.lstJieDian)
                    {
                        cb.Items.Add(jd.name);
                    }
                    if (cb.Items.Count > 0) cb.Text = cb.Items[0].ToString();
                }
                cb.GotFocus += new EventHandler(cbInput_GotFocus);
                cb.TextChanged += new EventHandler(cbInput_TextChanged);
                if (columnInput.ColumnValue != "")
                {
                    cb.Text = columnInput.ColumnValue;
                    columnInput.ColumnValue = "";
                }
                if (!columnInput.AllowEdit)
                {
                    cb.DropDownStyle = ComboBoxStyle.DropDownList;
                }
                control = cb;
            }
            else
            {
                TextBox txt = new TextBox();
                // An input taller than 32 pixels becomes a multiline text box.
                if (columnInput.InputSize.Height > 32)
                {
                    txt.Multiline = true;
                }
                txt.GotFocus += new EventHandler(txtInput_GotFocus);
                txt.TextChanged+=new EventHandler(txtInput_TextChanged);
                if (columnInput.ColumnValue != "")
                {
                    txt.Text = columnInput.ColumnValue;
                    columnInput.ColumnValue = "";
                }
                if (!columnInput.AllowEdit)
                {
                    txt.ReadOnly=true;
                }
                control = txt;

            }
            SetInputControlStyle(columnInput, control);
            // The Tag links the control back to its column settings. Add and CheckInputData use it
            // to find the column type, name and rules.
            control.Tag = columnInput;
            return control;
        }

        /// <summary>
        /// The focus handlers record the current value in oldText, so that the first change after
        /// focusing has an old value to store for undo.
        /// </summary>
        void dateInput_GotFocus(object sender, EventArgs e)
        {
            DateTimePicker dt = (DateTimePicker)sender;
            oldText = dt.Value.ToString();
        }
        void cbInput_GotFocus(object sender, EventArgs e)
        {
            ComboBox dt = (ComboBox)sender;
            oldText = dt.Text;
        }
        void txtInput_GotFocus(object sender, EventArgs e)
        {
            TextBox dt = (TextBox)sender;
            oldText = dt.Text;
        }
        /// <summary>
        /// Records the date change as an undo entry using the text forms of the new and old values.
        /// UpdateUI_Undo later turns that text back into a date with TryParse.
        /// </summary>
        void dateInput_ValueChanged(object sender, EventArgs e)
        {
            if (onUndo) return;

            DateTimePicker dt = (DateTimePicker)sender;
            undoredoall.AddPra("DateTimePicker", dt, dt.Value.ToString(), oldText);
            oldText = dt.Value.ToString();
        }
        void cbInput_TextChanged(object sender, EventArgs e)
        {
            if (onUndo) return;
            ComboBox combo = (ComboBox)sender;
            undoredoall.AddPra("ComboBox", combo, combo.Text, oldText);
            oldText = combo.Text;
        }
        void txtInput_TextChanged(object sender, EventArgs e)
        {
            if (onUndo) return;
            TextBox combo = sender as TextBox;
            undoredoall.AddPra("TextBox", combo, combo.Text, oldText);
            oldText = combo.Text;
        }

        /// <summary>
        /// Gives the control its name ("input" plus the column name), position, size and font. The
        /// fore and back colours must be integer ARGB strings.
        /// </summary>
        void SetInputControlStyle(CyreRen.ColumnInputSet columnInput, Control control)
        {
            control.Name = "input" + columnInput.ColumnName;
            control.Location = new Point(columnInput.InputLocation.X, columnInput.InputLocation.Y);
            control.Size = new Size(columnInput.InputSize.Width, columnInput.InputSize.Height);
            control.Font = new Font(columnInput.InputFontFamily, columnInput.InputFontHeight);
            control.ForeColor = Color.FromArgb(Convert.ToInt32(columnInput.InputFontColor));
            control.BackColor = Color.FromArgb(Convert.ToInt32(columnInput.InputBackColor));
        }

        /// <summary>
        /// Collects values, validates them, and inserts one record. The first pass takes the
        /// non-empty ColumnValue of every ColumnInputSet, including hidden ones. The second pass
        /// adds control values only for columns still missing from the dictionary, so presets win.
        /// Any validation message stops the add and leaves the form open.
        /// </summary>
        void Add()
        {
            Dictionary<string, string> columndata = new Dictionary<string, string>();

            // Hidden inputs never get a control, so their ColumnValue is never cleared. This pass
            // is the only way their values reach the insert. A duplicate ColumnName keeps its
            // first value.
            foreach (CyreRen.ColumnInputSet columnInput in this.table.ColumnInputSets)
            {
                CyreRen.ColumnInputSet col = columnInput;
                if (col.ColumnValue != "")
                {
                    if (!columndata.ContainsKey(col.ColumnName))
                    {
                        columndata.Add(col.ColumnName, col.ColumnValue);
                    }
                }
            }

            // Text box and combo values are trimmed. The date value is DateTime.ToString in the
            // current culture, which CheckInputData parses back with the same culture.
            foreach (Control cn in this.lstInputControl)
            {
                CyreRen.ColumnInputSet col = cn.Tag as CyreRen.ColumnInputSet;
                string value = "";
                string columnType = col.Columntype;
                if (columnType.Contains("DateTime"))
                {
                    DateTimePicker txtDate = (cn as DateTimePicker);
                    value = txtDate.Value.ToString();
                }
                else if (col.Path != "")
                {
                    ComboBox cb = (cn as ComboBox);
                    value = cb.Text.Trim();
                }
                else
                {
                    TextBox txt = (cn as TextBox);
                    value = txt.Text.Trim();
                }
                if (!columndata.ContainsKey(col.ColumnName))
                {
                    columndata.Add(col.ColumnName, value);
                }
            }

            string msg = "";
            CheckInputData(columndata, out msg);
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            // An optional table-level validator runs only after every per-column check has passed.
            // A non-empty message it returns blocks the insert.
            if(table.CheckTableInputFormData!=null)
            {
                msg = table.CheckTableInputFormData(columndata);
                if (msg != "")
                {
                    MessageBox.Show(msg);
                    return;
                }
            }
            // Turns the dictionary into parallel name and value arrays in key order, so that
            // columnNames[i] pairs with columnValues[i].
            string[] columnNames = new string[columndata.Count];
            string[] columnValues = new string[columndata.Count];
            int iCnt = 0;
            foreach (string key in columndata.Keys)
            {
                columnNames[iCnt] = key;
                columnValues[iCnt] = columndata[key];
                iCnt++;
            }
            // Inserts into the table and passes the name of its first column. Setting DialogResult
            // to OK then closes the form when it was opened with ShowDialog.
            rs = RalnoVan.PubData.EvraroService.AddDataInfo(columnNames,
                columnValues, this.table.TableName, this.table.Columns[0].ColumnName);
            this.DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Sets msg to the first failing rule and returns at once, checking columns in dictionary
        /// order. An empty msg means every value passed. Every key must have a matching
        /// ColumnInputSet; otherwise Find returns null and the property reads throw.
        /// </summary>
        void CheckInputData(Dictionary<string, string> dcColumnValue, out string msg)
        {
            msg = "";
            foreach (string columnName in dcColumnValue.Keys)
            {
                CyreRen.ColumnInputSet columnInput = 
                    table.ColumnInputSets.Find(c => c.ColumnName==columnName);
                string colValue = dcColumnValue[columnName];
                // The null check runs first, so an empty value in a column that does not allow
                // null fails before the type checks run.
                if (!columnInput.AllowNull && string.IsNullOrEmpty(colValue))
                {
                    msg = columnInput.ColumnText + "不允许为空";
                    return;
                }
                string colType = columnInput.Columntype;
                if (colType.Contains("String"))
                {
                    int len = columnInput.ColumnLength;
                    if (colValue.Length > len)
                    {
                        msg = columnInput.ColumnText + "超过最大长度";
                        return;
                    }
                }
                else if (colType.Contains("Int") || colType.Contains("Decimal"))
                {
                    int iTry;
                    decimal dTry;
                    // Any type name containing "Int" is parsed as int, and other numeric types as
                    // decimal. For example, "12.5" fails in an Int32 column but passes in a
                    // Decimal one. Empty values are allowed here because the null rule has already
                    // decided them.
                    bool isNumber = colType.Contains("Int") ? int.TryParse(colValue, out iTry) : decimal.TryParse(colValue, out dTry);
                    if (!isNumber && !string.IsNullOrEmpty(colValue))
                    {
                        msg = columnInput.ColumnText + "只能是数字类型";
                        return;
                    }

                }
                else if (colType.Contains("DateTime"))
                {
                    DateTime txtTime = DateTime.Now;
                    if (!DateTime.TryParse(colValue, out txtTime))
                    {
                        msg = columnInput.ColumnText + "的日期格式不正确";
                        return;
                    }
                }

                // For columns that must not repeat, the value is queried in the table through
                // GetDataInfo. Any row in the "SQL" result table counts as an existing duplicate.
                // This runs once for each such column, before the insert.
                if (!columnInput.AllowRepeat)
                {
                    DataSet ds =  RalnoVan.PubData.EvraroService.GetDataInfo(table.TableName,
                        columnInput.ColumnName, colValue, table.KeyColumnName);
                    if (ds!=null&&ds.Tables["SQL"]!=null && ds.Tables["SQL"].Rows.Count > 0)
                    {
                        msg = columnInput.ColumnText + "已经存在相同的值：" + colValue;
                        return;
                    }
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Add();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            Close();
        }



        /// <summary>
        /// The entry is read before Undo moves the index, because getPra returns the entry just
        /// below the index. Its old value is then written back while onUndo suppresses recording.
        /// </summary>
        void UpdateUI_Undo()
        {
            if (!this.undoredoall.CanUndo()) return;
            UndoRedoInputPra ma = undoredoall.getPra();
            if (ma == null) return;
            undoredoall.Undo();

            if (ma.propertyName == "TextBox")
            {
                TextBox dv=ma.control as TextBox;
                dv.Text = ma.oldVal.ToString();
            }
            else if (ma.propertyName == "ComboBox")
            {

                ComboBox dv = ma.control as ComboBox;
                dv.Text = ma.oldVal.ToString();
            }
            else if (ma.propertyName == "DateTimePicker")
            {

                DateTimePicker dv = ma.control as DateTimePicker;
                DateTime oldDate;
                if (DateTime.TryParse(ma.oldVal.ToString(), out oldDate)) dv.Value = oldDate;
            }
            // If the control still has focus, oldText is set to its restored value. The next edit
            // then records this value as its old value instead of the undone text.
            if (ma.control.Focused) oldText = ma.control is DateTimePicker ? ((DateTimePicker)ma.control).Value.ToString() : ma.control.Text;
        }


        /// <summary>
        /// Unlike undo, the index moves first. getPra then returns the entry that was just
        /// re-applied, and its new value is written into the control.
        /// </summary>
        void UpdateUI_Redo()
        {
            if (!this.undoredoall.CanRedo()) return;
            this.undoredoall.Redo();
            UndoRedoInputPra ma = undoredoall.getPra();
            if (ma == null) return;
            if (ma.propertyName == "TextBox")
            {
                TextBox dv = ma.control as TextBox;
                dv.Text = ma.newVal.ToString();
            }
            else if (ma.propertyName == "ComboBox")
            {

                ComboBox dv = ma.control as ComboBox;
                dv.Text = ma.newVal.ToString();
            }
            else if (ma.propertyName == "DateTimePicker")
            {

                DateTimePicker dv = ma.control as DateTimePicker;
                dv.Value = Convert.ToDateTime( ma.newVal);
            }
            if (ma.control.Focused) oldText = ma.control is DateTimePicker ? ((DateTimePicker)ma.control).Value.ToString() : ma.control.Text;
        }

        /// <summary>
        /// onUndo must wrap the whole update. Writing Text or Value raises the change events
        /// synchronously, and without the flag they would record the restore as a new edit.
        /// </summary>
        private void toolBtnUndo_Click(object sender, EventArgs e)
        {
            onUndo = true;
            UpdateUI_Undo();
            onUndo = false;
        }

        private void toolBtnRedo_Click(object sender, EventArgs e)
        {
            onUndo = true;
            UpdateUI_Redo();
            onUndo = false;
        }

        /// <summary>
        /// The toolbar buttons reuse the bottom-panel handlers, so both paths behave the same.
        /// </summary>
        private void toolBtnAdd_Click(object sender, EventArgs e)
        {
            btnOK_Click(null, null);
        }

        private void toolBtnClose_Click(object sender, EventArgs e)
        {
            button2_Click(null, null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInput));
            this.panelBottom = new System.Windows.Forms.Panel();
            this.button2 = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.panelInput = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolBtnAdd = new System.Windows.Forms.ToolStripButton();
            this.toolBtnClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolBtnUndo = new System.Windows.Forms.ToolStripButton();
            this.toolBtnRedo = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelBottom.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelBottom
            // 
            this.panelBottom.Controls.Add(this.button2);
            this.panelBottom.Controls.Add(this.btnOK);
            this.panelBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelBottom.Location = new System.Drawing.Point(0, 414);
            this.panelBottom.Name = "panelBottom";
            this.panelBottom.Size = new System.Drawing.Size(657, 44);
            this.panelBottom.TabIndex = 0;
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.Location = new System.Drawing.Point(570, 6);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 0;
            this.button2.Text = "退出";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnOK.Location = new System.Drawing.Point(447, 6);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(99, 23);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "添加";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // panelInput
            // 
            this.panelInput.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelInput.Location = new System.Drawing.Point(0, 0);
            this.panelInput.Name = "panelInput";
            this.panelInput.Size = new System.Drawing.Size(657, 389);
            this.panelInput.TabIndex = 0;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolBtnAdd,
            this.toolBtnClose,
            this.toolStripSeparator1,
            this.toolBtnUndo,
            this.toolBtnRedo});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(657, 25);
            this.toolStrip1.TabIndex = 1;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolBtnAdd
            // 
            this.toolBtnAdd.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnAdd.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnAdd.Image")));
            this.toolBtnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnAdd.Name = "toolBtnAdd";
            this.toolBtnAdd.Size = new System.Drawing.Size(23, 22);
            this.toolBtnAdd.Text = "添加";
            this.toolBtnAdd.Click += new System.EventHandler(this.toolBtnAdd_Click);
            // 
            // toolBtnClose
            // 
            this.toolBtnClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnClose.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnClose.Image")));
            this.toolBtnClose.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnClose.Name = "toolBtnClose";
            this.toolBtnClose.Size = new System.Drawing.Size(23, 22);
            this.toolBtnClose.Text = "退出";
            this.toolBtnClose.Click += new System.EventHandler(this.toolBtnClose_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolBtnUndo
            // 
            this.toolBtnUndo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnUndo.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnUndo.Image")));
            this.toolBtnUndo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnUndo.Name = "toolBtnUndo";
            this.toolBtnUndo.Size = new System.Drawing.Size(23, 22);
            this.toolBtnUndo.Text = "撤销";
            this.toolBtnUndo.Click += new System.EventHandler(this.toolBtnUndo_Click);
            // 
            // toolBtnRedo
            // 
            this.toolBtnRedo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolBtnRedo.Image = ((System.Drawing.Image)(resources.GetObject("toolBtnRedo.Image")));
            this.toolBtnRedo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolBtnRedo.Name = "toolBtnRedo";
            this.toolBtnRedo.Size = new System.Drawing.Size(23, 22);
            this.toolBtnRedo.Text = "重做";
            this.toolBtnRedo.Click += new System.EventHandler(this.toolBtnRedo_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelInput);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 25);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(657, 389);
            this.panel1.TabIndex = 2;
            // 
            // FrmInput
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(657, 458);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.panelBottom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmInput";
            this.Text = "添加窗口";
            this.Load += new System.EventHandler(this.FrmInput_Load);
            this.panelBottom.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    /// <summary>
    /// One recorded edit. It holds the control type as a string, the control itself, and its new
    /// and old values as text.
    /// </summary>
    class UndoRedoInputPra
    {
        internal string propertyName = null;
        internal Control control = null;
        internal object newVal = null;
        internal object oldVal = null;
    }
    /// <summary>
    /// Linear undo history. _index counts the applied entries, so _actions[_index-1] is the latest
    /// one. _cnt counts undone steps that may still be redone. Example: after adding A and B,
    /// _index=2. Undo gives _index=1 and _cnt=1. Redo then passes CanRedo because _actions[1] is B,
    /// and the state returns to _index=2 and _cnt=0.
    /// </summary>
    class UndoRedoInputAll
    {
        public UndoRedoInputPra getPra()
        {
            if (_index == 0)
                return null;
            return (UndoRedoInputPra)_actions[_index - 1];
        }

        public void AddPra(string propertyName, Control control, string newVal, string oldVal)
        {
            UndoRedoInputPra ma = new UndoRedoInputPra();

            ma.propertyName = propertyName;
            ma.newVal = newVal;
            ma.oldVal = oldVal;
            ma.control = control;
            this.Add(ma);
        }

        /// <summary>
        /// Writes the entry at _index, appending if the list is too short, then advances. Every
        /// later slot is set to null, which makes CanRedo false until a later undo.
        /// </summary>
        public void Add(UndoRedoInputPra sa)
        {
            if (_actions.Count <= _index)
            {
                _actions.Add(sa);
            }
            else
            {
                _actions[_index] = sa;
            }
            _index++;
            for (int i = _index; i < _actions.Count; i++)
            {
                _actions[i] = null;
            }
        }
        public bool CanUndo()
        {
            return (_index > 0);
        }
        /// <summary>
        /// Redo needs a pending undone step and a non-null entry at _index. Slots nulled by Add
        /// count as no entry.
        /// </summary>
        public bool CanRedo()
        {
            return (_cnt > 0
             && _actions.Count > _index
             && _actions[_index] != null);
        }
        /// <summary>
        /// Undo only moves the index and the counter; the caller restores the control's value.
        /// </summary>
        public bool Undo()
        {
            bool ret = CanUndo();
            if (ret)
            {
                _cnt++;
                _index--;
            }
            return ret;
        }
        public bool Redo()
        {
            bool ret = this.CanRedo();
            if (ret)
            {
                _cnt--;
                _index++;
            }
            return ret;
        }

        /// <summary>
        /// Flush empties the history and resets both counters, after which neither undo nor redo is
        /// possible.
        /// </summary>
        public void Flush()
        {
            _actions.Clear();
            _cnt = 0;
            _index = 0;
        }

        /// <summary>
        /// The entries are stored as objects in an ArrayList and cast back to UndoRedoInputPra in
        /// getPra.
        /// </summary>
        private ArrayList _actions = new ArrayList();
        private int _index = 0;
        private int _cnt = 0;
    }


}

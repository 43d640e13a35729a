namespace TelraTec
{
    partial class TXTextControlAndTool
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TXTextControlAndTool));
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.撤销ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.重做ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.cSM_Cut = new System.Windows.Forms.ToolStripMenuItem();
            this.cMs_Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.cMS_Paste = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.cMS_Delete = new System.Windows.Forms.ToolStripMenuItem();
            this.cMS_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.cMS_Replace = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.段落ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.字体ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.插入事务ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tSB_Printer = new System.Windows.Forms.ToolStripButton();
            this.tSB_PrintViewer = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Find = new System.Windows.Forms.ToolStripButton();
            this.tSB_Numbered = new System.Windows.Forms.ToolStripButton();
            this.tSB_Bulleted = new System.Windows.Forms.ToolStripButton();
            this.tSB_ListTypeNone = new System.Windows.Forms.ToolStripButton();
            this.tSB_InCreaseLevel = new System.Windows.Forms.ToolStripButton();
            this.tSB_DeCreaseLevel = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Superscript = new System.Windows.Forms.ToolStripButton();
            this.tSB_Subscript = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.Test = new System.Windows.Forms.ToolStripButton();
            this.tSB_FontSizeInCrease = new System.Windows.Forms.ToolStripButton();
            this.tSB_FontSizeDeCrease = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Image = new System.Windows.Forms.ToolStripButton();
            this.tSB_TransHide = new System.Windows.Forms.ToolStripButton();
            this.toolStrip2 = new System.Windows.Forms.ToolStrip();
            this.tSB_Save = new System.Windows.Forms.ToolStripButton();
            this.tSB_Undo = new System.Windows.Forms.ToolStripButton();
            this.tSB_Redo = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Cut = new System.Windows.Forms.ToolStripButton();
            this.tSB_Copy = new System.Windows.Forms.ToolStripButton();
            this.tSB_Paste = new System.Windows.Forms.ToolStripButton();
            this.tSB_Delete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tSC_Font = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSplitButton1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSC_FontSize = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_Bold = new System.Windows.Forms.ToolStripButton();
            this.tSB_Italic = new System.Windows.Forms.ToolStripButton();
            this.tSB_Underline = new System.Windows.Forms.ToolStripButton();
            this.tSDB_FontColor = new System.Windows.Forms.ToolStripDropDownButton();
            this.tSDB_FontBackColor = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tSB_AlignmentLeft = new System.Windows.Forms.ToolStripButton();
            this.tSB_AlignmentCenter = new System.Windows.Forms.ToolStripButton();
            this.tSB_AlignmentRight = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.panelTxt = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.toolStrip2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.撤销ToolStripMenuItem,
            this.重做ToolStripMenuItem,
            this.toolStripSeparator14,
            this.cSM_Cut,
            this.cMs_Copy,
            this.cMS_Paste,
            this.toolStripSeparator10,
            this.cMS_Delete,
            this.cMS_SelectAll,
            this.toolStripSeparator11,
            this.cMS_Replace,
            this.toolStripSeparator12,
            this.段落ToolStripMenuItem,
            this.字体ToolStripMenuItem,
            this.toolStripSeparator13,
            this.插入事务ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(180, 298);
            // 
            // 撤销ToolStripMenuItem
            // 
            this.撤销ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("撤销ToolStripMenuItem.Image")));
            this.撤销ToolStripMenuItem.Name = "撤销ToolStripMenuItem";
            this.撤销ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z)));
            this.撤销ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.撤销ToolStripMenuItem.Text = "撤销";
            this.撤销ToolStripMenuItem.Click += new System.EventHandler(this.撤销ToolStripMenuItem_Click);
            // 
            // 重做ToolStripMenuItem
            // 
            this.重做ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("重做ToolStripMenuItem.Image")));
            this.重做ToolStripMenuItem.Name = "重做ToolStripMenuItem";
            this.重做ToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Y)));
            this.重做ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.重做ToolStripMenuItem.Text = "重做";
            this.重做ToolStripMenuItem.Click += new System.EventHandler(this.重做ToolStripMenuItem_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(176, 6);
            // 
            // cSM_Cut
            // 
            this.cSM_Cut.Image = ((System.Drawing.Image)(resources.GetObject("cSM_Cut.Image")));
            this.cSM_Cut.Name = "cSM_Cut";
            this.cSM_Cut.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X)));
            this.cSM_Cut.Size = new System.Drawing.Size(179, 22);
            this.cSM_Cut.Text = "剪切";
            this.cSM_Cut.Click += new System.EventHandler(this.cMS_Cut_Click);
            // 
            // cMs_Copy
            // 
            this.cMs_Copy.Image = ((System.Drawing.Image)(resources.GetObject("cMs_Copy.Image")));
            this.cMs_Copy.Name = "cMs_Copy";
            this.cMs_Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.cMs_Copy.Size = new System.Drawing.Size(179, 22);
            this.cMs_Copy.Text = "复制";
            this.cMs_Copy.Click += new System.EventHandler(this.cMs_Copy_Click);
            // 
            // cMS_Paste
            // 
            this.cMS_Paste.Image = ((System.Drawing.Image)(resources.GetObject("cMS_Paste.Image")));
            this.cMS_Paste.Name = "cMS_Paste";
            this.cMS_Paste.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.V)));
            this.cMS_Paste.Size = new System.Drawing.Size(179, 22);
            this.cMS_Paste.Text = "粘贴";
            this.cMS_Paste.Click += new System.EventHandler(this.cMS_Paste_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(176, 6);
            // 
            // cMS_Delete
            // 
            this.cMS_Delete.Image = ((System.Drawing.Image)(resources.GetObject("cMS_Delete.Image")));
            this.cMS_Delete.Name = "cMS_Delete";
            this.cMS_Delete.ShortcutKeys = System.Windows.Forms.Keys.Delete;
            this.cMS_Delete.Size = new System.Drawing.Size(179, 22);
            this.cMS_Delete.Text = "删除";
            this.cMS_Delete.Click += new System.EventHandler(this.cMS_Delete_Click);
            // 
            // cMS_SelectAll
            // 
            this.cMS_SelectAll.Name = "cMS_SelectAll";
            this.cMS_SelectAll.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.cMS_SelectAll.Size = new System.Drawing.Size(179, 22);
            this.cMS_SelectAll.Text = "全选";
            this.cMS_SelectAll.Click += new System.EventHandler(this.cMS_SelectAll_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(176, 6);
            // 
            // cMS_Replace
            // 
            this.cMS_Replace.Image = ((System.Drawing.Image)(resources.GetObject("cMS_Replace.Image")));
            this.cMS_Replace.Name = "cMS_Replace";
            this.cMS_Replace.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.cMS_Replace.Size = new System.Drawing.Size(179, 22);
            this.cMS_Replace.Text = "查找和替换";
            this.cMS_Replace.Click += new System.EventHandler(this.cMS_Replace_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            this.toolStripSeparator12.Size = new System.Drawing.Size(176, 6);
            // 
            // 段落ToolStripMenuItem
            // 
            this.段落ToolStripMenuItem.Name = "段落ToolStripMenuItem";
            this.段落ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.段落ToolStripMenuItem.Text = "段落";
            this.段落ToolStripMenuItem.Click += new System.EventHandler(this.段落ToolStripMenuItem_Click);
            // 
            // 字体ToolStripMenuItem
            // 
            this.字体ToolStripMenuItem.Name = "字体ToolStripMenuItem";
            this.字体ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.字体ToolStripMenuItem.Text = "字体";
            this.字体ToolStripMenuItem.Click += new System.EventHandler(this.字体ToolStripMenuItem_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            this.toolStripSeparator13.Size = new System.Drawing.Size(176, 6);
            // 
            // 插入事务ToolStripMenuItem
            // 
            this.插入事务ToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject("插入事务ToolStripMenuItem.Image")));
            this.插入事务ToolStripMenuItem.Name = "插入事务ToolStripMenuItem";
            this.插入事务ToolStripMenuItem.Size = new System.Drawing.Size(179, 22);
            this.插入事务ToolStripMenuItem.Text = "插入事务(Thing)";
            this.插入事务ToolStripMenuItem.Click += new System.EventHandler(this.插入事务ToolStripMenuItem_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_Printer,
            this.tSB_PrintViewer,
            this.toolStripSeparator6,
            this.tSB_Find,
            this.tSB_Numbered,
            this.tSB_Bulleted,
            this.tSB_ListTypeNone,
            this.tSB_InCreaseLevel,
            this.tSB_DeCreaseLevel,
            this.toolStripSeparator7,
            this.tSB_Superscript,
            this.tSB_Subscript,
            this.toolStripSeparator8,
            this.Test,
            this.tSB_FontSizeInCrease,
            this.tSB_FontSizeDeCrease,
            this.toolStripSeparator9,
            this.tSB_Image,
            this.tSB_TransHide});
            this.toolStrip1.Location = new System.Drawing.Point(0, 25);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(783, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tSB_Printer
            // 
            this.tSB_Printer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Printer.Image = global::TelraTec.Properties.Resources.printer;
            this.tSB_Printer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Printer.Name = "tSB_Printer";
            this.tSB_Printer.Size = new System.Drawing.Size(23, 22);
            this.tSB_Printer.Text = "打印(Ctrl+P)";
            this.tSB_Printer.Click += new System.EventHandler(this.tSB_Printer_Click);
            // 
            // tSB_PrintViewer
            // 
            this.tSB_PrintViewer.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_PrintViewer.Image = global::TelraTec.Properties.Resources.page_white_magnify;
            this.tSB_PrintViewer.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_PrintViewer.Name = "tSB_PrintViewer";
            this.tSB_PrintViewer.Size = new System.Drawing.Size(23, 22);
            this.tSB_PrintViewer.Text = "打印预览";
            this.tSB_PrintViewer.Click += new System.EventHandler(this.tSB_PrintViewer_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 25);
            // 
            // tSB_Find
            // 
            this.tSB_Find.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Find.Image = global::TelraTec.Properties.Resources.find;
            this.tSB_Find.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Find.Name = "tSB_Find";
            this.tSB_Find.Size = new System.Drawing.Size(23, 22);
            this.tSB_Find.Text = "查找和替换(Ctrl+F)";
            this.tSB_Find.Click += new System.EventHandler(this.tSB_Find_Click);
            // 
            // tSB_Numbered
            // 
            this.tSB_Numbered.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Numbered.Image = global::TelraTec.Properties.Resources.NumbersList;
            this.tSB_Numbered.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Numbered.Name = "tSB_Numbered";
            this.tSB_Numbered.Size = new System.Drawing.Size(23, 22);
            this.tSB_Numbered.Text = "编号";
            this.tSB_Numbered.Click += new System.EventHandler(this.tSB_Numbered_Click);
            // 
            // tSB_Bulleted
            // 
            this.tSB_Bulleted.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Bulleted.Image = global::TelraTec.Properties.Resources.BulletList;
            this.tSB_Bulleted.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Bulleted.Name = "tSB_Bulleted";
            this.tSB_Bulleted.Size = new System.Drawing.Size(23, 22);
            this.tSB_Bulleted.Text = "项目符号";
            this.tSB_Bulleted.Click += new System.EventHandler(this.tSB_Bulleted_Click);
            // 
            // tSB_ListTypeNone
            // 
            this.tSB_ListTypeNone.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_ListTypeNone.Image = global::TelraTec.Properties.Resources.page_white;
            this.tSB_ListTypeNone.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_ListTypeNone.Name = "tSB_ListTypeNone";
            this.tSB_ListTypeNone.Size = new System.Drawing.Size(23, 22);
            this.tSB_ListTypeNone.Text = "无格式";
            this.tSB_ListTypeNone.Click += new System.EventHandler(this.tSB_ListTypeNone_Click);
            // 
            // tSB_InCreaseLevel
            // 
            this.tSB_InCreaseLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_InCreaseLevel.Image = global::TelraTec.Properties.Resources.IndentRemove;
            this.tSB_InCreaseLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_InCreaseLevel.Name = "tSB_InCreaseLevel";
            this.tSB_InCreaseLevel.Size = new System.Drawing.Size(23, 22);
            this.tSB_InCreaseLevel.Text = "减少缩进量";
            this.tSB_InCreaseLevel.Click += new System.EventHandler(this.tSB_InCreaseLevel_Click);
            // 
            // tSB_DeCreaseLevel
            // 
            this.tSB_DeCreaseLevel.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_DeCreaseLevel.Image = global::TelraTec.Properties.Resources.Indent;
            this.tSB_DeCreaseLevel.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_DeCreaseLevel.Name = "tSB_DeCreaseLevel";
            this.tSB_DeCreaseLevel.Size = new System.Drawing.Size(23, 22);
            this.tSB_DeCreaseLevel.Text = "增加缩进量";
            this.tSB_DeCreaseLevel.Click += new System.EventHandler(this.tSB_DeCreaseLevel_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 25);
            // 
            // tSB_Superscript
            // 
            this.tSB_Superscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Superscript.Image = global::TelraTec.Properties.Resources.Superscript;
            this.tSB_Superscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Superscript.Name = "tSB_Superscript";
            this.tSB_Superscript.Size = new System.Drawing.Size(23, 22);
            this.tSB_Superscript.Text = "上标(Ctrl+Shift+ +)";
            this.tSB_Superscript.Click += new System.EventHandler(this.tSB_Superscript_Click);
            // 
            // tSB_Subscript
            // 
            this.tSB_Subscript.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Subscript.Image = global::TelraTec.Properties.Resources.Subscript;
            this.tSB_Subscript.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Subscript.Name = "tSB_Subscript";
            this.tSB_Subscript.Size = new System.Drawing.Size(23, 22);
            this.tSB_Subscript.Text = "下标(Ctrl+=)";
            this.tSB_Subscript.Click += new System.EventHandler(this.tSB_Subscript_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 25);
            // 
            // Test
            // 
            this.Test.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.Test.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.Test.Name = "Test";
            this.Test.Size = new System.Drawing.Size(36, 22);
            this.Test.Text = "测试";
            this.Test.ToolTipText = "测试4";
            this.Test.Visible = false;
            this.Test.Click += new System.EventHandler(this.Test_Click);
            // 
            // tSB_FontSizeInCrease
            // 
            this.tSB_FontSizeInCrease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_FontSizeInCrease.Image = global::TelraTec.Properties.Resources._38_00_;
            this.tSB_FontSizeInCrease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_FontSizeInCrease.Name = "tSB_FontSizeInCrease";
            this.tSB_FontSizeInCrease.Size = new System.Drawing.Size(23, 22);
            this.tSB_FontSizeInCrease.Text = "增大字体（ctrl+>）";
            this.tSB_FontSizeInCrease.Click += new System.EventHandler(this.tSB_FontSizeInCrease_Click);
            // 
            // tSB_FontSizeDeCrease
            // 
            this.tSB_FontSizeDeCrease.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_FontSizeDeCrease.Image = global::TelraTec.Properties.Resources._39_00_;
            this.tSB_FontSizeDeCrease.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_FontSizeDeCrease.Name = "tSB_FontSizeDeCrease";
            this.tSB_FontSizeDeCrease.Size = new System.Drawing.Size(23, 22);
            this.tSB_FontSizeDeCrease.Text = "缩小字体(ctrl+<)";
            this.tSB_FontSizeDeCrease.Click += new System.EventHandler(this.tSB_FontSizeDeCrease_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 25);
            // 
            // tSB_Image
            // 
            this.tSB_Image.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Image.Image = global::TelraTec.Properties.Resources._012;
            this.tSB_Image.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Image.Name = "tSB_Image";
            this.tSB_Image.Size = new System.Drawing.Size(23, 22);
            this.tSB_Image.Text = "插入图片";
            this.tSB_Image.Click += new System.EventHandler(this.tSB_Image_Click);
            // 
            // tSB_TransHide
            // 
            this.tSB_TransHide.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tSB_TransHide.Image = ((System.Drawing.Image)(resources.GetObject("tSB_TransHide.Image")));
            this.tSB_TransHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_TransHide.Name = "tSB_TransHide";
            this.tSB_TransHide.Size = new System.Drawing.Size(60, 22);
            this.tSB_TransHide.Text = "隐藏事务";
            this.tSB_TransHide.Visible = false;
            this.tSB_TransHide.Click += new System.EventHandler(this.tSB_TransHide_Click);
            // 
            // toolStrip2
            // 
            this.toolStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSB_Save,
            this.tSB_Undo,
            this.tSB_Redo,
            this.toolStripSeparator1,
            this.tSB_Cut,
            this.tSB_Copy,
            this.tSB_Paste,
            this.tSB_Delete,
            this.toolStripSeparator2,
            this.tSC_Font,
            this.toolStripSplitButton1,
            this.tSC_FontSize,
            this.toolStripSeparator3,
            this.tSB_Bold,
            this.tSB_Italic,
            this.tSB_Underline,
            this.tSDB_FontColor,
            this.tSDB_FontBackColor,
            this.toolStripSeparator4,
            this.tSB_AlignmentLeft,
            this.tSB_AlignmentCenter,
            this.tSB_AlignmentRight,
            this.toolStripSeparator5});
            this.toolStrip2.Location = new System.Drawing.Point(0, 0);
            this.toolStrip2.Name = "toolStrip2";
            this.toolStrip2.Size = new System.Drawing.Size(783, 25);
            this.toolStrip2.TabIndex = 3;
            this.toolStrip2.Text = "toolStrip2";
            // 
            // tSB_Save
            // 
            this.tSB_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Save.Image = global::TelraTec.Properties.Resources._23_19_;
            this.tSB_Save.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Save.Name = "tSB_Save";
            this.tSB_Save.Size = new System.Drawing.Size(23, 22);
            this.tSB_Save.Text = "保存";
            this.tSB_Save.Click += new System.EventHandler(this.tSB_Save_Click);
            // 
            // tSB_Undo
            // 
            this.tSB_Undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Undo.Image = global::TelraTec.Properties.Resources._25_31_;
            this.tSB_Undo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Undo.Name = "tSB_Undo";
            this.tSB_Undo.Size = new System.Drawing.Size(23, 22);
            this.tSB_Undo.Text = "撤销(Ctrl+Z)";
            this.tSB_Undo.ToolTipText = "撤销";
            this.tSB_Undo.Click += new System.EventHandler(this.tSB_Undo_Click);
            // 
            // tSB_Redo
            // 
            this.tSB_Redo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Redo.Image = global::TelraTec.Properties.Resources._01_39_;
            this.tSB_Redo.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Redo.Name = "tSB_Redo";
            this.tSB_Redo.Size = new System.Drawing.Size(23, 22);
            this.tSB_Redo.Text = "重做(Ctrl+Y)";
            this.tSB_Redo.Click += new System.EventHandler(this.tSB_Redo_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // tSB_Cut
            // 
            this.tSB_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Cut.Image = global::TelraTec.Properties.Resources.Cut;
            this.tSB_Cut.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Cut.Name = "tSB_Cut";
            this.tSB_Cut.Size = new System.Drawing.Size(23, 22);
            this.tSB_Cut.Text = "剪切(Ctrl+X)";
            this.tSB_Cut.ToolTipText = "剪切";
            this.tSB_Cut.Click += new System.EventHandler(this.tSB_Cut_Click);
            // 
            // tSB_Copy
            // 
            this.tSB_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Copy.Image = global::TelraTec.Properties.Resources.page_white_copy;
            this.tSB_Copy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Copy.Name = "tSB_Copy";
            this.tSB_Copy.Size = new System.Drawing.Size(23, 22);
            this.tSB_Copy.Text = "复制(Ctrl+C)";
            this.tSB_Copy.Click += new System.EventHandler(this.tSB_Copy_Click);
            // 
            // tSB_Paste
            // 
            this.tSB_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Paste.Image = global::TelraTec.Properties.Resources.Paste;
            this.tSB_Paste.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Paste.Name = "tSB_Paste";
            this.tSB_Paste.Size = new System.Drawing.Size(23, 22);
            this.tSB_Paste.Text = "粘贴(Ctrl+V)";
            this.tSB_Paste.Click += new System.EventHandler(this.tSB_Paste_Click);
            // 
            // tSB_Delete
            // 
            this.tSB_Delete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Delete.Image = global::TelraTec.Properties.Resources._00_04_;
            this.tSB_Delete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Delete.Name = "tSB_Delete";
            this.tSB_Delete.Size = new System.Drawing.Size(23, 22);
            this.tSB_Delete.Text = "删除";
            this.tSB_Delete.Click += new System.EventHandler(this.tSB_Delete_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 25);
            // 
            // tSC_Font
            // 
            this.tSC_Font.Name = "tSC_Font";
            this.tSC_Font.Size = new System.Drawing.Size(150, 25);
            this.tSC_Font.SelectedIndexChanged += new System.EventHandler(this.tSC_Font_SelectedIndexChanged);
            // 
            // toolStripSplitButton1
            // 
            this.toolStripSplitButton1.Name = "toolStripSplitButton1";
            this.toolStripSplitButton1.Size = new System.Drawing.Size(6, 25);
            // 
            // tSC_FontSize
            // 
            this.tSC_FontSize.Name = "tSC_FontSize";
            this.tSC_FontSize.Size = new System.Drawing.Size(75, 25);
            this.tSC_FontSize.SelectedIndexChanged += new System.EventHandler(this.tSC_FontSize_SelectedIndexChanged);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
            // 
            // tSB_Bold
            // 
            this.tSB_Bold.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Bold.Image = global::TelraTec.Properties.Resources.Bold;
            this.tSB_Bold.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Bold.Name = "tSB_Bold";
            this.tSB_Bold.Size = new System.Drawing.Size(23, 22);
            this.tSB_Bold.Text = "加粗(Ctrl+B)";
            this.tSB_Bold.Click += new System.EventHandler(this.tSB_Bold_Click);
            // 
            // tSB_Italic
            // 
            this.tSB_Italic.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Italic.Image = global::TelraTec.Properties.Resources.Italic;
            this.tSB_Italic.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Italic.Name = "tSB_Italic";
            this.tSB_Italic.Size = new System.Drawing.Size(23, 22);
            this.tSB_Italic.Text = "倾斜(Ctrl+Z)";
            this.tSB_Italic.Click += new System.EventHandler(this.tSB_Italic_Click);
            // 
            // tSB_Underline
            // 
            this.tSB_Underline.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_Underline.Image = global::TelraTec.Properties.Resources.Underline;
            this.tSB_Underline.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_Underline.Name = "tSB_Underline";
            this.tSB_Underline.Size = new System.Drawing.Size(23, 22);
            this.tSB_Underline.Text = "下划线(Ctrl+U)";
            this.tSB_Underline.Click += new System.EventHandler(this.tSB_Underline_Click);
            // 
            // tSDB_FontColor
            // 
            this.tSDB_FontColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSDB_FontColor.Image = global::TelraTec.Properties.Resources._44_16_;
            this.tSDB_FontColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSDB_FontColor.Name = "tSDB_FontColor";
            this.tSDB_FontColor.Size = new System.Drawing.Size(29, 22);
            this.tSDB_FontColor.Text = "字体";
            this.tSDB_FontColor.Click += new System.EventHandler(this.tSDB_FontColor_Click);
            // 
            // tSDB_FontBackColor
            // 
            this.tSDB_FontBackColor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSDB_FontBackColor.Image = global::TelraTec.Properties.Resources._48_18_;
            this.tSDB_FontBackColor.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSDB_FontBackColor.Name = "tSDB_FontBackColor";
            this.tSDB_FontBackColor.Size = new System.Drawing.Size(29, 22);
            this.tSDB_FontBackColor.Text = "字体颜色";
            this.tSDB_FontBackColor.Click += new System.EventHandler(this.tSDB_FontBackColor_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
            // 
            // tSB_AlignmentLeft
            // 
            this.tSB_AlignmentLeft.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_AlignmentLeft.Image = global::TelraTec.Properties.Resources.AlignLeft;
            this.tSB_AlignmentLeft.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_AlignmentLeft.Name = "tSB_AlignmentLeft";
            this.tSB_AlignmentLeft.Size = new System.Drawing.Size(23, 22);
            this.tSB_AlignmentLeft.Text = "文本左对齐(Ctrl+L)";
            this.tSB_AlignmentLeft.Click += new System.EventHandler(this.tSB_AlignmentLeft_Click);
            // 
            // tSB_AlignmentCenter
            // 
            this.tSB_AlignmentCenter.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_AlignmentCenter.Image = global::TelraTec.Properties.Resources.AlignCenter;
            this.tSB_AlignmentCenter.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_AlignmentCenter.Name = "tSB_AlignmentCenter";
            this.tSB_AlignmentCenter.Size = new System.Drawing.Size(23, 22);
            this.tSB_AlignmentCenter.Text = "居中(Ctrl+E)";
            this.tSB_AlignmentCenter.Click += new System.EventHandler(this.tSB_AlignmentCenter_Click);
            // 
            // tSB_AlignmentRight
            // 
            this.tSB_AlignmentRight.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSB_AlignmentRight.Image = global::TelraTec.Properties.Resources.AlignRight;
            this.tSB_AlignmentRight.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSB_AlignmentRight.Name = "tSB_AlignmentRight";
            this.tSB_AlignmentRight.Size = new System.Drawing.Size(23, 22);
            this.tSB_AlignmentRight.Text = "文本右对齐(Ctrl+R)";
            this.tSB_AlignmentRight.Click += new System.EventHandler(this.tSB_AlignmentRight_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 25);
            // 
            // panelTxt
            // 
            this.panelTxt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTxt.Location = new System.Drawing.Point(0, 0);
            this.panelTxt.Name = "panelTxt";
            this.panelTxt.Size = new System.Drawing.Size(783, 459);
            this.panelTxt.TabIndex = 8;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelTxt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 50);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(783, 459);
            this.panel1.TabIndex = 9;
            // 
            // TXTextControlAndTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.toolStrip2);
            this.Name = "TXTextControlAndTool";
            this.Size = new System.Drawing.Size(783, 509);
            this.contextMenuStrip1.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.toolStrip2.ResumeLayout(false);
            this.toolStrip2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStripButton tSB_Undo;
        private System.Windows.Forms.ToolStripButton tSB_Redo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton tSB_Cut;
        private System.Windows.Forms.ToolStripButton tSB_Copy;
        private System.Windows.Forms.ToolStripButton tSB_Paste;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripComboBox tSC_Font;
        private System.Windows.Forms.ToolStripComboBox tSC_FontSize;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripButton tSB_Bold;
        private System.Windows.Forms.ToolStripButton tSB_Italic;
        private System.Windows.Forms.ToolStripButton tSB_Underline;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripButton tSB_AlignmentLeft;
        private System.Windows.Forms.ToolStripButton tSB_AlignmentCenter;
        private System.Windows.Forms.ToolStripButton tSB_AlignmentRight;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cMS_Paste;
        private System.Windows.Forms.ToolStripMenuItem cMS_SelectAll;
        private System.Windows.Forms.ToolStripButton tSB_Printer;
        private System.Windows.Forms.ToolStripButton tSB_PrintViewer;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tSB_Find;
        private System.Windows.Forms.ToolStripButton tSB_Numbered;
        private System.Windows.Forms.ToolStripButton tSB_InCreaseLevel;
        private System.Windows.Forms.ToolStripButton tSB_DeCreaseLevel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tSB_Superscript;
        private System.Windows.Forms.ToolStripButton tSB_Subscript;
        private System.Windows.Forms.ToolStripDropDownButton tSDB_FontColor;
        private System.Windows.Forms.ToolStripDropDownButton tSDB_FontBackColor;
        private System.Windows.Forms.ToolStripButton tSB_Delete;
        private System.Windows.Forms.ToolStripButton tSB_Bulleted;
        private System.Windows.Forms.ToolStripButton tSB_ListTypeNone;
        private System.Windows.Forms.ToolStripMenuItem cMs_Copy;
        private System.Windows.Forms.ToolStripMenuItem cSM_Cut;
        private System.Windows.Forms.ToolStripMenuItem cMS_Delete;
        private System.Windows.Forms.ToolStripSeparator toolStripSplitButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tSB_FontSizeInCrease;
        private System.Windows.Forms.ToolStripButton tSB_FontSizeDeCrease;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton tSB_Image;
        public System.Windows.Forms.ToolStrip toolStrip2;
        public System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripMenuItem 段落ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem cMS_Replace;
        private System.Windows.Forms.ToolStripMenuItem 插入事务ToolStripMenuItem;
        private System.Windows.Forms.ToolStripButton tSB_TransHide;
        private System.Windows.Forms.ToolStripButton tSB_Save;
        private System.Windows.Forms.ToolStripButton Test;
        private System.Windows.Forms.Panel panelTxt;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ToolStripMenuItem 字体ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 撤销ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 重做ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator11;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator12;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator13;
    }
}

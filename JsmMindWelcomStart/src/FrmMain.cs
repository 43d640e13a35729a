/*
 * A user control that hosts a MindDocView filling its single panel and, once the control loads,
 * opens Welcome.jmmap from the Help folder under the configuration directory. The view is created
 * and docked in the constructor, so it already exists when the Load handler reads the file into
 * it.
 */
namespace JsmMindWelcomStart
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using ICSharpCode.SharpDevelop;
    using JsmMind;

    public class FrmMain : UserControl
    {
        // Fields
        private Panel panel1;
        private MindDocView mindView = null;
        private IContainer components = null;

        // Methods
        public FrmMain()
        {
            this.InitializeComponent();
            this.mindView = new MindDocView();
            this.panel1.Controls.Add(this.mindView);
            this.mindView.Dock = DockStyle.Fill;
            // Reading is put off until Load, so the file is opened only after the control is built
            // and docked.
            this.Load += new EventHandler(this.FrmMain_Load);
        }

        private void FrmMain_Load(object sender, EventArgs e)
        {
            string mmn = Path.Combine(PersonOptionService.configDirectory, "Help\\Welcome.jmmap");
            // If the file is missing, nothing is read and the view stays empty without raising an
            // error.
            if (File.Exists(mmn))
            {
                this.mindView.ReadAs(mmn, false);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel1 = new Panel();
            base.SuspendLayout();
            this.panel1.AutoSize = true;
            this.panel1.Dock = DockStyle.Fill;
            this.panel1.Location = new Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(0x49c, 0x2e2);
            this.panel1.TabIndex = 0;
            base.AutoScaleDimensions = new SizeF(6f, 12f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.panel1);
            base.Name = "FrmMain";
            base.Size = new Size(0x49c, 0x2e2);
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}

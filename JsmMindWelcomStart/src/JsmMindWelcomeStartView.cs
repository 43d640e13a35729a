/*
 * Workbench view content whose Control is a single panel. The parameterless constructor shows a
 * progress label until ShowView puts a FrmMain in its place, while the other constructor hosts the
 * given FrmMain directly. Dispose releases the hosted FrmMain first, then the base content, then
 * the panel.
 */
namespace JsmMindWelcomStart
{
    using ICSharpCode.SharpDevelop.Gui;
    using System.Windows.Forms;

    internal class JsmMindWelcomeStartView : AbstractViewContent
    {
        private Panel panel = new Panel();
        private FrmMain mainform = null;
        public Label lblProgress = new Label();

        public JsmMindWelcomeStartView()
        {
            this.lblProgress.AutoSize = true;
            this.lblProgress.Text = "程序正在加载中...";
            this.panel.Controls.Add(this.lblProgress);
            this.lblProgress.Location = new System.Drawing.Point(20, 20);
            base.TitleName = "欢迎";
        }

        public JsmMindWelcomeStartView(FrmMain mf)
        {
            this.mainform = mf;
            mf.Dock = DockStyle.Fill;
            this.panel.Controls.Add(mf);
            this.panel.Dock = DockStyle.Fill;
            base.TitleName = "欢迎";
        }

        public override void Dispose()
        {
            if (this.mainform != null)
            {
                this.mainform.Dispose();
            }
            base.Dispose();
            this.panel.Dispose();
        }

        public void SetTitle(string title)
        {
            base.TitleName = title;
        }

        /// <summary>
        /// Passing the FrmMain that is already hosted does nothing; any other one clears the panel,
        /// which removes the progress label, and is then docked to fill the panel.
        /// </summary>
        public void ShowView(FrmMain mf)
        {
            if (this.mainform != mf)
            {
                this.panel.Controls.Clear();
                this.mainform = mf;
                this.panel.Controls.Add(mf);
                mf.Dock = DockStyle.Fill;
                mf.Parent = this.panel;
                mf.Show();
            }
        }

        /// <summary>
        /// The workbench displays this panel, so whatever ShowView or a constructor puts in it is
        /// what appears.
        /// </summary>
        public override object Control
        {
            get
            {
                return this.panel;
            }
        }
    }
}

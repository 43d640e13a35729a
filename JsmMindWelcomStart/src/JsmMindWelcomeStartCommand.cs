/*
 * A menu command that opens the welcome view in the workbench with its loading label, builds
 * FrmMain, and swaps it into that view.
 */
namespace JsmMindWelcomStart
{
    using ICSharpCode.Core;
    using ICSharpCode.SharpDevelop.Gui;
    using System.Windows.Forms;

    internal class JsmMindWelcomeStartCommand : AbstractMenuCommand
    {
        public override void Run()
        {
            JsmMindWelcomeStartView view = new JsmMindWelcomeStartView();
            WorkbenchSingleton.Workbench.ShowView(view);
            // DoEvents lets the workbench paint the new view before FrmMain is built, because that
            // work runs on the same UI thread.
            Application.DoEvents();
            view.lblProgress.Text = "";
            Application.DoEvents();
            FrmMain mf = new FrmMain();
            view.ShowView(mf);
        }
    }
}

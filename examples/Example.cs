/*
 * Base for menu commands that show a demo control in a fixed top band over a read-only log, as one
 * workbench view named by Title; subclasses build the control in Create and report through Log.
 */
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelopExamples
{
    /// <summary>An example command: opens a view with the control over a log of what it reports.</summary>
    public abstract class Example : AbstractMenuCommand
    {
        protected abstract string Title { get; }
        protected abstract Control Create(TextBox log);

        public override void Run()
        {
            TextBox log = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, Dock = DockStyle.Fill };
            Control control = Create(log);
            control.Location = new System.Drawing.Point(10, 10);
            // Twenty pixels over the control's height leave a 10-pixel margin under it, matching
            // the one above.
            Panel top = new Panel { Dock = DockStyle.Top, Height = control.Height + 20 };
            top.Controls.Add(control);
            Panel panel = new Panel();
            panel.Controls.Add(log);
            panel.Controls.Add(top);
            WorkbenchSingleton.Workbench.ShowView(new ControlView(Title, panel));
        }

        protected static void Log(TextBox log, string text)
        {
            log.AppendText(text + "\r\n");
        }
    }
}

/*
 * Checks two workbench behaviours. Closing the main window is refused while any shown view reports
 * unsaved changes, and succeeds once that flag is cleared. A freshly built workbench's startup
 * work reports a newer version taken from the stored NewestVersion setting, and it opens the mind
 * map window exactly once.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part001Tests
    {
        [Fact]
        public void ExitIsRefusedWhileAViewIsUnsavedAndAllowedAfter()
        {
            Ui.Run(() =>
            {
                DefaultWorkbench workbench = Ui.Workbench();
                ControlView view = new ControlView("未保存", new Panel()) { IsDirty = true };
                workbench.ShowView(view);
                // The dirty flag is the only thing changed between the two close attempts, so it
                // alone explains why the first leaves the workbench undisposed.
                WorkBenchService.CloseWindow();
                Ui.Pump(100);
                Assert.False(workbench.IsDisposed);

                view.IsDirty = false;
                WorkBenchService.CloseWindow();
                Ui.Pump(100);
                Assert.True(workbench.IsDisposed);
            });
        }

        [Fact]
        public void StartupTimerOpensTheMindMapOnceAndChecksTheVersion()
        {
            Ui.Run(() =>
            {
                List<string> messages = new List<string>();
                // A stored version above the running build makes startup report an update. The
                // finally block writes a low value back so later workbenches show no notice.
                HostSettings.Set("NewestVersion", "9.9.0.0");
                try
                {
                    using (Ui.MessageBoxes(messages))
                    {
                        Ui.NewWorkbench();
                        Assert.True(Ui.WaitFor(() => messages.Any(), 8000));
                    }
                }
                finally
                {
                    HostSettings.Set("NewestVersion", "1.0.0.0");
                }
                Assert.Contains("发现新版本 9.9.0.0", messages[0]);
                Assert.Single(WorkbenchSingleton.Workbench.WorkbenchWindowCollection, w => w.Title == "思维导图");
            });
        }
    }
}

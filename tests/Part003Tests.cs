/*
 * Runs the JsmX client command twice and expects exactly one open window with that title, then
 * closes it so it does not outlive the test.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part003Tests
    {
        [Fact]
        public void StartJsmXOpensItsWindowOnce()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                Ui.RunCommand("/Workspace/ShareDevelopLoaded", "JsmxAppClientCommand");
                Ui.RunCommand("/Workspace/ShareDevelopLoaded", "JsmxAppClientCommand");
                Form[] windows = Application.OpenForms.Cast<Form>().Where(f => f.Text == "JsmX界面管理系统").ToArray();
                Assert.Single(windows);
                windows[0].Close();
            });
        }
    }
}

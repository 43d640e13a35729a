/*
 * Checks that the welcome start command opens a window whose panel hosts the main form and a mind
 * document view loaded with the welcome document from the config directory. It also checks that
 * the same command, run with the config directory pointed at an empty folder, leaves that view
 * with no nodes.
 */
using System.IO;
using System.Windows.Forms;
using ICSharpCode.SharpDevelop;
using JsmMind;
using JsmMindWelcomStart;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part002Tests
    {
        static MindDocView OpenWelcome()
        {
            Ui.RunCommand("/Workspace/ShareDevelopLoaded", "JsmMindWelcomeStartCommand");
            Control panel = (Control)Ui.Window("欢迎").ViewContent.Control;
            Ui.Pump(200);
            Assert.NotNull(Ui.Find<FrmMain>(panel));
            return Ui.Find<MindDocView>(panel);
        }

        [Fact]
        public void WelcomeViewShowsTheWelcomeDocumentOrNothingWhenItIsMissing()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                Assert.Equal("欢迎使用共研平台", OpenWelcome().Nodes[0].Text);

                // The config directory is global, so the original is kept and restored in finally.
                // The welcome window is opened again after the swap so that it reads the empty
                // folder.
                string config = PersonOptionService.configDirectory;
                PersonOptionService.configDirectory = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "empty-config")).FullName;
                try
                {
                    Assert.Empty(OpenWelcome().Nodes);
                }
                finally
                {
                    PersonOptionService.configDirectory = config;
                }
            });
        }
    }
}

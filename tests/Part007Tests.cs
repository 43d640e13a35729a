/*
 * Tests client pieces that call outside services or draw their own interface. These are the
 * archive web-service client in its synchronous and asynchronous forms, UDP messages to a JT
 * listener on port 8888, a custom message box, a skinned form with drawn caption buttons, the
 * theme editor, and an Excel template wrapper. Tests that need the local services start them
 * first. Reflection reaches BaseForm's non-public caption rectangles and Control's protected
 * OnClick, so caption buttons and colour tiles can be hit without real mouse input.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using ClosedXML.Excel;
using GallaVan;
using GallaVan.dangan;
using GallaVan.MsgCode;
using SharpUI.Share;
using SharpUI.Share.Controls;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part007Tests
    {
        [Fact]
        public void ArchiveClientCallsTheServiceSynchronouslyAndAsynchronously()
        {
            Servers.Start();
            Dangan archive = new Dangan();
            // The client URL must be loopback, so the calls reach the local test service.
            Assert.True(new Uri(archive.Url).IsLoopback);
            // WriteLog returns a count that must grow by one per call, so the first result serves
            // as the baseline.
            int logs = archive.WriteLog("admin", "2026-12-14 10:00", "登录", "127.0.0.1", "主窗口", "Login");
            Assert.Equal(logs + 1, archive.WriteLog("admin", "2026-12-14 10:05", "打印", "127.0.0.1", "主窗口", "Print"));

            // The async result arrives through the completed event, so it is stored and an event
            // is set, with the wait bounded at ten seconds. The cart accumulates, so the second,
            // synchronous add returns both items joined by a comma.
            string cart = null;
            ManualResetEvent done = new ManualResetEvent(false);
            archive.AddGWCCompleted += (s, e) => { cart = e.Result; done.Set(); };
            archive.AddGWCAsync("u007", "图纸A");
            Assert.True(done.WaitOne(10000));
            Assert.Equal("图纸A", cart);
            Assert.Equal("图纸A,图纸B", archive.AddGWC("u007", "图纸B"));
        }

        [Fact]
        public void JTMessagesArriveAsUnicodeDatagramsInTheirKeywordForm()
        {
            Servers.Start();
            Ui.Run(() =>
            {
                // The sender takes its address from PubData, which must be loopback for the socket
                // bound here on port 8888 to receive the datagrams. Receives time out after five
                // seconds instead of blocking.
                Assert.Equal("127.0.0.1", PubData.serverIP);
                using (UdpClient jt = new UdpClient(new IPEndPoint(IPAddress.Loopback, 8888)))
                {
                    jt.Client.ReceiveTimeout = 5000;
                    // Datagrams are decoded as UTF-16 little-endian, which is what
                    // Encoding.Unicode reads.
                    Func<string> receive = () => { IPEndPoint from = null; return Encoding.Unicode.GetString(jt.Receive(ref from)); };
                    MessageToJT messages = new MessageToJT();
                    // Each send yields one datagram: a keyword followed by the bracketed sender,
                    // receivers and content. A plain text message keeps the receiver list as
                    // given.
                    messages.SendMessage("甲", "乙;丙", "你好");
                    Assert.Equal("MSGTEXT [甲] [乙;丙] [你好", receive());
                    // An MSG message carries its text as RTF. The body after the header is loaded
                    // into a RichTextBox to check that the plain text survives.
                    messages.SendMessage("甲", "乙", null, null, "short text", MsgType.MSG);
                    string rtf = receive();
                    Assert.StartsWith("MSG [甲] [乙] [{\\rtf", rtf);
                    RichTextBox box = new RichTextBox { Rtf = rtf.Substring("MSG [甲] [乙] [".Length) };
                    Assert.Equal("short text", box.Text.TrimEnd());
                    // A 2000-character text is not sent inline. The datagram is instead an MSGL
                    // header whose last field is digits only.
                    messages.SendMessage("甲", "乙", new string('长', 2000), "");
                    Assert.Matches(@"^MSGL \[甲\] \[乙\] \[\d+$", receive());
                    // A program name without an extension gets .exe appended, while an existing
                    // EXE name is kept as written. The name, the id and the text are joined with
                    // an asterisk and two spaces.
                    messages.SendMessage("甲", "乙", "42", "Notepad", "打开", MsgType.STARTPROGRAM);
                    Assert.Equal("STARTPROGRAM [甲] [乙] [Notepad.exe*42  打开", receive());
                    messages.SendMessage("甲", "乙", "42", "tool.EXE", "结束", MsgType.CLEARLINK);
                    Assert.Equal("CLEARLINK [甲] [乙] [tool.EXE*42  结束", receive());
                }
            });
        }

        [Fact]
        public void MessageBoxShowsTheTextAndButtonsAndReturnsTheClickedOne()
        {
            Ui.Run(() =>
            {
                // The text uses the literal characters /r/n as the line separator, and the box
                // must still split it into lines. Empty lines are dropped before comparing.
                MsgShow box = new MsgShow("第一行/r/n第二行", "保存", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                string[] lines = null, buttons = null;
                string title = null;
                using (Ui.Answer(f => f == box, f =>
                {
                    lines = box.rContext.Lines;
                    title = box.Text;
                    // Only visible buttons are counted, sorted by text, so YesNo must show exactly
                    // the yes and no buttons. Clicking the no button must end the dialog with No.
                    buttons = Ui.All<SharpUI.Share.Controls.Button>(box).Where(b => b.Visible).Select(b => b.Text).OrderBy(t => t).ToArray();
                    ((SharpUI.Share.Controls.Button)box.Controls["bt_NO"]).PerformClick();
                }))
                    Assert.Equal(DialogResult.No, box.DialogShow());
                Assert.Equal("保存", title);
                Assert.Equal(new[] { "第一行", "第二行" }, lines.Where(l => l != ""));
                Assert.Equal(new[] { "否(&N)", "是(&Y)" }, buttons);

                // The check for three lines is that the whole text is visible: the first character
                // is not above the top, and the last line's bottom fits inside the client height.
                // The bt_cannel button under AbortRetryIgnore must return Ignore.
                MsgShow three = new MsgShow("第一行/r/n第二行/r/n第三行", "", MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Warning);
                bool whole = false;
                using (Ui.Answer(f => f == three, f =>
                {
                    RichTextBox text = three.rContext;
                    whole = text.Text == "第一行\n第二行\n第三行" && text.GetPositionFromCharIndex(0).Y >= 0
                        && text.GetPositionFromCharIndex(text.TextLength - 1).Y + text.Font.Height <= text.ClientSize.Height;
                    ((SharpUI.Share.Controls.Button)three.Controls["bt_cannel"]).PerformClick();
                }))
                    Assert.Equal(DialogResult.Ignore, three.DialogShow());
                Assert.True(whole);
            });
        }

        /// <summary>
        /// The caption button areas are non-public Rectangle properties declared on BaseForm, so
        /// they are read from the given form by reflection.
        /// </summary>
        static Rectangle Area(Form form, string name)
        {
            return (Rectangle)typeof(BaseForm).GetProperty(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        [Fact]
        public void SkinnedWindowIsListedWhileOpenAndItsButtonsAct()
        {
            // Windows minimize and maximize only under a window manager, which Xvfb lacks.
            System.Diagnostics.Process windowManager = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("openbox") { UseShellExecute = false });
            // The short sleep lets the window manager start before any form is shown. The manager
            // is killed in finally whatever the test's outcome.
            Thread.Sleep(500);
            try
            {
                Ui.Run(() =>
                {
                    SkinForm form = new SkinForm { Text = "皮肤窗口", Size = new Size(400, 300) };
                    form.Show();
                    Ui.Pump(100);
                    // The form must be in the static list while shown and must leave it once the
                    // close area disposes the form.
                    Assert.Contains(form, SkinForm.SkinFormList);
                    // Clicking the maximise area must widen the window past 400 pixels. Minimise
                    // is then checked, and the state is reset to Normal before the close area is
                    // clicked.
                    Ui.Click(form, Area(form, "MaxRect"));
                    Assert.True(Ui.WaitFor(() => form.Width > 400));
                    Ui.Click(form, Area(form, "MiniRect"));
                    Assert.True(Ui.WaitFor(() => form.WindowState == FormWindowState.Minimized));
                    form.WindowState = FormWindowState.Normal;
                    Ui.Pump(100);
                    Ui.Click(form, Area(form, "CloseRect"));
                    Assert.True(form.IsDisposed);
                    Assert.DoesNotContain(form, SkinForm.SkinFormList);
                });
            }
            finally
            {
                windowManager.Kill();
            }
        }

        /// <summary>
        /// OnClick is protected on Control, so it is invoked by reflection to raise Click without
        /// real mouse input, followed by a short wait.
        /// </summary>
        static void Click(Control control)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { EventArgs.Empty });
            Ui.Pump(50);
        }

        [Fact]
        public void ThemeEditorColoursEveryOpenSkinnedWindow()
        {
            Ui.Run(() =>
            {
                // Only the first form hosts the selector. The colour reaching the second form
                // therefore shows the editor applies it to every open skinned form.
                SkinForm first = new SkinForm(), second = new SkinForm();
                ThemeSelector selector = new ThemeSelector { Text = "皮肤", Size = new Size(40, 20) };
                first.Controls.Add(selector);
                first.Show();
                second.Show();
                Ui.Pump(100);
                Click(selector);
                Form editor = Ui.OpenForm(f => f.GetType().Name == "ThemeEdit");
                Assert.NotNull(editor);
                // The fourth child of the colour panel serves as the sample tile, and its back
                // colour is what both forms must take on.
                Control tile = Ui.Find<ColorThemePanel>(editor).Controls[3];
                Click(tile);
                Assert.Equal(new[] { tile.BackColor, tile.BackColor }, new[] { first.BackColor, second.BackColor });
                editor.Close();
                first.Close();
                second.Close();
            });
        }

        [Fact]
        public void ExcelTemplateIsFilledSavedAndPrinted()
        {
            // The template is built with ClosedXML in a unique temp folder, so the test needs no
            // fixture file.
            string folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "excel-" + Guid.NewGuid().ToString("N"))).FullName;
            string template = Path.Combine(folder, "模板.xlsx"), copy = Path.Combine(folder, "copy.xlsx"), saved = Path.Combine(folder, "saved.xlsx");
            using (XLWorkbook book = new XLWorkbook())
            {
                book.AddWorksheet("报表").Cell(1, 1).Value = "月度报表";
                book.SaveAs(template);
            }
            // WriteWord takes the row and then the column. Reopening the copy with ClosedXML shows
            // the new cell at row 2, column 3, and shows that the sheet name and the existing cell
            // survive.
            DataToExcel excel = new DataToExcel(template);
            excel.WriteWord(2, 3, "已审核");
            excel.SaveAs(copy);
            using (XLWorkbook book = new XLWorkbook(copy))
            {
                IXLWorksheet first = book.Worksheet(1);
                Assert.Equal("报表", first.Name);
                Assert.Equal("月度报表", first.Cell(1, 1).GetString());
                Assert.Equal("已审核", first.Cell(2, 3).GetString());
            }
            // Printing is counted through the static Printed collection on the interop Workbook
            // type, whose count must rise by one for mode 1. Mode 3 with a path saves the workbook
            // there. Mode 2 with no path leaves Book1.xlsx in the documents folder, which is
            // deleted both before and after.
            int printed = Microsoft.Office.Interop.Excel.Workbook.Printed.Count;
            excel.RunPrint(false, "1", null);
            Assert.Equal(printed + 1, Microsoft.Office.Interop.Excel.Workbook.Printed.Count);
            excel.RunPrint(false, "3", saved);
            Assert.True(File.Exists(saved));
            string book1 = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Book1.xlsx");
            File.Delete(book1);
            excel.RunPrint(false, "2", null);
            Assert.True(File.Exists(book1));
            File.Delete(book1);
            excel.End();
        }
    }
}

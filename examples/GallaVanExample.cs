/*
 * Builds a row of buttons, each running one call into the GallaVan libraries and writing the
 * result, or the exception message, to the shared log. Each handler is wrapped, so a failure ends
 * only that click.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GallaVan;
using GallaVan.dangan;
using GallaVan.MsgCode;
using ICSharpCode.SharpDevelop;
using Microsoft.Office.Interop.Excel;
using SharpUI.Share;
using SharpUI.Share.Controls;
using Button = System.Windows.Forms.Button;

namespace ShareDevelopExamples
{
    /// <summary>007's libraries: the archive service, JT messages, the skinned message box and window, Excel templates.</summary>
    public class GallaVanExample : Example
    {
        protected override string Title { get { return "GallaVan"; } }

        protected override Control Create(TextBox log)
        {
            FlowLayoutPanel buttons = new FlowLayoutPanel { Size = new Size(700, 40) };
            // add makes a button whose click runs the action; any exception is caught and logged
            // under the button's text, so one failing call leaves the view and the other buttons
            // working.
            Action<string, Action> add = (text, click) =>
            {
                Button button = new Button { Text = text, AutoSize = true };
                button.Click += (s, e) =>
                {
                    try { click(); }
                    catch (Exception ex) { Log(log, text + "：" + ex.Message); }
                };
                buttons.Controls.Add(button);
            };
            add("档案服务", () =>
            {
                Dangan archive = new Dangan();
                Log(log, "日志条数：" + archive.WriteLog(PersonOptionService.UserInfo.Name, DateTime.Now.ToString(), "示例", "127.0.0.1", Title, "WriteLog"));
                // The result is written through the log's BeginInvoke, so it runs on the log's UI
                // thread whatever thread raises the event; the handler is attached before
                // AddGWCAsync starts, so the completion cannot be missed.
                archive.AddGWCCompleted += (s, e) => log.BeginInvoke((Action)(() => Log(log, "打印车：" + e.Result)));
                archive.AddGWCAsync(PersonOptionService.UserInfo.Name, "图纸" + DateTime.Now.Second);
            });
            add("简通消息", () => Log(log, "已发送字节：" + new MessageToJT().SendMessage(PersonOptionService.UserInfo.Name, "all", "你好")));
            add("消息框", () => Log(log, "结果：" + new MsgShow("是否保存修改？/r/n未保存的内容将丢失。", "提示", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question).DialogShow()));
            add("皮肤窗口", () =>
            {
                SkinForm form = new SkinForm { Text = "皮肤窗口", Size = new Size(400, 260) };
                form.Controls.Add(new ThemeSelector { Text = "换肤", Location = new System.Drawing.Point(20, 50), Size = new Size(60, 24), BackColor = Color.LightSteelBlue });
                form.Show();
            });
            add("Excel 模板", () =>
            {
                // Both files go to excel-example under the temp folder; CreateDirectory also
                // succeeds when the folder already exists, so the button can be clicked again.
                string folder = Path.Combine(Path.GetTempPath(), "excel-example");
                Directory.CreateDirectory(folder);
                // Excel makes a one-sheet workbook with a caption in A1 and saves a copy as
                // template.xlsx, which DataToExcel then opens, writes into row 2, column 1 and
                // saves as report.xlsx.
                Workbook template = new ApplicationClass().Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
                ((Worksheet)template.Sheets.get_Item(1)).Cells[1, 1] = "月度报表";
                template.SaveCopyAs(Path.Combine(folder, "template.xlsx"));
                DataToExcel excel = new DataToExcel(Path.Combine(folder, "template.xlsx"));
                excel.WriteWord(2, 1, "制表：" + PersonOptionService.UserInfo.Cname);
                excel.SaveAs(Path.Combine(folder, "report.xlsx"));
                excel.End();
                Log(log, "已保存：" + Path.Combine(folder, "report.xlsx"));
            });
            return buttons;
        }
    }
}

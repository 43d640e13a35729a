/*
 * Covers binding the current user to a Caldebex account. One test submits the bind dialog and
 * checks the user fields, the window title and the mind map reload. Two tests drive the
 * device-binding form: its QR code is read back with ZXing and answered by writing a validation
 * record through the cloud helper. The last test calls the code generator directly. The current
 * user, the sync folder, the USERMNG table and the local picture folder are shared, so each test
 * puts back what it changes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using APICloudManage;
using CaldebexApp.Bind;
using CaldebexApp.Service;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using JsmMind;
using Mono.Data.Sqlite;
using SoldeNia;
using WDCloudManage.DataBase;
using WDCloudManage.DataServer;
using Xunit;

namespace ShareDevelop.Tests
{
    public class Part004Tests
    {
        /// <summary>
        /// Reads a QR or bar code back to its text, with TryHarder making ZXing search more
        /// thoroughly. A failed read yields null, so the Text access throws and the test fails
        /// there.
        /// </summary>
        static string Decode(Image image)
        {
            return new ZXing.BarcodeReader { Options = { TryHarder = true } }.Decode((Bitmap)image).Text;
        }

        [Fact]
        public void BindDialogSetsTheUserAndTitleRefreshesTheMindMapAndCloses()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                // The mind map window may already be open from startup, so the command runs only
                // when it is missing and exactly one such window is used.
                if (Ui.Window("思维导图") == null)
                    Ui.RunCommand("/Workspace/ShareDevelopLoaded", "EvraroMindMapCommand");
                MindDocView map = ((MindMapView)Ui.Window("思维导图").ViewContent).DocView;
                // The map is loaded from the temp file before the file is rewritten with a new
                // root text. The final check on the first node therefore shows whether binding
                // made the map read the file again.
                string document = Path.GetTempFileName();
                File.WriteAllText(document, "<map text=\"旧\" />");
                map.ReadAs(document, false);
                File.WriteAllText(document, "<map text=\"新\" />");
                // The user object is global. Its name and display name are saved here and restored
                // in finally, and the bound id is cleared, so other tests see the original user.
                UserInfo user = PersonOptionService.UserInfo;
                string name = user.Name, cname = user.Cname;
                Form dialog = null;
                try
                {
                    // The handler fills the three text boxes of the bind control inside the dialog
                    // and clicks its bind button. The dialog is kept so its result and visibility
                    // can be checked after the command returns.
                    using (Ui.Answer(f => f is FrmBindCaldebexData, f =>
                    {
                        dialog = f;
                        UcBindCaldebex bind = Ui.Find<UcBindCaldebex>(f);
                        bind.Controls["txtUserId"].Text = "u100";
                        bind.Controls["txtPhone"].Text = "13800000000";
                        bind.Controls["txtName"].Text = "小明";
                        ((Button)bind.Controls["btnBind"]).PerformClick();
                    }))
                        Ui.Command("BindCaldebexUser");
                    Assert.Equal(DialogResult.OK, dialog.DialogResult);
                    Assert.False(dialog.Visible);
                    // The typed id, phone number and name must become the user's bound id, login
                    // name and display name. The title must then greet with that phone number and
                    // name.
                    Assert.Equal(new[] { "u100", "13800000000", "小明" }, new[] { user.CaldebexId, user.Name, user.Cname });
                    Assert.Equal("掌上助手 - 欢迎您：13800000000(小明)", WorkbenchSingleton.Workbench.Title);
                    Assert.Equal("新", map.Nodes[0].Text);
                }
                finally
                {
                    user.Name = name;
                    user.Cname = cname;
                    user.CaldebexId = null;
                }
            });
        }

        /// <summary>
        /// Undoes a device binding: it blanks the bound-user and device ids in the current user's
        /// USERMNG row and deletes the user's synced database, so the next binding test starts
        /// unbound.
        /// </summary>
        static void Unbind(string user)
        {
            DataContext.InitDataContext();
            DataContext.UpdateData("USERMNG", new[] { "登录名" }, new object[] { PersonOptionService.UserInfo.Name }, new[] { "CaldebexUserId", "CaldebexDeviceId" }, new object[] { "", "" });
            File.Delete(SyncManage.GetDBPath(user));
        }

        [Fact]
        public void DeviceBindingBindsWhenThePhoneConfirmsAndRefusesABoundUser()
        {
            // Before the UI starts, the sync folder is seeded with a database for a fresh
            // GUID-based user. The database holds one contact whose id is that user and whose name
            // differs from the cloud record's, and the folder also gets a three-byte head picture.
            Servers.Start();
            string user = "u" + Guid.NewGuid().ToString("N");
            using (SqliteConnection db = new SqliteConnection("Data Source=" + Path.Combine(Servers.SyncFolder, user + ".db") + ";Enlist=false"))
            {
                db.Open();
                new SqliteCommand("CREATE TABLE UserContactPersonList (GUID TEXT, ContactPersonID TEXT, ContactPersonName TEXT)", db).ExecuteNonQuery();
                SqliteCommand insert = new SqliteCommand("INSERT INTO UserContactPersonList VALUES ('g1', @id, '旧名')", db);
                insert.Parameters.AddWithValue("@id", user);
                insert.ExecuteNonQuery();
            }
            Directory.CreateDirectory(Path.Combine(Servers.SyncFolder, "head"));
            File.WriteAllBytes(Path.Combine(Servers.SyncFolder, "head", user + ".jpg"), new byte[] { 1, 2, 3 });
            Ui.Run(() =>
            {
                Ui.Workbench();
                APICloudHelper cloud = new APICloudHelper();
                // The cloud user record gives the user id, a display name and a picture address
                // under the sync server's head folder. The head image checked later is expected to
                // come from that address.
                cloud.CreateClassInfo("userinfo", "{\"user_ID\":\"" + user + "\",\"name\":\"小明\",\"wx_headImgUrl\":\"http://sync.example/head/" + user + ".jpg\"}");
                string head = Path.Combine(Application.StartupPath, "CALDEBEXFile", "UserPicture", user, "headImg.jpg");
                try
                {
                    // A user whose database the sync server does not hold is not bound.
                    FrmBindCaldebex lost = new FrmBindCaldebex();
                    bool interrupted = false;
                    using (Ui.Answer(f => f == lost, f =>
                    {
                        string lostCode = Decode(((PictureBox)Ui.Field(lost, "pictureTwoCode")).BackgroundImage);
                        // The validation code is the text after the first PC_ in the decoded
                        // string. Appending x to the user id names a user the sync server holds no
                        // database for, so the form must show the interrupted-sync message within
                        // 20 seconds.
                        cloud.CreateClassInfo("loginValidInfo", "{\"validCode\":\"" + lostCode.Substring(lostCode.IndexOf("PC_") + 3) + "\",\"user_ID\":\"" + user + "x\",\"deviceId\":\"d1\"}");
                        interrupted = Ui.WaitFor(() => ((Label)Ui.Field(lost, "lblInfo")).Text == "同步数据中断，请退出重新绑定", 20000);
                        f.Close();
                    }))
                        lost.ShowDialog();
                    Assert.True(interrupted);

                    FrmBindCaldebex form = new FrmBindCaldebex();
                    string code = null;
                    using (Ui.Answer(f => f == form, f =>
                    {
                        // This record carries the real user id and a device id, and answering with
                        // it is enough for ShowDialog to return OK.
                        code = Decode(((PictureBox)Ui.Field(form, "pictureTwoCode")).BackgroundImage);
                        cloud.CreateClassInfo("loginValidInfo", "{\"validCode\":\"" + code.Substring(code.IndexOf("PC_") + 3) + "\",\"user_ID\":\"" + user + "\",\"deviceId\":\"d1\"}");
                    }))
                        Assert.Equal(DialogResult.OK, form.ShowDialog());
                    // The decoded text must begin with the device-bind prefix, the user's Mac
                    // value and PC_, which is why the code was cut at PC_ above.
                    Assert.StartsWith("DeviceBind?id=sd:" + PersonOptionService.UserInfo.Mac + "PC_", code);
                    // A successful binding leaves behind a deviceInfo record for this user and
                    // device that includes a deviceModel field. It also leaves the head image on
                    // disk and the bound id in the user's USERMNG row. Finally, the synced contact
                    // name is replaced by the cloud record's name.
                    Assert.Contains("\"deviceModel\"", cloud.QueryClassByFilter("deviceInfo", "{\"where\":{\"and\":[{\"user_ID\":\"" + user + "\",\"deviceId\":\"d1\"}]}}"));
                    Assert.True(File.Exists(head));
                    Assert.Equal(user, DataContext.GetDataObject<USERMNG>("USERMNG", "and", new[] { "登录名" }, new object[] { PersonOptionService.UserInfo.Name }, "", true)[0].CaldebexUserId);
                    Assert.Equal("小明", SyncManage.sqliteDBService.GetDataInfo("select * from UserContactPersonList")[0]["ContactPersonName"]);

                    // A third form opened while the user is still bound must show the
                    // already-bound message and never display a QR image.
                    FrmBindCaldebex again = new FrmBindCaldebex();
                    string info = null;
                    using (Ui.Answer(f => f == again, f => { info = ((Label)Ui.Field(again, "lblInfo")).Text; f.Close(); }))
                        again.ShowDialog();
                    Assert.Equal("用户已绑定,请先解除当前绑定账号！", info);
                    Assert.Null(((PictureBox)Ui.Field(again, "pictureTwoCode")).BackgroundImage);
                }
                finally
                {
                    // The binding is undone even when an assertion fails. The whole picture folder
                    // under the start-up path is removed whenever the head image exists.
                    Unbind(user);
                    if (File.Exists(head))
                        Directory.Delete(Path.Combine(Application.StartupPath, "CALDEBEXFile"), true);
                }
            });
        }

        [Fact]
        public void DeviceBindingTimesOutAfterSixtyOnePollsAndOffersARefresh()
        {
            Ui.Run(() =>
            {
                Ui.Workbench();
                FrmBindCaldebex form = new FrmBindCaldebex();
                Label info = (Label)Ui.Field(form, "lblInfo");
                bool timedOut = false, refresh = false;
                using (Ui.Answer(f => f == form, f =>
                {
                    ((Timer)Ui.Field(form, "timer1")).Interval = 10;
                    timedOut = Ui.WaitFor(() => info.Text == "验证超时，请刷新", 20000);
                    refresh = ((Button)Ui.Field(form, "btnRefresh")).Visible;
                    f.Close();
                }))
                    form.ShowDialog();
                Assert.True(timedOut && refresh);
                Assert.Null(((PictureBox)Ui.Field(form, "pictureTwoCode")).BackgroundImage);
            });
        }

        [Fact]
        public void QrAndBarCodesDecodeBackToTheirText()
        {
            Ui.Run(() =>
            {
                // The generator type is found by name in the form's assembly. It is created with
                // nonPublic set, so a non-public constructor is accepted, and its methods are
                // invoked by reflection.
                object codes = Activator.CreateInstance(typeof(FrmBindCaldebex).Assembly.GetType("SoldeNia.CreteTMCode"), true);
                Image qr = (Image)codes.GetType().GetMethod("CreateQuickMark").Invoke(codes, new object[] { "DeviceBind?id=绑定", true });
                Image bar = (Image)codes.GetType().GetMethod("CreateBarCode").Invoke(codes, new object[] { "SD2026" });
                // The QR image must be 200 by 200 pixels. Both images must decode back to the
                // exact text they were made from, including the non-ASCII characters in the QR
                // text.
                Assert.Equal(new Size(200, 200), qr.Size);
                Assert.Equal("DeviceBind?id=绑定", Decode(qr));
                Assert.Equal("SD2026", Decode(bar));
            });
        }
    }
}

/*
 * Binds the signed-in desktop user to a mobile account by QR code scan, then pulls that account's
 * server database to this machine. On load the form checks the USERMNG record and the local
 * database file. If no binding is found, it draws a QR code carrying a fresh GUID and starts
 * timer1. Each tick polls the cloud class loginValidInfo for that GUID. A match fetches the
 * account, registers this device, downloads the database through BindUser, stores the account and
 * device IDs in USERMNG and refreshes the contact name in the local SQLite data. The GUID in
 * validCode and the miss count in times are shared by the QR, tick and refresh paths.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ICSharpCode.Core;
using  System.Windows.Forms;
using System.Drawing;
using APICloudManage;
using TranscationManage;
using Newtonsoft.Json.Linq;
using ICSharpCode.SharpDevelop;
using System.IO;
namespace SoldeNia
{
    /// <summary>
    /// 移动端用户绑定
    /// </summary>

   public class BindCaldebexUserCommand : AbstractCommand
    {
        /// <summary>
        /// Opens FrmBindCaldebexData as a modal dialog; control returns here only after that dialog
        /// closes.
        /// </summary>
        public override void Run()
        {
            FrmBindCaldebexData frm = new FrmBindCaldebexData();
            frm.ShowDialog();
        }
    }

    public partial class FrmBindCaldebex : Form
    {

        /// <summary>
        /// Created once in the constructor and reused by every cloud query and insert in the form.
        /// </summary>
        APICloudHelper apiCloudHelper = null;

        /// <summary>
        /// GUID embedded in the current QR code; it is replaced on every refresh, so polls only
        /// match a scan of the code now on screen.
        /// </summary>
        private string validCode = "";

        /// <summary>
        /// 循环次数
        /// </summary>
        private int times = 0;

        public bool SwitchUser
        {
            get { return switchUser; }
            set { switchUser = value; }
        }
        private bool switchUser = false;

        #region 构造函数

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmBindCaldebex()
        {
            InitializeComponent();

            this.apiCloudHelper = new APICloudHelper();
            this.StartPosition = FormStartPosition.CenterParent;
            // Three-second poll; with the limit of 60 misses in timer1_Tick, a code expires after
            // about 62 ticks, roughly three minutes plus query time.
            timer1.Interval = 3000;


        }

        #endregion

        #region 窗口加载

        /// <summary>
        /// 窗口加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmBindCaldebex_Load(object sender, EventArgs e)
        {
            // The data context is initialised before the USERMNG lookup below uses it.
            WDCloudManage.DataServer.DataContext.InitDataContext();
            string userName = PersonOptionService.UserInfo.Name;
            //查询用户是否绑定
            List<WDCloudManage.DataBase.USERMNG> lsUserData = WDCloudManage.DataServer.DataContext.GetDataObject<WDCloudManage.DataBase.USERMNG>("USERMNG", "and", new string[] { "登录名" }, new object[] { userName }, "", true);
            // The user counts as bound only when the record has a CaldebexUserId and that
            // account's database file exists; an ID without a file falls through to a new binding.
            if (lsUserData.Count > 0)
            {
                WDCloudManage.DataBase.USERMNG userInfo = lsUserData[0];
                if (userInfo.CaldebexUserId != null && userInfo.CaldebexUserId != "")
                {

                    //检查文件是否存在
                    string dbPath = CaldebexApp.Service.SyncManage.GetDBPath(userInfo.CaldebexUserId);
                    if (File.Exists(dbPath))
                    {
                        //数据绑定了
                        lblInfo.Text = "用户已绑定,请先解除当前绑定账号！";
                        // Leaves without drawing a QR code or starting the timer, so nothing is
                        // polled.
                        return;
                    }

                }
            }
            GenreateTwoCode();
            timer1.Enabled = true;
        }

        /// <summary>
        /// 重新获取二维码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // A new GUID is issued, so the expired code can no longer match; times was already
            // reset to 0 by the timeout branch.
            GenreateTwoCode();
            timer1.Enabled = true;
            btnRefresh.Visible = false;
            lblInfo.Text = "请使用掌上助手手机端扫一扫以绑定";

        }

        private  void GenreateTwoCode()
        {

            //生成二维码
           validCode = System.Guid.NewGuid().ToString();
            // The payload reads DeviceBind?id=sd:<MAC>PC_<GUID>, tying a scan to this machine and
            // to this one request.
            string machineInfo = "sd:" + PersonOptionService.UserInfo.Mac;
            string sTwoCode = machineInfo + "PC_" + validCode;
            string strHtml = "DeviceBind?id=" + sTwoCode;
            //生成二维码并显示
            CreteTMCode 
                  codeImg = new CreteTMCode();
            Image image = codeImg.CreateQuickMark(strHtml, true);
            // Stretch scales the generated image to fill the picture box.
            pictureTwoCode.BackgroundImage = image;
            pictureTwoCode.BackgroundImageLayout = ImageLayout.Stretch;

        }


        /// <summary>
        /// 定时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is stopped at once so a slow query cannot overlap the next tick; it is
            // restarted only on a miss, so after a timeout or a match it stays off.
            timer1.Enabled = false;
            // times counts misses: after 61 empty polls it is 61, so the 62nd tick takes this
            // branch, clears the image and shows the refresh button.
            if (times > 60)
            {
                this.pictureTwoCode.BackgroundImage = null;
                this.btnRefresh.Visible = true;
                this.lblInfo.Text ="验证超时，请刷新";
                times = 0;
            }
            else
            {
                //去查询,是否有人验证
                string strWhere = "{\"where\":{\"and\": [{\"validCode\":\"" + validCode + "\"}]}}";
                string result = apiCloudHelper.QueryClassByFilter("loginValidInfo", strWhere);
                // A reply that does not begin with '[', such as an error text, is treated as an
                // empty result and counted as a miss.
                JArray jArr = (result.IndexOf("[") == 0) ? Newtonsoft.Json.Linq.JArray.Parse(result) : Newtonsoft.Json.Linq.JArray.Parse("[]");
                if (jArr.HasValues)
                {

                    lblInfo.Text = "验证成功，正在同步数据...";
                    // DoEvents repaints the label before the blocking network calls that follow on
                    // the UI thread.
                    Application.DoEvents();

                    // Only the first matching record is used.
                    string userID = (jArr.First["user_ID"]).ToString();
                    string deviceID = (jArr.First["deviceId"]).ToString();

                    //增加设备
                    string filterUser = "{\"where\":{\"and\": [{\"user_ID\":\"" + userID + "\"}]}}";
                    string userResult = apiCloudHelper.QueryClassByFilter("userinfo", filterUser);
                    // Placeholder kept when the account record is missing or has no name.
                    string userName = "名称";
                    JArray userArr = (userResult.IndexOf("[") == 0) ? Newtonsoft.Json.Linq.JArray.Parse(userResult) : Newtonsoft.Json.Linq.JArray.Parse("[]");
                    if (userArr.HasValues)
                    {
                        //下载用户的头像地址
                        if (userArr.First["wx_headImgUrl"] != null)
                        {
                            string wx_headUrl = (userArr.First["wx_headImgUrl"]).ToString();  //微信头像地址
                            if (wx_headUrl != "")
                            {
                                // The head image is stored per account under the program's startup
                                // folder.
                                string fileName = Application.StartupPath + @"\CALDEBEXFile\UserPicture\" + userID + @"\headImg.jpg";
                                HttpFileManage.DeownloadFile(fileName,wx_headUrl);
                            }
                        }

                        if (userArr.First["name"] != null)
                        {
                            userName = (userArr.First["name"]).ToString();
                        }
                        // The device is registered only when the account record was found.
                        NewDevice(userID, deviceID);
                    }

                    lblInfo.Text = "正在下载数据，请耐心等候...";
                    Application.DoEvents();

                    // BindUser deletes any old copy before downloading, so a failed download
                    // leaves this account with no local database.
                    if (BindUser(userID, userName, deviceID))
                    {
                        //修改当前用户的绑定关系
                        bool result1 = WDCloudManage.DataServer.DataContext.UpdateData("USERMNG", new string[] { "登录名" },
                            new object[] { PersonOptionService.UserInfo.Name }, new string[] { "CaldebexUserId", "CaldebexDeviceId" },
                            new object[] { userID, deviceID });
                        // The account ID and name are set on SyncManage before its SQLite service
                        // is initialised, and the loop below compares rows against these same
                        // fields.
                        CaldebexApp.Service.SyncManage.userID = userID;
                        CaldebexApp.Service.SyncManage.userName = userName;
                        CaldebexApp.Service.SyncManage.InitSqliteDBService();
                        //修改姓名
                        if (CaldebexApp.Service.SyncManage.sqliteDBService!=null)
                        {
                            List<Dictionary<string, string>> users = CaldebexApp.Service.SyncManage.sqliteDBService.GetDataInfo("select * from UserContactPersonList");
                            if (users.Count>0)
                            {
                                foreach (Dictionary<string,string> item in users)
                                {
                                    // Finds the contact row for the bound account and rewrites its
                                    // name only when the new name is non-empty and differs; the
                                    // loop stops after that row.
                                    if (item["ContactPersonID"]== CaldebexApp.Service.SyncManage.userID)
                                    {
                                        string userNameOld = item["ContactPersonName"];
                                        if (userNameOld != CaldebexApp.Service.SyncManage.userName&& CaldebexApp.Service.SyncManage.userName!="")
                                        {
                                            CaldebexApp.Service.SyncManage.sqliteDBService.UpdateDataInfo("UserContactPersonList", 
                                                item["GUID"],new string[] { "ContactPersonName" }, new string[] { CaldebexApp.Service.SyncManage.userName });
                                        }
                                        break;

                                    }
                                }
                            }
                           
                        }

                        // Setting DialogResult on a modal form closes it and returns OK to the
                        // caller.
                        this.DialogResult = DialogResult.OK;
                        //关闭当前窗体

                    }
                    else
                    {
                        lblInfo.Text = "同步数据中断，请退出重新绑定";
                    }


                }
                else
                {
                    times += 1;
                    // The poll is re-armed only after a miss.
                    timer1.Enabled = true;
                }
            }


        }



        /// <summary>
        /// 增加设备信息
        /// </summary>
        /// <param name="deviceID"></param>
        private void NewDevice(string userID,string deviceID)
        {
            // Looks up a deviceInfo record for this exact device and account pair; a record is
            // created only when none exists, so repeated binds add no duplicates.
            string filter = "{\"where\":{\"and\": [{\"deviceId\":\"" + deviceID + "\",\"user_ID\":\"" + userID + "\"}]}}";
            string result = apiCloudHelper.QueryClassByFilter("deviceInfo", filter);
            JArray jArr = (result.IndexOf("[") == 0) ? Newtonsoft.Json.Linq.JArray.Parse(result) : Newtonsoft.Json.Linq.JArray.Parse("[]");
            if (!jArr.HasValues)
            {
                //增加数据
                JObject jOsn = new JObject();
                // Gives a value shaped like PC(<system>/<memory>), built from DeviceInfoService
                // values.
                jOsn["deviceType"] = "PC(" + DeviceInfoService.getPhoneSystem() + "/"+ DeviceInfoService.getMemory() + ")";
                jOsn["deviceId"] = deviceID;
                jOsn["user_ID"] = userID;
                jOsn["deviceModel"] = DeviceInfoService.getMachineName();
                apiCloudHelper.CreateClassInfo("deviceInfo", jOsn.ToString());

            }
        }



        /// <summary>
        /// 绑定用户
        /// </summary>
        /// <param name="userId"></param>
        /// <param name="userName"></param>
        /// <param name="deviceId"></param>
        /// <returns></returns>
        private bool BindUser(string userId, string userName,string deviceId)
        {
            bool result = false;
            string dbPath = CaldebexApp.Service.SyncManage.GetDBPath(userId);
            // An existing file is removed first so the download writes a fresh copy.
            if (File.Exists(dbPath))
            {
                //如果存在就删除
                File.Delete(dbPath);
            }
            //创建目录
            string folderPath = System.IO.Path.GetDirectoryName(dbPath);

            // The folder is created if missing so DownFile has somewhere to write.
            if (!Directory.Exists(folderPath))
            {
                Directory.CreateDirectory(folderPath);
            }

            //下载数据服务器保存的到本地
            AjaxServer ajax = new AjaxServer();
            string url = "http://sync.example/AJAX/DownloadServerDB.aspx";
            string fileurl = url + "?UserID=" + userId;
            string returnValue = ajax.DownFile(fileurl, dbPath);
            // Any return text other than exactly "success" counts as failure and leaves result
            // false.
            if (returnValue == "success")
            {
                return true;

            }
            return result;

        }



        private void lnkAppDownload_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string url = "http://app.example/index.html";
            // Process.Start hands the page address to the shell, which opens it in the default
            // browser.
            System.Diagnostics.Process.Start(url);
        }
        #endregion
    }
}

/*
 * Dialog that hosts the UcBindCaldebex control for binding an account. When the control reports a
 * successful bind, the dialog stores the user details, retitles the workbench and triggers a
 * refresh. It then closes with an OK result.
 */
using System;
using System.Windows.Forms;
using CaldebexApp.Bind;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
using TranscationManage.RefreshManage;
namespace SoldeNia
{
	/// <summary>
	/// Description of FrmBindCaldebexData.
	/// </summary>
	public partial class FrmBindCaldebexData : Form
	{
		 private UcBindCaldebex ucBindCaldebex=null;
		public FrmBindCaldebexData()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			ucBindCaldebex=new UcBindCaldebex();
			this.Controls.Add(ucBindCaldebex);
			this.ucBindCaldebex.Dock=DockStyle.Fill;
			// The control calls this delegate on success; nothing else in this form ends the
			// dialog.
			this.ucBindCaldebex.bindSuccess=new UcBindCaldebex.BindSuccess(BindCaldebexSuccess);
		}


		void FrmBindCaldebexData_Load(object sender, EventArgs e)
		{

		}

		private void BindCaldebexSuccess(string userId,string phone,string name)
		{
			PersonOptionService.UserInfo.CaldebexId=userId;

			// The phone argument is stored in Name, and that value is used as the title's main
			// text.
			PersonOptionService.UserInfo.Name=phone;
			PersonOptionService.UserInfo.Cname=name;

			string newTitle="掌上助手 - 欢迎您："+PersonOptionService.UserInfo.Name;
			// With Name "A" and Cname "B" the title becomes "掌上助手 - 欢迎您：A(B)"; an empty Cname
			// leaves the parentheses off.
			if (PersonOptionService.UserInfo.Cname!="")
			{
				newTitle+="("+PersonOptionService.UserInfo.Cname+")";
			}
			WorkbenchSingleton.Workbench.Title=newTitle;

			//业务平台不需要刷新,只有在左侧的导航栏上过过程中需要刷新,但在刚启动进入系统时不需要刷新
			RefreshManage.RefreshProgram("思维导图");

			// Setting DialogResult closes the form when it was shown modally.
			DialogResult=DialogResult.OK;
		}
	}
}

/*
 * Defines the workbench toolbar and menu commands. Pad commands only name a pad class and inherit
 * the show-pad loop. Other commands build the commands registered under an add-in tree path and
 * run those whose runtime type name matches. Some of these first select an already open window
 * with a matching title. The rest open web or local help pages, start external programs after a
 * file check, pass the current user's details to a property command, or call undo, redo and
 * password services.
 */
using System;
using ICSharpCode.SharpDevelop.ProgressMonitoring;
using ICSharpCode.Core;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Collections.Generic;
using ProperyGridManage;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;
namespace ShareDevelopToolbar
{
	/// <summary>
	/// 弹出主页面命令
	/// </summary>
	public class MainMenuCommand:AbstractToolbarClickCommand
	{
		/// <summary>
		/// Pad class text matched against each pad descriptor's class name by the base Run.
		/// </summary>
		public override string GetPadClass()
		{
			return "MainMenuPad";
		}
	}
	
	//浏览当前项目
	public class ProjectBrowseCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "MainMenuPad";
		}
	}
	
	//welcome界面
	public class WelcomePageCommand:AbstractCommand
	{
		public override void Run()
		{
				// Builds every command registered under this path, but only the one whose runtime
				// type name matches is run. Each run is wrapped separately, so one failure is
				// reported and the loop continues.
				var commands= AddInTree.BuildItems<ICommand>("/Workspace/AutostartNothingLoaded", null, false);
				foreach (var command in commands)
				{
					try
					{
						if (command.GetType().Name=="ShowWelcomePageCommand")
						{
							command.Run();
						}
					}
					catch (Exception ex)
					{
						MessageService.ShowException(ex);
					}
			}			
		}
	}
	
	//思维导图
	public class SWDTCommand:AbstractCommand
	{
		public override void Run()
		{
			string commandName = "EvraroMindMapCommand";
			string strTitle = "思维导图";
			// An open window with this exact title is selected and the method returns, so the
			// command below is not run again while that view exists.
			foreach (var  view in WorkbenchSingleton.Workbench.WorkbenchWindowCollection)
			{
				if (view.Title == strTitle)
				{
					view.SelectWindow();
					return;
				}
			}
			// The search is by type name, not title, so the title check above and the name here
			// must both match the same view.
			var commands=AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
			foreach (var command in commands)
			{
				try
				{
					if (command.GetType().Name==commandName)
					{
						command.Run();
					}
				}
				catch (Exception ex)
				{
					MessageService.ShowException(ex);
				}
			}	
		}
	}
	
	//欢迎
	public class WelcomeStartCommand:AbstractCommand
	{
		public override void Run()
		{
			// Same pattern as the previous command: reuse a titled window if open, otherwise run
			// the named add-in command.
			string commandName = "JsmMindWelcomeStartCommand";
			string strTitle = "欢迎";
			foreach (var  view in WorkbenchSingleton.Workbench.WorkbenchWindowCollection)
			{
				if (view.Title == strTitle)
				{
					view.SelectWindow();
					return;
				}
			}
			var commands=AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
			foreach (var command in commands)
			{
				try
				{
					if (command.GetType().Name==commandName)
					{
						command.Run();
					}
				}
				catch (Exception ex)
				{
					MessageService.ShowException(ex);
				}
			}
		}
	}
	
	//任务
	public class TaskCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "TaskPad";
		}
		public override void Run()
		{
			// The pad is shown first, then pending task notifications are stopped; the order means
			// notifications stop even if no pad matched.
			base.Run();
			JTTaskService.StopNotifyMessage();
		}
	}
	
	//消息
	public class MessageCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "MyMessagePad";
		}
		
		public override void Run()
		{
			base.Run();
			// Stops message notifications after the message pad is shown.
			JTMessageService.StopNotifyMessage();
		}
	}
	
	//备份管理
	public class BackUpCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "BackUpPad";
		}
	}
		
	//备份配置
	public class BackUpConfigCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "BackUpConfigPad";
		}
	}
	
	//文件传输
	public class FileTransCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "FileTransPad";
		}
	}
	
	//工作流
	public class WorkFlowCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "MainMenuPad";
		}
	}
	
	//所有属性
	public class PropertyCommand:AbstractToolbarClickCommand
	{
		public override string GetPadClass()
		{
			return "ShareDevelopPropertyPad";
		}
	}
	//退出共研平台
	public class ExitShareDevelopCommand:AbstractCommand
	{
		public override void Run()
		{
			WorkBenchService.CloseWindow();
		}
	}
	
	//跳出个人属性
	public class PersionInfoProperty:AbstractCommand
	{
		public override void Run()
		{
			// Collects the current user's login name, display name, department, position and role,
			// all under one category, for display in a property grid.
			List<Property> lstProperty=new List<Property>();
			
			Property propCode=new Property("登陆名",PersonOptionService.UserInfo.Name,true,false);
			propCode.Category="用户信息";
			Property propName=new Property("姓名",PersonOptionService.UserInfo.Cname,true,false);
			propName.Category="用户信息";
			Property propDepartment=new Property("部门",PersonOptionService.UserInfo.department,true,false);
			propDepartment.Category="用户信息";
			Property propResposibility=new Property("职务",PersonOptionService.UserInfo.resposibility,true,false);
			propResposibility.Category="用户信息";
			Property propRole=new Property("角色",PersonOptionService.UserInfo.UserRole,true,false);
			propRole.Category="用户信息";
			lstProperty.Add(propCode);
			lstProperty.Add(propName);
			lstProperty.Add(propDepartment);
			lstProperty.Add(propResposibility);
			lstProperty.Add(propRole);
			
			
			ShowProperyGrid(lstProperty);
		}
		private void ShowProperyGrid(List<Property> lstProperty)
		{
			string commandName = "ShareDevelopPropertyCommand";
			// Uses a different add-in path than the other lookups in this file, so the property
			// command must be registered there.
			var commands=AddInTree.BuildItems<ICommand>("/Workspace/AutoStartLoaded", null, false);
			foreach (var command in commands)
			{
				try
				{
					if (command.GetType().Name == commandName)
					{
						// The list is attached only when Owner is empty; a command that already
						// has an owner keeps it and runs with that earlier value.
						if (command.Owner==null)
						{
							command.Owner=lstProperty;
						}
						command.Run();
						
					}
				}
				catch (Exception ex)
				{
					MessageService.ShowException(ex);
				}
			}	
		}
	}
	
	//修改密码
	public class ChangePwdCommand:AbstractCommand
	{
		public override void Run()
		{
			// A message appears only on success; a failed or cancelled change shows nothing here.
			bool isSuccess=ChangePwdService.ChangePassWord();
			if (isSuccess)
			{
				System.Windows.Forms.MessageBox.Show("修改成功,下次登录请使用新的密码","提示");
			}
		}
	}
	
	//共研配置中心
	public class SharePDCComannd:AbstractCommand
	{
		public override void Run()
		{
			WebBrowseService.OpenSite("http://"+PersonOptionService.ServerIP+"//");
		}
	}
	
	//帮助中心
	public class HelpCtenterComannd:AbstractCommand
	{
		public override void Run()
		{
			string path=PersonOptionService.configDirectory+"\\Help\\index.html";
			// The help page sits under the configuration directory; if the file is absent the
			// command does nothing.
			if (File.Exists(path))
			{
				WebBrowseService.OpenSite("file://"+path);
			}
		}
	}
	
	//版本历史
	public class VersionHistoryComannd:AbstractCommand
	{
		public override void Run()
		{
			string path="http://vendor.example/html/historyVersion.html";
				// A URL passed to Process.Start is opened by the shell's default handler rather
				// than run as a program.
				Process.Start(path);
		}
	}
	
	//关于
	public class AboutCtenterComannd:AbstractCommand
	{
		public override void Run()
		{
			string path=PersonOptionService.configDirectory+"\\Help\\html\\"+"About.html";
			if (File.Exists(path))
			{
				WebBrowseService.OpenSite("file://"+path);
			}
		}
	}
	
	//启动JT
	public class JTStartComannd:AbstractCommand
	{
		public override void Run()
		{
			string path=PersonOptionService.configDirectory;
			string strFileName=path+"\\JT\\bin\\JTCommunication.exe";
			
			// A missing executable shows its expected full path and stops before Process.Start.
			if (!File.Exists(strFileName))
			{
				System.Windows.Forms.MessageBox.Show("找不到JT的路径:"+strFileName);
				return;
			}
			Process.Start(strFileName);
		}
	}
	
	//启动JsmSoft
	public class EVRAROSoftStartComannd:AbstractCommand
	{
		public override void Run()
		{
			string strFileName=PersonOptionService.EvraroSoftPath;
			if (!File.Exists(strFileName))
			{
				System.Windows.Forms.MessageBox.Show("找不到JsmSoft的路径:"+strFileName);
				return;
			}
			// Packs login and display name into one argument, e.g. Name "li" and Cname "Li Hua"
			// give SD:li||Li Hua.
			string argument="SD:"+PersonOptionService.UserInfo.Name+"||"+PersonOptionService.UserInfo.Cname;
			// The argument is wrapped in double quotes, with any inner quote escaped as \", so a
			// display name containing spaces arrives as a single argument.
			Process.Start(strFileName,"\""+argument.Replace("\"","\\\"")+"\"");
		}
	}
	
	//启动JsmX界面管理系统
	public class JsmxAppStartComannd:AbstractCommand
	{
		public override void Run()
		{
			string commandName = "JsmxAppClientCommand";
			var commands=AddInTree.BuildItems<ICommand>("/Workspace/ShareDevelopLoaded", null, false);
			foreach (var command in commands)
			{
				try
				{
					if (command.GetType().Name==commandName)
					{
						command.Run();
					}
				}
				catch (Exception ex)
				{
					MessageService.ShowException(ex);
				}
			}	
		}
	}
	
	//Undo
	public class UndoAddinPropertyCommand:AbstractCommand
	{
		public override void Run()
		{
			CyreRen.UndoRedoManage.Undo();
		}
	}
	//Redo
	public class RedoAddinPropertyCommand:AbstractCommand
	{
		public override void Run()
		{
			CyreRen.UndoRedoManage.Redo();
		}
	}
	
	public class UndoRedoManageAddinPropertyCommand:AbstractCommand
	{
		public override void Run()
		{
			CyreRen.UndoRedoManage.ShowUndoRedoInfo();
		}
	}
	
	
	//全局搜索
	public class SearchGlobalCommand: ICSharpCode.Core.AbstractTextBoxCommand
	{
		public SearchGlobalCommand(){}
		
		//搜索
		public override void Run()
		{
			// The cast yields null when the owner's text box is not a WPF TextBox.
			System.Windows.Controls.TextBox tbox = this.TextBox as System.Windows.Controls.TextBox;
			
			// Only text longer than ten characters triggers the message; shorter input does
			// nothing.
			if(tbox.Text.Length > 10)
			{
				System.Windows.Forms.MessageBox.Show("you enter 10 words");
			}
		}
		/// <summary>
		/// Styles the box once it is attached: a 60-unit left margin, 120 width, and grey italic
		/// placeholder text.
		/// </summary>
		protected override void OnOwnerChanged(EventArgs e)
		{
			base.OnOwnerChanged(e);
			
			System.Windows.Controls.TextBox tbox = this.TextBox as System.Windows.Controls.TextBox;
			tbox.Margin = new System.Windows.Thickness(60,0,0,0);
			tbox.Width = 120;
			tbox.Text = "搜索";
			tbox.Foreground = new System.Windows.Media.SolidColorBrush(System.Windows.Media.Colors.Gray);
			tbox.FontStyle = System.Windows.FontStyles.Italic;
		}
	}
}

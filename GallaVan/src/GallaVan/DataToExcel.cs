using System.Reflection;
using Microsoft.Office.Interop.Excel;

namespace GallaVan
{
	/// <summary>
	/// 调用系统安装的Excel打印工具类
	/// </summary>
	public class DataToExcel
	{
		#region 定义变量函数
		private string _path;                       //调用模板路径

		private Application app;                    //定义 Excel变量

		private Workbook wk1;                       //定义 打印模板
		private Workbook wk;                        //定义 与打印数据结合后的模板

		private object miss = Missing.Value;        //定义 系统默认值
		private object oMissing = Missing.Value;    //定义 其他默认值

		public string Path
		{
			set { _path = value; }
			get { return _path; }
		}
		#endregion

		//构造 加载打印模板
		public DataToExcel(string filePath)
		{
			_path = filePath;
			Start();
		}
		private void Start()
		{
			app = new ApplicationClass();
			wk1 = app.Workbooks.Add(XlWBATemplate.xlWBATWorksheet);
			// The template is opened only to copy its first sheet before wk1's first sheet, so
			// sheet 1 of wk1 holds the template and receives WriteWord text.
			wk = app.Application.Workbooks.Open(Path, miss, miss, miss, miss,
				miss, miss, miss, miss, miss, miss, miss, miss, miss, miss);

			((Worksheet)wk.Sheets.get_Item(1)).Copy(wk1.Worksheets[1], miss);
			// Closing the template here means every later write, print or save acts on wk1 only.
			wk.Close(miss, miss, miss);
		}

		/// <summary>
		/// 保存打印文件
		/// </summary>
		/// <param name="savePath"></param>
		public void SaveAs(string savePath)
		{
			wk1.SaveCopyAs(savePath);
			WaitTime(1600);
		}


		/// <summary>
		/// 完成所有数据和样式后，运行打印
		/// </summary>
		public void RunPrint(bool isClose, string SavaFS, string savePath)
		{
			//打印
			if (SavaFS == "1")
				wk1.PrintOut(oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing, oMissing);
			//保存
			if (SavaFS == "2")
				wk1.Save();
			//从指定地址保存
			if (SavaFS == "3")
				wk1.SaveCopyAs(savePath);
			// isClose releases only this instance's workbook and app through End.
			if (isClose)
				End();
		}

		
		//保存打印 - 内部调用
		public void RunPrint(string SavaASPath)
		{
			wk1.SaveCopyAs(SavaASPath);
		}

		//释放打印模板
		public void End()
		{
			wk1.Close(Missing.Value, Missing.Value, Missing.Value);
			app.Quit();
		}
		
		//输入数据
		public void WriteWord(int x, int y, string text)
		{
			((Worksheet)wk1.Sheets.get_Item(1)).Cells[x, y] = text;
		}

		//等待时间
		private void WaitTime(int wt)
		{
			System.Threading.Thread.Sleep(wt);
		}

		//强行杀死进程
		private void del_processes(string p)
		{
			while (true)
			{
				System.Diagnostics.Process[] processes = System.Diagnostics.Process.GetProcessesByName(p);
				bool killed = false;
				for (int i = 0; i < processes.Length; i++)
				{
					try
					{
						processes[i].Kill();
						killed = true;
					}
					catch { }
					WaitTime(300);
				}
				// Killing repeats until a fresh lookup finds no EXCEL process, including ones this
				// instance did not start, or until none of those found can be killed.
				if (processes.Length == 0 || !killed)
				{
					break;
				}
			}
		}
	}
}

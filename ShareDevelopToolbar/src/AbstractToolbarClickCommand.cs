/*
 * Brings workbench pads to the front when a toolbar command runs; each subclass supplies only the
 * pad class text to match.
 */
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;
using System;

namespace ShareDevelopToolbar
{
	public abstract class AbstractToolbarClickCommand:AbstractCommand
	{
		public  abstract string GetPadClass();
		public override void Run()
		{
			foreach (ICSharpCode.SharpDevelop.PadDescriptor padEnumrator  in WorkbenchSingleton.Workbench.PadContentCollection)
				{
					if (padEnumrator != null)
					{
						string padClass = GetPadClass();
						// Substring match: "TaskPad" also matches any longer class name containing
						// it, and every matching pad is handled.
						if (padEnumrator.Class.IndexOf(padClass)  >=0)
						{
							bool isVisible = WorkbenchSingleton.Workbench.WorkbenchLayout.IsVisible(padEnumrator);
							if (!isVisible)
							{
								padEnumrator.BringPadToFront();
							}
						}
					}
				}
			
		}
	}
}

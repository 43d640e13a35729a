// Stand-in of the maker's JsmX UI management program: Start opens its main window once.
using System.Windows.Forms;

namespace JsmxApp
{
    public static class ProgramStart
    {
        public const string Title = "JsmX界面管理系统";
        static Form window;

        /// <summary>Opens the JsmX window showing the arguments; a second call brings it to the front.</summary>
        public static void Start(string args)
        {
            if (window == null || window.IsDisposed)
            {
                window = new Form { Text = Title, Width = 640, Height = 420 };
                window.Controls.Add(new Label { Text = "启动参数：" + args, Dock = DockStyle.Top });
                window.Show();
            }
            window.Activate();
        }
    }
}

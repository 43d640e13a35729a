// Stand-in of the host program's workbench (SharpDevelop's ICSharpCode.SharpDevelop.Gui): one window with
// the main menu and toolbar built from the add-in tree, views as tabs and the open pads in a side column.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.ProgressMonitoring;

namespace ICSharpCode.SharpDevelop
{
    /// <summary>A pad declared by a Pad codon; its content is made the first time it is shown.</summary>
    public class PadDescriptor
    {
        readonly Codon codon;
        Gui.IPadContent content;

        internal PadDescriptor(Codon codon)
        {
            this.codon = codon;
        }

        public string Class { get { return codon["class"]; } }
        public string Title { get { return codon["title"]; } }

        public Gui.IPadContent PadContent
        {
            get { return content ?? (content = (Gui.IPadContent)codon.CreateObject()); }
        }

        public void BringPadToFront()
        {
            ((Gui.DefaultWorkbench)Gui.WorkbenchSingleton.Workbench).ShowPad(this);
        }
    }
}

namespace ICSharpCode.SharpDevelop.Gui
{
    public interface IViewContent : IDisposable
    {
        string TitleName { get; set; }
        object Control { get; }
        bool IsDirty { get; }
        void RedrawContent();
        event EventHandler TitleNameChanged;
    }

    public abstract class AbstractViewContent : IViewContent
    {
        string titleName;
        public event EventHandler TitleNameChanged;

        public string TitleName
        {
            get { return titleName; }
            set { titleName = value; TitleNameChanged?.Invoke(this, EventArgs.Empty); }
        }

        public abstract object Control { get; }

        /// <summary>True while the view holds unsaved changes.</summary>
        public virtual bool IsDirty { get; set; }

        public virtual void RedrawContent()
        {
        }

        public virtual void Dispose()
        {
        }
    }

    public interface IPadContent : IDisposable
    {
        object Control { get; }
    }

    public abstract class AbstractPadContent : IPadContent
    {
        public abstract object Control { get; }

        public virtual void Dispose()
        {
        }
    }

    public interface IWorkbenchWindow
    {
        string Title { get; }
        IViewContent ViewContent { get; }
        void SelectWindow();
    }

    public interface IWorkbenchLayout
    {
        bool IsVisible(PadDescriptor padContent);
    }

    public interface IWorkbench
    {
        string Title { get; set; }
        IList<IWorkbenchWindow> WorkbenchWindowCollection { get; }
        IList<PadDescriptor> PadContentCollection { get; }
        IWorkbenchLayout WorkbenchLayout { get; }
        IWorkbenchWindow ActiveWorkbenchWindow { get; }
        void ShowView(IViewContent content);
    }

    public static class WorkbenchSingleton
    {
        public static IWorkbench Workbench { get; internal set; }

        /// <summary>Runs the method later on the workbench's thread.</summary>
        public static void SafeThreadAsyncCall(Action method)
        {
            ((Control)Workbench).BeginInvoke(method);
        }
    }

    class WorkbenchWindow : IWorkbenchWindow
    {
        internal readonly TabPage Page;
        public IViewContent ViewContent { get; private set; }

        internal WorkbenchWindow(IViewContent content)
        {
            ViewContent = content;
            Page = new TabPage(content.TitleName) { Tag = this };
            Control control = (Control)content.Control;
            control.Dock = DockStyle.Fill;
            Page.Controls.Add(control);
            content.TitleNameChanged += (s, e) => Page.Text = content.TitleName;
        }

        public string Title { get { return ViewContent.TitleName; } }

        public void SelectWindow()
        {
            ((TabControl)Page.Parent).SelectedTab = Page;
        }
    }

    public class DefaultWorkbench : Form, IWorkbench, IWorkbenchLayout
    {
        readonly TabControl views = new TabControl { Dock = DockStyle.Fill };
        readonly TabControl pads = new TabControl { Dock = DockStyle.Fill };
        readonly SplitContainer split = new SplitContainer { Dock = DockStyle.Fill, Panel2Collapsed = true, FixedPanel = FixedPanel.Panel2 };
        readonly List<ToolStripItem> commandItems = new List<ToolStripItem>();
        readonly List<PadDescriptor> padDescriptors;

        public DefaultWorkbench()
        {
            Text = "共研平台";
            Size = new Size(1100, 750);
            MenuStrip menu = new MenuStrip();
            foreach (Codon codon in AddInTree.GetCodons("/SharpDevelop/Workbench/MainMenu"))
                menu.Items.Add(CreateMenuItem(codon));
            ToolStrip toolbar = new ToolStrip();
            foreach (Codon codon in AddInTree.GetCodons("/SharpDevelop/Workbench/ToolBar"))
                toolbar.Items.Add(CreateCommandItem(new ToolStripButton(codon["label"]), codon));
            StatusStrip status = new StatusStrip();
            status.Items.Add(CreateIndicator(JTTaskService.Indicator));
            status.Items.Add(CreateIndicator(JTMessageService.Indicator));
            padDescriptors = AddInTree.GetCodons("/SharpDevelop/Workbench/Pads").Select(c => new PadDescriptor(c)).ToList();

            split.Panel1.Controls.Add(views);
            split.Panel2.Controls.Add(pads);
            views.ContextMenuStrip = CloseMenu(views, page => ((WorkbenchWindow)page.Tag).ViewContent.Dispose());
            pads.ContextMenuStrip = CloseMenu(pads, page => split.Panel2Collapsed = pads.TabCount == 0);
            Controls.Add(split);
            Controls.Add(toolbar);
            Controls.Add(menu);
            Controls.Add(status);
            MainMenuStrip = menu;
            UndoRedoEnableService.Changed += UpdateUndoRedoItems;
            WorkbenchSingleton.Workbench = this;
        }

        ToolStripMenuItem CreateMenuItem(Codon codon)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(codon["label"]);
            if (codon.SubCodons.Count == 0)
                return (ToolStripMenuItem)CreateCommandItem(item, codon);
            foreach (Codon sub in codon.SubCodons)
                item.DropDownItems.Add(CreateMenuItem(sub));
            return item;
        }

        ToolStripItem CreateCommandItem(ToolStripItem item, Codon codon)
        {
            item.Name = codon.Id;
            item.Click += (s, e) => RunCommand((ICommand)codon.CreateObject());
            commandItems.Add(item);
            return item;
        }

        static ToolStripItem CreateIndicator(NotifyIndicator indicator)
        {
            ToolStripStatusLabel label = new ToolStripStatusLabel(indicator.Text) { Visible = false };
            Timer blink = new Timer { Interval = 500 };
            blink.Tick += (s, e) => label.ForeColor = label.ForeColor == Color.Red ? SystemColors.ControlText : Color.Red;
            indicator.Changed += (s, e) => { label.Visible = blink.Enabled = indicator.Blinking; };
            return label;
        }

        static ContextMenuStrip CloseMenu(TabControl tabs, Action<TabPage> closing)
        {
            ContextMenuStrip menu = new ContextMenuStrip();
            TabPage page = null;
            // The tab right-clicked is the one to close (the selected one when the click is off the tabs).
            menu.Opening += (s, e) =>
            {
                Point point = tabs.PointToClient(Cursor.Position);
                page = tabs.TabPages.Cast<TabPage>().Where((p, i) => tabs.GetTabRect(i).Contains(point)).FirstOrDefault() ?? tabs.SelectedTab;
            };
            menu.Items.Add("关闭", null, (s, e) =>
            {
                if (page == null)
                    return;
                // A page holding the focus hands it to the tabs before it goes.
                tabs.Focus();
                tabs.TabPages.Remove(page);
                closing(page);
            });
            return menu;
        }

        static void RunCommand(ICommand command)
        {
            try
            {
                command.Run();
            }
            catch (Exception ex)
            {
                MessageService.ShowException(ex);
            }
        }

        void UpdateUndoRedoItems(object sender, EventArgs e)
        {
            foreach (ToolStripItem item in commandItems)
            {
                if (item.Name == "Undo")
                    item.Enabled = UndoRedoEnableService.CanUndo;
                if (item.Name == "Redo")
                    item.Enabled = UndoRedoEnableService.CanRedo;
            }
        }

        /// <summary>The start-up commands run once the window shows.</summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            foreach (string path in new[] { "/Workspace/AutoStartLoaded", "/Workspace/AutostartNothingLoaded" })
                foreach (ICommand command in AddInTree.BuildItems<ICommand>(path, this, false))
                    RunCommand(command);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            if (WorkBenchService.IsWorkBeanchClose != null && !WorkBenchService.IsWorkBeanchClose(this))
                e.Cancel = true;
            else
                WorkBenchService.OnWorkBenchClosing(this);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            UndoRedoEnableService.Changed -= UpdateUndoRedoItems;
            base.OnFormClosed(e);
        }

        public string Title
        {
            get { return Text; }
            set { Text = value; }
        }

        public IList<IWorkbenchWindow> WorkbenchWindowCollection
        {
            get { return views.TabPages.Cast<TabPage>().Select(p => (IWorkbenchWindow)p.Tag).ToList(); }
        }

        public IList<PadDescriptor> PadContentCollection
        {
            get { return padDescriptors; }
        }

        public IWorkbenchLayout WorkbenchLayout
        {
            get { return this; }
        }

        public IWorkbenchWindow ActiveWorkbenchWindow
        {
            get { return views.SelectedTab == null ? null : (IWorkbenchWindow)views.SelectedTab.Tag; }
        }

        public void ShowView(IViewContent content)
        {
            WorkbenchWindow window = new WorkbenchWindow(content);
            views.TabPages.Add(window.Page);
            views.SelectedTab = window.Page;
        }

        public bool IsVisible(PadDescriptor padContent)
        {
            return PadPage(padContent) != null;
        }

        TabPage PadPage(PadDescriptor pad)
        {
            return pads.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == pad);
        }

        /// <summary>
        /// Pads here only ever open as tabs in one side column, which opens the first time a pad is
        /// shown. In SharpDevelop's own workbench, pads dock in panels that can be moved and
        /// rearranged.
        /// </summary>
        internal void ShowPad(PadDescriptor pad)
        {
            TabPage page = PadPage(pad);
            if (page == null)
            {
                page = new TabPage(pad.Title) { Tag = pad };
                Control control = (Control)pad.PadContent.Control;
                control.Dock = DockStyle.Fill;
                page.Controls.Add(control);
                pads.TabPages.Add(page);
            }
            if (split.Panel2Collapsed)
            {
                split.Panel2Collapsed = false;
                split.SplitterDistance = Math.Max(0, split.Width - 320);
            }
            pads.SelectedTab = page;
            page.Focus();
        }
    }
}

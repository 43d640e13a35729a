using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop.Gui;

namespace ShareDevelop.Tests
{
    /// <summary>
    /// Every test body runs on one UI thread with its own message loop, which begins with the host's
    /// own start (settings and add-ins of bin/), as ./start.sh does; the workbench shows on first use.
    /// </summary>
    public static class Ui
    {
        static readonly Control invoker;
        static DefaultWorkbench workbench;

        static Ui()
        {
            ManualResetEvent ready = new ManualResetEvent(false);
            Control control = null;
            DefaultWorkbench first = null;
            Thread thread = new Thread(() =>
            {
                first = ShareDevelopHost.Program.CreateWorkbench(AppDomain.CurrentDomain.BaseDirectory);
                control = new Control();
                control.CreateControl();
                ready.Set();
                Application.Run();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            ready.WaitOne();
            invoker = control;
            workbench = first;
        }

        public static string BaseDirectory
        {
            get { return AppDomain.CurrentDomain.BaseDirectory; }
        }

        public static void Run(Action action)
        {
            Exception error = null;
            invoker.Invoke((MethodInvoker)(() =>
            {
                try { action(); }
                catch (Exception e) { error = e; }
            }));
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        /// <summary>
        /// The shown workbench (a new one once the last has closed), once its start-up has run: the
        /// start-up timer opens the mind map two seconds after the window shows.
        /// </summary>
        public static DefaultWorkbench Workbench()
        {
            if (workbench.IsDisposed)
                workbench = ShareDevelopHost.Program.CreateWorkbench(BaseDirectory);
            if (!workbench.Visible)
            {
                workbench.Show();
                WaitFor(() => Window("思维导图") != null);
            }
            return workbench;
        }

        /// <summary>Closes the workbench (no view may be unsaved) and starts a new one.</summary>
        public static DefaultWorkbench NewWorkbench()
        {
            if (!workbench.IsDisposed)
                workbench.Close();
            return Workbench();
        }

        public static void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        public static bool WaitFor(Func<bool> condition, int milliseconds = 5000)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (!condition())
            {
                if (DateTime.Now > end)
                    return false;
                Application.DoEvents();
                Thread.Sleep(5);
            }
            return true;
        }

        /// <summary>Runs the command of that class name from the add-in tree path, as the parts do.</summary>
        public static void RunCommand(string path, string className, object owner = null)
        {
            ICommand command = AddInTree.BuildItems<ICommand>(path, null, false).Single(c => c.GetType().Name == className);
            if (owner != null)
                command.Owner = owner;
            command.Run();
        }

        /// <summary>Clicks the workbench's toolbar or menu item with that id, as the user does.</summary>
        public static void Command(string id)
        {
            Item(id).PerformClick();
            Pump(50);
        }

        public static ToolStripItem Item(string id)
        {
            return All<ToolStrip>(Workbench()).SelectMany(strip => Items(strip.Items)).First(i => i.Name == id);
        }

        static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripMenuItem)
                    foreach (ToolStripItem sub in Items(((ToolStripMenuItem)item).DropDownItems))
                        yield return sub;
            }
        }

        public static IWorkbenchWindow Window(string title)
        {
            return WorkbenchSingleton.Workbench.WorkbenchWindowCollection.LastOrDefault(w => w.Title == title);
        }

        public static T Find<T>(Control root) where T : Control
        {
            return All<T>(root).FirstOrDefault();
        }

        public static IEnumerable<T> All<T>(Control root) where T : Control
        {
            foreach (Control c in root.Controls)
            {
                if (c is T)
                    yield return (T)c;
                foreach (T t in All<T>(c))
                    yield return t;
            }
        }

        public static Form OpenForm(Func<Form, bool> match)
        {
            return Application.OpenForms.Cast<Form>().FirstOrDefault(f => !f.IsDisposed && f.Visible && match(f));
        }

        /// <summary>
        /// Answers each form the predicate matches, from a timer, while the code under test blocks in
        /// a modal dialog. Dispose stops answering.
        /// </summary>
        public static IDisposable Answer(Func<Form, bool> match, Action<Form> answer)
        {
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            HashSet<Form> answered = new HashSet<Form>();
            timer.Tick += (s, e) =>
            {
                Form form = OpenForm(f => !answered.Contains(f) && match(f));
                if (form != null)
                {
                    answered.Add(form);
                    answer(form);
                }
            };
            timer.Start();
            return timer;
        }

        /// <summary>Shows the control alone in a form, so it lays itself out and paints.</summary>
        public static Form Show(Control control)
        {
            Form form = new Form { ClientSize = new System.Drawing.Size(control.Width + 20, control.Height + 20) };
            control.Location = new System.Drawing.Point(10, 10);
            form.Controls.Add(control);
            form.Show();
            Pump(100);
            return form;
        }

        /// <summary>A field of the object, declared on its class or a base class.</summary>
        public static object Field(object target, string name)
        {
            for (Type t = target.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo field = t.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (field != null)
                    return field.GetValue(target);
            }
            throw new MissingFieldException(target.GetType().Name, name);
        }

        /// <summary>Hands the control a mouse event (OnMouseDown, OnMouseUp, OnMouseMove, OnMouseWheel) as Windows Forms would.</summary>
        public static void Mouse(Control control, string handler, System.Drawing.Point point, MouseButtons button = MouseButtons.Left, int clicks = 1, int delta = 0)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(control, new object[] { new MouseEventArgs(button, clicks, point.X, point.Y, delta) });
        }

        /// <summary>A press and release at the point, then the repaint.</summary>
        public static void Click(Control control, System.Drawing.Point point, MouseButtons button = MouseButtons.Left)
        {
            Mouse(control, "OnMouseDown", point, button);
            Mouse(control, "OnMouseUp", point, button);
            Pump(30);
        }

        public static void Click(Control control, System.Drawing.Rectangle area, MouseButtons button = MouseButtons.Left)
        {
            Click(control, new System.Drawing.Point(area.Left + area.Width / 2, area.Top + area.Height / 2), button);
        }

        /// <summary>Hands the control a key event (OnKeyDown, OnKeyUp).</summary>
        public static void Key(Control control, string handler, Keys key)
        {
            typeof(Control).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { new KeyEventArgs(key) });
            Pump(30);
        }

        public static bool IsMessageBox(Form form)
        {
            return form.GetType().Name == "MessageBoxForm";
        }

        public static string MessageText(Form box)
        {
            return (string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
        }

        /// <summary>Closes every message box with the given answer and records its text.</summary>
        public static IDisposable MessageBoxes(List<string> texts, DialogResult result = DialogResult.OK)
        {
            return Answer(IsMessageBox, box =>
            {
                texts.Add(MessageText(box));
                box.DialogResult = result;
            });
        }
    }
}

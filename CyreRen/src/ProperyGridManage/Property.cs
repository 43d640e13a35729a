using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.IO;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace ProperyGridManage
{
    /// <summary>A check method by name: true accepts the value.</summary>
    public delegate bool CheckProperty(string checkMethodName, string value);

    /// <summary>One entry of the property pad: a named value with its caption, category, converter and editor.</summary>
    public class Property
    {
        /// <summary>The fourth flag is kept for the callers; every property is shown (005 passes false for the fields it shows).</summary>
        public Property(string name, object value, bool readOnly, bool visible)
        {
            Name = name;
            Value = value;
            ReadOnly = readOnly;
            Visible = visible;
            DisplayName = name;
            Category = "";
        }

        public string Name { get; private set; }
        public object Value { get; set; }
        public bool ReadOnly { get; set; }
        public bool Visible { get; set; }
        public string DisplayName { get; set; }
        public string Category { get; set; }
        /// <summary>Longest text accepted; 0 for any length.</summary>
        public int RequireLength { get; set; }
        public TypeConverter Converter { get; set; }
        public UITypeEditor Editor { get; set; }
        public string CheckMethodName { get; set; }
        public CheckProperty checkPropety;

        /// <summary>False for a text longer than RequireLength or one the check method refuses.</summary>
        public bool Accepts(object value)
        {
            string text = Convert.ToString(value);
            if (RequireLength > 0 && text.Length > RequireLength)
                return false;
            return checkPropety == null || checkPropety(CheckMethodName, text);
        }
    }

    /// <summary>A fixed list to choose from.</summary>
    public class DropDownListConverter : StringConverter
    {
        readonly string[] items;

        public DropDownListConverter(string[] items)
        {
            this.items = items;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(items);
        }
    }

    /// <summary>A list to choose from, or any text typed in.</summary>
    public class ComboBoxConverter : DropDownListConverter
    {
        public ComboBoxConverter(string[] items) : base(items)
        {
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return false;
        }
    }

    /// <summary>Picks a date from a calendar dropped down under the value.</summary>
    public class PropertyGridDateItem : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            MonthCalendar calendar = new MonthCalendar { MaxSelectionCount = 1 };
            DateTime date;
            if (DateTime.TryParse(Convert.ToString(value), out date))
                calendar.SetDate(date);
            calendar.DateSelected += (s, e) => service.CloseDropDown();
            service.DropDownControl(calendar);
            return calendar.SelectionStart.ToShortDateString();
        }
    }

    /// <summary>Edits the value as multi-line text in a dialog.</summary>
    public class PropertyGridTextEditItem : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.Modal;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = (IWindowsFormsEditorService)provider.GetService(typeof(IWindowsFormsEditorService));
            using (Form dialog = new Form { Text = context == null ? "" : context.PropertyDescriptor.DisplayName, Size = new System.Drawing.Size(360, 260) })
            {
                TextBox text = new TextBox { Multiline = true, Dock = DockStyle.Fill, Text = Convert.ToString(value), ScrollBars = ScrollBars.Vertical };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
                dialog.Controls.Add(text);
                dialog.Controls.Add(ok);
                dialog.AcceptButton = ok;
                return service.ShowDialog(dialog) == DialogResult.OK ? text.Text : value;
            }
        }
    }

    public static class PubData
    {
        /// <summary>Appends the time and the exception to ProperyGridManage.log beside the program.</summary>
        public static void WriteException(Exception ex)
        {
            File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ProperyGridManage.log"), DateTime.Now + " " + ex + Environment.NewLine);
        }
    }

    public static class PropertySetingService
    {
        /// <summary>Called by the property pad after a property's value is changed.</summary>
        public static PropertyValueChangedEventHandler ProperyValueChanged;
    }
}

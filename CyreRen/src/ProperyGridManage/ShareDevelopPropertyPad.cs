/*
 * Shows a list of Property objects in the workbench's property pad and passes edits back out. The
 * command finds the pad, brings it forward and hands it its Owner as the list. The pad wraps the
 * list in a PropertyBag, whose PropertyItemDescriptor entries read and write each Property
 * directly. When the grid reports a change, the pad forwards it to
 * PropertySetingService.ProperyValueChanged with the descriptor's recorded old value put in place
 * of the grid's own.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Linq;
using System.Windows.Forms;
using ICSharpCode.Core;
using ICSharpCode.SharpDevelop;
using ICSharpCode.SharpDevelop.Gui;

namespace ProperyGridManage
{
    /// <summary>
    /// The platform's property pad: a PropertyGrid whose edits go to PropertySetingService, with the
    /// value the edit replaced as OldValue (Mono's PropertyGrid reports the new value there).
    /// </summary>
    public class ShareDevelopPropertyPad : AbstractPadContent
    {
        readonly PropertyGrid grid = new PropertyGrid { Name = "propertyGrid" };

        public ShareDevelopPropertyPad()
        {
            grid.PropertyValueChanged += (s, e) =>
            {
                // Only PropertyItemDescriptor records an old value; for any other descriptor
                // changed is null, and the grid's own event args are forwarded unchanged.
                PropertyItemDescriptor changed = e.ChangedItem.PropertyDescriptor as PropertyItemDescriptor;
                // With no listener attached, the edit is still written to the Property; it is just
                // not reported.
                if (PropertySetingService.ProperyValueChanged != null)
                    PropertySetingService.ProperyValueChanged(s, changed == null ? e : new PropertyValueChangedEventArgs(e.ChangedItem, changed.OldValue));
            };
        }

        public override object Control
        {
            get { return grid; }
        }

        public void ShowProperties(List<Property> properties)
        {
            // A null list clears the grid. Every call builds a fresh PropertyBag, so each new
            // selection starts with new descriptors whose OldValue is empty.
            grid.SelectedObject = properties == null ? null : new PropertyBag(properties);
        }
    }

    /// <summary>Brings the property pad forward and shows its Owner's List&lt;Property&gt; there.</summary>
    public class ShareDevelopPropertyCommand : AbstractCommand
    {
        public override void Run()
        {
            // Matches the pad by a substring of its class name. First throws
            // InvalidOperationException if no pad matches, and the cast below takes the match to
            // be a ShareDevelopPropertyPad.
            PadDescriptor pad = WorkbenchSingleton.Workbench.PadContentCollection.First(p => p.Class.IndexOf("ShareDevelopPropertyPad") >= 0);
            pad.BringPadToFront();
            ((ShareDevelopPropertyPad)pad.PadContent).ShowProperties(Owner as List<Property>);
        }
    }

    /// <summary>The properties as the PropertyGrid's object: one descriptor each, named by Property.Name.</summary>
    class PropertyBag : ICustomTypeDescriptor
    {
        readonly PropertyDescriptorCollection descriptors;

        public PropertyBag(List<Property> properties)
        {
            // One descriptor per Property, in list order; ShowProperties never passes a null list
            // here.
            descriptors = new PropertyDescriptorCollection(properties.Select(p => (PropertyDescriptor)new PropertyItemDescriptor(p)).ToArray());
        }

        public PropertyDescriptorCollection GetProperties()
        {
            return descriptors;
        }

        /// <summary>
        /// The attribute filter is ignored, so the grid always receives every property, whatever
        /// attributes it asks for.
        /// </summary>
        public PropertyDescriptorCollection GetProperties(Attribute[] attributes)
        {
            return descriptors;
        }

        public object GetPropertyOwner(PropertyDescriptor pd)
        {
            // Returning the bag makes it the component that the grid hands to GetValue and
            // SetValue, which ignore it and use the wrapped Property.
            return this;
        }

        public AttributeCollection GetAttributes() { return AttributeCollection.Empty; }
        public string GetClassName() { return null; }
        public string GetComponentName() { return null; }
        public TypeConverter GetConverter() { return new TypeConverter(); }
        public EventDescriptor GetDefaultEvent() { return null; }
        public PropertyDescriptor GetDefaultProperty() { return null; }
        public object GetEditor(Type editorBaseType) { return null; }
        public EventDescriptorCollection GetEvents() { return EventDescriptorCollection.Empty; }
        public EventDescriptorCollection GetEvents(Attribute[] attributes) { return EventDescriptorCollection.Empty; }
    }

    class PropertyItemDescriptor : PropertyDescriptor
    {
        readonly Property property;

        /// <summary>The value the last SetValue replaced.</summary>
        public object OldValue { get; private set; }

        /// <summary>
        /// The category goes both into an attribute and into the Category override below, and both
        /// read the same property.Category.
        /// </summary>
        public PropertyItemDescriptor(Property property) : base(property.Name, new Attribute[] { new CategoryAttribute(property.Category) })
        {
            this.property = property;
        }

        public override string DisplayName { get { return property.DisplayName; } }
        public override string Category { get { return property.Category; } }
        public override bool IsReadOnly { get { return property.ReadOnly; } }
        public override Type ComponentType { get { return typeof(PropertyBag); } }
        /// <summary>
        /// The type comes from the current value, so a property whose value is null is edited as a
        /// string, and the type shown follows whatever value is stored now.
        /// </summary>
        public override Type PropertyType { get { return property.Value == null ? typeof(string) : property.Value.GetType(); } }
        /// <summary>
        /// A Property without its own converter falls back to the default converter for
        /// PropertyType.
        /// </summary>
        public override TypeConverter Converter { get { return property.Converter ?? base.Converter; } }

        public override object GetEditor(Type editorBaseType)
        {
            // The custom editor is handed out only when the grid asks for a UITypeEditor; any
            // other editor base type uses the base lookup.
            return property.Editor != null && editorBaseType == typeof(UITypeEditor) ? property.Editor : base.GetEditor(editorBaseType);
        }

        public override object GetValue(object component)
        {
            return property.Value;
        }

        /// <summary>A value the property refuses (too long, or failing its check) leaves it unchanged.</summary>
        public override void SetValue(object component, object value)
        {
            // OldValue changes only when a value is accepted. After accepted edits 1 to 2 and then
            // a refused 3, OldValue is still 1.
            if (property.Accepts(value))
            {
                // Recorded before the store, because the next line overwrites property.Value.
                OldValue = property.Value;
                property.Value = value;
            }
        }

        /// <summary>
        /// Reset is switched off and no value is marked for serialization, so the grid shows no
        /// value in bold and offers no Reset.
        /// </summary>
        public override bool CanResetValue(object component) { return false; }
        public override void ResetValue(object component) { }
        public override bool ShouldSerializeValue(object component) { return false; }
    }
}

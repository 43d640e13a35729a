/*
 * Defines a sub-item cell for the list view, its collection, and the change notification the
 * collection raises. A sub-item holds text, a value, an image index, colour lists and optionally a
 * hosted control, whose MouseDown is relayed through the sub-item's own MouseDown event. The
 * collection raises ItemsChanged with the affected index after every add or index assignment, one
 * event per item in AddRange.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;
using System.ComponentModel;

namespace CyreDor
{
    public class ItemsChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Index of the sub-item that was added or replaced.
        /// </summary>
        public int IndexChanged = -1;
        public ItemsChangedEventArgs(int indexChanged)
        {
            this.IndexChanged = indexChanged;
        }
    }

    public delegate void ItemsChangedEventHandler(object sender, ItemsChangedEventArgs e);

    /// <summary>
    /// The type converter is named by a string and resolved by that name.
    /// </summary>
    [TypeConverter("CyreDor.SubListViewItemConverter"), DesignTimeVisible(false)]
    public class ContainerSubListViewItem : ICloneable
    {
        public event MouseEventHandler MouseDown;

        protected void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(sender, e);
        }

        private string text;
        private string val;
        private Control childControl;
        private int imageindex = -1;

        /// <summary>
        /// Clone shares these lists by reference, so changes to their contents show in both the
        /// original and the copy.
        /// </summary>
        public List<int> ColorIndex = null;

        public List<int> ColorValue = null;

        /// <summary>Picture drawn before the text, and where it was drawn last.</summary>
        public System.Drawing.Image Image { get; set; }
        public System.Drawing.Rectangle RectImage { get; set; }

        /// <summary>
        /// Only this constructor sets Value, to "0"; the other two leave it null.
        /// </summary>
        public ContainerSubListViewItem()
        {
            text = "SubItem";
            val = "0";
        }

        public ContainerSubListViewItem(Control control)
        {
            text = "";
            Construct(control);
        }

        public ContainerSubListViewItem(string str)
        {
            text = str;
            Construct(null);
        }

        /// <summary>
        /// Subscribes to the control's MouseDown so that clicks on the hosted control surface as
        /// this sub-item's MouseDown, with the control as sender.
        /// </summary>
        private void Construct(Control control)
        {
            childControl = control;
            if (childControl != null)
                childControl.MouseDown += new MouseEventHandler(OnMouseDown);
        }

        public Control ItemControl
        {
            get
            {
                return childControl;
            }
            set
            {
                childControl = value;
                if (childControl != null)
                    childControl.MouseDown += new MouseEventHandler(OnMouseDown);
            }
        }

        public object Clone()
        {
            // Copies Text and both colour lists by reference. The control and Image are not
            // copied, and Value and ImageIndex take the defaults "0" and -1.
            ContainerSubListViewItem tli = new ContainerSubListViewItem();

            tli.ItemControl = null;
            tli.Text = this.text;

            tli.ColorIndex = this.ColorIndex;
            tli.ColorValue = this.ColorValue;

            return tli;
        }

        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                text = value;
            }
        }

        public string Value
        {
            get
            {
                return val;
            }
            set
            {
                val = value;
            }
        }

        [Category("Behavior")]
        public int ImageIndex
        {
            get
            {
                return imageindex;
            }
            set
            {
                imageindex = value;
            }
        }

        public override string ToString()
        {
            // A hosted control's ToString takes precedence over Text.
            if (childControl == null)
                return text;
            else
                return childControl.ToString();
        }
    }

    public class ContainerSubListViewItemCollection : CollectionBase
    {
        public event ItemsChangedEventHandler ItemsChanged;

        protected void OnItemsChanged(ItemsChangedEventArgs e)
        {
            if (ItemsChanged != null)
                ItemsChanged(this, e);
        }

        public ContainerSubListViewItem this[int index]
        {
            get
            {
                // An out-of-range index is caught and yields null instead of throwing.
                try
                {
                    return this.List[index] as ContainerSubListViewItem;
                }
                catch
                {
                }

                return null;
            }
            set
            {
                this.List[index] = value;
                this.OnItemsChanged(new ItemsChangedEventArgs(index));
            }
        }

        public int Add(ContainerSubListViewItem item)
        {
            // Returns the new index; the Control and string overloads return the created sub-item
            // instead.
            int index = List.Add(item);
            this.OnItemsChanged(new ItemsChangedEventArgs(index));
            return index;
        }

        public ContainerSubListViewItem Add(Control control)
        {
            ContainerSubListViewItem tli = new ContainerSubListViewItem(control);

            lock (List.SyncRoot)
            {
                // The index returned by List.Add is passed straight into the event, so listeners
                // learn where the sub-item landed.
                this.OnItemsChanged(new ItemsChangedEventArgs(List.Add(tli)));
            }

            return tli;
        }

        public ContainerSubListViewItem Add(string str)
        {
            ContainerSubListViewItem tli = new ContainerSubListViewItem(str);

            lock (List.SyncRoot)
            {
                this.OnItemsChanged(new ItemsChangedEventArgs(List.Add(tli)));
            }

            return tli;
        }

        public void AddRange(ContainerSubListViewItem[] items)
        {
            lock (List.SyncRoot)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    this.OnItemsChanged(new ItemsChangedEventArgs(List.Add(items[i])));
                }
            }
        }
    }
}

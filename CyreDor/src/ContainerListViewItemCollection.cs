/*
 * Holds list items and relays each item's MouseDown to the collection's own MouseDown event, so a
 * listener subscribes once instead of once per item. Items added through Add, AddRange or the
 * index setter are subscribed, and Remove unsubscribes them. Add and AddRange also store each
 * item's list position in its Index, and Clear detaches every hosted sub-item control before
 * emptying the list.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing.Design;

namespace CyreDor
{
    public class ContainerListViewItemCollection : CollectionBase
    {
        public event MouseEventHandler MouseDown;

        void OnMouseDown(object sender, MouseEventArgs e)
        {
            if (MouseDown != null)
                MouseDown(sender, e);
        }

        public ContainerListViewItem this[int index]
        {
            get
            {
                return this.List[index] as ContainerListViewItem;
            }
            set
            {
                this.List[index] = value;
                (List[index] as ContainerListViewItem).MouseDown += new MouseEventHandler(OnMouseDown);
            }
        }

        /// <summary>
        /// Returns -1 when the item is not in the list.
        /// </summary>
        public int this[ContainerListViewItem item]
        {
            get
            {
                return List.IndexOf(item);
            }
        }

        public int Add(ContainerListViewItem item)
        {
            item.MouseDown += new MouseEventHandler(OnMouseDown);
            // Index gets the position List.Add returns, e.g. 0 for the first item.
            return item.Index = List.Add(item);
        }

        public void AddRange(ContainerListViewItem[] items)
        {
            lock (List.SyncRoot)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].MouseDown += new MouseEventHandler(OnMouseDown);
                    items[i].Index = List.Add(items[i]);
                }
            }
        }

        public void Remove(ContainerListViewItem item)
        {
            // A new delegate over the same target and method compares equal, so this removes the
            // earlier subscription.
            item.MouseDown -= new MouseEventHandler(OnMouseDown);
            List.Remove(item);
        }

        /// <summary>
        /// This method hides CollectionBase.Clear rather than overriding it, so the detaching runs
        /// only when it is called through this type. Each hosted control is unparented, hidden and
        /// dropped so it leaves the form.
        /// </summary>
        public void Clear()
        {
            for (int i = 0; i < List.Count; i++)
            {
                ContainerSubListViewItemCollection subitems = (List[i] as ContainerListViewItem).SubItems;

                for (int j = 0; j < subitems.Count; j++)
                {
                    if (subitems[j].ItemControl != null)
                    {
                        subitems[j].ItemControl.Parent = null;
                        subitems[j].ItemControl.Visible = false;
                        subitems[j].ItemControl = null;
                    }
                }
            }

            List.Clear();
        }

        public int IndexOf(ContainerListViewItem item)
        {
            return List.IndexOf(item);
        }

        public ContainerListViewItemCollection() : base()
        {

        }
    }
}

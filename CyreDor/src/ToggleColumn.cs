/*
 * Models the column headers of a ContainerListView and the collection that holds them. When a
 * header's Width is set, the header raises its internal WidthResized event. The collection
 * subscribes to each header it receives through Add, AddRange or the indexer setter and re-raises
 * that event, so one subscription on the collection hears a resize of any column. Add also writes
 * each header's list position into its Index; AddRange and the indexer setter leave Index
 * unchanged. The header is a plain state holder for appearance, hover, press and selection flags,
 * and Clone copies only part of that state.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Diagnostics;
using System.ComponentModel;

namespace CyreDor
{
    /// <summary>
    /// Has a single value, Slide, which is also what each new header starts with.
    /// </summary>
    public enum ColumnScaleStyle { Slide }

    [
        DesignTimeVisible(false),
		TypeConverter("CyreDor.ToggleColumnHeaderConverter")
    ]
	public class ToggleColumnHeader : ICloneable
	{
        private EventHandler widthResizedEvent;
        /// <summary>
        /// Internal, so only code in this assembly can subscribe. It uses the same lock-free
        /// compare-and-retry loop as the collection's event.
        /// </summary>
        internal event EventHandler WidthResized
        {
            add
            {
                EventHandler handler;
                EventHandler oldValue;
                do
                {
                    oldValue = this.widthResizedEvent;
                    handler = (EventHandler)Delegate.Combine(oldValue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.widthResizedEvent, handler, oldValue) != oldValue);
            }
            remove
            {
                EventHandler handler;
                EventHandler oldValue;
                do
                {
                    oldValue = this.widthResizedEvent;
                    handler = (EventHandler)Delegate.Remove(oldValue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.widthResizedEvent, handler, oldValue) != oldValue);
            }
        }

        private void OnWidthResized()
        {
            if (this.widthResizedEvent != null)
            {
                // Sender is the header itself, and a fresh empty EventArgs is made for every
                // raise.
                this.widthResizedEvent(this, new EventArgs());
            }
        }
        
        private int index;
        /// <summary>
        /// The constructor sets this to null and the ListView property has no setter.
        /// </summary>
        private ContainerListView listview;
        private string text;
        private HorizontalAlignment textAlign;
        private int width;
        private bool visible;
        private bool hovered;
        private bool pressed;
        private bool showProgress;
        private bool selected;
        private ColumnScaleStyle scaleStyle;
        private Bitmap image;
        /// <summary>
        /// Not created by the constructor, so ImageButtons is null until a list is assigned.
        /// </summary>
        private List<ToggleColumnButton> imageButtons;

        /// <summary>
        /// These values are written to the fields directly, so the starting width of 90 raises no
        /// WidthResized. Text stays null.
        /// </summary>
        public ToggleColumnHeader()
		{
			this.index = 0;
			this.listview = null;
			this.textAlign = HorizontalAlignment.Left;
			this.width = 90;
			this.visible = true;
			this.hovered = false;
			this.pressed = false;
			this.showProgress = false;
            this.scaleStyle = ColumnScaleStyle.Slide;
		}

        /// <summary>Black means the list's own text colour; a null Font means the list's font.</summary>
        public Color ForeColor { get; set; } = Color.Black;
        public Font Font { get; set; }

        [Browsable(false)]
        public bool Selected
        {
            get { return this.selected; }
            set { this.selected = value; }
        }

        [
            Category("Appearance"),
            Description("The image to display in this header.")
        ]
        public Bitmap Image
        {
            get 
            {
                return this.image; 
            }
            set 
            {
                this.image = value; 
            }
        }

        [
            Category("Behavior"),
            Description("Determines how a column reacts when another column is scaled.")
        ]
        public ColumnScaleStyle ScaleStyle
        {
            get
            {
                return this.scaleStyle;    
            }
            set
            {
                this.scaleStyle = value;
            }
        }

        [
            Category("Data"),
            Description("The index of this column in the collection.")
        ]
		public int Index 
		{
			// Plain storage. The collection's Add overwrites it with the header's position in the
			// list.
			get{return this.index;}
			set{this.index = value;}
		}
        [
            Category("Data"),
            Description("The parent listview of this column header.")
        ]
        public ContainerListView ListView
        {
            get { return this.listview; }
        }

        [
            Category("Appearance"),
            Description("The title of this column header.")
        ]
		public string Text 
		{
			get{return this.text;}
			set{this.text = value;}
		}
        [
            Category("Behavior"),
            Description("The alignment of the column headers title.")
        ]
        public HorizontalAlignment TextAlign
        {
            get { return this.textAlign; }
            set { this.textAlign = value; }
        }

        [
            Category("Behavior"),
            Description("The width in pixels of this column header."),
            DefaultValue(90)
        ]
        public int Width
        {
            get { return this.width; }
            // Every assignment notifies listeners, even when the value does not change; setting 90
            // on a column that is already 90 still raises the event.
            set 
            { 
                this.width = value;
                this.OnWidthResized();
            }
        }

        [
            Category("Behavior"),
            Description("Determines wether the control is visible or hidden.")
        ]
        public bool Visible
        {
            get { return this.visible; }
            set { this.visible = value; }
        }

        [Browsable(false)]
        public bool Hovered
        {
            get { return this.hovered; }
            set { this.hovered = value; }
        }

        [Browsable(false)]
        public bool Pressed
        {
            get { return this.pressed; }
            set { this.pressed = value; }
        }

        [
            Category("Behavior"),
            Description("Determines wether the control is show progress.")
        ]
        public bool ShowProgress
        {
            get { return this.showProgress; }
            set { this.showProgress = value; }
        }

        [Browsable(false)]
        public List<ToggleColumnButton> ImageButtons
        {
            get
            {
                return this.imageButtons;
            }
            set
            {
                this.imageButtons = value;
            }
        }

		public object Clone()
		{			
			// Width goes through its setter here, but the new header has no subscribers yet, so
			// nothing fires. Image, Visible, ForeColor, Font, ImageButtons and the flags are not
			// copied, so the clone gets defaults such as Visible true.
			return new ToggleColumnHeader() { Index = this.index, Text = this.text, TextAlign = this.textAlign, Width = this.width};
		}	
		public override string ToString()
		{		
			// Returns null for a header whose Text was never set.
			return text;
		}
	}

	/// <summary>
    /// Represents a collection of ToggleColumnHeader objects
    /// </summary>
    public class ColumnHeaderCollection : CollectionBase
    {
        private EventHandler widthResizedEvent;
        internal event EventHandler WidthResized
        {
            add
            {
                EventHandler handler;
                EventHandler oldValue;
                do
                {
                    oldValue = this.widthResizedEvent;
                    handler = (EventHandler)Delegate.Combine(oldValue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.widthResizedEvent, handler, oldValue) != oldValue);
            }
            remove
            {
                EventHandler handler;
                EventHandler oldValue;
                do
                {
                    oldValue = this.widthResizedEvent;
                    handler = (EventHandler)Delegate.Remove(oldValue, value);
                }
                while (System.Threading.Interlocked.CompareExchange<EventHandler>(ref this.widthResizedEvent, handler, oldValue) != oldValue);
            }
        }

        /// <summary>
        /// Passes on the sender it received, so subscribers see which header changed rather than
        /// the collection.
        /// </summary>
        private void OnWidthResized(object sender, EventArgs e)
        {
            if (this.widthResizedEvent != null)
            {
                this.widthResizedEvent(sender, e);
            }
        }

        public ToggleColumnHeader this[int index]
        {
            get
            {
                // This fallback header is what the getter returns when the lookup throws.
                ToggleColumnHeader temp = new ToggleColumnHeader();

                try
                {
                    // An out-of-range index throws and is caught below, so the caller gets a blank
                    // header of width 90 that is not in the collection. A stored item that is not
                    // a ToggleColumnHeader gives null.
                    temp = List[index] as ToggleColumnHeader;
                }
                catch
                {
                    Debug.WriteLine("Column at index " + index + " does not exist.");
                }

                return temp;
            }
            set
            {
                // The new header is subscribed, but its Index is not updated, unlike with Add.
                List[index] = value;
                ((ToggleColumnHeader)List[index]).WidthResized += new EventHandler(this.OnWidthResized);
            }
        }

        //Allow this class to hold ToggleColumnHeaders.
        public virtual int Add(ToggleColumnHeader colhead)
        {
            // Subscribes before the insert. Index becomes the position that List.Add returns, so
            // the third column added gets 2, and that value is also returned.
            colhead.WidthResized += new EventHandler(this.OnWidthResized);
            return (colhead.Index = List.Add(colhead));

        }
        public virtual ToggleColumnHeader Add(string str, int width, HorizontalAlignment textAlign)
        {
            ToggleColumnHeader colhead = new ToggleColumnHeader();

            colhead.Text = str;
            // Width is set before the subscription on the next line, so this first width does not
            // reach the collection's listeners.
            colhead.Width = width;
            colhead.TextAlign = textAlign;
            colhead.WidthResized += new EventHandler(this.OnWidthResized);

            // Only the insert is locked on SyncRoot; the single-header Add overload takes no lock.
            lock (List.SyncRoot)
            {
                colhead.Index = List.Add(colhead);
            }

            return colhead;
        }
        /// <summary>
        /// Does not set Index, so each header keeps the Index it had, which is 0 for a new header.
        /// A null array fails at items.Length. A null element fails partway through, and the items
        /// before it stay added and subscribed.
        /// </summary>
        public virtual void AddRange(ToggleColumnHeader[] items)
        {
            lock (List.SyncRoot)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    items[i].WidthResized += new EventHandler(this.OnWidthResized);
                    List.Add(items[i]);
                }
            }
        }
    }//End Class ColumnHeaderCollection
}

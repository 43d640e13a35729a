using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// Represents an item contained in a DropDownListView control.
    /// </summary>
    [TypeConverter("ImageGroupConverter")]
    [DesignTimeVisible(false)]
    public class ImageGroup : ICloneable
    {
        /// <summary>
        /// Set by ImageGroupCollection when the group is added; the group never updates it itself.
        /// </summary>
        private int index;
        /// <summary>
        /// No member here assigns this field, so ListView reads as null unless other code sets it.
        /// </summary>
        private DropDownListView listview;
        private string text;
        private string value;
        private bool visible = true;
        private HorizontalAlignment textAlign;
        private int width;
        private ImageList buttonImageList;
        private List<ImageButton> imageButtons;
        private bool hovered = false;
        private bool pressed = false;
        private bool selected = false;
        private bool expand = true;

        public ImageGroup()
        {
            index = 0;
            listview = null;
            textAlign = HorizontalAlignment.Left;
            // Default width in pixels; must stay equal to the DefaultValue(90) on Width so the
            // designer omits it when unchanged.
            width = 90;

            imageButtons = new List<ImageButton>();
        }

        public ImageGroup(string text)
        {
            index = 0;
            listview = null;
            textAlign = HorizontalAlignment.Left;
            width = 90;
            this.text = text;

            imageButtons = new List<ImageButton>();
        }

        #region Properties

        #region Behavior

        /// <summary>
        /// Determines wether this ImageGroup is selected or not.
        /// </summary>
        [Browsable(false)]
        public bool Selected
        {
            get { return selected; }
            set { selected = value; }
        }

        /// <summary>
        /// Gets the index this item occupies in the items collection.
        /// </summary>
        [Category("Data")]
        [Description("The index of this column in the collection.")]
        public int Index
        {
            get { return index; }
            set { index = value; }
        }

        /// <summary>
        /// Gets the DropDownList containing this ImageGroup.
        /// </summary>
        [Category("Data")]
        [Description("The parent listview of this column header.")]
        public DropDownListView ListView
        {
            get { return listview; }
        }

        #endregion

        #region Appearance

        /// <summary>
        /// The title of this column header
        /// </summary>
        [Description("The title of this column header.")]
        [Category("Appearance")]
        public string Text
        {
            get { return text; }
            set { text = value; }
        }

        /// <summary>
        /// The value of this column header
        /// </summary>
        [Category("Appearance")]
        [Description("The value of this column header.")]
        public string Value
        {
            get { return value; }
            set { this.value = value; }
        }

        /// <summary>
        /// The alignment of the column headers title
        /// </summary>
        [Category("Behavior")]
        [Description("The alignment of the column headers title.")]
        public HorizontalAlignment TextAlign
        {
            get { return textAlign; }
            set { textAlign = value; }
        }

        /// <summary>
        /// The width of this column header.
        /// </summary>
        [DefaultValue(90)]
        [Category("Behavior")]
        [Description("The width in pixels of this column header.")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }

        /// <summary>
        /// Determines wether the control is visible or hidden.
        /// </summary>
        [Description("Determines wether the control is visible or hidden.")]
        [Category("Behavior")]
        public bool Visible
        {
            get { return visible; }
            set { visible = value; }
        }

        /// <summary>
        /// Gets or sets the ImageList for the ListView Buttons.
        /// </summary>
        [Category("Behavior")]
        [Description("The lists small image list (16x16).")]
        public ImageList ButtonImageList
        {
            get { return buttonImageList; }
            set
            {
                buttonImageList = value;
                // Assigning the image list discards all current buttons, including ones added
                // through ImageButtons directly.
                imageButtons.Clear();
                // Null leaves the group with an empty button list instead of throwing.
                if (buttonImageList != null)
                {
                    // One button per image, in image list order; each button's Tag gets the group
                    // text as it is at this moment, so a later change to Text does not reach
                    // existing buttons.
                    foreach (Image img in buttonImageList.Images)
                    {
                        imageButtons.Add(new ImageButton                        
                                               {
                                                   Image=img,
                                                   Tag=text
                                               });
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the ImageGroup ImageButtons.
        /// </summary>
        public List<ImageButton> ImageButtons
        {
            get { return imageButtons; }
            // Replaces the list outright, so the group then shares it with the caller.
            set { imageButtons = value; }
        }

        /// <summary>
        /// Determines wether this ImageGroup is hovered or not.
        /// </summary>
        [Browsable(false)]
        public bool Hovered
        {
            get { return hovered; }
            set { hovered = value; }
        }

        /// <summary>
        /// Determines wether this ImageGroup is pressed or not.
        /// </summary>
        [Browsable(false)]
        public bool Pressed
        {
            get { return pressed; }
            set { pressed = value; }
        }

        /// <summary>
        /// Determines wether this ImageGroup is expanded or not.
        /// </summary>
        [Browsable(false)]
        public bool Expand
        {
            get { return expand; }
            set { expand = value; }
        }
        #endregion

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Clone this ImageGroup.
        /// </summary>
        /// <returns>A clone of this ImageGroup.</returns>
        public object Clone()
        {
            // The clone keeps the source's Index even though it is not yet in any collection.
            return new ImageGroup
                       {
                           Index = index,
                           Text = text,
                           TextAlign = textAlign,
                           Width = width
                       };
        }

        #endregion

        public override string ToString()
        {
            // Returns null when no text was set, so callers displaying the group should allow for
            // that.
            return text;
        }
    }
}

/*
 * A serializable, cloneable description of a toggle button, made of two image indices, its text
 * and an integer command id, each exposed as a categorized designer property. Clone copies all
 * four fields into a new instance, and ToString returns the text, which is what lists and editors
 * display for it.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

namespace CyreDor
{
    [Serializable()]
    public class ToggleColumnButton : ICloneable
    {
        /// <summary>
        /// The indices and the command default to 0, and the text defaults to empty.
        /// </summary>
        private int imageIndex = 0;
        private int selectImageIndex = 0;
        private String text = "";
        private int command = 0;

        public ToggleColumnButton()
        {
        }

        public object Clone()
        {
            ToggleColumnButton tcb = new ToggleColumnButton();

            tcb.imageIndex = this.imageIndex;
            tcb.selectImageIndex = this.selectImageIndex;
            tcb.text = this.text;
            tcb.command = this.command;

            return tcb;
        }

        public override string ToString()
        {
            return this.text;
        }

        [Category("Behavior"), System.ComponentModel.Description("Determines the imageIndex.")]
        public int ImageIndex
        {
            get { return this.imageIndex; }
            set { this.imageIndex = value; }
        }

        [Category("Behavior"), System.ComponentModel.Description("Determines the select imageIndex.")]
        public int SelectImageIndex
        {
            get { return this.selectImageIndex; }
            set { this.selectImageIndex = value; }
        }

        [Category("Behavior"), System.ComponentModel.Description("Determines wether the text show.")]
        public string Text
        {
            get { return this.text; }
            set { this.text = value; }
        }

        [Category("Behavior"), System.ComponentModel.Description("Determines the button commandID.")]
        public int Command
        {
            get { return this.command; }
            set { this.command = value; }
        }
    }
}

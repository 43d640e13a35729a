/*
 * Holds one button's image, a tip string and a tag object. ImageGroup's ButtonImageList setter
 * builds one of these for each image in its list, with the group's text as the tag.
 */
using System;
using System.Drawing;

namespace CyreDor
{
    [Serializable]
    public class ImageButton
    {
        private Image image;
        /// <summary>
        /// Tip and tag start as empty strings, so an instance made with the parameterless
        /// constructor never has them null.
        /// </summary>
        private string tip = "";
        private object tag = "";

        public ImageButton()
        {
        }

        public ImageButton(Image image, string tip, object tag)
        {
            this.image = image;
            this.tip = tip;
            this.tag = tag;
        }

        public Image Image
        {
            set { image = value; }
            get { return image; }
        }

        public string Tip
        {
            set { tip = value; }
            get { return tip; }
        }

        public object Tag
        {
            set { tag = value; }
            get { return tag; }
        }
    }
}

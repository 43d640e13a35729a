using System.Windows.Forms;

namespace CyreDor
{
    /// <summary>
    /// Contains a collection of ImageGroup objects.
    /// </summary>
    public class ImageGroupCollection : System.Collections.CollectionBase
    {
        /// <summary>
        /// Reading an out-of-range index gives null, not an exception, because the caught failure
        /// leaves the null result of the cast in place; an entry that is not an ImageGroup also
        /// reads as null.
        /// </summary>
        public ImageGroup this[int index]
        {
            get
            {
                var imageGroup = new ImageGroup();
                try { imageGroup = List[index] as ImageGroup; }
                    // ReSharper disable once EmptyGeneralCatchClause
                catch { }
                return imageGroup;
            }
            set { List[index] = value; }
        }

        /// <summary>
        /// Adds a new ImageGroup to this collection.
        /// </summary>
        /// <param name="item">A ImageGroup.</param>
        /// <returns>The index of the newly added item.</returns>
        public virtual int Add(ImageGroup item)
        {
            // Stores the position returned by the underlying list back on the group, so Index
            // matches its slot right after adding.
            return item.Index = List.Add(item);
        }

        /// <summary>
        /// Adds a new ImageGroup with a specified string, length, and alignment to this collection. 
        /// </summary>
        /// <param name="str">The name of this column.</param>
        /// <param name="width">The length of this column.</param>
        /// <param name="textAlign">The alignment of the subitem text.</param>
        /// <returns>The ImageGroup that was added.</returns>
        public virtual ImageGroup Add(string str, int width, HorizontalAlignment textAlign)
        {
            var imageGroup = new ImageGroup();
            imageGroup.Text = str;
            imageGroup.Width = width;
            imageGroup.TextAlign = textAlign;
            // Locks on the list's sync root around the add; the other Add overload does not take
            // this lock.
            lock (List.SyncRoot)
                imageGroup.Index = List.Add(imageGroup);
            return imageGroup;
        }

        /// <summary>
        /// Adds a group of ImageGroups to this collection.
        /// </summary>
        /// <param name="items">An array of ImageGroups.</param>
        public virtual void AddRange(ImageGroup[] items)
        {
            lock (List.SyncRoot)
            {
                for (int i = 0; i < items.Length; i++)
                {
                    // Each group's Index is set from its own Add, so the array order becomes
                    // consecutive positions after the existing groups; a null element throws
                    // partway, leaving the earlier ones added.
                    items[i].Index = List.Add(items[i]);
                }
            }
        }
    }
}

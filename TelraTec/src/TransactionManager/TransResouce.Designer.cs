namespace TelraTec.TransactionManager
{
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Globalization;
    using System.Resources;
    using System.Runtime.CompilerServices;

    [DebuggerNonUserCode, GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class TransResouce
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal TransResouce()
        {
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    ResourceManager manager = new ResourceManager("TelraTec.TransactionManager.TransResouce", typeof(TransResouce).Assembly);
                    resourceMan = manager;
                }
                return resourceMan;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Advanced)]
        internal static CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }

        internal static Bitmap _1X16Bottom
        {
            get
            {
                object obj2 = ResourceManager.GetObject("_1X16Bottom", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Audio
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Audio", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap BottomImage
        {
            get
            {
                object obj2 = ResourceManager.GetObject("BottomImage", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Bug
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Bug", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap CustomTran
        {
            get
            {
                object obj2 = ResourceManager.GetObject("CustomTran", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap File
        {
            get
            {
                object obj2 = ResourceManager.GetObject("File", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Folder
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Folder", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap RequireMent
        {
            get
            {
                object obj2 = ResourceManager.GetObject("RequireMent", resourceCulture);
                return (Bitmap)obj2;
            }
        }

        internal static Bitmap Video
        {
            get
            {
                object obj2 = ResourceManager.GetObject("Video", resourceCulture);
                return (Bitmap)obj2;
            }
        }
    }
}

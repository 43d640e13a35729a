namespace SharpUI.Share {
    using System.Drawing;
    using System.Resources;
    
    
    /// <summary>The skin images, from Resource.resx.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resource {
        
        private static ResourceManager resourceMan;
        
        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("SharpUI.Share.Resource", typeof(Resource).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static Bitmap Close { get { return (Bitmap)ResourceManager.GetObject("Close"); } }
        internal static Bitmap Min { get { return (Bitmap)ResourceManager.GetObject("Min"); } }
        internal static Bitmap Max { get { return (Bitmap)ResourceManager.GetObject("Max"); } }
        internal static Bitmap Restore { get { return (Bitmap)ResourceManager.GetObject("Restore"); } }
        internal static Bitmap TabColorPushed { get { return (Bitmap)ResourceManager.GetObject("TabColorPushed"); } }
        internal static Bitmap TabColorNormal { get { return (Bitmap)ResourceManager.GetObject("TabColorNormal"); } }
        internal static Bitmap TabImagePushed { get { return (Bitmap)ResourceManager.GetObject("TabImagePushed"); } }
        internal static Bitmap TabImageNormal { get { return (Bitmap)ResourceManager.GetObject("TabImageNormal"); } }
        internal static Bitmap ImageThemeHighLigh { get { return (Bitmap)ResourceManager.GetObject("ImageThemeHighLigh"); } }
    }
}

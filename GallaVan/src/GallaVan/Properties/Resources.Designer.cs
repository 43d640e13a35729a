namespace GallaVan.Properties {
    using System.Drawing;
    using System.Resources;
    
    
    /// <summary>The logo and the settings button image, from Resources.resx.</summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static ResourceManager resourceMan;
        
        internal static ResourceManager ResourceManager {
            get {
                if (resourceMan == null) {
                    resourceMan = new ResourceManager("GallaVan.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static Icon logo { get { return (Icon)ResourceManager.GetObject("logo"); } }
        internal static Bitmap 设置 { get { return (Bitmap)ResourceManager.GetObject("设置"); } }
    }
}

namespace MELVIMEX.CK.View.Properties {
    
    
    /// <summary>
    ///   强类型资源类: the images of the warehouse screens (Resources.resx, blank placeholders).
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("MELVIMEX.CK.View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>已过账(已付清/已收清)印章</summary>
        internal static System.Drawing.Bitmap 已过账 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("已过账"))); }
        }
    }
}

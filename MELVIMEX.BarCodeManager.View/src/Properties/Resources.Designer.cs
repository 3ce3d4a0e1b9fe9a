namespace MELVIMEX.BarCodeManager.View.Properties {
    
    
    /// <summary>
    ///   强类型资源类: the images of the barcode screens (Resources.resx, blank placeholders).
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
                    resourceMan = new global::System.Resources.ResourceManager("MELVIMEX.BarCodeManager.View.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        /// <summary>共享按钮</summary>
        internal static System.Drawing.Bitmap 共享 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("共享"))); }
        }
        
        /// <summary>明细格中的选择按钮</summary>
        internal static System.Drawing.Bitmap btn {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("btn"))); }
        }
        
        /// <summary>查看条码按钮</summary>
        internal static System.Drawing.Bitmap 查看条码 {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("查看条码"))); }
        }
    }
}

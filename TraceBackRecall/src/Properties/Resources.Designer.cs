namespace TraceBackRecall.Properties {
    using System;
    
    
    /// <summary>
    ///   一个强类型的资源类，用于查找本地化的字符串等(Resources.resx: blank placeholder images).
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("TraceBackRecall.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Login {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Login"))); }
        }
        
        internal static System.Drawing.Bitmap _3000CTop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3000CTop"))); }
        }
        
        internal static System.Drawing.Bitmap _3000FTop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3000FTop"))); }
        }
        
        internal static System.Drawing.Bitmap _3000GTop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3000GTop"))); }
        }
        
        internal static System.Drawing.Bitmap _3000JTop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3000JTop"))); }
        }
        
        internal static System.Drawing.Bitmap _3000ZTop {
            get { return ((System.Drawing.Bitmap)(ResourceManager.GetObject("_3000ZTop"))); }
        }
    }
}

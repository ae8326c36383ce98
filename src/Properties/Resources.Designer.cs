namespace BZB_Launcher.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGenerated()]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("BZB_Launcher.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.IO.UnmanagedMemoryStream fire {
            get {
                return ResourceManager.GetStream("fire");
            }
        }
        
        internal static global::System.Drawing.Bitmap bzb_logo {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("bzb_logo")));
            }
        }
        
        internal static global::System.Drawing.Bitmap browser_bg {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("browser_bg")));
            }
        }
        
        internal static global::System.Drawing.Bitmap play_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("play_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap options_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("options_on")));
            }
        }
        
        internal static global::System.Drawing.Bitmap cancel_on {
            get {
                return ((global::System.Drawing.Bitmap)(ResourceManager.GetObject("cancel_on")));
            }
        }
    }
}

namespace EasyInvoice.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("EasyInvoice.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close")));
            }
        }
        
        internal static System.Drawing.Bitmap export_24 {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("export_24")));
            }
        }
        
        internal static System.Drawing.Bitmap reload {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reload")));
            }
        }
        
        internal static System.Drawing.Bitmap Save {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Save")));
            }
        }
    }
}

namespace EasyInvoiceMigrationTool.Properties {
    using System;
    
    
    /// <summary>
    ///   A strongly-typed resource class, for looking up localized strings, etc.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    resourceMan = new global::System.Resources.ResourceManager("EasyInvoiceMigrationTool.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static System.Drawing.Bitmap Close {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("Close")));
            }
        }
        
        internal static System.Drawing.Bitmap reload {
            get {
                return ((System.Drawing.Bitmap)(ResourceManager.GetObject("reload")));
            }
        }
    }
}

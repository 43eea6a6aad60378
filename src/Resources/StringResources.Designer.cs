namespace UHPLCConverter.Resources {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class StringResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal StringResources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("UHPLCConverter.Resources.StringResources", typeof(StringResources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string EvenRow {
            get {
                return ResourceManager.GetString("EvenRow", resourceCulture);
            }
        }
        
        internal static string HelpChrom {
            get {
                return ResourceManager.GetString("HelpChrom", resourceCulture);
            }
        }
        
        internal static string HelpColLen {
            get {
                return ResourceManager.GetString("HelpColLen", resourceCulture);
            }
        }
        
        internal static string HelpFlowRate {
            get {
                return ResourceManager.GetString("HelpFlowRate", resourceCulture);
            }
        }
        
        internal static string HelpInjVol {
            get {
                return ResourceManager.GetString("HelpInjVol", resourceCulture);
            }
        }
        
        internal static string HelpMain {
            get {
                return ResourceManager.GetString("HelpMain", resourceCulture);
            }
        }
        
        internal static string HelpPressure {
            get {
                return ResourceManager.GetString("HelpPressure", resourceCulture);
            }
        }
        
        internal static string OddRow {
            get {
                return ResourceManager.GetString("OddRow", resourceCulture);
            }
        }
    }
}

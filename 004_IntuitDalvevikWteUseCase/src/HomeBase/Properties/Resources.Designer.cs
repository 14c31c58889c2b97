namespace Intuit.Dalvevik.Wte.UseCase.HomeBase.Properties {
    /// <summary>
    ///   A strongly-typed resource class for the home page texts in Resources.resx.
    /// </summary>
    internal class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    resourceMan = new global::System.Resources.ResourceManager("Intuit.Dalvevik.Wte.UseCase.HomeBase.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }
        
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string GroupSelectionWarning {
            get {
                return ResourceManager.GetString("GroupSelectionWarning", resourceCulture);
            }
        }
        
        internal static string RegistrationEmailFormat {
            get {
                return ResourceManager.GetString("RegistrationEmailFormat", resourceCulture);
            }
        }
        
        internal static string RegistrationForced {
            get {
                return ResourceManager.GetString("RegistrationForced", resourceCulture);
            }
        }
        
        internal static string RegistrationReminder {
            get {
                return ResourceManager.GetString("RegistrationReminder", resourceCulture);
            }
        }
    }
}

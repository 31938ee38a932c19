namespace Nordetro.ReportViewer.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.10.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\Nordetro\\PRO Landscape\\Preferences")]
        public string REGISTRY_PREFERENCES {
            get {
                return ((string)(this["REGISTRY_PREFERENCES"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\Nordetro\\PRO Landscape\\UtilUser")]
        public string REGISTRY_UTILUSER_ROOT {
            get {
                return ((string)(this["REGISTRY_UTILUSER_ROOT"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\Nordetro\\PRO Landscape")]
        public string REGISTRY_PROLANDSCAPE {
            get {
                return ((string)(this["REGISTRY_PROLANDSCAPE"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\GPL Ghostscript\\9.05")]
        public string REGISTRY_PDFWRITER {
            get {
                return ((string)(this["REGISTRY_PDFWRITER"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("SOFTWARE\\AFPL Ghostscript\\8.54")]
        public string REGISTRY_OLDPDFWRITER {
            get {
                return ((string)(this["REGISTRY_OLDPDFWRITER"]));
            }
        }
    }
}

namespace KASIYERYENI {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class KasiyerSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static KasiyerSettings defaultInstance = ((KasiyerSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new KasiyerSettings())));
        
        public static KasiyerSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        public int KULID {
            get {
                return ((int)(this["KULID"]));
            }
            set {
                this["KULID"] = value;
            }
        }
    }
}

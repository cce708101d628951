namespace AdisyonYeni {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "11.0.0.0")]
    internal sealed partial class ADISYON : global::System.Configuration.ApplicationSettingsBase {
        
        private static ADISYON defaultInstance = ((ADISYON)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ADISYON())));
        
        public static ADISYON Default {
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

namespace Intel.DAL.Builders.Properties {
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class BreakManager : global::System.Configuration.ApplicationSettingsBase {
        
        private static BreakManager defaultInstance = ((BreakManager)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new BreakManager())));
        
        public static BreakManager Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BreakID can\'t be set to zero. This value is reserved.")]
        public string BreakIDSetToZero {
            get {
                return ((string)(this["BreakIDSetToZero"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BreakID can\'t be set in the RedirectionBreak class.")]
        public string BreakIDSetInRedirectionBreakClass {
            get {
                return ((string)(this["BreakIDSetInRedirectionBreakClass"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dr0")]
        public string DR0 {
            get {
                return ((string)(this["DR0"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dr1")]
        public string DR1 {
            get {
                return ((string)(this["DR1"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dr2")]
        public string DR2 {
            get {
                return ((string)(this["DR2"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("dr3")]
        public string DR3 {
            get {
                return ((string)(this["DR3"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("4")]
        public uint MAX_HW_BRKs {
            get {
                return ((uint)(this["MAX_HW_BRKs"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("BreakAll")]
        public string BreakAll {
            get {
                return ((string)(this["BreakAll"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("ResetBreak")]
        public string ResetBreak {
            get {
                return ((string)(this["ResetBreak"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cannot change the default name for BreakAll break.")]
        public string BreakAllNameCannotChange {
            get {
                return ((string)(this["BreakAllNameCannotChange"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Cannot change the default name for ResetBreak.")]
        public string ResetBreakNameCannotChange {
            get {
                return ((string)(this["ResetBreakNameCannotChange"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" at ")]
        public string At {
            get {
                return ((string)(this["At"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("No break occurred")]
        public string NoBreakOccurred {
            get {
                return ((string)(this["NoBreakOccurred"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(" in task ")]
        public string Task {
            get {
                return ((string)(this["Task"]));
            }
        }
    }
}

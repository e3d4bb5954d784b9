namespace OutlookPlugin {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class ApiSettings : global::System.Configuration.ApplicationSettingsBase {
        
        private static ApiSettings defaultInstance = ((ApiSettings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new ApiSettings())));

        public static ApiSettings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://quickconference.zenrivel.example/apps/s_quickconference.svc")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_SecureBaseUri {
            get {
                return ((string)(this["IC_SecureBaseUri"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://quickconference.zenrivel.example/apps/quickconference.svc")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_StandardBaseUri {
            get {
                return ((string)(this["IC_StandardBaseUri"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IC_AuthenticationToken {
            get {
                return ((string)(this["IC_AuthenticationToken"]));
            }
            set {
                this["IC_AuthenticationToken"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LorveTix")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_Brand {
            get {
                return ((string)(this["IC_Brand"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::AppsApiWrapper.GetAccountResponse IC_AccountInfo {
            get {
                return ((global::AppsApiWrapper.GetAccountResponse)(this["IC_AccountInfo"]));
            }
            set {
                this["IC_AccountInfo"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::System.DateTime IC_LastUpdated {
            get {
                return ((global::System.DateTime)(this["IC_LastUpdated"]));
            }
            set {
                this["IC_LastUpdated"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::AppsApiWrapper.DialInNumber IC_DefaultDINToll {
            get {
                return ((global::AppsApiWrapper.DialInNumber)(this["IC_DefaultDINToll"]));
            }
            set {
                this["IC_DefaultDINToll"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Conference Call: ")]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public string IC_SubjectTemplate {
            get {
                return ((string)(this["IC_SubjectTemplate"]));
            }
            set {
                this["IC_SubjectTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("#PHONE# x#ACCODE#")]
        public string IC_LocationTemplate {
            get {
                return ((string)(this["IC_LocationTemplate"]));
            }
            set {
                this["IC_LocationTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Please Call Dial-in Number: #PHONE# \r\n\r\n(The Participant Access Code is: #ACCOD" +
            "E#)\r\n\r\nComments/Agenda:")]
        public string IC_BodyTemplate {
            get {
                return ((string)(this["IC_BodyTemplate"]));
            }
            set {
                this["IC_BodyTemplate"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.lorvetix.example/Download/ICR_Outlook_UserGuide.pdf#FAQs")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_HelpUri {
            get {
                return ((string)(this["IC_HelpUri"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.lorvetix.example/conferencing-account-login.aspx")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_LoginUri {
            get {
                return ((string)(this["IC_LoginUri"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://www.lorvetix.example/Download/ICR_Outlook_UserGuide.pdf")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_UserGuideUri {
            get {
                return ((string)(this["IC_UserGuideUri"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("LorveTix.com")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_FolderName {
            get {
                return ((string)(this["IC_FolderName"]));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Outlook Conference Manager (IC)")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public string IC_AddInTitle {
            get {
                return ((string)(this["IC_AddInTitle"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        public global::AppsApiWrapper.DialInNumber IC_DefaultDINTF {
            get {
                return ((global::AppsApiWrapper.DialInNumber)(this["IC_DefaultDINTF"]));
            }
            set {
                this["IC_DefaultDINTF"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("https://www.lorvetix.example/conferencing-account-login.aspx?fp=1")]
        public string IC_ForgotPasswordUri {
            get {
                return ((string)(this["IC_ForgotPasswordUri"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string IC_Username {
            get {
                return ((string)(this["IC_Username"]));
            }
            set {
                this["IC_Username"] = value;
            }
        }
    }
}

namespace NetFx3Setup.Properties {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class zh_Hant {
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
		internal zh_Hant() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if ((resourceMan == null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("NetFx3Setup.Properties.zh_Hant", typeof(zh_Hant).Assembly);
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

        internal static string _A001 {
            get {
                return ResourceManager.GetString("_A001", resourceCulture);
            }
        }
        
        internal static string _A002 {
            get {
                return ResourceManager.GetString("_A002", resourceCulture);
            }
        }
        
        internal static string _A003 {
            get {
                return ResourceManager.GetString("_A003", resourceCulture);
            }
        }
        
        internal static string _A004 {
            get {
                return ResourceManager.GetString("_A004", resourceCulture);
            }
        }
        
        internal static string _A005 {
            get {
                return ResourceManager.GetString("_A005", resourceCulture);
            }
        }
        
        internal static string _A006 {
            get {
                return ResourceManager.GetString("_A006", resourceCulture);
            }
        }
        
        internal static string _A007 {
            get {
                return ResourceManager.GetString("_A007", resourceCulture);
            }
        }
        
        internal static string _A008 {
            get {
                return ResourceManager.GetString("_A008", resourceCulture);
            }
        }
        
        internal static string _A009 {
            get {
                return ResourceManager.GetString("_A009", resourceCulture);
            }
        }
        
        internal static string _B001 {
            get {
                return ResourceManager.GetString("_B001", resourceCulture);
            }
        }
        
        internal static string _B002 {
            get {
                return ResourceManager.GetString("_B002", resourceCulture);
            }
        }
        
        internal static string _B003 {
            get {
                return ResourceManager.GetString("_B003", resourceCulture);
            }
        }
        
        internal static string _B004 {
            get {
                return ResourceManager.GetString("_B004", resourceCulture);
            }
        }
        
        internal static string _B0044 {
            get {
                return ResourceManager.GetString("_B0044", resourceCulture);
            }
        }
        
        internal static string _B005 {
            get {
                return ResourceManager.GetString("_B005", resourceCulture);
            }
        }
        
        internal static string _B006 {
            get {
                return ResourceManager.GetString("_B006", resourceCulture);
            }
        }
        
        internal static string _B007 {
            get {
                return ResourceManager.GetString("_B007", resourceCulture);
            }
        }
        
        internal static string _B008 {
            get {
                return ResourceManager.GetString("_B008", resourceCulture);
            }
        }
        
        internal static string _B009 {
            get {
                return ResourceManager.GetString("_B009", resourceCulture);
            }
        }
        
        internal static string _B010 {
            get {
                return ResourceManager.GetString("_B010", resourceCulture);
            }
        }
        
        internal static string _B011 {
            get {
                return ResourceManager.GetString("_B011", resourceCulture);
            }
        }
        
        internal static string _B012 {
            get {
                return ResourceManager.GetString("_B012", resourceCulture);
            }
        }
        
        internal static string _B013 {
            get {
                return ResourceManager.GetString("_B013", resourceCulture);
            }
        }
        
        internal static string _B014 {
            get {
                return ResourceManager.GetString("_B014", resourceCulture);
            }
        }
        
        internal static string _B015 {
            get {
                return ResourceManager.GetString("_B015", resourceCulture);
            }
        }
        
        internal static string _B016 {
            get {
                return ResourceManager.GetString("_B016", resourceCulture);
            }
        }
        
        internal static string _B018 {
            get {
                return ResourceManager.GetString("_B018", resourceCulture);
            }
        }
        
        internal static string _B019 {
            get {
                return ResourceManager.GetString("_B019", resourceCulture);
            }
        }
        
        internal static string _B020 {
            get {
                return ResourceManager.GetString("_B020", resourceCulture);
            }
        }
        
        internal static string _B021 {
            get {
                return ResourceManager.GetString("_B021", resourceCulture);
            }
        }
        
        internal static string _B022 {
            get {
                return ResourceManager.GetString("_B022", resourceCulture);
            }
        }
        
        internal static string _B023 {
            get {
                return ResourceManager.GetString("_B023", resourceCulture);
            }
        }
        
        internal static string _C001 {
            get {
                return ResourceManager.GetString("_C001", resourceCulture);
            }
        }
        
        internal static string _C002 {
            get {
                return ResourceManager.GetString("_C002", resourceCulture);
            }
        }
        
        internal static string _C003 {
            get {
                return ResourceManager.GetString("_C003", resourceCulture);
            }
        }
        
        internal static string _C004 {
            get {
                return ResourceManager.GetString("_C004", resourceCulture);
            }
        }
        
        internal static string _C005 {
            get {
                return ResourceManager.GetString("_C005", resourceCulture);
            }
        }
        
        internal static string _C006 {
            get {
                return ResourceManager.GetString("_C006", resourceCulture);
            }
        }
        
        internal static string _C007 {
            get {
                return ResourceManager.GetString("_C007", resourceCulture);
            }
        }
        
        internal static string _C008 {
            get {
                return ResourceManager.GetString("_C008", resourceCulture);
            }
        }
        
        internal static string _F001 {
            get {
                return ResourceManager.GetString("_F001", resourceCulture);
            }
        }
        
        internal static string _F002 {
            get {
                return ResourceManager.GetString("_F002", resourceCulture);
            }
        }
        
        internal static string _F003 {
            get {
                return ResourceManager.GetString("_F003", resourceCulture);
            }
        }
        
        internal static string _F004 {
            get {
                return ResourceManager.GetString("_F004", resourceCulture);
            }
        }
        
        internal static string _F005 {
            get {
                return ResourceManager.GetString("_F005", resourceCulture);
            }
        }
        
        internal static string _F006 {
            get {
                return ResourceManager.GetString("_F006", resourceCulture);
            }
        }
        
        internal static string _U062 {
            get {
                return ResourceManager.GetString("_U062", resourceCulture);
            }
        }
        
        internal static string _U063 {
            get {
                return ResourceManager.GetString("_U063", resourceCulture);
            }
        }
        
        internal static string _U064 {
            get {
                return ResourceManager.GetString("_U064", resourceCulture);
            }
        }
        
        internal static string _U065 {
            get {
                return ResourceManager.GetString("_U065", resourceCulture);
            }
        }
        
        internal static string _U066 {
            get {
                return ResourceManager.GetString("_U066", resourceCulture);
            }
        }
        
        internal static string _U067 {
            get {
                return ResourceManager.GetString("_U067", resourceCulture);
            }
        }
        
        internal static string _U068 {
            get {
                return ResourceManager.GetString("_U068", resourceCulture);
            }
        }
        
        internal static string _U069 {
            get {
                return ResourceManager.GetString("_U069", resourceCulture);
            }
        }
        
        internal static string _U070 {
            get {
                return ResourceManager.GetString("_U070", resourceCulture);
            }
        }
        
        internal static string _U071 {
            get {
                return ResourceManager.GetString("_U071", resourceCulture);
            }
        }
        
        internal static string _U072 {
            get {
                return ResourceManager.GetString("_U072", resourceCulture);
            }
        }
        
        internal static string SetupCab {
            get {
                return ResourceManager.GetString("SetupCab", resourceCulture);
            }
        }
        
        internal static string SetupCab_label1 {
            get {
                return ResourceManager.GetString("SetupCab_label1", resourceCulture);
            }
        }

        internal static string dalmelinBugReport {
            get {
                return ResourceManager.GetString("dalmelinBugReport", resourceCulture);
            }
        }

        internal static string dalmelinBugReport_button1 {
            get {
                return ResourceManager.GetString("dalmelinBugReport_button1", resourceCulture);
            }
        }

        internal static string dalmelinBugReport_button2 {
            get {
                return ResourceManager.GetString("dalmelinBugReport_button2", resourceCulture);
            }
        }

        internal static string dalmelinBugReport_label1 {
            get {
                return ResourceManager.GetString("dalmelinBugReport_label1", resourceCulture);
            }
        }

        internal static string dalmelinBugReport_label2 {
            get {
                return ResourceManager.GetString("dalmelinBugReport_label2", resourceCulture);
            }
        }
    }
}

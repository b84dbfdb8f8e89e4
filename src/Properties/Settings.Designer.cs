/*
 * Stores typed per-user settings in the roaming user configuration through
 * ApplicationSettingsBase. One shared instance, Default, is wrapped by Synchronized. The main
 * window reads the colour, recent-file list, volume and speed from it at startup and assigns them
 * again before calling Save when it closes. Each property maps to an entry in the base class's
 * indexer under a key that must equal its own name. A value that was never saved comes from its
 * DefaultSettingValue text, or is null when no default is given.
 */
namespace SpeakSpeak.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "16.6.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        /// <summary>
        /// Synchronized wraps the instance so that reads and writes through it are serialized
        /// across threads. Every caller shares this one object through Default.
        /// </summary>
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        /// <summary>
        /// Every setting here is user-scoped and roaming, so the values go to the per-user roaming
        /// config. That is the same file the main window's constructor checks for before it calls
        /// Upgrade.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("480")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public double MW_Height {
            get {
                // The cast needs the stored value to be a double. The default text "480" is
                // converted to that type from the property's declared type.
                return ((double)(this["MW_Height"]));
            }
            set {
                this["MW_Height"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("650")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public double MW_Width {
            get {
                // The default width is 650, parsed the same way as the height.
                return ((double)(this["MW_Width"]));
            }
            set {
                this["MW_Width"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public double MW_Left {
            get {
                // The default is 30, which applies until a value has been saved.
                return ((double)(this["MW_Left"]));
            }
            set {
                this["MW_Left"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public double MW_Top {
            get {
                // The default is 30, parsed from the attribute text as a double.
                return ((double)(this["MW_Top"]));
            }
            set {
                this["MW_Top"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("Normal")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public string MW_WindowState {
            get {
                // Stored as plain text with the default "Normal"; nothing here checks it against
                // the WindowState names.
                return ((string)(this["MW_WindowState"]));
            }
            set {
                this["MW_WindowState"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("None")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public string STYLE_COLOR {
            get {
                // The colour name defaults to "None". The main window copies it into SScfg at
                // start and writes it back from SScfg when it closes.
                return ((string)(this["STYLE_COLOR"]));
            }
            set {
                this["STYLE_COLOR"] = value;
            }
        }
        
        /// <summary>
        /// No DefaultSettingValue is given, so the getter returns null until a list has been saved.
        /// This is why the main window's Loaded handler checks for null before copying the list.
        /// </summary>
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public global::System.Collections.Generic.List<string> RecentFileList {
            get {
                return ((global::System.Collections.Generic.List<string>)(this["RecentFileList"]));
            }
            set {
                // The main window assigns SScfg.RecentFileList here before Save, so that list's
                // contents are what gets stored.
                this["RecentFileList"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public double SetVol {
            get {
                // The default volume is 50. The main window's Loaded handler sets UC2's volume
                // slider from this value.
                return ((double)(this["SetVol"]));
            }
            set {
                this["SetVol"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0")]
        [global::System.Configuration.SettingsManageabilityAttribute(global::System.Configuration.SettingsManageability.Roaming)]
        public double SetRate {
            get {
                // The default speed is 0. It is read into UC2's speed slider at load and written
                // back from that slider when the window closes.
                return ((double)(this["SetRate"]));
            }
            set {
                this["SetRate"] = value;
            }
        }
    }
}

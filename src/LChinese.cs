/*
 * Exposes a fixed set of UI strings as static read-only properties, each fetching one entry from
 * the embedded resources named VideoAlarm.LChinese in this assembly. Every property goes through
 * one shared ResourceManager, which is created on first use and then reused, and passes the
 * class-wide Culture value along with its key. No call order is required, because reading any
 * string property creates the manager if needed. Setting Culture before reading strings changes
 * which localized variant all later reads from this class return.
 */
namespace VideoAlarm {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LChinese {
        
        /// <summary>
        /// Cached manager shared by every string property. It stays null until the ResourceManager
        /// getter first runs, then the same instance is kept for the rest of the process.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Culture passed to every lookup in this class. It stays null until Culture is assigned,
        /// and a null culture makes GetString resolve against the current thread's UI culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// Every member is static, so instances carry no state and the constructor does nothing.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LChinese() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The null check means the manager is built once, on whichever string property is
                // read first, and every later read reuses it.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // The base name must match the embedded resource's manifest name exactly. If
                    // no such resource exists, construction still succeeds and the failure only
                    // appears as a MissingManifestResourceException on the first GetString call.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VideoAlarm.LChinese", typeof(LChinese).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Overrides the lookup culture for this class only, since LEnglish has its own separate
        /// field. For example, with Culture left null and a UI culture of fr-FR, GetString tries
        /// fr-FR, then fr, then the neutral resources.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        /// <summary>
        /// Each string property passes its own key literal, and the literal decides which entry is
        /// fetched, not the property name. Renaming a property leaves lookups unchanged, while
        /// editing a literal changes them. When no culture in the fallback chain holds the key,
        /// GetString returns null instead of throwing.
        /// </summary>
        internal static string Alarm_Title {
            get {
                return ResourceManager.GetString("Alarm_Title", resourceCulture);
            }
        }
        
        internal static string bt_Cancel {
            get {
                return ResourceManager.GetString("bt_Cancel", resourceCulture);
            }
        }
        
        internal static string bt_OK {
            get {
                return ResourceManager.GetString("bt_OK", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key must match the resource entry character for character, because lookup is by
        /// exact, case-sensitive name.
        /// </summary>
        internal static string cb_Camear_Move {
            get {
                return ResourceManager.GetString("cb_Camear_Move", resourceCulture);
            }
        }
        
        internal static string cb_Camer_Block {
            get {
                return ResourceManager.GetString("cb_Camer_Block", resourceCulture);
            }
        }
        
        internal static string cb_Camer_Lost {
            get {
                return ResourceManager.GetString("cb_Camer_Lost", resourceCulture);
            }
        }
        
        internal static string cb_Camer_Standard {
            get {
                return ResourceManager.GetString("cb_Camer_Standard", resourceCulture);
            }
        }
        
        internal static string cb_DVR_Access {
            get {
                return ResourceManager.GetString("cb_DVR_Access", resourceCulture);
            }
        }
        
        internal static string cb_DVR_Error {
            get {
                return ResourceManager.GetString("cb_DVR_Error", resourceCulture);
            }
        }
        
        internal static string cb_DVR_Full {
            get {
                return ResourceManager.GetString("cb_DVR_Full", resourceCulture);
            }
        }
        
        internal static string cb_Sensor_Close {
            get {
                return ResourceManager.GetString("cb_Sensor_Close", resourceCulture);
            }
        }
        
        internal static string cb_Sensor_Open {
            get {
                return ResourceManager.GetString("cb_Sensor_Open", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read performs a fresh lookup rather than storing the string, so a Culture change
        /// takes effect on the next read.
        /// </summary>
        internal static string gb_Alarm {
            get {
                return ResourceManager.GetString("gb_Alarm", resourceCulture);
            }
        }
        
        internal static string gb_Beep {
            get {
                return ResourceManager.GetString("gb_Beep", resourceCulture);
            }
        }
        
        internal static string gb_Popup {
            get {
                return ResourceManager.GetString("gb_Popup", resourceCulture);
            }
        }
        
        internal static string Ini_Title {
            get {
                return ResourceManager.GetString("Ini_Title", resourceCulture);
            }
        }
        
        internal static string item_Alarm {
            get {
                return ResourceManager.GetString("item_Alarm", resourceCulture);
            }
        }
        
        internal static string item_Channel {
            get {
                return ResourceManager.GetString("item_Channel", resourceCulture);
            }
        }
        
        internal static string item_IP {
            get {
                return ResourceManager.GetString("item_IP", resourceCulture);
            }
        }
        
        internal static string item_Site {
            get {
                return ResourceManager.GetString("item_Site", resourceCulture);
            }
        }
        
        internal static string item_Time {
            get {
                return ResourceManager.GetString("item_Time", resourceCulture);
            }
        }
        
        internal static string radio_beep {
            get {
                return ResourceManager.GetString("radio_beep", resourceCulture);
            }
        }
        
        internal static string radio_beepdis {
            get {
                return ResourceManager.GetString("radio_beepdis", resourceCulture);
            }
        }
        
        internal static string radio_popupClose {
            get {
                return ResourceManager.GetString("radio_popupClose", resourceCulture);
            }
        }
        
        internal static string radio_popupOpen {
            get {
                return ResourceManager.GetString("radio_popupOpen", resourceCulture);
            }
        }
        
        internal static string status_device {
            get {
                return ResourceManager.GetString("status_device", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is looked up exactly as written here, so a resource entry spelled any other way
        /// yields null.
        /// </summary>
        internal static string status_lable {
            get {
                return ResourceManager.GetString("status_lable", resourceCulture);
            }
        }
        
        internal static string tool_CloseVideo {
            get {
                return ResourceManager.GetString("tool_CloseVideo", resourceCulture);
            }
        }
        
        internal static string tool_Ini {
            get {
                return ResourceManager.GetString("tool_Ini", resourceCulture);
            }
        }
        
        internal static string tool_OpenVideo {
            get {
                return ResourceManager.GetString("tool_OpenVideo", resourceCulture);
            }
        }
        
        /// <summary>
        /// Adding a string to this set means adding both a resource entry and a property whose
        /// literal names that entry.
        /// </summary>
        internal static string tool_video {
            get {
                return ResourceManager.GetString("tool_video", resourceCulture);
            }
        }
    }
}

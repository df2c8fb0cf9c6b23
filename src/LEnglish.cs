/*
 * Supplies the same set of UI string keys as static properties, this time read from the embedded
 * resources named VideoAlarm.LEnglish. Each property asks a lazily created, shared ResourceManager
 * for one entry by key, using this class's own Culture field. The manager is built on the first
 * read of any string and reused afterwards. Assigning Culture here has no effect on the sibling
 * class, and the reverse is also true, because each keeps separate static fields.
 */
namespace VideoAlarm {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal class LEnglish {
        
        /// <summary>
        /// Starts null and holds the single manager for this class once any string has been read.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// When left null, lookups fall back to the thread's current UI culture. Otherwise, every
        /// property here uses the assigned culture.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// The constructor holds no logic, since all data is reached through static members.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal LEnglish() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // The first access creates the manager and later accesses return the stored one,
                // so the resource lookup setup happens once per process.
                if (object.ReferenceEquals(resourceMan, null)) {
                    // This ties lookups to the VideoAlarm.LEnglish resources in the assembly that
                    // defines this class. A wrong base name is not detected here but throws
                    // MissingManifestResourceException when the first string is requested.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("VideoAlarm.LEnglish", typeof(LEnglish).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        /// Changing this value redirects all later lookups in this class. For example, setting it
        /// to de-DE makes GetString search de-DE, then de, then the neutral resources, for each
        /// key.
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
        /// The string literal is the real lookup key, so it must stay identical to the resource
        /// entry name. If the key is absent from every culture in the fallback chain, the property
        /// returns null rather than throwing.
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
        /// The lookup is by exact, case-sensitive name, so the literal must match the stored entry
        /// precisely.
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
        /// No string is cached in this class. Each read asks the manager again, so later culture
        /// changes are honored immediately.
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
        /// A resource entry whose name differs from this literal in any character makes this
        /// property return null.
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
        /// Each new string needs a resource entry and a property whose literal matches it, in this
        /// class and in LChinese alike if both sets are meant to hold the same keys.
        /// </summary>
        internal static string tool_video {
            get {
                return ResourceManager.GetString("tool_video", resourceCulture);
            }
        }
    }
}

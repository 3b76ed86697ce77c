namespace App {
    
    
    /// <summary>
    /// Strongly typed access to the images in the embedded resources. Each property reads its entry
    /// by string key when it is called. A key missing from the resources gives a null Bitmap, not
    /// an exception. An entry of another type fails the cast with InvalidCastException. The
    /// resource designer rebuilds this file from the .resx, so hand edits here are lost the next
    /// time it saves.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed class ImageResources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Stays null until Culture is set. While it is null, every lookup uses the
        /// CurrentUICulture of the calling thread.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        /// All members are static, so no instance is needed to read any resource.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal ImageResources() {
        }
        
        /// <summary>
        /// Hidden from normal IntelliSense listings but still callable. Every property below goes
        /// through this one shared manager.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                // No lock is taken here. Two threads reaching the first access together can each
                // build a manager; the later assignment wins and the other instance is dropped.
                // Every call after that reuses the cached instance.
                if ((object.ReferenceEquals(resourceMan, null))) {
                    // The base name must equal the manifest name of the embedded .resources file,
                    // including its namespace prefix. If nothing matches, the first GetObject call
                    // throws MissingManifestResourceException instead of returning null. For
                    // example, with "A.Resources" and culture ko-KR, the lookup tries the ko-KR
                    // satellite, then ko, then the neutral resources in this assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("A.Resources", typeof(ImageResources).Assembly);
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
            // The field is static, so a new value changes lookups for every caller in the process
            // from then on, not just the caller that set it. Assigning null goes back to following
            // the current UI culture.
            set {
                resourceCulture = value;
            }
        }
        
        internal static System.Drawing.Bitmap _03_logo_active {
            get {
                // A lookup falls back from the specific culture to its parent and then to the
                // neutral resources. An image missing from a satellite assembly still resolves if
                // the neutral set has it.
                object obj = ResourceManager.GetObject("_03_logo_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The literal must match the resource name character for character, including the
        /// non-ASCII characters and the leading and trailing underscores.
        /// </summary>
        internal static System.Drawing.Bitmap _03_리뷰추출기_쿠팡_ {
            get {
                object obj = ResourceManager.GetObject("_03_리뷰추출기_쿠팡_", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_close_off {
            get {
                object obj = ResourceManager.GetObject("btn_close_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_max_off {
            get {
                object obj = ResourceManager.GetObject("btn_max_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap btn_mini_off {
            get {
                object obj = ResourceManager.GetObject("btn_mini_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ico_alert {
            get {
                object obj = ResourceManager.GetObject("Ico_alert", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ico_bankbook_off {
            get {
                object obj = ResourceManager.GetObject("Ico_bankbook_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The _on and _off images are separate entries, each looked up on its own; neither is
        /// built from the other.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_bankbook_on {
            get {
                object obj = ResourceManager.GetObject("Ico_bankbook_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap Ico_calendar {
            get {
                object obj = ResourceManager.GetObject("Ico_calendar", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Chartbox_off {
            get {
                object obj = ResourceManager.GetObject("Ico_Chartbox_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Chartbox_on {
            get {
                object obj = ResourceManager.GetObject("Ico_Chartbox_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_check_circle {
            get {
                object obj = ResourceManager.GetObject("Ico_check_circle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ico_check_off {
            get {
                object obj = ResourceManager.GetObject("ico_check_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_control {
            get {
                object obj = ResourceManager.GetObject("Ico_control", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ico_credit_card_off {
            get {
                object obj = ResourceManager.GetObject("ico_credit_card_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ico_credit_card_on {
            get {
                object obj = ResourceManager.GetObject("ico_credit_card_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_data_off {
            get {
                object obj = ResourceManager.GetObject("Ico_data_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_fast_arrow_left {
            get {
                object obj = ResourceManager.GetObject("Ico_fast_arrow_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_fast_arrow_right {
            get {
                object obj = ResourceManager.GetObject("Ico_fast_arrow_right", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Folder {
            get {
                object obj = ResourceManager.GetObject("Ico_Folder", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ico_home_fill {
            get {
                object obj = ResourceManager.GetObject("ico_home_fill", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Login_off {
            get {
                object obj = ResourceManager.GetObject("Ico_Login_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Logout {
            get {
                object obj = ResourceManager.GetObject("Ico_Logout", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Menu {
            get {
                object obj = ResourceManager.GetObject("Ico_Menu", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Minus {
            get {
                object obj = ResourceManager.GetObject("Ico_Minus", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Pause {
            get {
                object obj = ResourceManager.GetObject("Ico_Pause", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap ico_payment {
            get {
                object obj = ResourceManager.GetObject("ico_payment", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_person_outline {
            get {
                object obj = ResourceManager.GetObject("Ico_person_outline", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_play_circle {
            get {
                object obj = ResourceManager.GetObject("Ico_play_circle", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_restore {
            get {
                object obj = ResourceManager.GetObject("Ico_restore", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Save {
            get {
                object obj = ResourceManager.GetObject("Ico_Save", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Search {
            get {
                object obj = ResourceManager.GetObject("Ico_Search", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Star {
            get {
                object obj = ResourceManager.GetObject("Ico_Star", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Storage_off {
            get {
                object obj = ResourceManager.GetObject("Ico_Storage_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Storage_on {
            get {
                object obj = ResourceManager.GetObject("Ico_Storage_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_ticket {
            get {
                object obj = ResourceManager.GetObject("Ico_ticket", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_ticket_30dp {
            // This key is separate from "Ico_ticket", so the two images can be replaced
            // independently.
            get {
                object obj = ResourceManager.GetObject("Ico_ticket_30dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_toc_18dp {
            get {
                object obj = ResourceManager.GetObject("Ico_toc_18dp", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_toc_off {
            get {
                object obj = ResourceManager.GetObject("Ico_toc_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Trash {
            get {
                object obj = ResourceManager.GetObject("Ico_Trash", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }

        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_volum {
            get {
                object obj = ResourceManager.GetObject("Ico_volum", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Ico_Volume {
            // This key is separate from "Ico_volum"; the two properties read two independent
            // entries.
            get {
                object obj = ResourceManager.GetObject("Ico_Volume", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Icon.
        /// </summary>
        internal static System.Drawing.Icon icon {
            // This is the only entry read as an Icon rather than a Bitmap. The stored object must
            // be an Icon; a bitmap stored under this key fails the cast.
            get {
                object obj = ResourceManager.GetObject("icon", resourceCulture);
                return ((System.Drawing.Icon)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap icon_error {
            get {
                object obj = ResourceManager.GetObject("icon_error", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_Check_off {
            get {
                object obj = ResourceManager.GetObject("img_Check_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_Check_on {
            get {
                object obj = ResourceManager.GetObject("img_Check_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_completion {
            get {
                object obj = ResourceManager.GetObject("img_completion", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_logo_active {
            // This key is separate from "_03_logo_active" above, so replacing one image does not
            // change the other.
            get {
                object obj = ResourceManager.GetObject("img_logo_active", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_SmallBox_off {
            get {
                object obj = ResourceManager.GetObject("img_SmallBox_off", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap img_SmallBox_on {
            get {
                object obj = ResourceManager.GetObject("img_SmallBox_on", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap kakao_talk {
            get {
                object obj = ResourceManager.GetObject("kakao_talk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Loading {
            get {
                object obj = ResourceManager.GetObject("Loading", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pager_left_left {
            get {
                object obj = ResourceManager.GetObject("pager_left_left", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap pager_left_lright {
            // The property can be renamed without touching the resources. Only the string literal
            // has to match the key exactly.
            get {
                object obj = ResourceManager.GetObject("pager_left_lright", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap Profile_Icon {
            get {
                object obj = ResourceManager.GetObject("Profile_Icon", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap 로고1 {
            // Non-ASCII keys behave like any other key. The literal must match the resource name
            // character for character.
            get {
                object obj = ResourceManager.GetObject("로고1", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap 로고2 {
            get {
                object obj = ResourceManager.GetObject("로고2", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        ///   Looks up a localized resource of type System.Drawing.Bitmap.
        /// </summary>
        internal static System.Drawing.Bitmap 아이콘 {
            get {
                object obj = ResourceManager.GetObject("아이콘", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}

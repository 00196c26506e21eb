/*
 * Exposes named strings as static read-only properties, each fetching its value by key from the
 * class's ResourceManager for resourceCulture on every read, with nothing cached here. If a key is
 * missing from the resources, GetString returns null rather than throwing, so callers get null.
 * The properties share only the manager and the culture, none depends on another, and no call
 * order is needed.
 */
namespace EMSApplication.Properties {
    // The string resources of Properties/Resources.resx that the ABPM review and the record list read.
    internal partial class Resources {
        internal static string _Outlier {
            get {
                // The key passed equals the property name, so renaming one without the other
                // silently breaks the lookup and returns null.
                return ResourceManager.GetString("_Outlier", resourceCulture);
            }
        }

        internal static string _SDX {
            get {
                return ResourceManager.GetString("_SDX", resourceCulture);
            }
        }

        internal static string _DateVal {
            get {
                return ResourceManager.GetString("_DateVal", resourceCulture);
            }
        }

        internal static string _unkGender {
            get {
                return ResourceManager.GetString("_unkGender", resourceCulture);
            }
        }

        internal static string _female {
            get {
                return ResourceManager.GetString("_female", resourceCulture);
            }
        }

        internal static string _male {
            get {
                return ResourceManager.GetString("_male", resourceCulture);
            }
        }

        internal static string _patientdetails {
            get {
                return ResourceManager.GetString("_patientdetails", resourceCulture);
            }
        }

        internal static string _ApprBDate {
            get {
                return ResourceManager.GetString("_ApprBDate", resourceCulture);
            }
        }

        internal static string _TestDescr {
            get {
                return ResourceManager.GetString("_TestDescr", resourceCulture);
            }
        }

        /// <summary>
        /// The line-break and tab keys from here to TAB are looked up like any other key, so their
        /// text is whatever the resources hold for resourceCulture, not a fixed literal.
        /// </summary>
        internal static string _vbCrLf {
            get {
                return ResourceManager.GetString("_vbCrLf", resourceCulture);
            }
        }

        internal static string _crlf {
            get {
                return ResourceManager.GetString("_crlf", resourceCulture);
            }
        }

        internal static string _lf {
            get {
                return ResourceManager.GetString("_lf", resourceCulture);
            }
        }

        internal static string _cr {
            get {
                return ResourceManager.GetString("_cr", resourceCulture);
            }
        }

        internal static string TAB {
            get {
                return ResourceManager.GetString("TAB", resourceCulture);
            }
        }

        /// <summary>
        /// When resourceCulture is null, the manager looks the key up for the current UI culture.
        /// </summary>
        internal static string eMailReceived {
            get {
                return ResourceManager.GetString("eMailReceived", resourceCulture);
            }
        }
    }
}

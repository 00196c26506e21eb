/*
 * Exposes each named string resource as a read-only static property on an internal partial class,
 * so callers in the assembly read a localized text by property name instead of passing a key
 * string themselves. Every getter shown has the same shape: it passes its own name as the key,
 * together with resourceCulture, to ResourceManager.GetString and returns the result unchanged.
 * Nothing is cached here, so each read performs a fresh lookup, and the text that comes back
 * depends on which culture is in effect at the moment of the call.
 */
namespace EMSRES.Properties {
    internal partial class Resources_Ger {

        /// <summary>
        /// The property name and the quoted key inside its getter are matched only by convention;
        /// renaming the property leaves the lookup unaffected, but editing the quoted key makes the
        /// getter look up a different resource entry.
        /// </summary>
        internal static string STR_RES_BP_748 {
            get {
                // When resourceCulture is null, GetString uses the calling thread's current UI
                // culture; for example, with de-DE it searches de-DE, then de, then the neutral
                // resources, and returns the first match found.
                return ResourceManager.GetString("STR_RES_BP_748", resourceCulture);
            }
        }

        /// <summary>
        /// Static and parameterless, so callers need no instance, and the value can change between
        /// reads if resourceCulture or the thread's UI culture changes.
        /// </summary>
        internal static string STR_RES_BP_749 {
            get {
                // If no resource with this exact key exists in any culture searched, GetString
                // returns null rather than throwing, so callers that format or concatenate the
                // result receive a null string.
                return ResourceManager.GetString("STR_RES_BP_749", resourceCulture);
            }
        }

        internal static string STR_RES_BP_750 {
            get {
                return ResourceManager.GetString("STR_RES_BP_750", resourceCulture);
            }
        }

        internal static string STR_RES_BP_751 {
            get {
                return ResourceManager.GetString("STR_RES_BP_751", resourceCulture);
            }
        }

        internal static string STR_RES_BP_752 {
            get {
                return ResourceManager.GetString("STR_RES_BP_752", resourceCulture);
            }
        }

        internal static string STR_RES_BP_753 {
            get {
                return ResourceManager.GetString("STR_RES_BP_753", resourceCulture);
            }
        }

        /// <summary>
        /// Like its neighbours, this getter has no side effects beyond the lookup, so reading it
        /// repeatedly is harmless apart from the repeated search cost.
        /// </summary>
        internal static string STR_RES_BP_754 {
            get {
                return ResourceManager.GetString("STR_RES_BP_754", resourceCulture);
            }
        }

        internal static string STR_RES_BP_755 {
            get {
                // GetString throws InvalidOperationException if the entry stored under this key
                // holds a non-string object, so the entry must stay a plain string for this getter
                // to work.
                return ResourceManager.GetString("STR_RES_BP_755", resourceCulture);
            }
        }

        internal static string STR_RES_BP_756 {
            get {
                return ResourceManager.GetString("STR_RES_BP_756", resourceCulture);
            }
        }

        internal static string STR_RES_BP_757 {
            get {
                return ResourceManager.GetString("STR_RES_BP_757", resourceCulture);
            }
        }

        internal static string STR_RES_BP_758 {
            get {
                return ResourceManager.GetString("STR_RES_BP_758", resourceCulture);
            }
        }

        internal static string STR_RES_BP_759 {
            get {
                return ResourceManager.GetString("STR_RES_BP_759", resourceCulture);
            }
        }

        internal static string STR_RES_BP_760 {
            get {
                return ResourceManager.GetString("STR_RES_BP_760", resourceCulture);
            }
        }

        internal static string STR_RES_BP_761 {
            get {
                return ResourceManager.GetString("STR_RES_BP_761", resourceCulture);
            }
        }

        /// <summary>
        /// Each getter is independent of the others; adding or removing one does not shift or alter
        /// the keys used by the rest.
        /// </summary>
        internal static string STR_RES_BP_762 {
            get {
                return ResourceManager.GetString("STR_RES_BP_762", resourceCulture);
            }
        }

        internal static string STR_RES_BP_763 {
            get {
                // If no usable resource set can be located at all, including the neutral fallback,
                // GetString throws MissingManifestResourceException instead of returning null.
                return ResourceManager.GetString("STR_RES_BP_763", resourceCulture);
            }
        }

        internal static string STR_RES_BP_764 {
            get {
                return ResourceManager.GetString("STR_RES_BP_764", resourceCulture);
            }
        }

        internal static string STR_RES_BP_765 {
            get {
                return ResourceManager.GetString("STR_RES_BP_765", resourceCulture);
            }
        }

        internal static string STR_RES_BP_766 {
            get {
                return ResourceManager.GetString("STR_RES_BP_766", resourceCulture);
            }
        }

        internal static string STR_RES_BP_767 {
            get {
                return ResourceManager.GetString("STR_RES_BP_767", resourceCulture);
            }
        }

        internal static string STR_RES_BP_768 {
            get {
                return ResourceManager.GetString("STR_RES_BP_768", resourceCulture);
            }
        }

        internal static string STR_RES_BP_769 {
            get {
                return ResourceManager.GetString("STR_RES_BP_769", resourceCulture);
            }
        }

        internal static string STR_RES_BP_770 {
            get {
                return ResourceManager.GetString("STR_RES_BP_770", resourceCulture);
            }
        }

        internal static string STR_RES_BP_771 {
            get {
                return ResourceManager.GetString("STR_RES_BP_771", resourceCulture);
            }
        }

        /// <summary>
        /// The internal modifier limits these properties to code in the same assembly; other
        /// assemblies cannot read the strings through this class.
        /// </summary>
        internal static string STR_RES_BP_772 {
            get {
                return ResourceManager.GetString("STR_RES_BP_772", resourceCulture);
            }
        }

        internal static string STR_RES_BP_773 {
            get {
                // The key is matched case-sensitively unless the resource manager's IgnoreCase
                // setting is turned on, so the quoted key must keep its exact casing.
                return ResourceManager.GetString("STR_RES_BP_773", resourceCulture);
            }
        }

        internal static string STR_RES_BP_774 {
            get {
                return ResourceManager.GetString("STR_RES_BP_774", resourceCulture);
            }
        }

        internal static string STR_RES_BP_775 {
            get {
                return ResourceManager.GetString("STR_RES_BP_775", resourceCulture);
            }
        }

        internal static string STR_RES_BP_776 {
            get {
                return ResourceManager.GetString("STR_RES_BP_776", resourceCulture);
            }
        }

        internal static string STR_RES_BP_777 {
            get {
                return ResourceManager.GetString("STR_RES_BP_777", resourceCulture);
            }
        }

        internal static string STR_RES_BP_778 {
            get {
                return ResourceManager.GetString("STR_RES_BP_778", resourceCulture);
            }
        }

        internal static string STR_RES_BP_779 {
            get {
                return ResourceManager.GetString("STR_RES_BP_779", resourceCulture);
            }
        }

        internal static string STR_RES_BP_780 {
            get {
                return ResourceManager.GetString("STR_RES_BP_780", resourceCulture);
            }
        }

        internal static string STR_RES_BP_781 {
            get {
                return ResourceManager.GetString("STR_RES_BP_781", resourceCulture);
            }
        }

        /// <summary>
        /// Because the getter forwards resourceCulture on every call, setting that field before a
        /// read is what selects the language; changing it afterwards has no effect on strings
        /// already returned.
        /// </summary>
        internal static string STR_RES_BP_782 {
            get {
                return ResourceManager.GetString("STR_RES_BP_782", resourceCulture);
            }
        }

        internal static string STR_RES_BP_783 {
            get {
                return ResourceManager.GetString("STR_RES_BP_783", resourceCulture);
            }
        }

        internal static string STR_RES_BP_784 {
            get {
                return ResourceManager.GetString("STR_RES_BP_784", resourceCulture);
            }
        }

        internal static string STR_RES_BP_785 {
            get {
                return ResourceManager.GetString("STR_RES_BP_785", resourceCulture);
            }
        }

        internal static string STR_RES_BP_786 {
            get {
                return ResourceManager.GetString("STR_RES_BP_786", resourceCulture);
            }
        }

        internal static string STR_RES_BP_787 {
            get {
                return ResourceManager.GetString("STR_RES_BP_787", resourceCulture);
            }
        }

        internal static string STR_RES_BP_788 {
            get {
                return ResourceManager.GetString("STR_RES_BP_788", resourceCulture);
            }
        }

        internal static string STR_RES_BP_789 {
            get {
                return ResourceManager.GetString("STR_RES_BP_789", resourceCulture);
            }
        }

        internal static string STR_RES_BP_790 {
            get {
                return ResourceManager.GetString("STR_RES_BP_790", resourceCulture);
            }
        }

        /// <summary>
        /// The returned string is whatever the resource entry holds for the chosen culture; this
        /// getter performs no trimming, formatting or substitution on it.
        /// </summary>
        internal static string STR_RES_BP_791 {
            get {
                return ResourceManager.GetString("STR_RES_BP_791", resourceCulture);
            }
        }

        internal static string STR_RES_BP_792 {
            get {
                return ResourceManager.GetString("STR_RES_BP_792", resourceCulture);
            }
        }

        internal static string STR_RES_BP_793 {
            get {
                return ResourceManager.GetString("STR_RES_BP_793", resourceCulture);
            }
        }

        internal static string STR_RES_BP_794 {
            get {
                return ResourceManager.GetString("STR_RES_BP_794", resourceCulture);
            }
        }

        internal static string STR_RES_BP_795 {
            get {
                return ResourceManager.GetString("STR_RES_BP_795", resourceCulture);
            }
        }

        internal static string STR_RES_BP_796 {
            get {
                return ResourceManager.GetString("STR_RES_BP_796", resourceCulture);
            }
        }

        /// <summary>
        /// Keys here follow the shared STR_RES_BP_ prefix plus a number, and the numeric suffix is
        /// part of the exact key passed to GetString.
        /// </summary>
        internal static string STR_RES_BP_799 {
            get {
                return ResourceManager.GetString("STR_RES_BP_799", resourceCulture);
            }
        }

        internal static string STR_RES_BP_800 {
            get {
                return ResourceManager.GetString("STR_RES_BP_800", resourceCulture);
            }
        }

        internal static string STR_RES_BP_801 {
            get {
                return ResourceManager.GetString("STR_RES_BP_801", resourceCulture);
            }
        }

        internal static string STR_RES_BP_802 {
            get {
                return ResourceManager.GetString("STR_RES_BP_802", resourceCulture);
            }
        }

        internal static string STR_RES_BP_803 {
            get {
                return ResourceManager.GetString("STR_RES_BP_803", resourceCulture);
            }
        }

        internal static string STR_RES_BP_804 {
            get {
                return ResourceManager.GetString("STR_RES_BP_804", resourceCulture);
            }
        }

        internal static string STR_RES_BP_805 {
            get {
                return ResourceManager.GetString("STR_RES_BP_805", resourceCulture);
            }
        }

        internal static string STR_RES_BP_806 {
            get {
                return ResourceManager.GetString("STR_RES_BP_806", resourceCulture);
            }
        }

        internal static string STR_RES_BP_807 {
            get {
                return ResourceManager.GetString("STR_RES_BP_807", resourceCulture);
            }
        }

        /// <summary>
        /// A null result from a missing entry would only surface where the value is used, since
        /// this getter returns it unchanged instead of substituting a default.
        /// </summary>
        internal static string STR_RES_BP_808 {
            get {
                return ResourceManager.GetString("STR_RES_BP_808", resourceCulture);
            }
        }

        internal static string STR_RES_BP_809 {
            get {
                return ResourceManager.GetString("STR_RES_BP_809", resourceCulture);
            }
        }

        /// <summary>
        /// Fetched the same way as the numbered strings above; whatever pattern the resource holds
        /// is returned as text, and applying it is left to the caller.
        /// </summary>
        internal static string STR_TIME_FORMAT {
            get {
                // Since the value is resolved per culture, callers that use it to build or parse
                // text get the variant for the culture active at the moment of this read.
                return ResourceManager.GetString("STR_TIME_FORMAT", resourceCulture);
            }
        }
    }
}

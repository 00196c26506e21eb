using System;

namespace EMSRES.Properties {
    [System.Diagnostics.DebuggerNonUserCode]
    [global::System.CodeDom.Compiler.GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    internal partial class Resources {
        
        /// <summary>
        /// Stays null until the first read of ResourceManager. Every lookup in this class goes
        /// through that property, so none of them reads this field before it has been filled.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;
        
        /// <summary>
        /// Null by default. When null, ResourceManager.GetString uses the calling thread's
        /// CurrentUICulture, so each thread gets text in its own UI language until Culture is set.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Every member is static, so an instance carries no state and no lookup needs one.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal Resources()
        {
        }

        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The manager is built lazily with no lock. If two threads make the first read
                // together, each may build its own manager. Both use the same base name and
                // assembly, so whichever assignment lands last answers lookups the same way.
                if ((resourceMan == null)) {
                    // The base name must equal the manifest name of the embedded resources, which
                    // is the namespace followed by the resource file name. If the .resx moves or
                    // the namespace is renamed and this string is left as it is, lookups throw
                    // MissingManifestResourceException. Satellite assemblies for other cultures
                    // are found relative to this class's assembly.
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EMSRES.Properties.Resources", typeof(Resources).Assembly);
                    // The local is built in full first and then stored, so the field goes from
                    // null straight to a finished manager.
                    resourceMan = temp;
                }
                // Nothing here ever resets the field, so later reads get the same manager along
                // with the resource sets it has already loaded.
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Null means "follow the calling thread's UI culture". It does not mean "use the
                // neutral resources only".
                return resourceCulture;
            }
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set {
                // The backing field is static, so this changes lookups on every thread at once,
                // not just the caller's. If the chosen culture has no satellite assembly, or lacks
                // a key, the lookup falls back through the parent cultures to the neutral
                // resources.
                resourceCulture = value;
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to HASP Key Not Found. 
        ///Please contact the helpdesk.
        /// </summary>
        internal static string IDS_HASP_NOT_EXIST {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // GetString matches the key by exact, case-sensitive name. If no culture in the
                // fallback chain holds the key, it returns null instead of throwing, and a caller
                // that concatenates the result gets no text. This value spans two lines, so the
                // returned string contains a line break.
                return ResourceManager.GetString("IDS_HASP_NOT_EXIST", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Invoice Document Already Posted.
        /// </summary>
        internal static string STR_01 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // STR_01 to STR_04 differ only in the document kind they name. Each key resolves
                // on its own, so editing one entry leaves the other three unchanged.
                return ResourceManager.GetString("STR_01", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Debit Note Already Posted.
        /// </summary>
        internal static string STR_02 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_02", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Credit Note Already Posted.
        /// </summary>
        internal static string STR_03 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_03", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment Document Already Posted.
        /// </summary>
        internal static string STR_04 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_04", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please select valid dates.
        /// </summary>
        internal static string STR_05 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_05", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to You cannot select future dates.
        /// </summary>
        internal static string STR_06 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_06", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Start date cannot be greater than end date.
        /// </summary>
        internal static string STR_07 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This key holds only the message. Comparing the start and end dates is left to
                // the caller.
                return ResourceManager.GetString("STR_07", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Please select valid date.
        /// </summary>
        internal static string STR_08 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_08", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No outbound payment found for the selected dates.
        /// </summary>
        internal static string STR_09 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // STR_09 covers outbound payments and STR_10 incoming ones. The texts differ only
                // in that word.
                return ResourceManager.GetString("STR_09", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No incoming payment found for the selected dates.
        /// </summary>
        internal static string STR_10 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_10", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Card Code / Card Name cannot be blank in uploaded excel.
        /// </summary>
        internal static string STR_11 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_11", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Card Code/Card Name mismatching in uploaded excel.
        /// </summary>
        internal static string STR_12 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_12", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document doesn&apos;t Exist in db .
        /// </summary>
        internal static string STR_13 {
            // The doc comment escapes the apostrophe; the value holds a plain one.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_13", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Already Posted in SAP.
        /// </summary>
        internal static string STR_14 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_14", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Document Total Mismatch.
        /// </summary>
        internal static string STR_15 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_15", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number Of Attachments Mismatch.
        /// </summary>
        internal static string STR_16 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // STR_16 covers the number of attachments and STR_17 an attachment itself. STR_42
                // and STR_43 repeat the same pair for second attachments under their own keys.
                return ResourceManager.GetString("STR_16", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Attachment Mismatch.
        /// </summary>
        internal static string STR_17 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_17", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to No line items mismatch .
        /// </summary>
        internal static string STR_18 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_18", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Mismatch in given UDF .
        /// </summary>
        internal static string STR_19 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_19", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item NO:24 Length Not Match.
        /// </summary>
        internal static string STR_20 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Unlike STR_21 and STR_33, which stop right after the colon, this text already
                // has a fixed value following "NO:". Appending an item number to it would place a
                // second value after the first.
                return ResourceManager.GetString("STR_20", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item NO:.
        /// </summary>
        internal static string STR_21 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The text ends at "NO:" with nothing after it. A caller that wants an item number
                // shown has to append it.
                return ResourceManager.GetString("STR_21", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Item Price Mismatch.
        /// </summary>
        internal static string STR_22 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_22", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item NO:24-Description.
        /// </summary>
        internal static string STR_23 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_23", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Description Contains SAP Reserved Keyword.
        /// </summary>
        internal static string STR_24 {
            // The stored text begins with a space. Trimming it would join it directly to any text
            // placed in front of it.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_24", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Item code Apple-- Length not match .
        /// </summary>
        internal static string STR_25 {
            // Begins with a space, like STR_24. The item code shown is part of the fixed text, not
            // filled in at run time.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_25", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Wrong value  .
        /// </summary>
        internal static string STR_26 {
            // The value has spaces on both sides. Trimming it changes the spacing wherever it is
            // joined to other text.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_26", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  This udf value mismatch .
        /// </summary>
        internal static string STR_27 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_27", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  This udf value is false .
        /// </summary>
        internal static string STR_28 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_28", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  UDF_Check_InDBAndExcelMisMatch .
        /// </summary>
        internal static string STR_29 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The value looks like an identifier but is returned as ordinary message text,
                // leading space included.
                return ResourceManager.GetString("STR_29", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Item Code Length Exceed.
        /// </summary>
        internal static string STR_30 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_30", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item NO:4.
        /// </summary>
        internal static string STR_31 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_31", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  Description does not exceed .
        /// </summary>
        internal static string STR_32 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_32", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item NO:.
        /// </summary>
        internal static string STR_33 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the same text as STR_21 under a different key. Changing one entry in the
                // resource file does not change the other, so both need editing to stay alike.
                return ResourceManager.GetString("STR_33", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to - No item master exists.
        /// </summary>
        internal static string STR_34 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_34", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Card Name Length Mismatch/ Blank.
        /// </summary>
        internal static string STR_35 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_35", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item MisMatch.
        /// </summary>
        internal static string STR_36 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_36", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Amount is Less Than 1.
        /// </summary>
        internal static string STR_37 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_37", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Invoice Doc. No Doesn&apos;t Exist In Excel.
        /// </summary>
        internal static string STR_39 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_39", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Economic Activity Code Missing.
        /// </summary>
        internal static string STR_40 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_40", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ContractCode Doesn&apos;t Match In excel.
        /// </summary>
        internal static string STR_41 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_41", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Number of Second attachments Mismatch .
        /// </summary>
        internal static string STR_42 {
            // Counterpart of STR_16 for second attachments. It is a separate key, so translations
            // of the two are kept apart.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_42", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Second attachement Mismatch .
        /// </summary>
        internal static string STR_43 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_43", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  No Line Item Found in the Excel.
        /// </summary>
        internal static string STR_44 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_44", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Economic Activity Code Mismatch.
        /// </summary>
        internal static string STR_45 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_45", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Language Code Mismatch.
        /// </summary>
        internal static string STR_46 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_46", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Bussiness Partner Category Code Mismatch.
        /// </summary>
        internal static string STR_47 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_47", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Government Entity Code Mismatch.
        /// </summary>
        internal static string STR_48 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_48", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Payment Mechanism Mismatch.
        /// </summary>
        internal static string STR_49 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_49", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Zone Code Mismatch.
        /// </summary>
        internal static string STR_50 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_50", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Line Item Mismatch.
        /// </summary>
        internal static string STR_51 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_51", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to Department Mismatch.
        /// </summary>
        internal static string STR_52 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_52", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to ddd MMM yyyy HH:mm:ss.
        /// </summary>
        internal static string STR_DATE_FORMAT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // This value is a custom DateTime format pattern, not message text. "ddd" and
                // "MMM" print abbreviated day and month names taken from the formatting culture,
                // so those names change language with it. "HH" is the 24-hour clock, so 3 PM
                // prints as 15, not 03. A translated entry that changes the pattern changes every
                // date formatted with it, and an invalid pattern makes formatting throw
                // FormatException.
                return ResourceManager.GetString("STR_DATE_FORMAT", resourceCulture);
            }
        }

        /// <summary>
        ///   Looks up a localized string similar to  &lt;Amount&gt; node is empty in the uploaded file .
        /// </summary>
        internal static string STR_RES_1 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // The doc comment escapes the angle brackets. The returned text holds a literal
                // "<Amount>", so a caller that writes it into markup has to escape it again.
                return ResourceManager.GetString("STR_RES_1", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Selected Received Payment Document doesn&apos;t exist in ERP .
        /// </summary>
        internal static string STR_RES_10 {
            // Members follow the ordinal order of their key names, not numeric order. STR_RES_10
            // sits before STR_RES_100, and STR_RES_11 comes only after STR_RES_109. Find an entry
            // by its key name, not by its position.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_10", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Invoice Attachment file not found .
        /// </summary>
        internal static string STR_RES_100 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_100", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Credit Note Attachment file not found .
        /// </summary>
        internal static string STR_RES_101 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_101", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Debit Note Attachment file not found .
        /// </summary>
        internal static string STR_RES_102 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_102", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Credit Note Attachment file not found .
        /// </summary>
        internal static string STR_RES_103 {
            // Returns the same text as STR_RES_101. The two keys resolve separately, so an edit to
            // one entry does not carry over to the other.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_103", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase Invoice Attachment file not found .
        /// </summary>
        internal static string STR_RES_104 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_104", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase Credit Note Attachment file not found .
        /// </summary>
        internal static string STR_RES_105 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_105", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase Debit Note Attachment file not found .
        /// </summary>
        internal static string STR_RES_106 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_106", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Purchase Credit Note Attachment file not found .
        /// </summary>
        internal static string STR_RES_107 {
            // Returns the same text as STR_RES_105 under a separate key. Both entries need editing
            // to stay alike.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_107", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to No invoice document found .
        /// </summary>
        internal static string STR_RES_108 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_108", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document Data is invalid .
        /// </summary>
        internal static string STR_RES_109 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_109", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Received Payment Document already exist in ERP .
        /// </summary>
        internal static string STR_RES_11 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_11", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Document is invalid .
        /// </summary>
        internal static string STR_RES_110 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_110", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to The specified date is invalid .
        /// </summary>
        internal static string STR_RES_112 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_112", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Selected date range contains future date(s) .
        /// </summary>
        internal static string STR_RES_12 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_12", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  &lt;Document Type&gt; node is empty in the uploaded file .
        /// </summary>
        internal static string STR_RES_120 {
            // As with STR_RES_1, the returned text holds a literal "<Document Type>"; the escapes
            // belong only to the doc comment.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_120", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  &lt;Document No&gt; node is empty in the uploaded file .
        /// </summary>
        internal static string STR_RES_121 {
            // The returned text holds a literal "<Document No>" with real angle brackets.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_121", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  &lt;Attachment File path&gt; node is empty in the uploaded file .
        /// </summary>
        internal static string STR_RES_123 {
            // The returned text holds a literal "<Attachment File path>" with real angle brackets.
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_123", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales invoice Document Header data is empty .
        /// </summary>
        internal static string STR_RES_124 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_124", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Attachment file not found .
        /// </summary>
        internal static string STR_RES_129 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_129", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to To date is mandatory .
        /// </summary>
        internal static string STR_RES_13 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_13", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Sales Invoice Document Header data is empty .
        /// </summary>
        internal static string STR_RES_130 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Differs from STR_RES_124 only by a leading space and a capital "I". Both keys
                // exist and resolve separately.
                return ResourceManager.GetString("STR_RES_130", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Invoice Attachment file does not exist .
        /// </summary>
        internal static string STR_RES_131 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_131", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Value on Sales Invoice Attachment file path element is empty .
        /// </summary>
        internal static string STR_RES_132 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_132", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Purchase Credit Note data is empty .
        /// </summary>
        internal static string STR_RES_14 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_14", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Sales Invoice Attachment file did not saved in destination folder. .
        /// </summary>
        internal static string STR_RES_140 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Begins with a space, and the text ends in a full stop followed by another space
                // and a dot.
                return ResourceManager.GetString("STR_RES_140", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Sales Invoice Attachment file name is not consistent with the data .
        /// </summary>
        internal static string STR_RES_15 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_15", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Invoice Attachment file data not readable .
        /// </summary>
        internal static string STR_RES_150 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_150", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Sales Invoice Attachment file does not exist on destination folder .
        /// </summary>
        internal static string STR_RES_151 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_151", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Sales Invoice Attachment file data not readable .
        /// </summary>
        internal static string STR_RES_152 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the same text as STR_RES_150 under its own key.
                return ResourceManager.GetString("STR_RES_152", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to  Sales Invoice Attachment file does not exist on destination folder .
        /// </summary>
        internal static string STR_RES_153 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                // Returns the same text as STR_RES_151, leading space included, under its own key.
                return ResourceManager.GetString("STR_RES_153", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to write Sales Invoice Attachment information to EMS .
        /// </summary>
        internal static string STR_RES_154 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_154", resourceCulture);
            }
        }
        
        /// <summary>
        ///   Looks up a localized string similar to Unable to write Sales Invoice Attachment to destination folder .
        /// </summary>
        internal static string STR_RES_155 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_155", resourceCulture);
            }
        }
    }
}

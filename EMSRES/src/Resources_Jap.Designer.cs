namespace EMSRES.Properties {
    /// <summary>
    ///   指定された言語などを使用して文字列を検索するための、厳密に型指定されたリソース クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder クラスが ResGen
    // または Visual Studio のようなツールを使用して自動生成されました。
    // メンバーを追加または削除するには、.ResX ファイルを編集して、/str オプションと共に
    // ResGen を実行し直すか、または VS プロジェクトをビルドし直します。
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources_Jap {
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_Jap() {
        }
        
        private static global::System.Resources.ResourceManager resourceMan;
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        /// <summary>
        ///   このクラスで使用されているキャッシュされた ResourceManager インスタンスを返します。
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EMSRES.Properties.Resources_Jap", typeof(Resources_Jap).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   厳密に型指定されたこのリソース クラスを使用して、すべての資格情報に対する現在のスレッドの CurrentUICulture
        ///   プロパティをオーバーライドします。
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
        
        internal static string IDS_HASP_NOT_EXIST {
            get {
                return ResourceManager.GetString("IDS_HASP_NOT_EXIST", resourceCulture);
            }
        }
        
        internal static string STR_01 {
            get {
                return ResourceManager.GetString("STR_01", resourceCulture);
            }
        }
        
        internal static string STR_02 {
            get {
                return ResourceManager.GetString("STR_02", resourceCulture);
            }
        }
        
        internal static string STR_03 {
            get {
                return ResourceManager.GetString("STR_03", resourceCulture);
            }
        }
        
        internal static string STR_04 {
            get {
                return ResourceManager.GetString("STR_04", resourceCulture);
            }
        }
        
        internal static string STR_05 {
            get {
                return ResourceManager.GetString("STR_05", resourceCulture);
            }
        }
        
        internal static string STR_06 {
            get {
                return ResourceManager.GetString("STR_06", resourceCulture);
            }
        }
        
        internal static string STR_07 {
            get {
                return ResourceManager.GetString("STR_07", resourceCulture);
            }
        }
        
        internal static string STR_08 {
            get {
                return ResourceManager.GetString("STR_08", resourceCulture);
            }
        }
        
        internal static string STR_09 {
            get {
                return ResourceManager.GetString("STR_09", resourceCulture);
            }
        }
        
        internal static string STR_10 {
            get {
                return ResourceManager.GetString("STR_10", resourceCulture);
            }
        }
        
        internal static string STR_11 {
            get {
                return ResourceManager.GetString("STR_11", resourceCulture);
            }
        }
        
        internal static string STR_12 {
            get {
                return ResourceManager.GetString("STR_12", resourceCulture);
            }
        }
        
        internal static string STR_13 {
            get {
                return ResourceManager.GetString("STR_13", resourceCulture);
            }
        }
        
        internal static string STR_14 {
            get {
                return ResourceManager.GetString("STR_14", resourceCulture);
            }
        }
        
        internal static string STR_15 {
            get {
                return ResourceManager.GetString("STR_15", resourceCulture);
            }
        }
        
        internal static string STR_16 {
            get {
                return ResourceManager.GetString("STR_16", resourceCulture);
            }
        }
        
        internal static string STR_17 {
            get {
                return ResourceManager.GetString("STR_17", resourceCulture);
            }
        }
        
        internal static string STR_18 {
            get {
                return ResourceManager.GetString("STR_18", resourceCulture);
            }
        }
        
        internal static string STR_19 {
            get {
                return ResourceManager.GetString("STR_19", resourceCulture);
            }
        }
        
        internal static string STR_20 {
            get {
                return ResourceManager.GetString("STR_20", resourceCulture);
            }
        }
        
        internal static string STR_21 {
            get {
                return ResourceManager.GetString("STR_21", resourceCulture);
            }
        }
        
        internal static string STR_22 {
            get {
                return ResourceManager.GetString("STR_22", resourceCulture);
            }
        }
        
        internal static string STR_23 {
            get {
                return ResourceManager.GetString("STR_23", resourceCulture);
            }
        }
        
        internal static string STR_24 {
            get {
                return ResourceManager.GetString("STR_24", resourceCulture);
            }
        }
        
        internal static string STR_25 {
            get {
                return ResourceManager.GetString("STR_25", resourceCulture);
            }
        }
        
        internal static string STR_26 {
            get {
                return ResourceManager.GetString("STR_26", resourceCulture);
            }
        }
        
        internal static string STR_27 {
            get {
                return ResourceManager.GetString("STR_27", resourceCulture);
            }
        }
        
        internal static string STR_28 {
            get {
                return ResourceManager.GetString("STR_28", resourceCulture);
            }
        }
        
        internal static string STR_29 {
            get {
                return ResourceManager.GetString("STR_29", resourceCulture);
            }
        }
        
        internal static string STR_30 {
            get {
                return ResourceManager.GetString("STR_30", resourceCulture);
            }
        }
        
        internal static string STR_31 {
            get {
                return ResourceManager.GetString("STR_31", resourceCulture);
            }
        }
        
        internal static string STR_32 {
            get {
                return ResourceManager.GetString("STR_32", resourceCulture);
            }
        }
        
        internal static string STR_33 {
            get {
                return ResourceManager.GetString("STR_33", resourceCulture);
            }
        }
        
        internal static string STR_34 {
            get {
                return ResourceManager.GetString("STR_34", resourceCulture);
            }
        }
        
        internal static string STR_35 {
            get {
                return ResourceManager.GetString("STR_35", resourceCulture);
            }
        }
        
        internal static string STR_36 {
            get {
                return ResourceManager.GetString("STR_36", resourceCulture);
            }
        }
        
        internal static string STR_37 {
            get {
                return ResourceManager.GetString("STR_37", resourceCulture);
            }
        }
        
        internal static string STR_39 {
            get {
                return ResourceManager.GetString("STR_39", resourceCulture);
            }
        }
        
        internal static string STR_40 {
            get {
                return ResourceManager.GetString("STR_40", resourceCulture);
            }
        }
        
        internal static string STR_41 {
            get {
                return ResourceManager.GetString("STR_41", resourceCulture);
            }
        }
        
        internal static string STR_42 {
            get {
                return ResourceManager.GetString("STR_42", resourceCulture);
            }
        }
        
        internal static string STR_43 {
            get {
                return ResourceManager.GetString("STR_43", resourceCulture);
            }
        }
        
        internal static string STR_44 {
            get {
                return ResourceManager.GetString("STR_44", resourceCulture);
            }
        }
        
        internal static string STR_45 {
            get {
                return ResourceManager.GetString("STR_45", resourceCulture);
            }
        }
        
        internal static string STR_46 {
            get {
                return ResourceManager.GetString("STR_46", resourceCulture);
            }
        }
        
        internal static string STR_47 {
            get {
                return ResourceManager.GetString("STR_47", resourceCulture);
            }
        }
        
        internal static string STR_48 {
            get {
                return ResourceManager.GetString("STR_48", resourceCulture);
            }
        }
        
        internal static string STR_49 {
            get {
                return ResourceManager.GetString("STR_49", resourceCulture);
            }
        }
        
        internal static string STR_50 {
            get {
                return ResourceManager.GetString("STR_50", resourceCulture);
            }
        }
        
        internal static string STR_51 {
            get {
                return ResourceManager.GetString("STR_51", resourceCulture);
            }
        }
        
        internal static string STR_52 {
            get {
                return ResourceManager.GetString("STR_52", resourceCulture);
            }
        }
        
        internal static string STR_DATE_FORMAT {
            get {
                return ResourceManager.GetString("STR_DATE_FORMAT", resourceCulture);
            }
        }
        
        internal static string STR_RES_1 {
            get {
                return ResourceManager.GetString("STR_RES_1", resourceCulture);
            }
        }
        
        internal static string STR_RES_10 {
            get {
                return ResourceManager.GetString("STR_RES_10", resourceCulture);
            }
        }
        
        internal static string STR_RES_100 {
            get {
                return ResourceManager.GetString("STR_RES_100", resourceCulture);
            }
        }
        
        internal static string STR_RES_101 {
            get {
                return ResourceManager.GetString("STR_RES_101", resourceCulture);
            }
        }
        
        internal static string STR_RES_102 {
            get {
                return ResourceManager.GetString("STR_RES_102", resourceCulture);
            }
        }
        
        internal static string STR_RES_103 {
            get {
                return ResourceManager.GetString("STR_RES_103", resourceCulture);
            }
        }
        
        internal static string STR_RES_104 {
            get {
                return ResourceManager.GetString("STR_RES_104", resourceCulture);
            }
        }
        
        internal static string STR_RES_105 {
            get {
                return ResourceManager.GetString("STR_RES_105", resourceCulture);
            }
        }
        
        internal static string STR_RES_106 {
            get {
                return ResourceManager.GetString("STR_RES_106", resourceCulture);
            }
        }
        
        internal static string STR_RES_107 {
            get {
                return ResourceManager.GetString("STR_RES_107", resourceCulture);
            }
        }
        
        internal static string STR_RES_108 {
            get {
                return ResourceManager.GetString("STR_RES_108", resourceCulture);
            }
        }
        
        internal static string STR_RES_109 {
            get {
                return ResourceManager.GetString("STR_RES_109", resourceCulture);
            }
        }
        
        internal static string STR_RES_11 {
            get {
                return ResourceManager.GetString("STR_RES_11", resourceCulture);
            }
        }
        
        internal static string STR_RES_110 {
            get {
                return ResourceManager.GetString("STR_RES_110", resourceCulture);
            }
        }
        
        internal static string STR_RES_112 {
            get {
                return ResourceManager.GetString("STR_RES_112", resourceCulture);
            }
        }
        
        internal static string STR_RES_12 {
            get {
                return ResourceManager.GetString("STR_RES_12", resourceCulture);
            }
        }
        
        internal static string STR_RES_120 {
            get {
                return ResourceManager.GetString("STR_RES_120", resourceCulture);
            }
        }
        
        internal static string STR_RES_121 {
            get {
                return ResourceManager.GetString("STR_RES_121", resourceCulture);
            }
        }
        
        internal static string STR_RES_123 {
            get {
                return ResourceManager.GetString("STR_RES_123", resourceCulture);
            }
        }
        
        internal static string STR_RES_124 {
            get {
                return ResourceManager.GetString("STR_RES_124", resourceCulture);
            }
        }
        
        internal static string STR_RES_129 {
            get {
                return ResourceManager.GetString("STR_RES_129", resourceCulture);
            }
        }
        
        internal static string STR_RES_13 {
            get {
                return ResourceManager.GetString("STR_RES_13", resourceCulture);
            }
        }
        
        internal static string STR_RES_130 {
            get {
                return ResourceManager.GetString("STR_RES_130", resourceCulture);
            }
        }
        
        internal static string STR_RES_131 {
            get {
                return ResourceManager.GetString("STR_RES_131", resourceCulture);
            }
        }
        
        internal static string STR_RES_132 {
            get {
                return ResourceManager.GetString("STR_RES_132", resourceCulture);
            }
        }
        
        internal static string STR_RES_14 {
            get {
                return ResourceManager.GetString("STR_RES_14", resourceCulture);
            }
        }
        
        internal static string STR_RES_140 {
            get {
                return ResourceManager.GetString("STR_RES_140", resourceCulture);
            }
        }
        
        internal static string STR_RES_15 {
            get {
                return ResourceManager.GetString("STR_RES_15", resourceCulture);
            }
        }
        
        internal static string STR_RES_150 {
            get {
                return ResourceManager.GetString("STR_RES_150", resourceCulture);
            }
        }
        
        internal static string STR_RES_151 {
            get {
                return ResourceManager.GetString("STR_RES_151", resourceCulture);
            }
        }
        
        internal static string STR_RES_152 {
            get {
                return ResourceManager.GetString("STR_RES_152", resourceCulture);
            }
        }
        
        internal static string STR_RES_153 {
            get {
                return ResourceManager.GetString("STR_RES_153", resourceCulture);
            }
        }
        
        internal static string STR_RES_154 {
            get {
                return ResourceManager.GetString("STR_RES_154", resourceCulture);
            }
        }
        
        internal static string STR_RES_155 {
            get {
                return ResourceManager.GetString("STR_RES_155", resourceCulture);
            }
        }
    }
}

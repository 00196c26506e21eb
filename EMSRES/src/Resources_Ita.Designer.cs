namespace EMSRES.Properties
{
    using System;

    /// <summary>
    ///   Classe di risorse fortemente tipizzata per la ricerca di stringhe localizzate e così via.
    /// </summary>
    // Questa classe è stata generata automaticamente dalla classe StronglyTypedResourceBuilder
    // tramite uno strumento quale ResGen o Visual Studio.
    // Per aggiungere o rimuovere un membro, modificare il file con estensione ResX ed eseguire nuovamente ResGen
    // con l'opzione /str oppure ricompilare il progetto VS.
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "15.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal partial class Resources_Ita
    {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal Resources_Ita()
        {
        }

        /// <summary>
        ///   Restituisce l'istanza ResourceManager nella cache utilizzata da questa classe.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EMSRES.Properties.Resources_Ita", typeof(Resources_Ita).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Esegue l'override della proprietà CurrentUICulture del thread corrente per tutte le
        ///   ricerche di risorse eseguite utilizzando questa classe di risorse fortemente tipizzata.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture
        {
            get
            {
                return resourceCulture;
            }
            set
            {
                resourceCulture = value;
            }
        }
        
        internal static string IDS_HASP_NOT_EXIST {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(0), resourceCulture);
            }
        }
        
        internal static string STR_01 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(40), resourceCulture);
            }
        }
        
        internal static string STR_02 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(56), resourceCulture);
            }
        }
        
        internal static string STR_03 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(72), resourceCulture);
            }
        }
        
        internal static string STR_04 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(88), resourceCulture);
            }
        }
        
        internal static string STR_05 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(104), resourceCulture);
            }
        }
        
        internal static string STR_06 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(120), resourceCulture);
            }
        }
        
        internal static string STR_07 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(136), resourceCulture);
            }
        }
        
        internal static string STR_08 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(152), resourceCulture);
            }
        }
        
        internal static string STR_09 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(168), resourceCulture);
            }
        }
        
        internal static string STR_10 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(184), resourceCulture);
            }
        }
        
        internal static string STR_11 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(200), resourceCulture);
            }
        }
        
        internal static string STR_12 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(216), resourceCulture);
            }
        }
        
        internal static string STR_13 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(232), resourceCulture);
            }
        }
        
        internal static string STR_14 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(248), resourceCulture);
            }
        }
        
        internal static string STR_15 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(264), resourceCulture);
            }
        }
        
        internal static string STR_16 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(280), resourceCulture);
            }
        }
        
        internal static string STR_17 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(296), resourceCulture);
            }
        }
        
        internal static string STR_18 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(312), resourceCulture);
            }
        }
        
        internal static string STR_19 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(328), resourceCulture);
            }
        }
        
        internal static string STR_20 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(344), resourceCulture);
            }
        }
        
        internal static string STR_21 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(360), resourceCulture);
            }
        }
        
        internal static string STR_22 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(376), resourceCulture);
            }
        }
        
        internal static string STR_23 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(392), resourceCulture);
            }
        }
        
        internal static string STR_24 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(408), resourceCulture);
            }
        }
        
        internal static string STR_25 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(424), resourceCulture);
            }
        }
        
        internal static string STR_26 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(440), resourceCulture);
            }
        }
        
        internal static string STR_27 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(456), resourceCulture);
            }
        }
        
        internal static string STR_28 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(472), resourceCulture);
            }
        }
        
        internal static string STR_29 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(488), resourceCulture);
            }
        }
        
        internal static string STR_30 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(504), resourceCulture);
            }
        }
        
        internal static string STR_31 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(520), resourceCulture);
            }
        }
        
        internal static string STR_32 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(536), resourceCulture);
            }
        }
        
        internal static string STR_33 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(552), resourceCulture);
            }
        }
        
        internal static string STR_34 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(568), resourceCulture);
            }
        }
        
        internal static string STR_35 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(584), resourceCulture);
            }
        }
        
        internal static string STR_36 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(600), resourceCulture);
            }
        }
        
        internal static string STR_37 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(616), resourceCulture);
            }
        }
        
        internal static string STR_39 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(632), resourceCulture);
            }
        }
        
        internal static string STR_40 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(648), resourceCulture);
            }
        }
        
        internal static string STR_41 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(664), resourceCulture);
            }
        }
        
        internal static string STR_42 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(680), resourceCulture);
            }
        }
        
        internal static string STR_43 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(696), resourceCulture);
            }
        }
        
        internal static string STR_44 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(712), resourceCulture);
            }
        }
        
        internal static string STR_45 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(728), resourceCulture);
            }
        }
        
        internal static string STR_46 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(744), resourceCulture);
            }
        }
        
        internal static string STR_47 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(760), resourceCulture);
            }
        }
        
        internal static String STR_48 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(776), resourceCulture);
            }
        }
        
        internal static string STR_49 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(792), resourceCulture);
            }
        }
        
        internal static string STR_50 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(808), resourceCulture);
            }
        }
        
        internal static string STR_51 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(824), resourceCulture);
            }
        }
        
        internal static string STR_52 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(840), resourceCulture);
            }
        }
        
        internal static string STR_DATE_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(856), resourceCulture);
            }
        }
        
        internal static string STR_RES_1 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(890), resourceCulture);
            }
        }
        
        internal static string STR_RES_10 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(912), resourceCulture);
            }
        }
        
        internal static string STR_RES_100 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(936), resourceCulture);
            }
        }
        
        internal static string STR_RES_101 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(962), resourceCulture);
            }
        }
        
        internal static string STR_RES_102 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(988), resourceCulture);
            }
        }
        
        internal static string STR_RES_103 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1014), resourceCulture);
            }
        }
        
        internal static string STR_RES_104 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1040), resourceCulture);
            }
        }
        
        internal static string STR_RES_105 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1066), resourceCulture);
            }
        }
        
        internal static string STR_RES_106 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1092), resourceCulture);
            }
        }
        
        internal static string STR_RES_107 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1118), resourceCulture);
            }
        }
        
        internal static string STR_RES_108 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1144), resourceCulture);
            }
        }
        
        internal static string STR_RES_109 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1170), resourceCulture);
            }
        }
        
        internal static string STR_RES_11 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1196), resourceCulture);
            }
        }
        
        internal static string STR_RES_110 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1220), resourceCulture);
            }
        }
        
        internal static string STR_RES_112 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1246), resourceCulture);
            }
        }
        
        internal static string STR_RES_120 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1296), resourceCulture);
            }
        }
        
        internal static string STR_RES_121 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1322), resourceCulture);
            }
        }
        
        internal static string STR_RES_123 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1348), resourceCulture);
            }
        }
        
        internal static string STR_RES_124 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1374), resourceCulture);
            }
        }
        
        internal static string STR_RES_13 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1426), resourceCulture);
            }
        }
        
        internal static string STR_RES_129 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1400), resourceCulture);
            }
        }
        
        internal static string STR_RES_130 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1450), resourceCulture);
            }
        }
        
        internal static string STR_RES_131 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1476), resourceCulture);
            }
        }
        
        internal static string STR_RES_132 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1502), resourceCulture);
            }
        }
        
        internal static string STR_RES_14 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1528), resourceCulture);
            }
        }
        
        internal static string STR_RES_140 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1552), resourceCulture);
            }
        }
        
        internal static string STR_RES_15 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1578), resourceCulture);
            }
        }
        
        internal static string STR_RES_150 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1602), resourceCulture);
            }
        }
        
        internal static string STR_RES_151 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1628), resourceCulture);
            }
        }
        
        internal static string STR_RES_152 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1654), resourceCulture);
            }
        }
        
        internal static string STR_RES_153 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1680), resourceCulture);
            }
        }
        
        internal static string STR_RES_154 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1706), resourceCulture);
            }
        }
        
        internal static string STR_RES_155 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1732), resourceCulture);
            }
        }
        
        internal static string STR_RES_12 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(1272), resourceCulture);
            }
        }
    }
}

namespace EMSRES.Properties {
    /// <summary>
    ///   指定された型の、ローカライズされたリソースなどを検索する、厳密に型指定されたリソース クラス。
    /// </summary>
    internal partial class Resources_Jap {

        internal static string STR_RES_BP_748 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16004), resourceCulture);
        }
        
        internal static string STR_RES_BP_749 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16036), resourceCulture);
        }
        
        internal static string STR_RES_BP_750 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16068), resourceCulture);
        }
        
        internal static string STR_RES_BP_751 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16100), resourceCulture);
        }
        
        internal static string STR_RES_BP_752 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16132), resourceCulture);
        }
        
        internal static string STR_RES_BP_753 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16164), resourceCulture);
        }
        
        internal static string STR_RES_BP_754 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16196), resourceCulture);
        }
        
        internal static string STR_RES_BP_755 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16228), resourceCulture);
        }
        
        internal static string STR_RES_BP_756 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16260), resourceCulture);
        }
        
        internal static string STR_RES_BP_757 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16292), resourceCulture);
        }
        
        internal static string STR_RES_BP_758 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16324), resourceCulture);
        }
        
        internal static string STR_RES_BP_759 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16356), resourceCulture);
        }
        
        internal static string STR_RES_BP_760 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16388), resourceCulture);
        }
        
        internal static string STR_RES_BP_761 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16420), resourceCulture);
        }
        
        internal static string STR_RES_BP_762 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16452), resourceCulture);
        }
        
        internal static string STR_RES_BP_763 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16484), resourceCulture);
        }
        
        internal static string STR_RES_BP_764 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16516), resourceCulture);
        }
        
        internal static string STR_RES_BP_765 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16548), resourceCulture);
        }
        
        internal static string STR_RES_BP_766 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16580), resourceCulture);
        }
        
        internal static string STR_RES_BP_767 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16612), resourceCulture);
        }
        
        internal static string STR_RES_BP_768 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16644), resourceCulture);
        }
        
        internal static string STR_RES_BP_769 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16676), resourceCulture);
        }
        
        internal static string STR_RES_BP_770 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16708), resourceCulture);
        }
        
        internal static string STR_RES_BP_771 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16740), resourceCulture);
        }
        
        internal static string STR_RES_BP_772 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16772), resourceCulture);
        }
        
        internal static string STR_RES_BP_773 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16804), resourceCulture);
        }
        
        internal static string STR_RES_BP_774 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16836), resourceCulture);
        }
        
        internal static string STR_RES_BP_775 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16868), resourceCulture);
        }
        
        internal static string STR_RES_BP_776 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16900), resourceCulture);
        }
        
        internal static string STR_RES_BP_777 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16932), resourceCulture);
        }

        internal static string STR_RES_BP_778 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16964), resourceCulture);
        }
        
        internal static string STR_RES_BP_779 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(16996), resourceCulture);
        }
        
        internal static string STR_RES_BP_780 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17028), resourceCulture);
        }
        
        internal static string STR_RES_BP_781 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17060), resourceCulture);
        }
        
        internal static string STR_RES_BP_782 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17092), resourceCulture);
        }
        
        internal static string STR_RES_BP_783 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17124), resourceCulture);
        }
        
        internal static string STR_RES_BP_784 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17156), resourceCulture);
        }
        
        internal static string STR_RES_BP_785 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17188), resourceCulture);
        }
        
        internal static string STR_RES_BP_786 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17220), resourceCulture);
        }
        
        internal static string STR_RES_BP_787 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17252), resourceCulture);
        }
        
        internal static string STR_RES_BP_788 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17284), resourceCulture);
        }
        
        internal static string STR_RES_BP_789 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17316), resourceCulture);
        }
        
        internal static string STR_RES_BP_790 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17348), resourceCulture);
        }
        
        internal static string STR_RES_BP_791 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17380), resourceCulture);
        }
        
        internal static string STR_RES_BP_792 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17412), resourceCulture);
        }
        
        internal static string STR_RES_BP_793 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17444), resourceCulture);
        }
        
        internal static string STR_RES_BP_794 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17476), resourceCulture);
        }
        
        internal static string STR_RES_BP_795 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17508), resourceCulture);
        }
        
        internal static string STR_RES_BP_796 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17540), resourceCulture);
        }

        internal static string STR_RES_BP_799 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17572), resourceCulture);
        }

        internal static string STR_RES_BP_800 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17604), resourceCulture);
        }
        
        internal static string STR_RES_BP_801 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17636), resourceCulture);
        }
        
        internal static string STR_RES_BP_802 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17668), resourceCulture);
        }
        
        internal static string STR_RES_BP_803 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17700), resourceCulture);
        }
        
        internal static string STR_RES_BP_804 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17732), resourceCulture);
        }
        
        internal static string STR_RES_BP_805 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17764), resourceCulture);
        }
        
        internal static string STR_RES_BP_806 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17796), resourceCulture);
        }
        
        internal static string STR_RES_BP_807 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17828), resourceCulture);
        }
        
        internal static string STR_RES_BP_808 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17860), resourceCulture);
        }
        
        internal static string STR_RES_BP_809 {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17892), resourceCulture);
        }
        
        internal static string STR_TIME_FORMAT {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => global::EMSRES.Properties.Resources_Jap.ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(17924), resourceCulture);
        }
    }
}

namespace EMSRES.Properties {
    internal partial class Resources_Cha {
        
        internal static string STR_RES_BP_748 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16004), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_749 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16036), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_750 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16068), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_751 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16100), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_752 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16132), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_753 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16164), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_754 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16196), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_755 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16228), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_756 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16260), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_757 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16292), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_758 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16324), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_759 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16356), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_760 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16388), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_761 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16420), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_762 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16452), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_763 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16484), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_764 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16516), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_765 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16548), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_766 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16580), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_767 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16612), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_768 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16644), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_769 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16676), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_770 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16708), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_771 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16740), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_772 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16772), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_773 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16804), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_774 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16836), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_775 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16868), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_776 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16900), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_777 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16932), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_778 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16964), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_779 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16996), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_780 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17028), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_781 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17060), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_782 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17092), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_783 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17124), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_784 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17156), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_785 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17188), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_786 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17220), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_787 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17252), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_788 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17284), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_789 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17316), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_790 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17348), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_791 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17380), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_792 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17412), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_793 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17444), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_794 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17476), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_795 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17508), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_796 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17540), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_799 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17572), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_800 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17604), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_801 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17636), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_802 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17668), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_803 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17700), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_804 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17732), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_805 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17764), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_806 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17796), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_807 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17828), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_808 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17860), resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_809 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17892), resourceCulture);
            }
        }
        
        internal static string STR_TIME_FORMAT {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(17924), resourceCulture);
            }
        }
    }
}

namespace EMSRES.Properties {
    internal partial class Resources_Spa {

        internal static string STR_RES_BP_751 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16100)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_752 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16132)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_753 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16164)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_754 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16196)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_755 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16228)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_756 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16260)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_757 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16292)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_758 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16324)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_759 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16356)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_760 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16388)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_761 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16420)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_762 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16452)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_763 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16484)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_764 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16516)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_765 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16548)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_766 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16580)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_767 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16612)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_768 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16644)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_769 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16676)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_770 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16708)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_771 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16740)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_772 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16772)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_773 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16804)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_774 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16836)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_775 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16868)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_776 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16900)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_777 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16932)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_778 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16964)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_779 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(16996)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_780 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17028)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_781 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17060)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_782 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17092)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_783 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17124)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_784 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17156)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_785 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17188)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_786 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17220)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_787 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17252)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_788 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17284)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_789 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17316)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_790 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17348)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_791 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17380)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_792 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17412)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_793 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17444)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_794 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17476)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_795 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17508)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_796 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17540)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_799 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17572)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_800 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17604)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_801 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17636)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_802 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17668)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_803 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17700)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_804 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17732)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_805 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17764)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_806 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17796)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_807 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17828)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_808 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17860)), resourceCulture);
            }
        }

        internal static string STR_RES_BP_809 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17892)), resourceCulture);
            }
        }

        internal static string STR_TIME_FORMAT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString((ResourceKeys.KeyTable.GetKey(17924)), resourceCulture);
            }
        }
    }
}

namespace EMSRES.Properties {
    internal partial class Resources_Heb {
        
        internal static string STR_RES_BP_748 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_748", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_749 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_749", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_750 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_750", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_751 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_751", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_752 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_752", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_753 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_753", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_754 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_754", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_755 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_755", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_756 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_756", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_757 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_757", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_758 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_758", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_759 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_759", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_760 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_760", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_761 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_761", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_762 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_762", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_763 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_763", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_764 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_764", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_765 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_765", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_766 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_766", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_767 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_767", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_768 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_768", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_769 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_769", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_770 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_770", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_771 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_771", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_772 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_772", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_773 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_773", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_774 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_774", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_775 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_775", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_776 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_776", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_777 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_777", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_778 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_778", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_779 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_779", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_780 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_780", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_781 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_781", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_782 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_782", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_783 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_783", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_784 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_784", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_785 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_785", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_786 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_786", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_787 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_787", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_788 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_788", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_789 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_789", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_790 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_790", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_791 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_791", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_792 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_792", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_793 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_793", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_794 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_794", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_795 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_795", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_796 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_796", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_799 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_799", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_800 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_800", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_801 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_801", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_802 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_802", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_803 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_803", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_804 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_804", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_805 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_805", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_806 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_806", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_807 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_807", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_808 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_808", resourceCulture);
            }
        }
        
        internal static string STR_RES_BP_809 {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_RES_BP_809", resourceCulture);
            }
        }
        
        internal static string STR_TIME_FORMAT {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString("STR_TIME_FORMAT", resourceCulture);
            }
        }
    }
}

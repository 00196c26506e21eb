namespace EMSRES.Properties {
    internal partial class Resources_Heb {
        
        internal static string STR_RES_89 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13286), resourceCulture);
            }
        }
        
        internal static string STR_RES_9 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13310), resourceCulture);
            }
        }

        internal static string STR_RES_90 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13332), resourceCulture);
            }
        }

        internal static string STR_RES_91 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13356), resourceCulture);
            }
        }

        internal static string STR_RES_92 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13380), resourceCulture);
            }
        }

        internal static string STR_RES_93 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13404), resourceCulture);
            }
        }

        internal static string STR_RES_94 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13428), resourceCulture);
            }
        }

        internal static string STR_RES_95 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13452), resourceCulture);
            }
        }

        internal static string STR_RES_96 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13476), resourceCulture);
            }
        }

        internal static string STR_RES_97 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13500), resourceCulture);
            }
        }

        internal static string STR_RES_98 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13524), resourceCulture);
            }
        }

        internal static string STR_RES_99 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13548), resourceCulture);
            }
        }

        internal static string STR_RES_BP_653 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13572), resourceCulture);
            }
        }

        internal static string STR_RES_BP_654 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13604), resourceCulture);
            }
        }

        internal static string STR_RES_BP_655 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13636), resourceCulture);
            }
        }

        internal static string STR_RES_BP_656 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13668), resourceCulture);
            }
        }

        internal static string STR_RES_BP_657 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13700), resourceCulture);
            }
        }

        internal static string STR_RES_BP_658 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13732), resourceCulture);
            }
        }

        internal static string STR_RES_BP_659 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13764), resourceCulture);
            }
        }

        internal static string STR_RES_BP_660 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13796), resourceCulture);
            }
        }

        internal static string STR_RES_BP_661 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13828), resourceCulture);
            }
        }

        internal static string STR_RES_BP_662 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13860), resourceCulture);
            }
        }

        internal static string STR_RES_BP_663 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13892), resourceCulture);
            }
        }

        internal static string STR_RES_BP_664 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13924), resourceCulture);
            }
        }

        internal static string STR_RES_BP_665 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13956), resourceCulture);
            }
        }

        internal static string STR_RES_BP_666 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(13988), resourceCulture);
            }
        }

        internal static string STR_RES_BP_667 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14020), resourceCulture);
            }
        }

        internal static string STR_RES_BP_668 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14052), resourceCulture);
            }
        }

        internal static string STR_RES_BP_669 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14084), resourceCulture);
            }
        }

        internal static string STR_RES_BP_670 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14116), resourceCulture);
            }
        }

        internal static string STR_RES_BP_671 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14148), resourceCulture);
            }
        }

        internal static string STR_RES_BP_672 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14180), resourceCulture);
            }
        }

        internal static string STR_RES_BP_673 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14212), resourceCulture);
            }
        }

        internal static string STR_RES_BP_674 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14244), resourceCulture);
            }
        }

        internal static string STR_RES_BP_675 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14276), resourceCulture);
            }
        }

        internal static string STR_RES_BP_676 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14308), resourceCulture);
            }
        }

        internal static string STR_RES_BP_677 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14340), resourceCulture);
            }
        }

        internal static string STR_RES_BP_678 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14372), resourceCulture);
            }
        }

        internal static string STR_RES_BP_679 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14404), resourceCulture);
            }
        }

        internal static string STR_RES_BP_680 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14436), resourceCulture);
            }
        }

        internal static string STR_RES_BP_681 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14468), resourceCulture);
            }
        }

        internal static string STR_RES_BP_682 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14500), resourceCulture);
            }
        }

        internal static string STR_RES_BP_683 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14532), resourceCulture);
            }
        }

        internal static string STR_RES_BP_684 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14564), resourceCulture);
            }
        }

        internal static string STR_RES_BP_685 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14596), resourceCulture);
            }
        }

        internal static string STR_RES_BP_687 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14628), resourceCulture);
            }
        }

        internal static string STR_RES_BP_688 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14660), resourceCulture);
            }
        }

        internal static string STR_RES_BP_689 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14692), resourceCulture);
            }
        }

        internal static string STR_RES_BP_690 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14724), resourceCulture);
            }
        }

        internal static string STR_RES_BP_691 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14756), resourceCulture);
            }
        }

        internal static string STR_RES_BP_692 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14788), resourceCulture);
            }
        }

        internal static string STR_RES_BP_693 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14820), resourceCulture);
            }
        }

        internal static string STR_RES_BP_694 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14852), resourceCulture);
            }
        }

        internal static string STR_RES_BP_695 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14884), resourceCulture);
            }
        }

        internal static string STR_RES_BP_696 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14916), resourceCulture);
            }
        }

        internal static string STR_RES_BP_697 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14948), resourceCulture);
            }
        }

        internal static string STR_RES_BP_698 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(14980), resourceCulture);
            }
        }

        internal static string STR_RES_BP_699 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15012), resourceCulture);
            }
        }

        internal static string STR_RES_BP_700 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15044), resourceCulture);
            }
        }

        internal static string STR_RES_BP_701 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15076), resourceCulture);
            }
        }

        internal static string STR_RES_BP_702 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15108), resourceCulture);
            }
        }

        internal static string STR_RES_BP_703 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15140), resourceCulture);
            }
        }

        internal static string STR_RES_BP_704 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15172), resourceCulture);
            }
        }

        internal static string STR_RES_BP_705 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15204), resourceCulture);
            }
        }

        internal static string STR_RES_BP_706 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15236), resourceCulture);
            }
        }

        internal static string STR_RES_BP_707 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15268), resourceCulture);
            }
        }

        internal static string STR_RES_BP_708 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15300), resourceCulture);
            }
        }

        internal static string STR_RES_BP_709 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15332), resourceCulture);
            }
        }

        internal static string STR_RES_BP_710 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15364), resourceCulture);
            }
        }

        internal static string STR_RES_BP_711 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15396), resourceCulture);
            }
        }

        internal static string STR_RES_BP_712 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15428), resourceCulture);
            }
        }

        internal static string STR_RES_BP_713 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15460), resourceCulture);
            }
        }

        internal static string STR_RES_BP_714 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15492), resourceCulture);
            }
        }

        internal static string STR_RES_BP_715 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15524), resourceCulture);
            }
        }

        internal static string STR_RES_BP_716 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15556), resourceCulture);
            }
        }

        internal static string STR_RES_BP_717 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15588), resourceCulture);
            }
        }

        internal static string STR_RES_BP_718 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15620), resourceCulture);
            }
        }

        internal static string STR_RES_BP_719 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15652), resourceCulture);
            }
        }

        internal static string STR_RES_BP_720 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15684), resourceCulture);
            }
        }

        internal static string STR_RES_BP_721 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15716), resourceCulture);
            }
        }

        internal static string STR_RES_BP_740 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15748), resourceCulture);
            }
        }

        internal static string STR_RES_BP_741 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15780), resourceCulture);
            }
        }

        internal static string STR_RES_BP_742 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15812), resourceCulture);
            }
        }

        internal static string STR_RES_BP_743 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15844), resourceCulture);
            }
        }

        internal static string STR_RES_BP_744 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15876), resourceCulture);
            }
        }

        internal static string STR_RES_BP_745 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15908), resourceCulture);
            }
        }

        internal static string STR_RES_BP_746 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15940), resourceCulture);
            }
        }

        internal static string STR_RES_BP_747 {
                [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
                get {
return ResourceManager.GetString(ResourceKeys.KeyTable.Lookup(15972), resourceCulture);
            }
        }
    }
}

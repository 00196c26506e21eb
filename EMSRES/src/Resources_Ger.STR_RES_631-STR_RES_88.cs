namespace EMSRES.Properties {
    internal partial class Resources_Ger {
        
        internal static string STR_RES_631 {
            get {
                return ResourceManager.GetString("STR_RES_631", resourceCulture);
            }
        }
        
        internal static string STR_RES_632 {
            get {
                return ResourceManager.GetString("STR_RES_632", resourceCulture);
            }
        }
        
        internal static string STR_RES_633 {
            get {
                return ResourceManager.GetString("STR_RES_633", resourceCulture);
            }
        }
        
        internal static string STR_RES_634 {
            get {
                return ResourceManager.GetString("STR_RES_634", resourceCulture);
            }
        }
        
        internal static string STR_RES_635 {
            get {
                return ResourceManager.GetString("STR_RES_635", resourceCulture);
            }
        }
        
        internal static string STR_RES_636 {
            get {
                return ResourceManager.GetString("STR_RES_636", resourceCulture);
            }
        }
        
        internal static string STR_RES_637 {
            get {
                return ResourceManager.GetString("STR_RES_637", resourceCulture);
            }
        }
        
        internal static string STR_RES_638 {
            get {
                return ResourceManager.GetString("STR_RES_638", resourceCulture);
            }
        }
        
        internal static string STR_RES_639 {
            get {
                return ResourceManager.GetString("STR_RES_639", resourceCulture);
            }
        }
        
        internal static string STR_RES_64 {
            get {
                return ResourceManager.GetString("STR_RES_64", resourceCulture);
            }
        }
        
        internal static string STR_RES_640 {
            get {
                return ResourceManager.GetString("STR_RES_640", resourceCulture);
            }
        }
        
        internal static string STR_RES_641 {
            get {
                return ResourceManager.GetString("STR_RES_641", resourceCulture);
            }
        }
        
        internal static string STR_RES_642 {
            get {
                return ResourceManager.GetString("STR_RES_642", resourceCulture);
            }
        }
        
        internal static string STR_RES_643 {
            get {
                return ResourceManager.GetString("STR_RES_643", resourceCulture);
            }
        }
        
        internal static string STR_RES_644 {
            get {
                return ResourceManager.GetString("STR_RES_644", resourceCulture);
            }
        }
        
        internal static string STR_RES_645 {
            get {
                return ResourceManager.GetString("STR_RES_645", resourceCulture);
            }
        }
        
        internal static string STR_RES_646 {
            get {
                return ResourceManager.GetString("STR_RES_646", resourceCulture);
            }
        }
        
        internal static string STR_RES_647 {
            get {
                return ResourceManager.GetString("STR_RES_647", resourceCulture);
            }
        }
        
        internal static string STR_RES_648 {
            get {
                return ResourceManager.GetString("STR_RES_648", resourceCulture);
            }
        }
        
        internal static string STR_RES_649 {
            get {
                return ResourceManager.GetString("STR_RES_649", resourceCulture);
            }
        }
        
        internal static string STR_RES_65 {
            get {
                return ResourceManager.GetString("STR_RES_65", resourceCulture);
            }
        }
        
        internal static string STR_RES_650 {
            get {
                return ResourceManager.GetString("STR_RES_650", resourceCulture);
            }
        }
        
        internal static string STR_RES_651 {
            get {
                return ResourceManager.GetString("STR_RES_651", resourceCulture);
            }
        }
        
        internal static string STR_RES_652 {
            get {
                return ResourceManager.GetString("STR_RES_652", resourceCulture);
            }
        }
        
        internal static string STR_RES_653 {
            get {
                return ResourceManager.GetString("STR_RES_653", resourceCulture);
            }
        }
        
        internal static string STR_RES_654 {
            get {
                return ResourceManager.GetString("STR_RES_654", resourceCulture);
            }
        }
        
        internal static string STR_RES_656 {
            get {
                return ResourceManager.GetString("STR_RES_656", resourceCulture);
            }
        }
        
        internal static string STR_RES_657 {
            get {
                return ResourceManager.GetString("STR_RES_657", resourceCulture);
            }
        }
        
        internal static string STR_RES_658 {
            get {
                return ResourceManager.GetString("STR_RES_658", resourceCulture);
            }
        }
        
        internal static string STR_RES_659 {
            get {
                return ResourceManager.GetString("STR_RES_659", resourceCulture);
            }
        }
        
        internal static string STR_RES_66 {
            get {
                return ResourceManager.GetString("STR_RES_66", resourceCulture);
            }
        }
        
        internal static string STR_RES_660 {
            get {
                return ResourceManager.GetString("STR_RES_660", resourceCulture);
            }
        }
        
        internal static string STR_RES_661 {
            get {
                return ResourceManager.GetString("STR_RES_661", resourceCulture);
            }
        }
        
        internal static string STR_RES_662 {
            get {
                return ResourceManager.GetString("STR_RES_662", resourceCulture);
            }
        }
        
        internal static string STR_RES_663 {
            get {
                return ResourceManager.GetString("STR_RES_663", resourceCulture);
            }
        }
        
        internal static string STR_RES_664 {
            get {
                return ResourceManager.GetString("STR_RES_664", resourceCulture);
            }
        }
        
        internal static string STR_RES_665 {
            get {
                return ResourceManager.GetString("STR_RES_665", resourceCulture);
            }
        }
        
        internal static string STR_RES_666 {
            get {
                return ResourceManager.GetString("STR_RES_666", resourceCulture);
            }
        }
        
        internal static string STR_RES_667 {
            get {
                return ResourceManager.GetString("STR_RES_667", resourceCulture);
            }
        }
        
        internal static string STR_RES_668 {
            get {
                return ResourceManager.GetString("STR_RES_668", resourceCulture);
            }
        }
        
        internal static string STR_RES_669 {
            get {
                return ResourceManager.GetString("STR_RES_669", resourceCulture);
            }
        }
        
        internal static string STR_RES_67 {
            get {
                return ResourceManager.GetString("STR_RES_67", resourceCulture);
            }
        }
        
        internal static string STR_RES_670 {
            get {
                return ResourceManager.GetString("STR_RES_670", resourceCulture);
            }
        }
        
        internal static string STR_RES_671 {
            get {
                return ResourceManager.GetString("STR_RES_671", resourceCulture);
            }
        }
        
        internal static string STR_RES_672 {
            get {
                return ResourceManager.GetString("STR_RES_672", resourceCulture);
            }
        }
        
        internal static string STR_RES_673 {
            get {
                return ResourceManager.GetString("STR_RES_673", resourceCulture);
            }
        }
        
        internal static string STR_RES_674 {
            get {
                return ResourceManager.GetString("STR_RES_674", resourceCulture);
            }
        }
        
        internal static string STR_RES_675 {
            get {
                return ResourceManager.GetString("STR_RES_675", resourceCulture);
            }
        }
        
        internal static string STR_RES_676 {
            get {
                return ResourceManager.GetString("STR_RES_676", resourceCulture);
            }
        }
        
        internal static string STR_RES_677 {
            get {
                return ResourceManager.GetString("STR_RES_677", resourceCulture);
            }
        }
        
        internal static string STR_RES_678 {
            get {
                return ResourceManager.GetString("STR_RES_678", resourceCulture);
            }
        }
        
        internal static string STR_RES_679 {
            get {
                return ResourceManager.GetString("STR_RES_679", resourceCulture);
            }
        }
        
        internal static string STR_RES_68 {
            get {
                return ResourceManager.GetString("STR_RES_68", resourceCulture);
            }
        }
        
        internal static string STR_RES_680 {
            get {
                return ResourceManager.GetString("STR_RES_680", resourceCulture);
            }
        }
        
        internal static string STR_RES_681 {
            get {
                return ResourceManager.GetString("STR_RES_681", resourceCulture);
            }
        }
        
        internal static string STR_RES_682 {
            get {
                return ResourceManager.GetString("STR_RES_682", resourceCulture);
            }
        }
        
        internal static string STR_RES_683 {
            get {
                return ResourceManager.GetString("STR_RES_683", resourceCulture);
            }
        }
        
        internal static string STR_RES_684 {
            get {
                return ResourceManager.GetString("STR_RES_684", resourceCulture);
            }
        }
        
        internal static string STR_RES_685 {
            get {
                return ResourceManager.GetString("STR_RES_685", resourceCulture);
            }
        }
        
        internal static string STR_RES_686 {
            get {
                return ResourceManager.GetString("STR_RES_686", resourceCulture);
            }
        }
        
        internal static string STR_RES_687 {
            get {
                return ResourceManager.GetString("STR_RES_687", resourceCulture);
            }
        }
        
        internal static string STR_RES_688 {
            get {
                return ResourceManager.GetString("STR_RES_688", resourceCulture);
            }
        }
        
        internal static string STR_RES_689 {
            get {
                return ResourceManager.GetString("STR_RES_689", resourceCulture);
            }
        }
        
        internal static string STR_RES_69 {
            get {
                return ResourceManager.GetString("STR_RES_69", resourceCulture);
            }
        }
        
        internal static string STR_RES_690 {
            get {
                return ResourceManager.GetString("STR_RES_690", resourceCulture);
            }
        }
        
        internal static string STR_RES_691 {
            get {
                return ResourceManager.GetString("STR_RES_691", resourceCulture);
            }
        }
        
        internal static string STR_RES_692 {
            get {
                return ResourceManager.GetString("STR_RES_692", resourceCulture);
            }
        }
        
        internal static string STR_RES_693 {
            get {
                return ResourceManager.GetString("STR_RES_693", resourceCulture);
            }
        }
        
        internal static string STR_RES_694 {
            get {
                return ResourceManager.GetString("STR_RES_694", resourceCulture);
            }
        }
        
        internal static string STR_RES_7 {
            get {
                return ResourceManager.GetString("STR_RES_7", resourceCulture);
            }
        }
        
        internal static string STR_RES_70 {
            get {
                return ResourceManager.GetString("STR_RES_70", resourceCulture);
            }
        }
        
        internal static string STR_RES_71 {
            get {
                return ResourceManager.GetString("STR_RES_71", resourceCulture);
            }
        }
        
        internal static string STR_RES_72 {
            get {
                return ResourceManager.GetString("STR_RES_72", resourceCulture);
            }
        }
        
        internal static string STR_RES_73 {
            get {
                return ResourceManager.GetString("STR_RES_73", resourceCulture);
            }
        }
        
        internal static string STR_RES_74 {
            get {
                return ResourceManager.GetString("STR_RES_74", resourceCulture);
            }
        }
        
        internal static string STR_RES_75 {
            get {
                return ResourceManager.GetString("STR_RES_75", resourceCulture);
            }
        }
        
        internal static string STR_RES_76 {
            get {
                return ResourceManager.GetString("STR_RES_76", resourceCulture);
            }
        }
        
        internal static string STR_RES_77 {
            get {
                return ResourceManager.GetString("STR_RES_77", resourceCulture);
            }
        }
        
        internal static string STR_RES_78 {
            get {
                return ResourceManager.GetString("STR_RES_78", resourceCulture);
            }
        }
        
        internal static string STR_RES_79 {
            get {
                return ResourceManager.GetString("STR_RES_79", resourceCulture);
            }
        }
        
        internal static string STR_RES_8 {
            get {
                return ResourceManager.GetString("STR_RES_8", resourceCulture);
            }
        }
        
        internal static string STR_RES_80 {
            get {
                return ResourceManager.GetString("STR_RES_80", resourceCulture);
            }
        }
        
        internal static string STR_RES_81 {
            get {
                return ResourceManager.GetString("STR_RES_81", resourceCulture);
            }
        }
        
        internal static string STR_RES_82 {
            get {
                return ResourceManager.GetString("STR_RES_82", resourceCulture);
            }
        }
        
        internal static string STR_RES_83 {
            get {
                return ResourceManager.GetString("STR_RES_83", resourceCulture);
            }
        }
        
        internal static string STR_RES_84 {
            get {
                return ResourceManager.GetString("STR_RES_84", resourceCulture);
            }
        }
        
        internal static string STR_RES_85 {
            get {
                return ResourceManager.GetString("STR_RES_85", resourceCulture);
            }
        }
        
        internal static string STR_RES_86 {
            get {
                return ResourceManager.GetString("STR_RES_86", resourceCulture);
            }
        }
        
        internal static string STR_RES_87 {
            get {
                return ResourceManager.GetString("STR_RES_87", resourceCulture);
            }
        }
        
        internal static string STR_RES_88 {
            get {
                return ResourceManager.GetString("STR_RES_88", resourceCulture);
            }
        }
    }
}

namespace EMSRES.Properties {
    internal partial class Resources_Jap {

        internal static string STR_RES_631 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11004), resourceCulture);
            }
        }

        internal static string STR_RES_632 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11030), resourceCulture);
            }
        }

        internal static string STR_RES_633 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11056), resourceCulture);
            }
        }

        internal static string STR_RES_634 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11082), resourceCulture);
            }
        }

        internal static string STR_RES_635 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11108), resourceCulture);
            }
        }

        internal static string STR_RES_636 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11134), resourceCulture);
            }
        }

        internal static string STR_RES_637 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11160), resourceCulture);
            }
        }

        internal static string STR_RES_638 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11186), resourceCulture);
            }
        }

        internal static string STR_RES_639 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11212), resourceCulture);
            }
        }

        internal static string STR_RES_64 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11238), resourceCulture);
            }
        }

        internal static string STR_RES_640 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11262), resourceCulture);
            }
        }

        internal static string STR_RES_641 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11288), resourceCulture);
            }
        }

        internal static string STR_RES_642 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11314), resourceCulture);
            }
        }

        internal static string STR_RES_643 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11340), resourceCulture);
            }
        }

        internal static string STR_RES_644 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11366), resourceCulture);
            }
        }

        internal static string STR_RES_645 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11392), resourceCulture);
            }
        }

        internal static string STR_RES_646 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11418), resourceCulture);
            }
        }

        internal static string STR_RES_647 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11444), resourceCulture);
            }
        }

        internal static string STR_RES_648 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11470), resourceCulture);
            }
        }

        internal static string STR_RES_649 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11496), resourceCulture);
            }
        }

        internal static string STR_RES_65 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11522), resourceCulture);
            }
        }

        internal static string STR_RES_650 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11546), resourceCulture);
            }
        }

        internal static string STR_RES_651 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11572), resourceCulture);
            }
        }

        internal static string STR_RES_652 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11598), resourceCulture);
            }
        }

        internal static string STR_RES_653 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11624), resourceCulture);
            }
        }

        internal static string STR_RES_654 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11650), resourceCulture);
            }
        }

        internal static string STR_RES_656 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11676), resourceCulture);
            }
        }

        internal static string STR_RES_657 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11702), resourceCulture);
            }
        }

        internal static string STR_RES_658 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11728), resourceCulture);
            }
        }

        internal static string STR_RES_659 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11754), resourceCulture);
            }
        }

        internal static string STR_RES_66 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11780), resourceCulture);
            }
        }

        internal static string STR_RES_660 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11804), resourceCulture);
            }
        }

        internal static string STR_RES_661 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11830), resourceCulture);
            }
        }

        internal static string STR_RES_662 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11856), resourceCulture);
            }
        }

        internal static string STR_RES_663 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11882), resourceCulture);
            }
        }

        internal static string STR_RES_664 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11908), resourceCulture);
            }
        }

        internal static string STR_RES_665 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11934), resourceCulture);
            }
        }

        internal static string STR_RES_666 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11960), resourceCulture);
            }
        }

        internal static string STR_RES_667 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(11986), resourceCulture);
            }
        }

        internal static string STR_RES_668 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12012), resourceCulture);
            }
        }

        internal static string STR_RES_669 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12038), resourceCulture);
            }
        }

        internal static string STR_RES_67 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12064), resourceCulture);
            }
        }

        internal static string STR_RES_670 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12088), resourceCulture);
            }
        }

        internal static string STR_RES_671 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12114), resourceCulture);
            }
        }

        internal static string STR_RES_672 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12140), resourceCulture);
            }
        }

        internal static string STR_RES_673 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12166), resourceCulture);
            }
        }

        internal static string STR_RES_674 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12192), resourceCulture);
            }
        }

        internal static string STR_RES_675 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12218), resourceCulture);
            }
        }

        internal static string STR_RES_676 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12244), resourceCulture);
            }
        }

        internal static string STR_RES_677 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12270), resourceCulture);
            }
        }

        internal static string STR_RES_678 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12296), resourceCulture);
            }
        }

        internal static string STR_RES_679 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12322), resourceCulture);
            }
        }

        internal static string STR_RES_68 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12348), resourceCulture);
            }
        }

        internal static string STR_RES_680 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12372), resourceCulture);
            }
        }

        internal static string STR_RES_681 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12398), resourceCulture);
            }
        }

        internal static string STR_RES_682 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12424), resourceCulture);
            }
        }

        internal static string STR_RES_683 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12450), resourceCulture);
            }
        }

        internal static string STR_RES_684 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12476), resourceCulture);
            }
        }

        internal static string STR_RES_685 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12502), resourceCulture);
            }
        }

        internal static string STR_RES_686 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12528), resourceCulture);
            }
        }

        internal static string STR_RES_687 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12554), resourceCulture);
            }
        }

        internal static string STR_RES_688 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12580), resourceCulture);
            }
        }

        internal static string STR_RES_689 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12606), resourceCulture);
            }
        }

        internal static string STR_RES_69 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12632), resourceCulture);
            }
        }

        internal static string STR_RES_690 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12656), resourceCulture);
            }
        }

        internal static string STR_RES_691 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12682), resourceCulture);
            }
        }

        internal static string STR_RES_692 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12708), resourceCulture);
            }
        }

        internal static string STR_RES_693 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12734), resourceCulture);
            }
        }

        internal static string STR_RES_694 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12760), resourceCulture);
            }
        }

        internal static string STR_RES_7 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12786), resourceCulture);
            }
        }

        internal static string STR_RES_70 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12808), resourceCulture);
            }
        }

        internal static string STR_RES_71 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12832), resourceCulture);
            }
        }

        internal static string STR_RES_72 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12856), resourceCulture);
            }
        }

        internal static string STR_RES_73 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12880), resourceCulture);
            }
        }

        internal static string STR_RES_74 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12904), resourceCulture);
            }
        }

        internal static string STR_RES_75 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12928), resourceCulture);
            }
        }

        internal static string STR_RES_76 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12952), resourceCulture);
            }
        }

        internal static string STR_RES_77 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(12976), resourceCulture);
            }
        }

        internal static string STR_RES_78 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13000), resourceCulture);
            }
        }

        internal static string STR_RES_79 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13024), resourceCulture);
            }
        }

        internal static string STR_RES_8 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13048), resourceCulture);
            }
        }

        internal static string STR_RES_80 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13070), resourceCulture);
            }
        }

        internal static string STR_RES_81 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13094), resourceCulture);
            }
        }

        internal static string STR_RES_82 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13118), resourceCulture);
            }
        }

        internal static string STR_RES_83 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13142), resourceCulture);
            }
        }

        internal static string STR_RES_84 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13166), resourceCulture);
            }
        }

        internal static string STR_RES_85 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13190), resourceCulture);
            }
        }

        internal static string STR_RES_86 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13214), resourceCulture);
            }
        }

        internal static string STR_RES_87 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13238), resourceCulture);
            }
        }

        internal static string STR_RES_88 {
            get {
                return ResourceManager.GetString(ResourceKeys.KeyTable.Get(13262), resourceCulture);
            }
        }
    }
}

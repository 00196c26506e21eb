namespace EMSRES.Properties {
    internal partial class Resources {
        
        internal static string STR_RES_631 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11004), resourceCulture);
            }
        }
        
        internal static string STR_RES_632 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11030), resourceCulture);
            }
        }
        
        internal static string STR_RES_633 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11056), resourceCulture);
            }
        }
        
        internal static string STR_RES_634 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11082), resourceCulture);
            }
        }
        
        internal static string STR_RES_635 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11108), resourceCulture);
            }
        }
        
        internal static string STR_RES_636 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11134), resourceCulture);
            }
        }
        
        internal static string STR_RES_637 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11160), resourceCulture);
            }
        }
        
        internal static string STR_RES_638 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11186), resourceCulture);
            }
        }
        
        internal static string STR_RES_639 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11212), resourceCulture);
            }
        }
        
        internal static string STR_RES_64 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11238), resourceCulture);
            }
        }
        
        internal static string STR_RES_640 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11262), resourceCulture);
            }
        }
        
        internal static string STR_RES_641 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11288), resourceCulture);
            }
        }
        
        internal static string STR_RES_642 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11314), resourceCulture);
            }
        }
        
        internal static string STR_RES_643 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11340), resourceCulture);
            }
        }
        
        internal static string STR_RES_644 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11366), resourceCulture);
            }
        }
        
        internal static string STR_RES_645 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11392), resourceCulture);
            }
        }
        
        internal static string STR_RES_646 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11418), resourceCulture);
            }
        }
        
        internal static string STR_RES_647 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11444), resourceCulture);
            }
        }
        
        internal static string STR_RES_648 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11470), resourceCulture);
            }
        }
        
        internal static string STR_RES_649 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11496), resourceCulture);
            }
        }
        
        internal static string STR_RES_65 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11522), resourceCulture);
            }
        }
        
        internal static string STR_RES_650 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11546), resourceCulture);
            }
        }
        
        internal static string STR_RES_651 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11572), resourceCulture);
            }
        }
        
        internal static string STR_RES_652 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11598), resourceCulture);
            }
        }
        
        internal static string STR_RES_653 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11624), resourceCulture);
            }
        }
        
        internal static string STR_RES_654 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11650), resourceCulture);
            }
        }
        
        internal static string STR_RES_656 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11676), resourceCulture);
            }
        }
        
        internal static string STR_RES_657 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11702), resourceCulture);
            }
        }
        
        internal static string STR_RES_658 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11728), resourceCulture);
            }
        }
        
        internal static string STR_RES_659 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11754), resourceCulture);
            }
        }
        
        internal static string STR_RES_66 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11780), resourceCulture);
            }
        }
        
        internal static string STR_RES_660 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11804), resourceCulture);
            }
        }
        
        internal static string STR_RES_661 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11830), resourceCulture);
            }
        }
        
        internal static string STR_RES_662 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11856), resourceCulture);
            }
        }
        
        internal static string STR_RES_663 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11882), resourceCulture);
            }
        }
        
        internal static string STR_RES_664 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11908), resourceCulture);
            }
        }
        
        internal static string STR_RES_665 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11934), resourceCulture);
            }
        }
        
        internal static string STR_RES_666 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11960), resourceCulture);
            }
        }
        
        internal static string STR_RES_667 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(11986), resourceCulture);
            }
        }
        
        internal static string STR_RES_668 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12012), resourceCulture);
            }
        }
        
        internal static string STR_RES_669 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12038), resourceCulture);
            }
        }
        
        internal static string STR_RES_67 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12064), resourceCulture);
            }
        }
        
        internal static string STR_RES_670 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12088), resourceCulture);
            }
        }
        
        internal static string STR_RES_671 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12114), resourceCulture);
            }
        }
        
        internal static string STR_RES_672 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12140), resourceCulture);
            }
        }
        
        internal static string STR_RES_673 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12166), resourceCulture);
            }
        }
        
        internal static string STR_RES_674 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12192), resourceCulture);
            }
        }
        
        internal static string STR_RES_675 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12218), resourceCulture);
            }
        }
        
        internal static string STR_RES_676 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12244), resourceCulture);
            }
        }
        
        internal static string STR_RES_677 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12270), resourceCulture);
            }
        }
        
        internal static string STR_RES_678 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12296), resourceCulture);
            }
        }
        
        internal static string STR_RES_679 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12322), resourceCulture);
            }
        }
        
        internal static string STR_RES_68 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12348), resourceCulture);
            }
        }
        
        internal static string STR_RES_680 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12372), resourceCulture);
            }
        }
        
        internal static string STR_RES_681 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12398), resourceCulture);
            }
        }
        
        internal static string STR_RES_682 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12424), resourceCulture);
            }
        }
        
        internal static string STR_RES_683 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12450), resourceCulture);
            }
        }
        
        internal static string STR_RES_684 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12476), resourceCulture);
            }
        }
        
        internal static string STR_RES_685 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12502), resourceCulture);
            }
        }
        
        internal static string STR_RES_686 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12528), resourceCulture);
            }
        }
        
        internal static string STR_RES_687 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12554), resourceCulture);
            }
        }
        
        internal static string STR_RES_688 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12580), resourceCulture);
            }
        }
        
        internal static string STR_RES_689 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12606), resourceCulture);
            }
        }
        
        internal static string STR_RES_69 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12632), resourceCulture);
            }
        }
        
        internal static string STR_RES_690 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12656), resourceCulture);
            }
        }
        
        internal static string STR_RES_691 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12682), resourceCulture);
            }
        }
        
        internal static string STR_RES_692 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12708), resourceCulture);
            }
        }
        
        internal static string STR_RES_693 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12734), resourceCulture);
            }
        }
        
        internal static string STR_RES_694 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12760), resourceCulture);
            }
        }
        
        internal static string STR_RES_7 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12786), resourceCulture);
            }
        }
        
        internal static string STR_RES_70 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12808), resourceCulture);
            }
        }
        
        internal static string STR_RES_71 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12832), resourceCulture);
            }
        }
        
        internal static string STR_RES_72 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12856), resourceCulture);
            }
        }
        
        internal static string STR_RES_73 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12880), resourceCulture);
            }
        }
        
        internal static string STR_RES_74 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12904), resourceCulture);
            }
        }
        
        internal static string STR_RES_75 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12928), resourceCulture);
            }
        }
        
        internal static string STR_RES_76 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12952), resourceCulture);
            }
        }
        
        internal static string STR_RES_77 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(12976), resourceCulture);
            }
        }
        
        internal static string STR_RES_78 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13000), resourceCulture);
            }
        }
        
        internal static string STR_RES_79 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13024), resourceCulture);
            }
        }
        
        internal static string STR_RES_8 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13048), resourceCulture);
            }
        }
        
        internal static string STR_RES_80 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13070), resourceCulture);
            }
        }
        
        internal static string STR_RES_81 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13094), resourceCulture);
            }
        }
        
        internal static string STR_RES_82 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13118), resourceCulture);
            }
        }
        
        internal static string STR_RES_83 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13142), resourceCulture);
            }
        }
        
        internal static string STR_RES_84 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13166), resourceCulture);
            }
        }
        
        internal static string STR_RES_85 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13190), resourceCulture);
            }
        }
        
        internal static string STR_RES_86 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13214), resourceCulture);
            }
        }
        
        internal static string STR_RES_87 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13238), resourceCulture);
            }
        }
        
        internal static string STR_RES_88 {
            [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get {
                return ResourceManager.GetString(global::ResourceKeys.KeyTable.Lookup(13262), resourceCulture);
            }
        }
    }
}

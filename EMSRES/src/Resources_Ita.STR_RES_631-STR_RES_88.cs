namespace EMSRES.Properties
{

    internal partial class Resources_Ita
    {
        internal static string STR_RES_631
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11004), resourceCulture);
            }
        }
        internal static string STR_RES_632
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11030), resourceCulture);
            }
        }
        internal static string STR_RES_633
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11056), resourceCulture);
            }
        }
        internal static string STR_RES_634
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11082), resourceCulture);
            }
        }
        internal static string STR_RES_635
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11108), resourceCulture);
            }
        }
        internal static string STR_RES_636
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11134), resourceCulture);
            }
        }
        internal static string STR_RES_637
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11160), resourceCulture);
            }
        }
        internal static string STR_RES_638
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11186), resourceCulture);
            }
        }
        internal static string STR_RES_639
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11212), resourceCulture);
            }
        }
        internal static string STR_RES_64
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11238), resourceCulture);
            }
        }
        internal static string STR_RES_640
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11262), resourceCulture);
            }
        }
        internal static string STR_RES_641
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11288), resourceCulture);
            }
        }
        internal static string STR_RES_642
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11314), resourceCulture);
            }
        }
        internal static string STR_RES_643
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11340), resourceCulture);
            }
        }
        internal static string STR_RES_644
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11366), resourceCulture);
            }
        }
        internal static string STR_RES_645
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11392), resourceCulture);
            }
        }
        internal static string STR_RES_646
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11418), resourceCulture);
            }
        }
        internal static string STR_RES_647
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11444), resourceCulture);
            }
        }
        internal static string STR_RES_648
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11470), resourceCulture);
            }
        }
        internal static string STR_RES_649
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11496), resourceCulture);
            }
        }
        internal static string STR_RES_65
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11522), resourceCulture);
            }
        }
        internal static string STR_RES_650
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11546), resourceCulture);
            }
        }
        internal static string STR_RES_651
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11572), resourceCulture);
            }
        }
        internal static string STR_RES_652
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11598), resourceCulture);
            }
        }
        internal static string STR_RES_653
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11624), resourceCulture);
            }
        }
        internal static string STR_RES_654
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11650), resourceCulture);
            }
        }
        internal static string STR_RES_656
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11676), resourceCulture);
            }
        }
        internal static string STR_RES_657
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11702), resourceCulture);
            }
        }
        internal static string STR_RES_658
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11728), resourceCulture);
            }
        }
        internal static string STR_RES_659
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11754), resourceCulture);
            }
        }
        internal static string STR_RES_66
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11780), resourceCulture);
            }
        }
        internal static string STR_RES_660
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11804), resourceCulture);
            }
        }
        internal static string STR_RES_661
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11830), resourceCulture);
            }
        }
        internal static string STR_RES_662
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11856), resourceCulture);
            }
        }
        internal static string STR_RES_663
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11882), resourceCulture);
            }
        }
        internal static string STR_RES_664
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11908), resourceCulture);
            }
        }
        internal static string STR_RES_665
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11934), resourceCulture);
            }
        }
        internal static string STR_RES_666
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11960), resourceCulture);
            }
        }
        internal static string STR_RES_667
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(11986), resourceCulture);
            }
        }
        internal static string STR_RES_668
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12012), resourceCulture);
            }
        }
        internal static string STR_RES_669
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12038), resourceCulture);
            }
        }
        internal static string STR_RES_67
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12064), resourceCulture);
            }
        }
        internal static string STR_RES_670
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12088), resourceCulture);
            }
        }
        internal static string STR_RES_671
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12114), resourceCulture);
            }
        }
        internal static string STR_RES_672
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12140), resourceCulture);
            }
        }
        internal static string STR_RES_673
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12166), resourceCulture);
            }
        }
        internal static string STR_RES_674
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12192), resourceCulture);
            }
        }
        internal static string STR_RES_675
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12218), resourceCulture);
            }
        }
        internal static string STR_RES_676
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12244), resourceCulture);
            }
        }
        internal static string STR_RES_677
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12270), resourceCulture);
            }
        }
        internal static string STR_RES_678
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12296), resourceCulture);
            }
        }
        internal static string STR_RES_679
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12322), resourceCulture);
            }
        }
        internal static string STR_RES_68
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12348), resourceCulture);
            }
        }
        internal static string STR_RES_680
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12372), resourceCulture);
            }
        }
        internal static string STR_RES_681
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12398), resourceCulture);
            }
        }
        internal static string STR_RES_682
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12424), resourceCulture);
            }
        }
        internal static string STR_RES_683
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12450), resourceCulture);
            }
        }
        internal static string STR_RES_684
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12476), resourceCulture);
            }
        }
        internal static string STR_RES_685
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12502), resourceCulture);
            }
        }
        internal static string STR_RES_686
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12528), resourceCulture);
            }
        }
        internal static string STR_RES_687
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12554), resourceCulture);
            }
        }
        internal static string STR_RES_688
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12580), resourceCulture);
            }
        }
        internal static string STR_RES_689
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12606), resourceCulture);
            }
        }
        internal static string STR_RES_69
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12632), resourceCulture);
            }
        }
        internal static string STR_RES_690
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12656), resourceCulture);
            }
        }
        internal static string STR_RES_691
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12682), resourceCulture);
            }
        }
        internal static string STR_RES_692
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12708), resourceCulture);
            }
        }
        internal static string STR_RES_693
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12734), resourceCulture);
            }
        }
        internal static string STR_RES_694
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12760), resourceCulture);
            }
        }
        internal static string STR_RES_7
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12786), resourceCulture);
            }
        }
        internal static string STR_RES_70
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12808), resourceCulture);
            }
        }
        internal static string STR_RES_71
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12832), resourceCulture);
            }
        }
        internal static string STR_RES_72
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12856), resourceCulture);
            }
        }
        internal static string STR_RES_73
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12880), resourceCulture);
            }
        }
        internal static string STR_RES_74
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12904), resourceCulture);
            }
        }
        internal static string STR_RES_75
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12928), resourceCulture);
            }
        }
        internal static string STR_RES_76
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12952), resourceCulture);
            }
        }
        internal static string STR_RES_77
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(12976), resourceCulture);
            }
        }
        internal static string STR_RES_78
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13000), resourceCulture);
            }
        }
        internal static string STR_RES_79
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13024), resourceCulture);
            }
        }
        internal static string STR_RES_8
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13048), resourceCulture);
            }
        }
        internal static string STR_RES_80
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13070), resourceCulture);
            }
        }
        internal static string STR_RES_81
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13094), resourceCulture);
            }
        }
        internal static string STR_RES_82
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13118), resourceCulture);
            }
        }
        internal static string STR_RES_83
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13142), resourceCulture);
            }
        }
        internal static string STR_RES_84
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13166), resourceCulture);
            }
        }
        internal static string STR_RES_85
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13190), resourceCulture);
            }
        }
        internal static string STR_RES_86
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13214), resourceCulture);
            }
        }
        internal static string STR_RES_87
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13238), resourceCulture);
            }
        }
        internal static string STR_RES_88
        {
            [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                return ResourceManager.GetString(ResourceKeys.KeyTable.ol99ukmDA(13262), resourceCulture);
            }
        }
    }
}

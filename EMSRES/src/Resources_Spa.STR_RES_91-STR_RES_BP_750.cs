using System.Resources;
using System.Runtime.CompilerServices;
using System.Text;

namespace EMSRES.Properties;

internal partial class Resources_Spa
{
    internal static string STR_RES_91 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13356), resourceCulture);

    internal static string STR_RES_92 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13380), resourceCulture);

    internal static string STR_RES_93 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13404), resourceCulture);

    internal static string STR_RES_94 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13428), resourceCulture);

    internal static string STR_RES_95 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13452), resourceCulture);

    internal static string STR_RES_96 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13476), resourceCulture);

    internal static string STR_RES_97 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13500), resourceCulture);

    internal static string STR_RES_98 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13524), resourceCulture);

    internal static string STR_RES_99 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13548), resourceCulture);

    internal static string STR_RES_BP_653 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13572), resourceCulture);

    internal static string STR_RES_BP_654 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13604), resourceCulture);

    internal static string STR_RES_BP_655 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13636), resourceCulture);

    internal static string STR_RES_BP_656 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13668), resourceCulture);

    internal static string STR_RES_BP_657 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13700), resourceCulture);

    internal static string STR_RES_BP_658 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13732), resourceCulture);

    internal static string STR_RES_BP_659 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13764), resourceCulture);

    internal static string STR_RES_BP_660 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13796), resourceCulture);

    internal static string STR_RES_BP_661 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13828), resourceCulture);

    internal static string STR_RES_BP_662 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13860), resourceCulture);

    internal static string STR_RES_BP_663 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13892), resourceCulture);

    internal static string STR_RES_BP_664 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13924), resourceCulture);

    internal static string STR_RES_BP_665 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13956), resourceCulture);

    internal static string STR_RES_BP_666 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(13988), resourceCulture);

    internal static string STR_RES_BP_667 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14020), resourceCulture);

    internal static string STR_RES_BP_668 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14052), resourceCulture);

    internal static string STR_RES_BP_669 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14084), resourceCulture);

    internal static string STR_RES_BP_670 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14116), resourceCulture);

    internal static string STR_RES_BP_671 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14148), resourceCulture);

    internal static string STR_RES_BP_672 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14180), resourceCulture);

    internal static string STR_RES_BP_673 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14212), resourceCulture);

    internal static string STR_RES_BP_674 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14244), resourceCulture);

    internal static string STR_RES_BP_675 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14276), resourceCulture);

    internal static string STR_RES_BP_676 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14308), resourceCulture);

    internal static string STR_RES_BP_677 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14340), resourceCulture);

    internal static string STR_RES_BP_678 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14372), resourceCulture);

    internal static string STR_RES_BP_679 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14404), resourceCulture);

    internal static string STR_RES_BP_680 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14436), resourceCulture);

    internal static string STR_RES_BP_681 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14468), resourceCulture);

    internal static string STR_RES_BP_682 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14500), resourceCulture);

    internal static string STR_RES_BP_683 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14532), resourceCulture);

    internal static string STR_RES_BP_684 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14564), resourceCulture);

    internal static string STR_RES_BP_685 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14596), resourceCulture);

    internal static string STR_RES_BP_687 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14628), resourceCulture);

    internal static string STR_RES_BP_688 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14660), resourceCulture);

    internal static string STR_RES_BP_689 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14692), resourceCulture);

    internal static string STR_RES_BP_690 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14724), resourceCulture);

    internal static string STR_RES_BP_691 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14756), resourceCulture);

    internal static string STR_RES_BP_692 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14788), resourceCulture);

    internal static string STR_RES_BP_693 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14820), resourceCulture);

    internal static string STR_RES_BP_694 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14852), resourceCulture);

    internal static string STR_RES_BP_695 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14884), resourceCulture);

    internal static string STR_RES_BP_696 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14916), resourceCulture);

    internal static string STR_RES_BP_697 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14948), resourceCulture);

    internal static string STR_RES_BP_698 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(14980), resourceCulture);

    internal static string STR_RES_BP_699 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15012), resourceCulture);

    internal static string STR_RES_BP_700 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15044), resourceCulture);

    internal static string STR_RES_BP_701 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15076), resourceCulture);

    internal static string STR_RES_BP_702 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15108), resourceCulture);

    internal static string STR_RES_BP_703 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15140), resourceCulture);

    internal static string STR_RES_BP_704 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15172), resourceCulture);

    internal static string STR_RES_BP_705 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15204), resourceCulture);

    internal static string STR_RES_BP_706 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15236), resourceCulture);

    internal static string STR_RES_BP_707 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15268), resourceCulture);

    internal static string STR_RES_BP_708 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15300), resourceCulture);

    internal static string STR_RES_BP_709 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15332), resourceCulture);

    internal static string STR_RES_BP_710 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15364), resourceCulture);

    internal static string STR_RES_BP_711 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15396), resourceCulture);

    internal static string STR_RES_BP_712 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15428), resourceCulture);

    internal static string STR_RES_BP_713 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15460), resourceCulture);

    internal static string STR_RES_BP_714 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15492), resourceCulture);

    internal static string STR_RES_BP_715 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15524), resourceCulture);

    internal static string STR_RES_BP_716 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15556), resourceCulture);

    internal static string STR_RES_BP_717 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15588), resourceCulture);

    internal static string STR_RES_BP_718 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15620), resourceCulture);

    internal static string STR_RES_BP_719 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15652), resourceCulture);

    internal static string STR_RES_BP_720 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15684), resourceCulture);

    internal static string STR_RES_BP_721 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15716), resourceCulture);

    internal static string STR_RES_BP_740 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15748), resourceCulture);

    internal static string STR_RES_BP_741 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15780), resourceCulture);

    internal static string STR_RES_BP_742 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15812), resourceCulture);

    internal static string STR_RES_BP_743 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15844), resourceCulture);

    internal static string STR_RES_BP_744 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15876), resourceCulture);

    internal static string STR_RES_BP_745 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15908), resourceCulture);

    internal static string STR_RES_BP_746 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15940), resourceCulture);

    internal static string STR_RES_BP_747 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(15972), resourceCulture);

    internal static string STR_RES_BP_748 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16004), resourceCulture);

    internal static string STR_RES_BP_749 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16036), resourceCulture);

    internal static string STR_RES_BP_750 => ResourceManager.GetString(ResourceKeys.KeyTable.GetKey(16068), resourceCulture);
}

// Accessors of the product's hidden strings used by the import code. The strings themselves are not part of
// this tree and are not recreated: each call answers a placeholder naming its number ("#N"), so distinct hidden
// strings stay distinct.
namespace Multilanguage
{
    /// <summary>
    /// Builds the text for a resource number from the number alone.
    /// </summary>
    public static class StringResource
    {
        /// <summary>
        /// String concatenation turns id into its decimal digits. For example, id 1280 gives
        /// "#1280" and id -3 gives "#-3". Equal ids always give equal strings, and different ids
        /// give different strings.
        /// </summary>
        public static string getStringResource(object owner, int id)
        {
            return "#" + id;
        }
    }
}

namespace ECGFormats
{
    /// <summary>
    /// Gives the same text as StringResource.getStringResource for the same number, so strings from
    /// either accessor compare equal whenever the numbers match.
    /// </summary>
    internal static class Translation
    {
        /// <summary>
        /// For example, getIDstring(7250) returns "#7250", which equals LanguageResource._7250.
        /// </summary>
        public static string getIDstring(int id)
        {
            return "#" + id;
        }
    }

    /// <summary>
    /// A third accessor with the same rule: Text(n), getIDstring(n) and getStringResource(owner, n)
    /// are equal for every n.
    /// </summary>
    internal static class Hebrew
    {
        /// <summary>
        /// No lookup or language choice happens here; the result depends only on id.
        /// </summary>
        public static string Text(int id)
        {
            return "#" + id;
        }
    }
}

namespace EMSDB_dll.Resources.Language
{
    /// <summary>
    /// Fixed texts keyed by number. Each property's text is "#" plus the digits after the
    /// underscore in its name, so _1280 equals getStringResource(owner, 1280). A new property must
    /// keep its name and text in step, or the accessors stop agreeing.
    /// </summary>
    internal static class LanguageResource
    {
        /// <summary>
        /// The properties run in ascending number order. Each returns a string literal, so every
        /// read of one property gives the same text.
        /// </summary>
        public static string _1280 { get { return "#1280"; } }
        public static string _1314 { get { return "#1314"; } }
        public static string _1320 { get { return "#1320"; } }
        public static string _1522 { get { return "#1522"; } }
        public static string _4456 { get { return "#4456"; } }
        public static string _6786 { get { return "#6786"; } }
        public static string _7250 { get { return "#7250"; } }
        public static string _7256 { get { return "#7256"; } }
        public static string _7338 { get { return "#7338"; } }
        public static string _7352 { get { return "#7352"; } }
        public static string _7392 { get { return "#7392"; } }
        public static string _7432 { get { return "#7432"; } }
        public static string _7466 { get { return "#7466"; } }
        public static string _7510 { get { return "#7510"; } }
        public static string _7548 { get { return "#7548"; } }
        public static string _7586 { get { return "#7586"; } }
        public static string _7606 { get { return "#7606"; } }
        public static string _7632 { get { return "#7632"; } }
        public static string _7668 { get { return "#7668"; } }
        public static string _7696 { get { return "#7696"; } }
        public static string _7718 { get { return "#7718"; } }
        public static string _7750 { get { return "#7750"; } }
        public static string _7792 { get { return "#7792"; } }
        public static string _7826 { get { return "#7826"; } }
        public static string _7870 { get { return "#7870"; } }
        public static string _7914 { get { return "#7914"; } }
        public static string _7954 { get { return "#7954"; } }
        public static string _7982 { get { return "#7982"; } }
        public static string _8020 { get { return "#8020"; } }
        public static string _8046 { get { return "#8046"; } }
        public static string _8056 { get { return "#8056"; } }
        public static string _8084 { get { return "#8084"; } }
        public static string _8096 { get { return "#8096"; } }
        public static string _8128 { get { return "#8128"; } }
        public static string _8152 { get { return "#8152"; } }
        public static string _8188 { get { return "#8188"; } }
        public static string _8232 { get { return "#8232"; } }
        public static string _8268 { get { return "#8268"; } }
        public static string _8298 { get { return "#8298"; } }
        public static string _8318 { get { return "#8318"; } }
        public static string _8362 { get { return "#8362"; } }
        public static string _8400 { get { return "#8400"; } }
        public static string _8448 { get { return "#8448"; } }
        public static string _8486 { get { return "#8486"; } }
        public static string _8512 { get { return "#8512"; } }
        public static string _8536 { get { return "#8536"; } }
        public static string _8584 { get { return "#8584"; } }
        public static string _8608 { get { return "#8608"; } }
        public static string _8634 { get { return "#8634"; } }
        public static string _8682 { get { return "#8682"; } }
        public static string _8708 { get { return "#8708"; } }
        public static string _8758 { get { return "#8758"; } }
        public static string _8804 { get { return "#8804"; } }
        public static string _8818 { get { return "#8818"; } }
        public static string _8846 { get { return "#8846"; } }
        public static string _8896 { get { return "#8896"; } }
        public static string _8926 { get { return "#8926"; } }
        public static string _8960 { get { return "#8960"; } }
        public static string _9004 { get { return "#9004"; } }
        public static string _9038 { get { return "#9038"; } }
        public static string _9070 { get { return "#9070"; } }
        public static string _9106 { get { return "#9106"; } }
        public static string _9140 { get { return "#9140"; } }
        public static string _9178 { get { return "#9178"; } }
        public static string _9226 { get { return "#9226"; } }
        public static string _9272 { get { return "#9272"; } }
        public static string _9298 { get { return "#9298"; } }
        public static string _9334 { get { return "#9334"; } }
        public static string _9364 { get { return "#9364"; } }
        public static string _9398 { get { return "#9398"; } }
        public static string _9424 { get { return "#9424"; } }
        public static string _9450 { get { return "#9450"; } }
        public static string _9482 { get { return "#9482"; } }
        public static string _9526 { get { return "#9526"; } }
        public static string _9554 { get { return "#9554"; } }
        public static string _9582 { get { return "#9582"; } }
        public static string _9610 { get { return "#9610"; } }
        public static string _9656 { get { return "#9656"; } }
        public static string _9688 { get { return "#9688"; } }
        public static string _9720 { get { return "#9720"; } }
        public static string _9748 { get { return "#9748"; } }
        public static string _9794 { get { return "#9794"; } }
        public static string _9840 { get { return "#9840"; } }
        public static string _9878 { get { return "#9878"; } }
        public static string _9924 { get { return "#9924"; } }
        public static string _9970 { get { return "#9970"; } }
        /// <summary>
        /// From here on the texts have five digits. Ordered as strings, "#10018" sorts before
        /// "#1280" because '0' comes before '2' at the third character. A string sort of these
        /// texts therefore does not follow the numeric order of this list.
        /// </summary>
        public static string _10018 { get { return "#10018"; } }
        public static string _10056 { get { return "#10056"; } }
        public static string _10100 { get { return "#10100"; } }
        public static string _10144 { get { return "#10144"; } }
        public static string _10164 { get { return "#10164"; } }
        public static string _10202 { get { return "#10202"; } }
        public static string _10224 { get { return "#10224"; } }
        public static string _10254 { get { return "#10254"; } }
        public static string _10288 { get { return "#10288"; } }
        public static string _10336 { get { return "#10336"; } }
        public static string _10366 { get { return "#10366"; } }
        public static string _10404 { get { return "#10404"; } }
        public static string _10450 { get { return "#10450"; } }
        public static string _10478 { get { return "#10478"; } }
        public static string _10514 { get { return "#10514"; } }
        public static string _10544 { get { return "#10544"; } }
        public static string _10580 { get { return "#10580"; } }
        public static string _10612 { get { return "#10612"; } }
        public static string _10662 { get { return "#10662"; } }
        public static string _10690 { get { return "#10690"; } }
        public static string _10720 { get { return "#10720"; } }
        public static string _10750 { get { return "#10750"; } }
        public static string _10776 { get { return "#10776"; } }
        public static string _10804 { get { return "#10804"; } }
        public static string _10838 { get { return "#10838"; } }
        public static string _10854 { get { return "#10854"; } }
        public static string _10900 { get { return "#10900"; } }
        public static string _10924 { get { return "#10924"; } }
        public static string _10948 { get { return "#10948"; } }
        public static string _10984 { get { return "#10984"; } }
        public static string _11020 { get { return "#11020"; } }
        public static string _11062 { get { return "#11062"; } }
        public static string _11110 { get { return "#11110"; } }
        public static string _11158 { get { return "#11158"; } }
        public static string _11202 { get { return "#11202"; } }
        public static string _11234 { get { return "#11234"; } }
        public static string _11254 { get { return "#11254"; } }
        public static string _11286 { get { return "#11286"; } }
        public static string _11318 { get { return "#11318"; } }
        public static string _11358 { get { return "#11358"; } }
        public static string _11378 { get { return "#11378"; } }
        public static string _11416 { get { return "#11416"; } }
        public static string _11458 { get { return "#11458"; } }
        public static string _11506 { get { return "#11506"; } }
        public static string _11542 { get { return "#11542"; } }
        public static string _11584 { get { return "#11584"; } }
        public static string _11624 { get { return "#11624"; } }
        public static string _11648 { get { return "#11648"; } }
        public static string _11692 { get { return "#11692"; } }
        public static string _11736 { get { return "#11736"; } }
        public static string _11768 { get { return "#11768"; } }
        public static string _11814 { get { return "#11814"; } }
        public static string _11846 { get { return "#11846"; } }
        public static string _11878 { get { return "#11878"; } }
        public static string _11910 { get { return "#11910"; } }
        public static string _11942 { get { return "#11942"; } }
        public static string _11992 { get { return "#11992"; } }
        public static string _12028 { get { return "#12028"; } }
        public static string _12072 { get { return "#12072"; } }
        public static string _12100 { get { return "#12100"; } }
        public static string _12130 { get { return "#12130"; } }
        public static string _12164 { get { return "#12164"; } }
        public static string _12196 { get { return "#12196"; } }
        public static string _12234 { get { return "#12234"; } }
        public static string _12274 { get { return "#12274"; } }
        public static string _12306 { get { return "#12306"; } }
        public static string _12352 { get { return "#12352"; } }
        public static string _12398 { get { return "#12398"; } }
        public static string _12422 { get { return "#12422"; } }
        public static string _12458 { get { return "#12458"; } }
        public static string _12496 { get { return "#12496"; } }
        public static string _12518 { get { return "#12518"; } }
        public static string _12564 { get { return "#12564"; } }
        public static string _12602 { get { return "#12602"; } }
        public static string _12642 { get { return "#12642"; } }
        public static string _12656 { get { return "#12656"; } }
        public static string _12688 { get { return "#12688"; } }
        public static string _12718 { get { return "#12718"; } }
        public static string _12744 { get { return "#12744"; } }
        public static string _12788 { get { return "#12788"; } }
        public static string _12828 { get { return "#12828"; } }
        public static string _12870 { get { return "#12870"; } }
        public static string _12920 { get { return "#12920"; } }
        public static string _12962 { get { return "#12962"; } }
        public static string _12988 { get { return "#12988"; } }
        public static string _13030 { get { return "#13030"; } }
        public static string _13068 { get { return "#13068"; } }
        public static string _13098 { get { return "#13098"; } }
        public static string _13132 { get { return "#13132"; } }
        public static string _13162 { get { return "#13162"; } }
        public static string _13180 { get { return "#13180"; } }
        public static string _13224 { get { return "#13224"; } }
        public static string _13260 { get { return "#13260"; } }
        public static string _13308 { get { return "#13308"; } }
        public static string _13344 { get { return "#13344"; } }
        public static string _13382 { get { return "#13382"; } }
        public static string _13418 { get { return "#13418"; } }
        public static string _13458 { get { return "#13458"; } }
        public static string _13496 { get { return "#13496"; } }
        public static string _13538 { get { return "#13538"; } }
        public static string _13564 { get { return "#13564"; } }
        public static string _13612 { get { return "#13612"; } }
        public static string _13666 { get { return "#13666"; } }
        public static string _13698 { get { return "#13698"; } }
        public static string _13716 { get { return "#13716"; } }
        /// <summary>
        /// Here the numbers step by ten, while elsewhere the gaps vary. Only the digits in a
        /// property's name tie it to its text; its position in the list does not.
        /// </summary>
        public static string _13726 { get { return "#13726"; } }
        public static string _13736 { get { return "#13736"; } }
        public static string _13746 { get { return "#13746"; } }
        public static string _13756 { get { return "#13756"; } }
        public static string _13766 { get { return "#13766"; } }
        public static string _13776 { get { return "#13776"; } }
        public static string _13794 { get { return "#13794"; } }
        public static string _13804 { get { return "#13804"; } }
        public static string _13832 { get { return "#13832"; } }
        public static string _13874 { get { return "#13874"; } }
        public static string _13902 { get { return "#13902"; } }
        public static string _13940 { get { return "#13940"; } }
        public static string _13980 { get { return "#13980"; } }
        public static string _14008 { get { return "#14008"; } }
        public static string _14038 { get { return "#14038"; } }
        public static string _14076 { get { return "#14076"; } }
        public static string _14086 { get { return "#14086"; } }
        public static string _14104 { get { return "#14104"; } }
        public static string _14146 { get { return "#14146"; } }
        public static string _14194 { get { return "#14194"; } }
        public static string _14238 { get { return "#14238"; } }
        public static string _14270 { get { return "#14270"; } }
        public static string _14328 { get { return "#14328"; } }
        public static string _14358 { get { return "#14358"; } }
        public static string _14394 { get { return "#14394"; } }
        public static string _14442 { get { return "#14442"; } }
        public static string _14484 { get { return "#14484"; } }
        public static string _14520 { get { return "#14520"; } }
        public static string _14562 { get { return "#14562"; } }
        public static string _14628 { get { return "#14628"; } }
        public static string _14670 { get { return "#14670"; } }
        public static string _14712 { get { return "#14712"; } }
        public static string _14780 { get { return "#14780"; } }
        public static string _14822 { get { return "#14822"; } }
        public static string _14870 { get { return "#14870"; } }
        public static string _14920 { get { return "#14920"; } }
        public static string _14948 { get { return "#14948"; } }
        public static string _14986 { get { return "#14986"; } }
        public static string _15034 { get { return "#15034"; } }
        public static string _15088 { get { return "#15088"; } }
        public static string _15108 { get { return "#15108"; } }
        public static string _15150 { get { return "#15150"; } }
        public static string _15186 { get { return "#15186"; } }
        public static string _15232 { get { return "#15232"; } }
        public static string _15272 { get { return "#15272"; } }
        public static string _15318 { get { return "#15318"; } }
        public static string _15346 { get { return "#15346"; } }
        public static string _15386 { get { return "#15386"; } }
        public static string _15416 { get { return "#15416"; } }
        public static string _15440 { get { return "#15440"; } }
        public static string _15456 { get { return "#15456"; } }
        public static string _15484 { get { return "#15484"; } }
        public static string _15506 { get { return "#15506"; } }
        public static string _15532 { get { return "#15532"; } }
        public static string _15580 { get { return "#15580"; } }
        public static string _15608 { get { return "#15608"; } }
        public static string _15632 { get { return "#15632"; } }
        public static string _15660 { get { return "#15660"; } }
        public static string _15704 { get { return "#15704"; } }
        public static string _15742 { get { return "#15742"; } }
        public static string _15772 { get { return "#15772"; } }
        public static string _15806 { get { return "#15806"; } }
        public static string _15842 { get { return "#15842"; } }
        public static string _15862 { get { return "#15862"; } }
        public static string _15888 { get { return "#15888"; } }
        public static string _15902 { get { return "#15902"; } }
        public static string _15930 { get { return "#15930"; } }
        public static string _15954 { get { return "#15954"; } }
        public static string _15974 { get { return "#15974"; } }
        public static string _15982 { get { return "#15982"; } }
        public static string _16030 { get { return "#16030"; } }
        public static string _16066 { get { return "#16066"; } }
        public static string _16104 { get { return "#16104"; } }
        public static string _16122 { get { return "#16122"; } }
        public static string _16138 { get { return "#16138"; } }
        public static string _16174 { get { return "#16174"; } }
        public static string _16218 { get { return "#16218"; } }
        public static string _16272 { get { return "#16272"; } }
        public static string _16302 { get { return "#16302"; } }
        public static string _16336 { get { return "#16336"; } }
        public static string _16372 { get { return "#16372"; } }
        public static string _16400 { get { return "#16400"; } }
        public static string _16424 { get { return "#16424"; } }
        public static string _16470 { get { return "#16470"; } }
        public static string _16512 { get { return "#16512"; } }
        public static string _16546 { get { return "#16546"; } }
        public static string _16590 { get { return "#16590"; } }
        public static string _16624 { get { return "#16624"; } }
        public static string _16638 { get { return "#16638"; } }
        public static string _16676 { get { return "#16676"; } }
        public static string _16716 { get { return "#16716"; } }
        public static string _16742 { get { return "#16742"; } }
        public static string _16770 { get { return "#16770"; } }
        public static string _16780 { get { return "#16780"; } }
        public static string _16786 { get { return "#16786"; } }
        public static string _16806 { get { return "#16806"; } }
        public static string _16834 { get { return "#16834"; } }
        public static string _16840 { get { return "#16840"; } }
        public static string _16852 { get { return "#16852"; } }
        public static string _16858 { get { return "#16858"; } }
        public static string _16876 { get { return "#16876"; } }
        public static string _16890 { get { return "#16890"; } }
        public static string _16898 { get { return "#16898"; } }
        public static string _16904 { get { return "#16904"; } }
        public static string _16910 { get { return "#16910"; } }
        /// <summary>
        /// This is the last and largest number. A property with a higher number belongs after it to
        /// keep the ascending order.
        /// </summary>
        public static string _16918 { get { return "#16918"; } }
    }
}

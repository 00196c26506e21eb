/*
 * Declares the command-line options read by the parser, which accepts grouped short options and
 * long Unix-style names. Help sits in an optional commands group. The target path (-p/--path) and
 * the installer script path (-i/--nsi) must each be given exactly once.
 */
namespace WelteVio.WhiteLabel
{
    using Plossum.CommandLine;

    [CommandLineManager(ApplicationName = "WhiteLabel",
        EnabledOptionStyles = OptionStyles.Group | OptionStyles.LongUnix)]
    [CommandLineOptionGroup("commands", Name = "Commands", Require = OptionGroupRequirement.None)]
    [CommandLineOptionGroup("options", Name = "Options")]
    internal class WhiteLabelProgramOptions
    {
        [CommandLineOption(
            Name = "h",
            Aliases = "help",
            Description = "Shows this help text",
            GroupId = "commands")]
        public bool Help { get; set; }

        /// <summary>
        /// This folder also receives the encrypted configuration and the replaced files.
        /// </summary>
        [CommandLineOption(
            Name = "p",
            Aliases = "path",
            Description = "Specify the path where text and image needs to be replaced",
            MinOccurs = 1,
            MaxOccurs = 1)]
        public string Path { get; set; }
        
        [CommandLineOption(
            Name = "i",
            Aliases = "nsi",
            Description = "Specify the path of the nsi file where text needs to be replaced",
            MinOccurs = 1,
            MaxOccurs = 1)]
        public string Installer { get; set; }
    }
}

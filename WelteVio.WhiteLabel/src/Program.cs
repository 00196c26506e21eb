/*
 * Runs the command-line white-label step. It parses the options, then encrypts the configuration
 * into the target path, replaces [Name] tokens in the installer script, and overwrites matching
 * images, icons and license files. Help is checked before errors so that -h works without the
 * required options. Parse errors print usage with error details and return -1.
 */
namespace WelteVio.WhiteLabel
{
    using System;
    using System.Text.RegularExpressions;
    using global::Plossum.CommandLine;

    internal static class Program
    {
        private static WhiteLabelProgramOptions Options { get; set; }

        static int Main()
        {
            Options = new WhiteLabelProgramOptions();

            var parser = new CommandLineParser(Options);

            parser.Parse();

            if (Options.Help)
            {
                Console.WriteLine(parser.UsageInfo.ToString(78, false));
                return 0;
            }

            if (parser.HasErrors)
            {
                Console.WriteLine(parser.UsageInfo.ToString(78, true));
                return -1;
            }

            Console.WriteLine("Whitelabel executing.");

            Configuration.EncryptConfigurationFile(Options.Path);

            Replacer.ReplaceTextAtPreCompilation(Options.Installer);

            // The patterns select image and icon files by extension, plus license files such as
            // license.rtf or variants with a two-letter suffix, matched case-insensitively.
            Replacer.ReplaceFilesAtPreCompilation(
                Options.Path,
                new Regex("(.jpg|.png|.ico)$", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant),
                new Regex(@"^license(.[A-Za-z]{2}.rtf|.rtf)", RegexOptions.IgnoreCase | RegexOptions.CultureInvariant));

            return 0;
        }
    }
}

/*
 * Tests the WhiteLabel tool as a separate process. The constructor builds a temporary folder with
 * the tool and two libraries, a Configuration folder holding config.json, a new logo and a
 * licence, an app tree with old copies of those files, and an installer script with bracketed
 * placeholders. Run starts the tool in that folder and returns its exit code and standard output.
 * The first test checks that config.json is written encrypted, that the placeholders are filled
 * from the configuration, and that app files are replaced by the Configuration file of the same
 * name at any depth; the second checks that a missing -i option fails and changes nothing.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace WhiteLabel.Tests
{
    // Runs the WhiteLabel tool from its own Main, as its command line is used, on a folder the test makes:
    // the tool and its Configuration folder side by side, the files it replaces in a sub-folder.
    public class WhiteLabelToolTests : IDisposable
    {
        private readonly string dir = Path.Combine(Path.GetTempPath(), "whitelabel-" + Guid.NewGuid().ToString("N"));

        public WhiteLabelToolTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "Configuration"));
            Directory.CreateDirectory(Path.Combine(dir, "app", "sub"));
            // The tool and both libraries are copied from the test's own output folder, so the
            // tool runs beside the Configuration folder made here.
            foreach (string file in new[] { "WelteVio.WhiteLabel.exe", "Plossum.CommandLine.dll", "Newtonsoft.Json.dll" })
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, file), Path.Combine(dir, file));
            }
            File.WriteAllText(Path.Combine(dir, "Configuration", "config.json"),
                "{\"IsDemo\":false,\"Publisher\":\"ACME Med\",\"Product\":\"ACME ABPM\",\"Website\":\"https://example.org\"," +
                "\"OutFile\":\"acme-setup.exe\",\"ProductExe\":\"acme.exe\",\"Copyright\":\"(c) ACME\",\"ProductV3\":\"ACME3\"," +
                "\"Device\":\"ACME-1\",\"RegistryKey\":\"Software\\\\ACME\",\"Features\":{\"SpecialPeriodsLimits\":4}," +
                "\"HelpUrls\":{\"de-DE\":\"https://example.org/hilfe\"}}");
            File.WriteAllText(Path.Combine(dir, "Configuration", "logo.png"), "new logo");
            File.WriteAllText(Path.Combine(dir, "Configuration", "license.de.rtf"), "new licence");
            File.WriteAllText(Path.Combine(dir, "app", "logo.png"), "old logo");
            File.WriteAllText(Path.Combine(dir, "app", "sub", "license.de.rtf"), "old licence");
            File.WriteAllText(Path.Combine(dir, "app", "other.png"), "old other");
            // [HelpUrls_de-DE] names a nested key: the test expects it filled with the de-DE entry
            // of HelpUrls.
            File.WriteAllText(Path.Combine(dir, "setup.nsi"), "Name \"[Product]\"\r\nOutFile \"[OutFile]\"\r\n!define HELP \"[HelpUrls_de-DE]\"\r\n");
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        private int Run(string arguments, out string output)
        {
            string exe = Path.Combine(dir, "WelteVio.WhiteLabel.exe");
            // Under Mono the tool is started through the mono command with the exe path as its
            // first argument.
            bool mono = Type.GetType("Mono.Runtime") != null;
            var start = new ProcessStartInfo(mono ? "mono" : exe, (mono ? "\"" + exe + "\" " : "") + arguments)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                WorkingDirectory = dir
            };
            using (Process process = Process.Start(start))
            {
                // Standard output is read to the end before WaitForExit, so a full output pipe
                // can't leave both processes waiting on each other.
                output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                // Exit codes can come back as 0 to 255; casting to sbyte turns 255 into -1, the
                // code the second test expects.
                return unchecked((sbyte)process.ExitCode);
            }
        }

        [Fact]
        public void EncryptsConfigurationAndReplacesInstallerTextsImagesAndLicences()
        {
            string output;
            int code = Run("-p \"" + dir + "\" -i \"" + Path.Combine(dir, "setup.nsi") + "\"", out output);

            Assert.True(code == 0, output);
            string encrypted = Path.Combine(dir, "Configuration", "config.json.enc");
            Assert.True(File.Exists(encrypted));
            // The configured texts contain ACME, so its absence shows the values are not stored as
            // plain text.
            Assert.DoesNotContain("ACME", File.ReadAllText(encrypted));
            Assert.Equal("Name \"ACME ABPM\"\r\nOutFile \"acme-setup.exe\"\r\n!define HELP \"https://example.org/hilfe\"\r\n",
                File.ReadAllText(Path.Combine(dir, "setup.nsi")));
            // logo.png and license.de.rtf are replaced where they lie, also in sub, while
            // other.png, with no counterpart in Configuration, keeps its content.
            Assert.Equal("new logo", File.ReadAllText(Path.Combine(dir, "app", "logo.png")));
            Assert.Equal("new licence", File.ReadAllText(Path.Combine(dir, "app", "sub", "license.de.rtf")));
            Assert.Equal("old other", File.ReadAllText(Path.Combine(dir, "app", "other.png")));
        }

        [Fact]
        public void MissingRequiredOptionPrintsUsageWithTheErrorAndChangesNothing()
        {
            string output;
            int code = Run("-p \"" + dir + "\"", out output);

            // -1 after the sbyte cast in Run; the output holds both the usage line for -i and the
            // error text.
            Assert.Equal(-1, code);
            Assert.Contains("-i, --nsi", output);
            Assert.Contains("Missing required option -i, --nsi.", output);
            // No config.json.enc and the old logo show the tool stopped before doing any of its
            // work.
            Assert.False(File.Exists(Path.Combine(dir, "Configuration", "config.json.enc")));
            Assert.Equal("old logo", File.ReadAllText(Path.Combine(dir, "app", "logo.png")));
        }
    }
}

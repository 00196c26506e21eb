/*
 * Replaces [PropertyName] tokens in text and swaps branded files into a build tree. Token values
 * come from the loaded configuration: string properties by name, and localized dictionary entries
 * as Name_culture. They are built and validated on first use and then cached. FindAndReplace is
 * shared by the installer rewrite and the resource manager, so the first token lookup from either
 * can throw if the configuration is invalid.
 */
namespace WelteVio.WhiteLabel
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Text.RegularExpressions;

    public static class Replacer
    {
        private static IDictionary<string, string> propertyNamesAndValues;
        public static IDictionary<string, string> PropertyNamesAndValues
        {
            get
            {
                // The map is filled on first access and kept for the rest of the process, so later
                // configuration changes are not seen.
                if (propertyNamesAndValues == null)
                {
                    propertyNamesAndValues = GetConfigurationValues();
                }

                return propertyNamesAndValues;
            }
        }

		private static IDictionary<string, string> GetConfigurationValues()
        {
			var configuration = Configuration.Instance.Data;

            // Validation must come first, because the string map calls ToString on each value and
            // would throw on a null property.
            if (!configuration.IsValid())
            {
                throw new InvalidWhiteLabelConfigFileException(configuration.GetInvalidConfigurations());
            }

			var stringProperties = GetConfigurationValues(configuration);
			var localizedProperties = GetLocalizedValues(configuration);
            // ToDictionary throws if a string property name collides with a localized key.
            var all = stringProperties.Concat<KeyValuePair<string,string>>(localizedProperties).ToDictionary(v=>v.Key,v=>v.Value);   
           
			return all;
        }
        private static IDictionary<string, string> GetConfigurationValues(ConfigurationData configuration)
        {
			var strings = configuration.GetType()
                .GetProperties()
                .Where(pi => pi.PropertyType == typeof(string) && pi.GetGetMethod() != null)
                .ToDictionary(pi => pi.Name, pi => pi.GetGetMethod().Invoke(configuration, null).ToString());

			return strings;
        }

		private static IDictionary<string, string> GetLocalizedValues(ConfigurationData configuration)
		{
			var names = configuration.GetType()
				.GetProperties()
                .Where(pi=>pi.PropertyType == typeof(Dictionary<System.Globalization.CultureInfo ,string>) && pi.GetGetMethod() != null)
                .SelectMany(pi=>pi.ToDistinctLocalizedValues(configuration))
                .ToDictionary(d=>d.Key,d=>d.Value);
                
			return names;
		}

		public static void ReplaceTextAtPreCompilation(string path)
        {
            Console.WriteLine($"Replacing in file {path}...");
            // The file is rewritten in place; File.WriteAllText writes UTF-8 without a byte-order
            // mark whatever the input encoding was.
            File.WriteAllText(path, FindAndReplace(File.ReadAllText(path)));
        }

        public static void ReplaceFilesAtPreCompilation(string path, params Regex[] regex)
        {
            var whiteLabelDirectory = Path.Combine(Configuration.Instance.Location, "Configuration");

            var sourceFiles = Directory.EnumerateFiles(whiteLabelDirectory, "*.*", SearchOption.AllDirectories)
                .Select(f => new FileInfo(f))
                .Where(s => regex.Any(r => r.IsMatch(s.Name)))
                .ToList();

            // Skipping paths that contain "Configuration" (case-sensitive) keeps the source
            // folder, and any folder with that name, out of the targets.
            var destFiles = Directory.EnumerateFiles(path, "*.*", SearchOption.AllDirectories)
                .Select(f => new FileInfo(f))
                .Where(s => regex.Any(r => r.IsMatch(s.Name)) && !s.FullName.Contains("Configuration"))
                .ToList();

            Console.WriteLine($"Copying files from : {whiteLabelDirectory} to {path}");

            var copied = false;
            foreach (var file in destFiles)
            {
                // Matching is by file name only, ignoring folders and case; if several source
                // files share a name, the first one enumerated wins. Target files with no source
                // counterpart stay untouched.
                var source = sourceFiles.FirstOrDefault(f => f.Name.Equals(file.Name, StringComparison.InvariantCultureIgnoreCase));
                if (source != null)
                {
                    File.Delete(file.FullName);
                    Console.WriteLine($"Copying file {source.FullName}...");
                    File.Copy(source.FullName, file.FullName, overwrite: true);
                    Console.WriteLine($"... to {file.FullName}");
                }

                // The flag is set for every candidate target, so "Done." prints whenever any
                // matching target file exists.
                copied = true;
            }

            Console.WriteLine(copied ? @"Done." : "Error: No file found!");
        }

        internal static string FindAndReplace(string inputText)
        {
            // ResourceManager lookups return null for missing names, so null passes through
            // unchanged.
            if (inputText == null) return null;

            var text = inputText;
            foreach (var s in PropertyNamesAndValues)
            {
                // For example, with Product set to X, "[Product] Setup" becomes "X Setup"; keys
                // are applied one at a time in dictionary order.
                text = text.Replace("[" + s.Key + "]", s.Value);
            }

            return text;
        }
    }
}

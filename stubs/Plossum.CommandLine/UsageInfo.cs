// Stand-in for Plossum.CommandLine (not served by NuGet): the usage text the WhiteLabel tool
// (WelteVio.WhiteLabel, Program.Main) prints, built from its option attributes.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Plossum.CommandLine
{
    public class UsageInfo
    {
        private readonly string applicationName;
        private readonly List<CommandLineOptionGroupAttribute> groups;
        private readonly List<CommandLineParser.Option> options;
        private readonly OptionStyles styles;
        private readonly List<string> errors;

        internal UsageInfo(string applicationName, List<CommandLineOptionGroupAttribute> groups, List<CommandLineParser.Option> options, OptionStyles styles, List<string> errors)
        {
            this.applicationName = applicationName;
            this.groups = groups;
            this.options = options;
            this.styles = styles;
            this.errors = errors;
        }

        /// <summary>The usage text: the options by group, each with its description wrapped to
        /// <paramref name="width"/> columns, and the parse errors when <paramref name="includeErrors"/> is set.</summary>
        public string ToString(int width, bool includeErrors)
        {
            var text = new StringBuilder();
            text.AppendLine(applicationName);
            int column = options.Select(o => Left(o).Length).DefaultIfEmpty(0).Max() + 4;

            // The options of each group under the group's name, then those of no known group.
            var sections = groups.Select(g => new { g.Name, Options = options.Where(o => o.Attribute.GroupId == g.Id).ToList() }).ToList();
            sections.Add(new { Name = (string)null, Options = options.Where(o => !groups.Any(g => g.Id == o.Attribute.GroupId)).ToList() });
            foreach (var section in sections.Where(s => s.Options.Count > 0))
            {
                text.AppendLine();
                if (section.Name != null)
                {
                    text.AppendLine(section.Name + ":");
                }
                foreach (CommandLineParser.Option option in section.Options)
                {
                    AppendWrapped(text, Left(option).PadRight(column), option.Attribute.Description ?? string.Empty, column, width);
                }
            }

            if (includeErrors && errors.Count > 0)
            {
                text.AppendLine();
                text.AppendLine("Errors:");
                foreach (string error in errors)
                {
                    AppendWrapped(text, "  ", error, 2, width);
                }
            }
            return text.ToString();
        }

        private string Left(CommandLineParser.Option option)
        {
            return "  " + option.Names(styles) + (option.IsSwitch ? string.Empty : " VALUE");
        }

        private static void AppendWrapped(StringBuilder text, string head, string words, int column, int width)
        {
            var line = new StringBuilder(head);
            bool empty = true;
            foreach (string word in words.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
            {
                if (!empty && line.Length + 1 + word.Length > width)
                {
                    text.AppendLine(line.ToString());
                    line = new StringBuilder(new string(' ', column));
                    empty = true;
                }
                line.Append(empty ? word : " " + word);
                empty = false;
            }
            text.AppendLine(line.ToString().TrimEnd());
        }
    }
}

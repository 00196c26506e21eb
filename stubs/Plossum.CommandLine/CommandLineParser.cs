// Stand-in for Plossum.CommandLine (not served by NuGet): the parser the WhiteLabel tool
// (WelteVio.WhiteLabel, Program.Main) runs over its own command line, written from its calls.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace Plossum.CommandLine
{
    public class CommandLineParser
    {
        private readonly object options;
        private readonly CommandLineManagerAttribute manager;
        private readonly List<Option> optionList = new List<Option>();
        private readonly List<string> errors = new List<string>();

        public CommandLineParser(object options)
        {
            this.options = options;
            Type type = options.GetType();
            manager = type.GetCustomAttribute<CommandLineManagerAttribute>() ?? new CommandLineManagerAttribute();
            foreach (PropertyInfo property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).OrderBy(p => p.MetadataToken))
            {
                CommandLineOptionAttribute attribute = property.GetCustomAttribute<CommandLineOptionAttribute>();
                if (attribute != null)
                {
                    optionList.Add(new Option(property, attribute));
                }
            }
            UsageInfo = new UsageInfo(manager.ApplicationName ?? type.Assembly.GetName().Name,
                type.GetCustomAttributes<CommandLineOptionGroupAttribute>().ToList(), optionList, manager.EnabledOptionStyles, errors);
        }

        public UsageInfo UsageInfo { get; }

        public bool HasErrors
        {
            get { return errors.Count > 0; }
        }

        /// <summary>Parses the arguments this process was started with and sets the options' properties.</summary>
        public void Parse()
        {
            errors.Clear();
            string[] args = Environment.GetCommandLineArgs().Skip(1).ToArray();
            for (int i = 0; i < args.Length; i++)
            {
                string arg = args[i];
                if (arg.StartsWith("--") && arg.Length > 2 && (manager.EnabledOptionStyles & OptionStyles.LongUnix) != 0)
                {
                    string name = arg.Substring(2);
                    string value = null;
                    int equals = name.IndexOf('=');
                    if (equals >= 0)
                    {
                        value = name.Substring(equals + 1);
                        name = name.Substring(0, equals);
                    }
                    Option option = Find(name);
                    if (option == null)
                    {
                        errors.Add(string.Format("Unknown option \"{0}\".", arg));
                    }
                    else if (option.IsSwitch)
                    {
                        Set(option, value == null ? "true" : value);
                    }
                    else
                    {
                        if (value == null && i + 1 < args.Length)
                        {
                            value = args[++i];
                        }
                        Set(option, value);
                    }
                }
                else if (arg.StartsWith("-") && arg.Length > 1 && !arg.StartsWith("--") && (manager.EnabledOptionStyles & OptionStyles.Group) != 0)
                {
                    for (int c = 1; c < arg.Length; c++)
                    {
                        Option option = Find(arg[c].ToString());
                        if (option == null)
                        {
                            errors.Add(string.Format("Unknown option \"-{0}\".", arg[c]));
                        }
                        else if (option.IsSwitch)
                        {
                            Set(option, "true");
                        }
                        else
                        {
                            // The rest of the word is the value, else the next argument.
                            string value = c + 1 < arg.Length ? arg.Substring(c + 1) : (i + 1 < args.Length ? args[++i] : null);
                            Set(option, value);
                            break;
                        }
                    }
                }
                else
                {
                    errors.Add(string.Format("Unexpected argument \"{0}\".", arg));
                }
            }

            foreach (Option option in optionList)
            {
                if (option.Count < option.Attribute.MinOccurs)
                {
                    errors.Add(string.Format("Missing required option {0}.", option.Names(manager.EnabledOptionStyles)));
                }
            }
        }

        private Option Find(string name)
        {
            return optionList.FirstOrDefault(o => o.AllNames.Contains(name));
        }

        private void Set(Option option, string value)
        {
            option.Count++;
            if (option.Attribute.MaxOccurs > 0 && option.Count > option.Attribute.MaxOccurs)
            {
                errors.Add(string.Format("Option {0} may be given at most {1} time(s).", option.Names(manager.EnabledOptionStyles), option.Attribute.MaxOccurs));
                return;
            }
            if (value == null)
            {
                errors.Add(string.Format("Option {0} needs a value.", option.Names(manager.EnabledOptionStyles)));
                return;
            }
            try
            {
                option.Property.SetValue(options, Convert.ChangeType(value, option.Property.PropertyType, CultureInfo.InvariantCulture), null);
            }
            catch (FormatException)
            {
                errors.Add(string.Format("Invalid value \"{0}\" for option {1}.", value, option.Names(manager.EnabledOptionStyles)));
            }
        }

        internal class Option
        {
            public Option(PropertyInfo property, CommandLineOptionAttribute attribute)
            {
                Property = property;
                Attribute = attribute;
                AllNames = new List<string> { attribute.Name ?? property.Name };
                if (!string.IsNullOrEmpty(attribute.Aliases))
                {
                    AllNames.AddRange(attribute.Aliases.Split(',').Select(a => a.Trim()).Where(a => a.Length > 0));
                }
            }

            public PropertyInfo Property { get; }

            public CommandLineOptionAttribute Attribute { get; }

            public List<string> AllNames { get; }

            public int Count { get; set; }

            public bool IsSwitch
            {
                get { return Property.PropertyType == typeof(bool); }
            }

            /// <summary>The option's names as they are written on the command line, e.g. "-p, --path".</summary>
            public string Names(OptionStyles styles)
            {
                return string.Join(", ", AllNames.Select(n => n.Length == 1 && (styles & OptionStyles.Group) != 0 ? "-" + n : "--" + n));
            }
        }
    }
}

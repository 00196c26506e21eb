// Stand-in for Plossum.CommandLine (not served by NuGet): the attributes the WhiteLabel tool
// (WelteVio.WhiteLabel, WhiteLabelProgramOptions) puts on its options class, written from its use.
using System;

namespace Plossum.CommandLine
{
    /// <summary>How options may be written: Group allows single-letter options after one dash,
    /// several of them in one word ("-hp DIR"); LongUnix allows "--name" and "--name=value".</summary>
    [Flags]
    public enum OptionStyles
    {
        None = 0,
        Group = 1,
        LongUnix = 2
    }

    /// <summary>What a group demands of its options: None, no option of the group is required.</summary>
    public enum OptionGroupRequirement
    {
        None
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class CommandLineManagerAttribute : Attribute
    {
        public string ApplicationName { get; set; }

        public OptionStyles EnabledOptionStyles { get; set; } = OptionStyles.Group | OptionStyles.LongUnix;
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class CommandLineOptionGroupAttribute : Attribute
    {
        public CommandLineOptionGroupAttribute(string id)
        {
            Id = id;
        }

        public string Id { get; }

        public string Name { get; set; }

        public OptionGroupRequirement Require { get; set; }
    }

    /// <summary>Marks a property as an option. A bool option is a switch; any other type takes a value.
    /// Aliases holds further names, separated by commas.</summary>
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class CommandLineOptionAttribute : Attribute
    {
        public string Name { get; set; }

        public string Aliases { get; set; }

        public string Description { get; set; }

        public string GroupId { get; set; }

        public int MinOccurs { get; set; }

        public int MaxOccurs { get; set; } = 1;
    }
}

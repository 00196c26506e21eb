/*
 * Carries the validation messages from ConfigurationData.GetInvalidConfigurations; the constructor
 * copies them into an array, so the sequence is enumerated only once.
 */
namespace WelteVio.WhiteLabel
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class InvalidWhiteLabelConfigFileException : Exception
    {
        public string[] InvalidConfigurations;

        public InvalidWhiteLabelConfigFileException(IEnumerable<string> invalidConfigs)
        {
            this.InvalidConfigurations = invalidConfigs.ToArray();
        }
    }
}

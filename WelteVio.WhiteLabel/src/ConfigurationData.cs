/*
 * Describes one white-label configuration read from JSON and checks it before use. A configuration
 * is valid only when every public readable property is non-null and the special-periods limit is
 * at most 24. The null check uses reflection, so new properties are covered without extra code.
 * IsValid gives the yes/no answer, while GetInvalidConfigurations builds the matching messages, so
 * the two checks must stay in step.
 */
namespace WelteVio.WhiteLabel
{
    using System.Collections.Generic;
    using System.Linq;
    using Newtonsoft.Json;

	public class ConfigurationData
    {
        private const byte SpecialPeriodsLimitsMaximum = 24;
        public bool IsDemo { get; set; }

		public string Publisher { get; set; }
		
		public string Product { get; set; }
		
		public string Website { get; set; }
		
		public string OutFile { get; set; }
		
		public string ProductExe { get; set; }
		
		public string Copyright { get; set; }
		
		public string ProductV3 { get; set; }
		
		public string Device { get; set; }
		
		public string RegistryKey { get; set; }

        public FeaturesToggles Features { get; set; }

        private IList<ushort> customerIds;
        public IList<ushort> CustomerIds
        {
            get
            {
                // Lazily defaults to a list holding only customer id 1, so the reflection-based
                // null checks never see null here.
                return this.customerIds ?? (this.customerIds = new List<ushort> { 1 });
            }

            set
            {
                this.customerIds = value;
            }
        }

		private const string NotNullMessage = ": should not be null";

		public Dictionary<System.Globalization.CultureInfo, string> HelpUrls { get; set; }

		public bool IsValid()
		{
			return this.PropertiesAreValid() && this.FeaturesTogglesAreValid();
		}
		
        public IEnumerable<string> GetInvalidConfigurations()
        {
            // Value-type properties such as IsDemo are boxed and never null, so only reference
            // properties can be reported here.
            var invalidConfigs =
                this.GetType()
                    .GetProperties()
                    .Where(pi => pi.GetGetMethod() != null && pi.GetValue(this, null) == null)
                    .Select(pi => pi.Name + NotNullMessage)
                    .ToList();

            if (!this.SpecialPeriodsLimitIsValid())
                invalidConfigs.Add($"{nameof(this.Features.SpecialPeriodsLimits)}: should not exceed {SpecialPeriodsLimitsMaximum}");

            return invalidConfigs;
        }

        private bool PropertiesAreValid()
        {
            return this.GetType()
                .GetProperties()
                .Where(pi => pi.GetGetMethod() != null)
                .All(pi => pi.GetValue(this, null) != null);
        }

        private bool FeaturesTogglesAreValid()
        {
            return this.SpecialPeriodsLimitIsValid();
        }

        private bool SpecialPeriodsLimitIsValid()
        {
            // A null Features passes here because the property null check already reports it.
            return this.Features == null || this.Features.SpecialPeriodsLimits <= SpecialPeriodsLimitsMaximum;
        }

        public static ConfigurationData Deserialize(string configurationData)
        {
            // Replace makes JSON overwrite the defaulted CustomerIds list; with reuse, a JSON list
            // of 5 and 7 would be appended to give 1, 5, 7.
            return JsonConvert.DeserializeObject<ConfigurationData>(
                configurationData, new JsonSerializerSettings { ObjectCreationHandling = ObjectCreationHandling.Replace });
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WelteVio.WhiteLabel
{
	public static class PropertyExtension
	{
		/// <summary>
		/// this extension converts a propertyInfo object to a dictionary that can be used to Replace the tokens in nsi 
		/// only properties of type Dictionary of CultureInfo and string are used.
		/// </summary>
		/// <param name="p">property info</param>
		/// <param name="obj">a specific configuration data of a targetted customer</param>
		public static Dictionary<string, string> ToDistinctLocalizedValues(this PropertyInfo p,object obj)
		{
			var d = p.GetValue(obj, null) as Dictionary<System.Globalization.CultureInfo, string>;
			// Keys are the property name and the culture name, e.g. HelpUrls with de-DE gives
			// HelpUrls_de-DE. Returns null when the value is not such a dictionary.
			return d?.ToDictionary((v) => $"{p.Name}_{v.Key}", (v) => v.Value);
		}
	}
}

/*
 * Wraps a ResourceManager so that every string it returns passes through the [Name] token
 * replacement; other kinds of resources come back unchanged.
 */
namespace WelteVio.WhiteLabel
{
	using System;
	using System.Collections.Concurrent;
	using System.Globalization;
	using System.Resources;

	public class WhitelabelResourceManager : ResourceManager
	{
		public WhitelabelResourceManager(string baseName, System.Reflection.Assembly assembly)
			: base(baseName, assembly)
		{
		}
		
		public WhitelabelResourceManager(Type type)
			: base(type)
		{
		}

		public override string GetString(string name, CultureInfo culture)
		{
			var s = Replacer.FindAndReplace(base.GetString(name, culture));
			return s;
		}

		public override string GetString(string name)
		{
			var s = Replacer.FindAndReplace(base.GetString(name));
			return s;
		}

		public static void SetUp(Type resource)
		{
			// resourceMan is the static cache field of designer-generated resource classes, and
			// presetting it makes their ResourceManager property return this manager. Types
			// without that field are left alone.
			var field = resource.GetField("resourceMan", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic);

			if (field != null)
				field.SetValue(null, new WhitelabelResourceManager(resource.FullName, resource.Assembly));
		}
	}
}

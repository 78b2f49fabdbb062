using System;
using System.Collections.Generic;

namespace Ocean.Web.HttpCapabilities
{
	/// <summary>
	/// The capabilities that the rules set for one user agent, by case-insensitive name.
	/// </summary>
	public class Result
	{
		private readonly Dictionary<string, string> values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		/// <summary>The value of a capability, or null when the rules never set it.</summary>
		public string this[string name]
		{
			get { return values.TryGetValue(name, out string value) ? value : null; }
			internal set { values[name] = value; }
		}

		/// <summary>The names of the capabilities set.</summary>
		public string[] Keys
		{
			get { return new List<string>(values.Keys).ToArray(); }
		}

		public string Browser { get { return this["browser"]; } }
		public string Version { get { return this["version"]; } }
		public string Platform { get { return this["platform"]; } }
		public string OS { get { return this["os"]; } }
		public string MobileDeviceManufacturer { get { return this["mobileDeviceManufacturer"]; } }
		public string MobileDeviceModel { get { return this["mobileDeviceModel"]; } }
		public bool IsBot { get { return IsTrue("crawler"); } }
		public bool isMobileDevice { get { return IsTrue("isMobileDevice"); } }

		private bool IsTrue(string name)
		{
			return string.Equals(this[name], "true", StringComparison.OrdinalIgnoreCase);
		}
	}
}

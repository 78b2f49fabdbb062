/*
 * Checks, with NUnit, that capability settings loaded from an embedded INI resource turn a set of
 * handset user-agent strings into the expected browser name, version, major and minor version,
 * manufacturer, model and mobile flag. One Settings object is built in the constructor and shared
 * by the tests. Each test passes raw strings to Process and reads the returned Result through
 * properties and a string indexer. The shared Result field is reassigned before every read, so the
 * tests do not depend on one another's order. The expected values fix how a version is split:
 * major is the text before the first dot, and minor is the dot plus the next segment.
 */
using Ocean.Web.HttpCapabilities;
using NUnit.Framework;

namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
	/// <summary>
	/// NUnit finds this class through the attribute and creates an instance before running its
	/// tests, so the constructor below supplies the settings that every [Test] method uses.
	/// </summary>
	[TestFixture]
	public class CapabiltiesMobile_Nokia
	{
		/// <summary>
		/// Holds the Result returned by the most recent Process call. Every block assigns it before
		/// asserting, so nothing read here comes from an earlier block or an earlier test.
		/// </summary>
		private Ocean.Web.HttpCapabilities.Result R;
		/// <summary>
		/// Parsed capability settings shared by every test in this fixture instance; the tests only
		/// call Process on it and never replace it.
		/// </summary>
		private Ocean.Web.HttpCapabilities.Settings Mobile;

		/// <summary>
		/// Loads the settings when NUnit constructs the fixture rather than in a per-test setup
		/// method, so the resource is read once per fixture instance. If loading throws, none of
		/// the tests in this class can run.
		/// </summary>
		public CapabiltiesMobile_Nokia()
		{
			// The embedded-file selector decides which rule set Process applies, and every
			// expected value below is tied to that rule set. Switching the resource means
			// rechecking all of the assertions.
			Mobile = new Ocean.Web.HttpCapabilities.Settings(Ocean.Web.HttpCapabilities.EmbededFile.CodeProject_INI); 
		}
		/// <summary>
		/// Covers a model whose version sits in parentheses right after the device token, once with
		/// a trailing proxy group in parentheses and once without, to show that the extra group
		/// changes no field.
		/// </summary>
		[Test] public  void Test_Nokia3100()
		{
			// The expected values come from the first parenthesized group, 04.01. They do not come
			// from the 1.0 after the slash or from the later proxy group in parentheses.
			R = Mobile.Process("Nokia3100/1.0 (04.01) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			// Assert.AreEqual takes the expected value first and the actual value second; the
			// third argument is only the message shown when the check fails.
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			// Version is compared as text, so the full string 04.01 must come back unchanged,
			// leading zero included.
			Assert.AreEqual("04.01", R.Version, "Browser Version Compare");
			// Major version is the text before the first dot: 04.01 gives 04. The leading zero is
			// kept because the value is compared as text, not as a number.
			Assert.AreEqual("04" , R["majorversion"],"Browser Major Version Compare");
			// Minor version keeps its leading dot: 04.01 gives .01. Joining major and minor
			// therefore rebuilds 04.01 without adding a separator.
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			// For these device-token strings, the expected manufacturer and the expected browser
			// name are the same text.
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			// The model is the device token before the slash with the manufacturer prefix removed,
			// so this string yields 3100.
			Assert.AreEqual("3100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			// Checked as a plain bool against true; a false result fails the test with the given
			// message.
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// Same model with a newer version and no proxy suffix: 05.02 splits into 05 and .02.
			// This confirms that the split does not rely on the trailing group.
			R = Mobile.Process("Nokia3100/1.0 (05.02) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.02", R.Version, "Browser Version Compare");
			Assert.AreEqual("05" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".02", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers an empty version group and a single-digit major version.
		/// </summary>
		[Test] public  void Test_Nokia3200()
		{
			// The parentheses are empty, so this block asserts no version fields at all. Only
			// browser, manufacturer, model and the mobile flag are fixed, which leaves the version
			// result for empty parentheses unchecked.
			R = Mobile.Process("Nokia3200/1.0 () Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3200", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// With 4.16 the major part is a single digit: the split gives 4 and .16, so the split
			// cannot assume a two-digit major.
			R = Mobile.Process("Nokia3200/1.0 (4.16) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.16", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".16", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3200", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// One plain string with a single-digit major version and no trailing gateway or proxy
		/// token.
		/// </summary>
		[Test] public  void Test_Nokia3300()
		{
			// 4.62 splits at the first dot into 4 and .62.
			R = Mobile.Process("Nokia3300/1.0 (4.62) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.62", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".62", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3300", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Three versions of one model with a lower-case letter suffix. The last one also carries a
		/// gateway token that has a letter in its own version.
		/// </summary>
		[Test] public  void Test_Nokia3510i()
		{
			// The model keeps its trailing letter: the device token before the slash yields 3510i,
			// not 3510.
			R = Mobile.Process("Nokia3510i/1.0 (03.54) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("03.54", R.Version, "Browser Version Compare");
			Assert.AreEqual("03" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".54", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3510i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia3510i/1.0 (04.01) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("04" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3510i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// The gateway token 5.1.1a follows the profile tokens and also contains dots, yet
			// 04.44 is still expected as the version.
			R = Mobile.Process("Nokia3510i/1.0 (04.44) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1a (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.44", R.Version, "Browser Version Compare");
			Assert.AreEqual("04" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".44", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3510i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Checks that the same version string gives the same result with and without a trailing
		/// gateway token.
		/// </summary>
		[Test] public  void Test_Nokia3595()
		{
			R = Mobile.Process("Nokia3595/1.0 (8.12) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("8.12", R.Version, "Browser Version Compare");
			Assert.AreEqual("8" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".12", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3595", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// This string is the previous one plus a gateway token. Every expected value is the
			// same, so that token must not affect any field.
			R = Mobile.Process("Nokia3595/1.0 (8.12) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.9");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("8.12", R.Version, "Browser Version Compare");
			Assert.AreEqual("8" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".12", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3595", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// The shortest form in this fixture: no profile, configuration or other tokens follow the
		/// version group.
		/// </summary>
		[Test] public  void Test_Nokia3610()
		{
			// With nothing after (05.26), the string is still expected to be recognised as mobile
			// and to split into 05 and .26.
			R = Mobile.Process("Nokia3610/1.0 (05.26)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.26", R.Version, "Browser Version Compare");
			Assert.AreEqual("05" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".26", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3610", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers strings that have operating-system and series tokens but no parenthesized
		/// version.
		/// </summary>
		[Test] public  void Test_Nokia3650()
		{
			// No parentheses appear, and the only dotted numbers are in the OS, series and profile
			// tokens. This block therefore asserts no version fields, only name, manufacturer,
			// model and the mobile flag.
			R = Mobile.Process("Nokia3650/1.0 SymbianOS/6.1 Series60/1.2 Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// Same string as above with a gateway token appended; the identification fields are
			// expected to stay the same.
			R = Mobile.Process("Nokia3650/1.0 SymbianOS/6.1 Series60/1.2 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers a device token whose slash number differs from the parenthesized version.
		/// </summary>
		[Test] public  void Test_Nokia5140()
		{
			// The token reads 5140/2.0 while the group reads (3.10). The expected version is 3.10,
			// so the parenthesized group wins over the slash number.
			R = Mobile.Process("Nokia5140/2.0 (3.10) Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("5140", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("3.10", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			// The trailing zero in .10 is kept because minor version is compared as text; as a
			// number it would read .1.
			Assert.AreEqual(".10", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A plain string with a single-digit major: 8.18 splits into 8 and .18.
		/// </summary>
		[Test] public  void Test_Nokia6010()
		{
			R = Mobile.Process("Nokia6010/1.0 (8.18) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("8.18", R.Version, "Browser Version Compare");
			Assert.AreEqual("8" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".18", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6010", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Two versions of one model, both followed by the proxy group in parentheses.
		/// </summary>
		[Test] public  void Test_Nokia6100()
		{
			R = Mobile.Process("Nokia6100/1.0 (04.01) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("04" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// 05.16 splits into 05 and .16, and the leading zero survives in both major and
			// Version.
			R = Mobile.Process("Nokia6100/1.0 (05.16) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.16", R.Version, "Browser Version Compare");
			Assert.AreEqual("05" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".16", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A model with a lower-case letter suffix and a trailing zero in the minor part.
		/// </summary>
		[Test] public  void Test_Nokia6310i()
		{
			R = Mobile.Process("Nokia6310i/1.0 (4.80) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.80", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			// .80 keeps its trailing zero, as .10 did in the earlier test.
			Assert.AreEqual(".80", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6310i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers a string in which a gateway token follows the version group directly, with no
		/// profile or configuration tokens between them.
		/// </summary>
		[Test] public  void Test_Nokia6510()
		{
			R = Mobile.Process("Nokia6510/1.0 (04.12) UP.Link/5.1.2.5");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.12", R.Version, "Browser Version Compare");
			Assert.AreEqual("04" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".12", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6510", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers three-part versions and a desktop-style string that names the same handset.
		/// </summary>
		[Test] public  void Test_Nokia6600()
		{
			// For a three-part version, the whole 3.42.1 is returned as Version, while major is 3
			// and minor is only .42. The split uses the first and second dot-separated segments,
			// and the third segment appears only in Version.
			R = Mobile.Process("Nokia6600/1.0 (3.42.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.42.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".42", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia6600/1.0 (3.49.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.49.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".49", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// 4.09.1 gives major 4 and minor .09; the leading zero inside the second segment is
			// kept.
			R = Mobile.Process("Nokia6600/1.0 (4.09.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.09.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// Same as the previous string with the proxy group added, and the expectations are
			// unchanged.
			R = Mobile.Process("Nokia6600/1.0 (4.09.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.09.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// 5.08.0 ends in .0, yet the expected minor is still .08, so the final segment is
			// dropped from minor even when it is zero.
			R = Mobile.Process("Nokia6600/1.0 (5.08.0) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("5.08.0", R.Version, "Browser Version Compare");
			Assert.AreEqual("5" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".08", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// A desktop-style compatible string that names the handset with a space and a trailing
			// number inside the parentheses. The browser name and version are expected from the
			// token near the end, with 6.10 giving 6 and .10. They are not taken from the
			// compatible-prefix versions 4.1 or 5.0.
			R = Mobile.Process("Mozilla/4.1 (compatible; MSIE 5.0; Symbian OS; Nokia 6600;422) Opera 6.10  [it]");
			Assert.AreEqual("Opera", R.Browser, "Browser Name Compare");
			Assert.AreEqual("6.10", R.Version, "Browser Version Compare");
			Assert.AreEqual("6" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".10", R["minorVersion"], "Browser minor Version Compare");
			// Only the mobile flag is checked for the device here; manufacturer and model are not
			// asserted for this form.
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Three builds of one model; the last differs only in its configuration token.
		/// </summary>
		[Test] public  void Test_Nokia6620()
		{
			// The slash number is 2.0, but the expected version is 3.48.2 from the parentheses,
			// split into 3 and .48.
			R = Mobile.Process("Nokia6620/2.0 (3.48.2) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.48.2", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".48", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6620", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia6620/2.0 (4.22.1) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.22.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6620", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// Changing the configuration token from 1.0 to 1.1 is expected to leave every field
			// unchanged.
			R = Mobile.Process("Nokia6620/2.0 (4.22.1) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.22.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6620", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers three-part versions and a form in which the version follows the slash with no
		/// parentheses.
		/// </summary>
		[Test] public  void Test_Nokia6630()
		{
			// 1.50.1 gives major 1 and minor .50, with the trailing zero of .50 kept.
			R = Mobile.Process("Nokia6630/1.0 (1.50.1) SymbianOS/8.0 Series60/2.6 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("1.50.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("1" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".50", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6630", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia6630/1.0 (3.48.2) SymbianOS/8.0 Series60/2.6 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.48.2", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".48", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6630", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			
			// Here 4.06.0 is written after the slash and there is no parenthesized group. The
			// block asserts only name, manufacturer, model and the mobile flag, so the version
			// chosen for this form is left unchecked.
			R = Mobile.Process("Nokia6630/4.06.0 Series60/2.8 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6630", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A single three-part version: 2.30.1 splits into 2 and .30.
		/// </summary>
		[Test] public  void Test_Nokia6682()
		{
			R = Mobile.Process("Nokia6682/1.0 (2.30.1) SymbianOS/8.0 Series60/2.6 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("2.30.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("2" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".30", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6682", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A device token with /2.0 is followed by (4.17) and a gateway token, and the group value
		/// 4.17 is expected as the version.
		/// </summary>
		[Test] public  void Test_Nokia6800()
		{
			R = Mobile.Process("Nokia6800/2.0 (4.17) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.9");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.17", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".17", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6800", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Four strings for one model that mix two gateway-token versions and the proxy group.
		/// </summary>
		[Test] public  void Test_Nokia7210()
		{
			R = Mobile.Process("Nokia7210/1.0 (3.09) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/4.2.1.2");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.09", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// Same version with a different gateway token; all fields match the previous block.
			R = Mobile.Process("Nokia7210/1.0 (3.09) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.4");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.09", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// A newer version with the proxy group instead of a gateway token: 4.24 splits into 4
			// and .24.
			R = Mobile.Process("Nokia7210/1.0 (4.24) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.24", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".24", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia7210/1.0 (4.74) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.74", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".74", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers the device token nested inside a desktop-style compatible string.
		/// </summary>
		[Test] public  void Test_Nokia7110()
		{
			// The device token and its version group sit inside the outer parentheses after
			// several desktop tokens, and the group holds extra text after a semicolon. The
			// expected browser is the manufacturer name and the expected version is 03.01. So the
			// desktop browser tokens must not win, and the text after the semicolon is not part of
			// the version.
			R = Mobile.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; FunWebProducts; Nokia7110/1.0 (03.01; r3g.de))");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("03.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("03" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7110", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A plain string: 3.14 splits into 3 and .14.
		/// </summary>
		[Test] public  void Test_Nokia7250()
		{
			R = Mobile.Process("Nokia7250/1.0 (3.14) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.14", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".14", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A model with an upper-case letter suffix, tested with and without a gateway token.
		/// </summary>
		[Test] public  void Test_Nokia7250I()
		{
			// The model is expected as 7250I with the capital kept, so model extraction must not
			// change case.
			R = Mobile.Process("Nokia7250I/1.0 (3.22) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.22", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250I", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// Both a gateway token and the proxy group follow the version, and the result matches
			// the block above.
			R = Mobile.Process("Nokia7250I/1.0 (3.22) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.7 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.22", R.Version, "Browser Version Compare");
			Assert.AreEqual("3" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250I", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// A later version of the same model: 4.63 splits into 4 and .63, and the model keeps
			// its capital suffix.
			R = Mobile.Process("Nokia7250I/1.0 (4.63) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.63", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".63", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250I", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A device token with /2.0 and a group with a two-digit major, (03.01), followed by the
		/// proxy group.
		/// </summary>
		[Test] public  void Test_Nokia7600()
		{
			R = Mobile.Process("Nokia7600/2.0 (03.01) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("03.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("03" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers a four-digit minor segment, letters after the last segment, and a desktop-style
		/// string.
		/// </summary>
		[Test] public  void Test_Nokia7610()
		{
			// 4.0421.0 gives minor .0421, so the minor part is the whole second segment rather
			// than a fixed number of digits.
			R = Mobile.Process("Nokia7610/2.0 (4.0421.0) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.0421.0", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0421", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7610", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// The group reads 4.0421.4ch, but Version is expected as 4.0421.4, so the trailing
			// letters are cut off while the numeric segments stay.
			R = Mobile.Process("Nokia7610/2.0 (4.0421.4ch) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.0421.4", R.Version, "Browser Version Compare");
			Assert.AreEqual("4" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0421", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7610", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			// A desktop-style form like the one in the earlier test. Here the manufacturer is also
			// asserted even though the handset appears as two words separated by a space. The
			// model is still not asserted.
			R = Mobile.Process("Mozilla/4.1 (compatible; MSIE 5.0; Symbian OS; Nokia 7610;451) Opera 6.20  [it]");
			Assert.AreEqual("Opera", R.Browser, "Browser Name Compare");
			Assert.AreEqual("6.20", R.Version, "Browser Version Compare");
			Assert.AreEqual("6" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".20", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Six strings for one model with no version group. They differ only in gateway-token
		/// versions, some ending in letters, and in the proxy group.
		/// </summary>
		[Test] public  void Test_Nokia7650()
		{
			// No version group is present, so only name, manufacturer, model and the mobile flag
			// are asserted.
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/1.1 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.2a");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.5a (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.5c (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.3");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// The version group is followed only by the proxy group: 05.06 splits into 05 and .06.
		/// </summary>
		[Test] public  void Test_Nokia8310()
		{
			R = Mobile.Process("Nokia8310/1.0 (05.06) (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.06", R.Version, "Browser Version Compare");
			Assert.AreEqual("05" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".06", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("8310", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Covers a device token inside a desktop-style string, with the version written only after
		/// the slash.
		/// </summary>
		[Test] public  void Test_Nokia9500()
		{
			// The device token carries 4.34.0 after the slash and has no parenthesized group. The
			// expected version is 0.0, with major 0 and minor .0, so the slash number is not used
			// as the version in this form. The model 9500 is still taken from the token.
			R = Mobile.Process("Mozilla/4.0 (compatible; MSIE 5.0; Series80/2.0 Nokia9500/4.34.0 Profile/MIDP-2.0 Configuration/CLDC-1.1)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
			Assert.AreEqual("0" , R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("9500", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			// As in every block of this fixture, the mobile flag is expected to be true, here for
			// a string that begins with a desktop-style prefix.
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
	}
}

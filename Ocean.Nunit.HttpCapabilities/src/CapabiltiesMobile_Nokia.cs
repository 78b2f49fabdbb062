/*
 * Feeds Nokia handset user-agent strings through one mobile capability matcher and asserts the
 * browser, version, manufacturer, model, OS and mobile flag it reports. The constructor builds a
 * single Settings from the embedded mobile definitions, and each test calls Process on it with
 * literal strings. Each call overwrites the shared R field, so every group of assertions reads
 * only the Result of the Process call just before it. Version and model values are read both
 * through typed properties and through the Result string indexer.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{
	/// <summary>
	/// Each test method covers one handset model. It usually sends several user-agent variants of
	/// that model and expects the same parse shape from each.
	/// </summary>
	[TestFixture]
	public class CapabiltiesMobile_Nokia
	{
		/// <summary>
		/// Holds the Result of the most recent Process call. Tests reassign it before each block of
		/// assertions, so nothing from a previous string or test is read back.
		/// </summary>
		Result R;
		/// <summary>
		/// Matcher built from the mobile definition set. It is shared by every test in the fixture
		/// instance and is only read through Process here.
		/// </summary>
		Settings Mobile;
		/// <summary>
		/// Loads the definitions once in the constructor, not in each test, so all tests reuse the
		/// same Settings object. A test that swapped this field would change what later tests in
		/// the same instance see.
		/// </summary>
		public CapabiltiesMobile_Nokia()
		{
			// EmbededFile.Mobile picks the definition set that these expectations are written
			// against. Pointing it at another set would change which patterns match, and most
			// assertions below would then be checking the wrong rules.
			Mobile = new Settings(EmbededFile.Mobile);
		}
		/// <summary>
		/// A typical Nokia string carries the firmware version in parentheses after the model
		/// token. For "(04.01)", Version is "04.01", majorversion is "04" with its leading zero
		/// kept, and minorVersion is ".01" with the dot kept.
		/// </summary>
		[Test]
		public void Test_Nokia3100()
		{
			// The trailing "(Google WAP Proxy/1.0)" group must not be taken as the version; the
			// expected version comes from the first parenthesized group.
			R = Mobile.Process("Nokia3100/1.0 (04.01) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.01", R.Version, "Browser Version Compare");
			// The indexer keys are spelled with mixed casing: majorversion, minorVersion,
			// mobileDeviceModel. These assertions only pass if the indexer resolves these exact
			// spellings.
			Assert.AreEqual("04", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			// AreEqual against true checks the boolean mobile flag for a string that never
			// contains the word "Mobile".
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			// Same model without the proxy tail. The expected fields keep the same shape, which
			// shows the tail neither adds nor removes anything.
			R = Mobile.Process("Nokia3100/1.0 (05.02) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.02", R.Version, "Browser Version Compare");
			Assert.AreEqual("05", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".02", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// The first string has empty parentheses "()". Only the name, manufacturer, model and
		/// mobile flag are asserted for it, because no version can be read from it.
		/// </summary>
		[Test]
		public void Test_Nokia3200()
		{
			R = Mobile.Process("Nokia3200/1.0 () Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3200", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			// With "(4.16)" the major part is the single digit "4" and the minor part is ".16".
			// The split is at the first dot, whatever the digit count before it.
			R = Mobile.Process("Nokia3200/1.0 (4.16) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.16", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".16", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3200", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// Single-string case with a one-digit major: "(4.62)" gives "4" and ".62".
		/// </summary>
		[Test]
		public void Test_Nokia3300()
		{
			R = Mobile.Process("Nokia3300/1.0 (4.62) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.62", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".62", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3300", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// A model with a lowercase letter suffix. The model value "3510i" keeps the "i", so the
		/// model runs from after "Nokia" up to the "/".
		/// </summary>
		[Test]
		public void Test_Nokia3510i()
		{
			R = Mobile.Process("Nokia3510i/1.0 (03.54) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("03.54", R.Version, "Browser Version Compare");
			Assert.AreEqual("03", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".54", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3510i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// Second firmware for the same model: "(04.01)" gives "04" and ".01", with the leading
			// zero kept as in the first string.
			R = Mobile.Process("Nokia3510i/1.0 (04.01) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("04", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3510i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// Both a "UP.Link/5.1.1a" gateway token and a proxy tail are present. The expected
			// version "04.44" shows that neither the gateway version nor the proxy version
			// replaces the firmware version.
			R = Mobile.Process("Nokia3510i/1.0 (04.44) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1a (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.44", R.Version, "Browser Version Compare");
			Assert.AreEqual("04", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".44", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3510i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		[Test]
		public void Test_Nokia3595()
		{
			R = Mobile.Process("Nokia3595/1.0 (8.12) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("8.12", R.Version, "Browser Version Compare");
			Assert.AreEqual("8", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".12", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3595", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			// The UP.Link token here carries four numeric parts. The expected version still comes
			// only from the parenthesized group.
			R = Mobile.Process("Nokia3595/1.0 (8.12) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.9");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("8.12", R.Version, "Browser Version Compare");
			Assert.AreEqual("8", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".12", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3595", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// The shortest form, with the model token and firmware group but no Profile or
		/// Configuration tokens. It still has to yield the full version split and the mobile flag.
		/// </summary>
		[Test]
		public void Test_Nokia3610()
		{
			// "(05.26)" gives majorversion "05" and minorVersion ".26".
			R = Mobile.Process("Nokia3610/1.0 (05.26)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.26", R.Version, "Browser Version Compare");
			Assert.AreEqual("05", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".26", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3610", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// A Symbian handset whose string has no parenthesized firmware group, so no version is
		/// asserted. OS is expected as the whole "SymbianOS/6.1" token, slash included, and not
		/// just "6.1".
		/// </summary>
		[Test]
		public void Test_Nokia3650()
		{
			R = Mobile.Process("Nokia3650/1.0 SymbianOS/6.1 Series60/1.2 Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			R = Mobile.Process("Nokia3650/1.0 SymbianOS/6.1 Series60/1.2 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("3650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// The token after the model slash is "2.0", but the expected Version is "3.10" from the
		/// parentheses. The number after "Nokia5140/" is not used as the browser version.
		/// </summary>
		[Test]
		public void Test_Nokia5140()
		{
			R = Mobile.Process("Nokia5140/2.0 (3.10) Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("5140", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			// The version asserts come after the model assert here. The order does not matter
			// because each one reads the same R.
			Assert.AreEqual("3.10", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".10", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// "(8.18)" gives "8" and ".18" for a string without any gateway or proxy tokens.
		/// </summary>
		[Test]
		public void Test_Nokia6010()
		{
			R = Mobile.Process("Nokia6010/1.0 (8.18) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("8.18", R.Version, "Browser Version Compare");
			Assert.AreEqual("8", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".18", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6010", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// Two firmware revisions of one model, both behind the proxy tail. "(04.01)" and "(05.16)"
		/// must each split at their first dot.
		/// </summary>
		[Test]
		public void Test_Nokia6100()
		{
			R = Mobile.Process("Nokia6100/1.0 (04.01) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("04", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
			R = Mobile.Process("Nokia6100/1.0 (05.16) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.16", R.Version, "Browser Version Compare");
			Assert.AreEqual("05", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".16", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6100", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// A lowercase "i" suffix model behind the proxy. "(4.80)" gives "4" and ".80", and the
		/// trailing zero stays in the minor string.
		/// </summary>
		[Test]
		public void Test_Nokia6310i()
		{
			R = Mobile.Process("Nokia6310i/1.0 (4.80) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.80", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".80", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6310i", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// There are no Profile or Configuration tokens, only the firmware group and a gateway
		/// token. The version must still come from "(04.12)".
		/// </summary>
		[Test]
		public void Test_Nokia6510()
		{
			R = Mobile.Process("Nokia6510/1.0 (04.12) UP.Link/5.1.2.5");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("04.12", R.Version, "Browser Version Compare");
			Assert.AreEqual("04", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".12", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6510", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Three-part firmware groups. For "(3.42.1)", Version keeps all of "3.42.1", majorversion
		/// is "3", and minorVersion is only ".42", so the third part appears in Version alone. OS
		/// keeps the "s" suffix as "SymbianOS/7.0s".
		/// </summary>
		[Test]
		public void Test_Nokia6600()
		{
			R = Mobile.Process("Nokia6600/1.0 (3.42.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.42.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".42", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia6600/1.0 (3.49.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.49.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".49", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// "(4.09.1)" gives "4" and ".09"; the leading zero of the middle part is kept.
			R = Mobile.Process("Nokia6600/1.0 (4.09.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.09.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// Same firmware as the previous string with a proxy tail added. The expectations are
			// identical.
			R = Mobile.Process("Nokia6600/1.0 (4.09.1) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.09.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// "(5.08.0)" with a trailing ".0" gives minorVersion ".08", and the final ".0" appears
			// only in Version.
			R = Mobile.Process("Nokia6600/1.0 (5.08.0) SymbianOS/7.0s Series60/2.0 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("5.08.0", R.Version, "Browser Version Compare");
			Assert.AreEqual("5", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".08", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// An Opera string that embeds "Nokia 6600" with a space and no slash. Browser is
			// expected as "Opera" with version "6.10" taken after "Opera ", while the manufacturer
			// is still Nokia. The model is not asserted for this form.
			R = Mobile.Process("Mozilla/4.1 (compatible; MSIE 5.0; Symbian OS; Nokia 6600;422) Opera 6.10  [it]");
			Assert.AreEqual("Opera", R.Browser, "Browser Name Compare");
			Assert.AreEqual("6.10", R.Version, "Browser Version Compare");
			Assert.AreEqual("6", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".10", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A second Series60 handset with three-part firmware. "(3.48.2)" gives "3" and ".48", and
		/// the OS token is "SymbianOS/7.0s".
		/// </summary>
		[Test]
		public void Test_Nokia6620()
		{
			R = Mobile.Process("Nokia6620/2.0 (3.48.2) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.48.2", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".48", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6620", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// "(4.22.1)" gives "4" and ".22".
			R = Mobile.Process("Nokia6620/2.0 (4.22.1) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.22.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6620", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// Differs from the previous string only in "CLDC-1.1" versus "CLDC-1.0". The expected
			// results are the same, so the Configuration token has no effect on any asserted
			// field.
			R = Mobile.Process("Nokia6620/2.0 (4.22.1) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.22.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6620", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/7.0s", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// "(1.50.1)" gives majorversion "1" and minorVersion ".50". OS for this model is
		/// "SymbianOS/8.0".
		/// </summary>
		[Test]
		public void Test_Nokia6630()
		{
			R = Mobile.Process("Nokia6630/1.0 (1.50.1) SymbianOS/8.0 Series60/2.6 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("1.50.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("1", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".50", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6630", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/8.0", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia6630/1.0 (3.48.2) SymbianOS/8.0 Series60/2.6 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.48.2", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".48", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6630", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/8.0", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// This form has "Nokia6630/4.06.0" with no parentheses and no SymbianOS token. Only
			// browser, manufacturer, model and mobile flag are asserted, so version and OS are
			// left unchecked for it.
			R = Mobile.Process("Nokia6630/4.06.0 Series60/2.8 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6630", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Single Series60 string. "(2.30.1)" gives "2" and ".30", and OS is "SymbianOS/8.0".
		/// </summary>
		[Test]
		public void Test_Nokia6682()
		{
			R = Mobile.Process("Nokia6682/1.0 (2.30.1) SymbianOS/8.0 Series60/2.6 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("2.30.1", R.Version, "Browser Version Compare");
			Assert.AreEqual("2", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".30", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6682", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/8.0", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// The slash token is "2.0" but Version is "4.17" from the parentheses, the same rule as
		/// the 5140 case.
		/// </summary>
		[Test]
		public void Test_Nokia6800()
		{
			R = Mobile.Process("Nokia6800/2.0 (4.17) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.9");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.17", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".17", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("6800", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// One model sent through several gateways and proxies. "(3.09)" must give "3" and ".09"
		/// regardless of the UP.Link version that follows.
		/// </summary>
		[Test]
		public void Test_Nokia7210()
		{
			R = Mobile.Process("Nokia7210/1.0 (3.09) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/4.2.1.2");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.09", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia7210/1.0 (3.09) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.4");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.09", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".09", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// Newer firmware behind the proxy: "(4.24)" gives "4" and ".24".
			R = Mobile.Process("Nokia7210/1.0 (4.24) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.24", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".24", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// "(4.74)" gives "4" and ".74".
			R = Mobile.Process("Nokia7210/1.0 (4.74) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.74", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".74", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7210", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// The Nokia token sits inside an MSIE-compatible desktop string. The expected Browser is
		/// still "Nokia", not MSIE. The firmware group "(03.01; r3g.de)" must yield "03.01", so
		/// everything from the semicolon on is not part of the version.
		/// </summary>
		[Test]
		public void Test_Nokia7110()
		{
			R = Mobile.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; FunWebProducts; Nokia7110/1.0 (03.01; r3g.de))");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("03.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("03", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7110", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// Single plain string: "(3.14)" gives "3" and ".14".
		/// </summary>
		[Test]
		public void Test_Nokia7250()
		{
			R = Mobile.Process("Nokia7250/1.0 (3.14) Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.14", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".14", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// An uppercase "I" suffix is kept as "7250I" in the model. This is a separate model value
		/// from "7250" in the previous test.
		/// </summary>
		[Test]
		public void Test_Nokia7250I()
		{
			R = Mobile.Process("Nokia7250I/1.0 (3.22) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.22", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250I", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// Both a UP.Link token and a proxy tail follow the firmware group. The expected
			// version is still "3.22".
			R = Mobile.Process("Nokia7250I/1.0 (3.22) Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.7 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("3.22", R.Version, "Browser Version Compare");
			Assert.AreEqual("3", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".22", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250I", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// A later firmware for the same model: "(4.63)" gives "4" and ".63".
			R = Mobile.Process("Nokia7250I/1.0 (4.63) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.63", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".63", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7250I", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		[Test]
		public void Test_Nokia7600()
		{
			R = Mobile.Process("Nokia7600/2.0 (03.01) Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("03.01", R.Version, "Browser Version Compare");
			Assert.AreEqual("03", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".01", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7600", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

		/// <summary>
		/// The middle part has four digits: "(4.0421.0)" gives minorVersion ".0421". The minor part
		/// is not cut to two digits.
		/// </summary>
		[Test]
		public void Test_Nokia7610()
		{
			R = Mobile.Process("Nokia7610/2.0 (4.0421.0) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.0421.0", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".0421", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7610", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// The firmware group ends in letters, "4.0421.4ch". The expected Version is
			// "4.0421.4", so the trailing letters are dropped, while the split still gives "4" and
			// ".0421".
			R = Mobile.Process("Nokia7610/2.0 (4.0421.4ch) SymbianOS/7.0s Series60/2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("4.0421.4", R.Version, "Browser Version Compare");
			Assert.AreEqual("4", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".0421", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7610", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// The Opera form again, here with "Nokia 7610". Browser "Opera", version "6.20", major
			// "6" and minor ".20" come from the Opera token. The manufacturer is Nokia and the
			// model is not asserted.
			R = Mobile.Process("Mozilla/4.1 (compatible; MSIE 5.0; Symbian OS; Nokia 7610;451) Opera 6.20  [it]");
			Assert.AreEqual("Opera", R.Browser, "Browser Name Compare");
			Assert.AreEqual("6.20", R.Version, "Browser Version Compare");
			Assert.AreEqual("6", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".20", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// A Symbian handset with "Series60/0.9" and no firmware group, so no version is asserted
		/// in any of its strings. OS is expected as "SymbianOS/6.1" in each one.
		/// </summary>
		[Test]
		public void Test_Nokia7650()
		{
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// "UP.Link/1.1" sits before the proxy tail. The OS and model expectations do not
			// change.
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/1.1 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.2a");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.5a (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.5c (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

			// The last variant, with a plain four-part gateway version. It must produce the same
			// OS and model.
			R = Mobile.Process("Nokia7650/1.0 SymbianOS/6.1 Series60/0.9 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.2.3");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("7650", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual("SymbianOS/6.1", R.OS, "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// Two parenthesized groups follow the model token. The version "05.06" comes from the
		/// first group, and the proxy group after it is ignored.
		/// </summary>
		[Test]
		public void Test_Nokia8310()
		{
			R = Mobile.Process("Nokia8310/1.0 (05.06) (Google WAP Proxy/1.0)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("05.06", R.Version, "Browser Version Compare");
			Assert.AreEqual("05", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual(".06", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("8310", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}
		/// <summary>
		/// "Nokia9500/4.34.0" appears inside an MSIE-compatible string with no parenthesized
		/// firmware group. The expected Version is "0.0", with majorversion "0" and minorVersion
		/// "0" without a leading dot, unlike the ".NN" form in every other case here. Browser and
		/// model are still taken from the Nokia token.
		/// </summary>
		[Test]
		public void Test_Nokia9500()
		{
			R = Mobile.Process("Mozilla/4.0 (compatible; MSIE 5.0; Series80/2.0 Nokia9500/4.34.0 Profile/MIDP-2.0 Configuration/CLDC-1.1)");
			Assert.AreEqual("Nokia", R.Browser, "Browser Name Compare");
			Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
			Assert.AreEqual("0", R["majorversion"], "Browser Major Version Compare");
			Assert.AreEqual("0", R["minorVersion"], "Browser minor Version Compare");
			Assert.AreEqual("Nokia", R.MobileDeviceManufacturer, "MobileDeviceManufacturer Compare");
			Assert.AreEqual("9500", R["mobileDeviceModel"], "mobileDeviceModel Compare");
			Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
		}

	}
}

/*
 * Checks that the WURFL-backed Settings maps Siemens user-agent strings, which start with SIE- and
 * a model code, to Siemens, that model, the Phone.com browser and a two-part version. The
 * constructor builds the Settings before any test runs. Each test then calls Process and asserts
 * on the Result stored in R, which the next Process call replaces.
 */
namespace   Ocean.Nunit.HttpCapabilities
{
	using NUnit.Framework;
	using Ocean.Web.HttpCapabilities;
///<summary>
/// Test Siemens devices 
///</summary>
	[TestFixture]
	public class CapabiltiesMobile_Siemens
	{
		private Result R;
		private Settings Mobile;
		public CapabiltiesMobile_Siemens()
		{
			Mobile = new Settings(EmbededFile.WURFL);
		}
		[Test]
		public void Test_Siemens_C55()
		{
			// The number after the slash is not part of the model: SIE-C55/18 must give C55.
			R = Mobile.Process("SIE-C55/18 UP.Browser/5.0.3.3 (GUI) UP.Link/5.1.1.5");
			Assert.AreEqual("Siemens" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("C55",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("5.0" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
		
		[Test]
		public void Test_Siemens_M50()
		{
			// M50 and MT50 share a leading M, and each test expects the full code before the slash
			// as the model.
			R = Mobile.Process("SIE-M50/09 UP.Browser/5.0.2.3.100 (GUI) UP.Link/1.1");
			Assert.AreEqual("Siemens" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("M50",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("5.0" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
		
		[Test]
		public void Test_Siemens_ME45()
		{
			R = Mobile.Process("SIE-ME45/28 UP.Browser/5.0.2.3.100 (GUI) UP.Link/5.1.1.2a");
			Assert.AreEqual("Siemens" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("ME45",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("5.0" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
		[Test]
		public void Test_Siemens_MT50()
		{
			// Two MT50 strings with different numbers after the slash and different UP.Link
			// versions must yield identical results, so those parts must not affect detection.
			R = Mobile.Process("SIE-MT50/09 UP.Browser/5.0.2.3.100 (GUI) UP.Link/5.1.1.3 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Siemens" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("MT50",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("5.0" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
			
			R = Mobile.Process("SIE-MT50/17 UP.Browser/5.0.2.3.100 (GUI) UP.Link/5.1.1.5");
			Assert.AreEqual("Siemens" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("MT50",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("5.0" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
		
		[Test]
		public void Test_Siemens_S55()
		{
			// Unlike the 5.0 phones, this S55 carries UP.Browser/6.1.0.5.121 and MMP/1.0, and the
			// expected version follows the browser token: 6.1.
			R = Mobile.Process("SIE-S55/05 UP.Browser/6.1.0.5.121 (GUI) MMP/1.0");
			Assert.AreEqual("Siemens" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("S55",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("6.1" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
	}
}

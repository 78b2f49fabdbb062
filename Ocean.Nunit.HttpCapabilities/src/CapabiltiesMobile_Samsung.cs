/*
 * Checks that a Settings object, loaded from the embedded WURFL file in the constructor, turns
 * Samsung SGH user-agent strings into the expected model, manufacturer, browser, version and
 * mobile flag. Each test passes a string to Process and asserts on the returned Result.
 */
using System;
namespace   Ocean.Nunit.HttpCapabilities
{
	using NUnit.Framework;
	using Ocean.Web.HttpCapabilities;
///<summary>
/// Test Samsung mobile UA Supported or not.
///</summary>
	[TestFixture]
	public class CapabiltiesMobile_Samsung
	{
		private Result R;
		private Settings Mobile;
		public CapabiltiesMobile_Samsung()
		{
			Mobile = new Settings(EmbededFile.WURFL);
		}
		
		[Test]
		public void Test_SAMSUNG_E700()// test for samsung sgh-E700
		{
			R = Mobile.Process("SAMSUNG-SGH-E700/BSI UP.Browser/6.1.0.6 (GUI) MMP/1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("SGH-E700" , R["mobileDeviceModel"],"mobileDeviceModel Compare");
			Assert.AreEqual("Samsung" , R.MobileDeviceManufacturer ,"MobileDeviceManufacturer Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("6.1" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true ,R.isMobileDevice ,"isMobileDevice Compare");
		}
		[Test]
		public void Test_SAMSUNG_A300()// test for samsung sgh-A300
		{
			// The UP/ and UP.Browser/ tokens both read 4.1.19k here, and the expected version is
			// again cut to 4.1.
			R = Mobile.Process("SAMSUNG-SGH-A300/1.0 UP/4.1.19k UP.Browser/4.1.19k-XXXX UP.Link/5.1.1a (Google WAP Proxy/1.0)");
			Assert.AreEqual("SGH-A300" , R["mobileDeviceModel"],"mobileDeviceModel Compare");
			Assert.AreEqual("Samsung" , R.MobileDeviceManufacturer ,"MobileDeviceManufacturer Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("4.1" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true ,R.isMobileDevice ,"isMobileDevice Compare");
		}
	}
}

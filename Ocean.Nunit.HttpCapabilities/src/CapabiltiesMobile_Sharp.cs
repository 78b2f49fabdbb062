/*
 * Checks that the WURFL-backed Settings maps Sharp TQ user-agent strings to model, manufacturer,
 * browser and version. Each test feeds a string to Process, overwriting R, and asserts on the
 * fields of the new Result.
 */
namespace   Ocean.Nunit.HttpCapabilities
{
	using NUnit.Framework;
	using Ocean.Web.HttpCapabilities;
///<summary>
/// Class for test Sharp devices mobile.
///</summary>
	[TestFixture]
	public class CapabiltiesMobile_Sharp
	{
		private Result R;
		private Settings Mobile;
		public CapabiltiesMobile_Sharp()
		{
			Mobile = new Settings(EmbededFile.WURFL);
		}
		[Test]
		public void Test_SHARP_GX10()
		{
			// This bare string has no browser token, so only manufacturer, model and the mobile
			// flag are asserted for it.
			R = Mobile.Process("SHARP-TQ-GX10");
			// The expected manufacturer is upper-case SHARP, unlike the mixed-case names in the
			// other fixtures, and AreEqual compares strings case-sensitively.
			Assert.AreEqual("SHARP" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("GX10",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
			R = Mobile.Process("SHARP-TQ-GX10i/1.0 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Browser/6.1.0.6.1.d.1 (GUI) MMP/1.0");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("6.1" , R.Version , "Browser Version Compare");
			Assert.AreEqual("SHARP" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			// The trailing i is kept, so GX10i is expected as a model distinct from GX10.
			Assert.AreEqual("GX10i" , R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
		
		[Test]
		public void Test_SHARP_GX20()
		{
			R = Mobile.Process("SHARP-TQ-GX20/1.0 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Browser/6.2.2.2.107 (GUI) MMP/1.0");
			Assert.AreEqual("SHARP" , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
			Assert.AreEqual("GX20",R["mobileDeviceModel"] , "mobileDeviceModel Compare");
			Assert.AreEqual("Phone.com" , R.Browser , "Browser Name Compare");
			Assert.AreEqual("6.2" , R.Version , "Browser Version Compare");
			Assert.AreEqual(true , R.isMobileDevice , "isMobileDevice Compare");
		}
	}
}

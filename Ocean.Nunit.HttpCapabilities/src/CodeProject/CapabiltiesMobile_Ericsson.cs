/*
 * Checks how agent strings from Sony Ericsson and Ericsson handsets are classified by the
 * capability parser. The fixture builds one Settings object from EmbededFile.XmlOfflineLoad. Each
 * test passes literal agent strings to Process and stores the Result in the shared field R before
 * asserting on it. Every case expects manufacturer and browser Ericsson and a mobile device, and
 * checks the model through the mobileDeviceModel capability; the K700i test also checks the
 * SEMC-Browser version split. Several cases repeat a handset with another firmware token, an
 * appended UP.Link gateway or a proxy note, and expect the same answers.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;
using Ocean.Nunit.HttpCapabilities;


namespace Ocean.Nunit.HttpCapabilities.CodeProject {

[TestFixture]
public class CapabiltiesMobile_Ericsson	{
	/// <summary>
	/// The parser shared by all tests in this fixture, created once in the constructor.
	/// </summary>
	Settings Mobile=null;
	/// <summary>
	/// Holds the latest Result. Each test assigns it from Process before any assert reads it, so no
	/// value carries over from an earlier test.
	/// </summary>
	Result R=null;

	public	CapabiltiesMobile_Ericsson()
	{
		Mobile=new Settings(EmbededFile.XmlOfflineLoad);
	}

	/// <summary>
	/// The K700i agents carry an SEMC-Browser token, and the version is expected from that token
	/// rather than from the firmware after the model.
	/// </summary>
	[Test]
	public void Test_SonyEricsson_K700i()
	{
		// SEMC-Browser/4.0 gives Version 4.0, split into majorversion 4 and minorVersion .0 with
		// the dot kept. The model K700i is the text between SonyEricsson and the slash.
		R=Mobile.Process("SonyEricssonK700i/R2A SEMC-Browser/4.0 Profile/MIDP-1.0 MIDP-2.0 Configuration/CLDC-1.1");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");
		Assert.AreEqual("4.0",R.Version,"Browser Version Compare");		
		Assert.AreEqual("4",R["majorversion"],"Browser Major Version Compare");
		Assert.AreEqual(".0",R["minorVersion"],"Browser minor Version Compare");		
		Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		// A third version part is dropped, so SEMC-Browser/4.0.2 still gives 4.0. The longer
		// firmware R2AA does not change the model.
		R=Mobile.Process("SonyEricssonK700i/R2AA SEMC-Browser/4.0.2 Profile/MIDP-2.0 Configuration/CLDC-1.1");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");
		Assert.AreEqual("4.0",R.Version,"Browser Version Compare");		
		Assert.AreEqual("4",R["majorversion"],"Browser Major Version Compare");
		Assert.AreEqual(".0",R["minorVersion"],"Browser minor Version Compare");		
		Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		// An UP.Link gateway token at the end must not replace the Ericsson browser or its
		// version.
		R=Mobile.Process("SonyEricssonK700i/R2AA SEMC-Browser/4.0.2 Profile/MIDP-2.0 Configuration/CLDC-1.1 UP.Link/6.3.0.0.0");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");
		Assert.AreEqual("4.0",R.Version,"Browser Version Compare");		
		Assert.AreEqual("4",R["majorversion"],"Browser Major Version Compare");
		Assert.AreEqual(".0",R["minorVersion"],"Browser minor Version Compare");		
		Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		R=Mobile.Process("SonyEricssonK700i/R2AE SEMC-Browser/4.0.3 Profile/MIDP-2.0 Configuration/CLDC-1.1");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");
		Assert.AreEqual("4.0",R.Version,"Browser Version Compare");		
		Assert.AreEqual("4",R["majorversion"],"Browser Major Version Compare");
		Assert.AreEqual(".0",R["minorVersion"],"Browser minor Version Compare");		
		Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	/// <summary>
	/// The P800 agents have no browser token, so only manufacturer, browser name, model and the
	/// mobile flag are checked, not a version.
	/// </summary>
	[Test]
	public void Test_SonyEricsson_P800()
	{
		R=Mobile.Process("SonyEricssonP800/R101 Profile/MIDP-1.0 Configuration/CLDC-1.0");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("P800",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		// Firmware R101 versus R102 must not change the model.
		R=Mobile.Process("SonyEricssonP800/R102 Profile/MIDP-1.0 Configuration/CLDC-1.0");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("P800",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T200()
	{
		R=Mobile.Process("SonyEricssonT200/R101 (Google WAP Proxy/1.0)");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		// The expected model is a list of handset names rather than text copied from the agent
		// string, so for T200 the value is not simply cut out of the input.
		Assert.AreEqual("T20, T20e, T29s",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T226()
	{
		// UP.Link/1.1 and a proxy note after the model must leave the model T226 intact.
		R=Mobile.Process("SonyEricssonT226/R101 UP.Link/1.1 (Google WAP Proxy/1.0)");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T226",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T230()
	{
		R=Mobile.Process("SonyEricssonT230/R101 (Google WAP Proxy/1.0)");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T230",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T306()
	{
		// The same handset appears once with a proxy note and once without, each time with a
		// different gateway version, and both must give model T306.
		R=Mobile.Process("SonyEricssonT306/R101 UP.Link/5.1.1.1a (Google WAP Proxy/1.0)");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T306",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		R=Mobile.Process("SonyEricssonT306/R101 UP.Link/5.1.2.9");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T306",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T608()
	{
		// A bare model and firmware token with nothing after it is enough to be classed as an
		// Ericsson mobile device.
		R=Mobile.Process("SonyEricssonT608/R001");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T608",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T610()
	{
		// Profile, configuration and proxy tokens after the model must not affect detection.
		R=Mobile.Process("SonyEricssonT610/R301 Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T610",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T630()
	{
		R=Mobile.Process("SonyEricssonT630/R401 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.4");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T630",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T68()
	{
		// Four firmware revisions of the T68, with or without a gateway or proxy, all expect model
		// T68.
		R=Mobile.Process("SonyEricssonT68/R201A (Google WAP Proxy/1.0)");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		R=Mobile.Process("SonyEricssonT68/R201A UP.Link/5.1.1.5");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		R=Mobile.Process("SonyEricssonT68/R301A UP.Link/5.1.1.1a");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");

		R=Mobile.Process("SonyEricssonT68/R502 UP.Link/5.1.1.2a");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
	[Test]
	public void Test_SonyEricsson_T65()
	{
		// Without the Sony prefix, the agent starts with Ericsson directly.
		R=Mobile.Process("EricssonT65/1.0");
		Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare");
		Assert.AreEqual("Ericsson",R.Browser,"Browser Name Compare");	
		// Here the model is expected as Ericsson T65, with the maker name and a space, unlike the
		// SonyEricsson cases, where only the part after the prefix is given.
		Assert.AreEqual("Ericsson T65",R["mobileDeviceModel"],"mobileDeviceModel Compare");
		Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare");
	}
}
}

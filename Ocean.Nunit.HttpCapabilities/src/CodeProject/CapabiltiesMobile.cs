/*
 * Checks that user-agent strings from WAP gateways, i-mode handsets and other mobile browsers are
 * recognised by the capability parser. One Settings object, built from EmbededFile.XmlOfflineLoad
 * in the constructor, serves every test. Each test passes literal agent strings to Process and
 * compares the returned Result, read through properties such as Browser and Version or through the
 * string indexer with a capability name. Several agents end in a proxy note in parentheses, which
 * is expected to leave the result unchanged.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;
using Ocean.Nunit.HttpCapabilities;


namespace Ocean.Nunit.HttpCapabilities.CodeProject {


[TestFixture]
public class CapabiltiesMobile
{
	Settings Browser=null;

	/// <summary>
	/// The parser is loaded once here rather than in each test, so every test in this fixture
	/// instance calls Process on the same Settings object.
	/// </summary>
	public	CapabiltiesMobile()
	{
		Browser=new Settings(EmbededFile.XmlOfflineLoad);
	}

	/// <summary>
	/// Each case expects the whole UP.Link token as gatewayVersion and its first three numeric
	/// parts split out, with minor and revision keeping their leading dot: UP.Link/4.3.2 gives 4,
	/// .3 and .2.
	/// </summary>
	[Test]
	public void Test_Gateway()
	{
		Result R=null;
		R=Browser.Process("MOT-1.2.0/11.03 UP.Browser/4.1.27a UP.Link/4.3.2 (Google WAP Proxy/1.0)");		
		Assert.AreEqual("UP.Link/4.3.2",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("4",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".3",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".2",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		R=Browser.Process("MOT-A-0A/00.04 UP.Browser/4.1.27a1 UP.Link/4.2.3.5c");
		Assert.AreEqual("UP.Link/4.2.3.5c",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("4",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".2",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".3",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		R=Browser.Process("MOT-A-0A/00.06 UP.Browser/4.1.27a1 UP.Link/4.2.3.5c");
		Assert.AreEqual("UP.Link/4.2.3.5c",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("4",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".2",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".3",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		R=Browser.Process("MOT-A-0A/00.06 UP.Browser/4.1.27a1 UP.Link/4.2.3.5h");
		Assert.AreEqual("UP.Link/4.2.3.5h",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("4",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".2",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".3",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		R=Browser.Process("MOT-MCCB/7582 UP.Browser/4.1.23 UP.Link/4.2.1.1");
		Assert.AreEqual("UP.Link/4.2.1.1",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("4",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".2",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".1",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		R=Browser.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c UP.Link/5.1.1.2a");
		Assert.AreEqual("UP.Link/5.1.1.2a",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("5",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".1",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".1",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		// The gateway must still be found after an extra UP/ token and a browser version carrying
		// a -XXXX suffix.
		R=Browser.Process("MOT-61/04.02 UP/4.1.17r UP.Browser/4.1.17r-XXXX UP.Link/4.2.3.5h (Google WAP Proxy/1.0)");
		Assert.AreEqual("UP.Link/4.2.3.5h",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("4",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".2",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".3",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		// With only two parts, UP.Link/1.1, the expected revision is 0 with no leading dot, unlike
		// the dotted form used when a third part exists.
		R=Browser.Process("MOT-V220/0B.D1.1BR MIB/2.2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0 UP.Link/1.1 (Google WAP Proxy/1.0)");
		Assert.AreEqual("UP.Link/1.1",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("1",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".1",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual("0",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

		R=Browser.Process("SonyEricssonT630/R401 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.4");
		Assert.AreEqual("UP.Link/5.1.1.4",R["gatewayVersion"],"Browser Name Compare");
		Assert.AreEqual("5",R["gatewayMajorVersion"],"gatewayMajorVersion");
		Assert.AreEqual(".1",R["gatewayMinorVersion"],"gatewayMinorVersion");
		Assert.AreEqual(".1",R["gatewayRevisionVersion"],"gatewayRevisionVersion");

	}	
	/// <summary>
	/// i-mode agents are expected to report browser i-mode, version 0.0 and a mobile device. The
	/// manufacturer follows the model prefix in these cases: D gives Mitsubishi, N gives NEC, P
	/// gives Panasonic and SH gives Sharp.
	/// </summary>
	[Test]
	public void Test_DoCoMo()
	{
		Result Mobile=null;
		// In the older slash-separated form the model is the third segment, so D503iS comes from
		// DoCoMo/1.0/D503iS/c10.
		Mobile=Browser.Process("DoCoMo/1.0/D503iS/c10");
		Assert.AreEqual("i-mode",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Mitsubishi",Mobile.MobileDeviceManufacturer,"MobileDeviceManufacturer");
		Assert.AreEqual("D503iS",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		// A trailing /TB segment must not change the model taken from the third segment.
		Mobile=Browser.Process("DoCoMo/1.0/N504i/c10/TB");
		Assert.AreEqual("i-mode",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("NEC",Mobile.MobileDeviceManufacturer,"Browser Version Compare");
		Assert.AreEqual("N504i",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		Mobile=Browser.Process("DoCoMo/1.0/P504iS/c10/TB");
		Assert.AreEqual("i-mode",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Panasonic",Mobile.MobileDeviceManufacturer,"Browser Version Compare");
		Assert.AreEqual("P504iS",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		// In the 2.0 form the model follows a space and ends at the opening parenthesis, so P900i
		// comes from P900i(c100;TB;W24H11).
		Mobile=Browser.Process("DoCoMo/2.0 P900i(c100;TB;W24H11)");
		Assert.AreEqual("i-mode",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Panasonic",Mobile.MobileDeviceManufacturer,"Browser Version Compare");
		Assert.AreEqual("P900i",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		Mobile=Browser.Process("DoCoMo/1.0/P502i/c10 (Google CHTML Proxy/1.0)");
		Assert.AreEqual("i-mode",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Panasonic",Mobile.MobileDeviceManufacturer,"MobileDeviceManufacturer");
		Assert.AreEqual("P502i",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		Mobile=Browser.Process("DoCoMo/2.0 SH900i(c100;TB;W24H12)");
		Assert.AreEqual("i-mode",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Sharp",Mobile.MobileDeviceManufacturer,"MobileDeviceManufacturer");
		Assert.AreEqual("SH900i",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");
	}	
	
	/// <summary>
	/// UP.Browser agents are expected as Phone.com, and jBrowser agents as Jataayu jBrowser with
	/// manufacturer Jataayu.
	/// </summary>
	[Test]
	public void Test_Misc()
	{
		Result Mobile=null;
		// The version keeps the minor digits as written and drops the text after the hyphen, so
		// 3.04-SN17 gives 3.04.
		Mobile=Browser.Process("UP.Browser/3.04-SN17 UP.Link/3.4.5.6");
		Assert.AreEqual("Phone.com",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("3.04",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		// Only the first two parts are kept, so 3.1.04-DS15 gives 3.1.
		Mobile=Browser.Process("UP.Browser/3.1.04-DS15 UP.Link/5.0.2.9 (Google WAP Proxy/1.0)");
		Assert.AreEqual("Phone.com",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("3.1",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		// For UP.Browser/6.1.0.1.140 the expected version is 0.0 rather than 6.1.
		Mobile=Browser.Process("UP.Browser/6.1.0.1.140 (Google CHTML Proxy/1.0)");
		Assert.AreEqual("Phone.com",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");

		Mobile=Browser.Process("AUDIOVOX-CDM9155SP/07.60 UP.Browser/4.1.26c3 UP.Link/5.0.2.8 (Google WAP Proxy/1.0)");
		// A bare jBrowser token is expected to give model jBrowser and version 0.0 as well as the
		// Jataayu browser and manufacturer.
		Mobile=Browser.Process("jBrowser (Google WAP Proxy/1.0)");
		Assert.AreEqual("Jataayu jBrowser",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Jataayu",Mobile.MobileDeviceManufacturer,"MobileDeviceManufacturer");
		Assert.AreEqual("jBrowser",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");


		// The jBrowser/J2ME form followed by profile and configuration tokens must give the same
		// results as the bare token.
		Mobile=Browser.Process("jBrowser/J2ME Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
		Assert.AreEqual("Jataayu jBrowser",Mobile.Browser,"Browser Name Compare");
		Assert.AreEqual("0.0",Mobile.Version,"Browser Version Compare");
		Assert.AreEqual("Jataayu",Mobile.MobileDeviceManufacturer,"MobileDeviceManufacturer");
		Assert.AreEqual("jBrowser",Mobile.MobileDeviceModel,"Browser Version Compare");
		Assert.AreEqual(true,Mobile.isMobileDevice,"isMobileDevice Compare");
	}	
			
	[Test]
	public void Test_Sprint()
	{
	}
}

}

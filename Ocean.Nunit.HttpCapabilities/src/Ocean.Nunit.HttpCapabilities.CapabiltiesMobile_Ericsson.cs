/*
 * Checks mobile device detection by passing sample user-agent strings to Settings.Process and
 * comparing the returned Result with expected values. There are two fixtures, one for Ericsson
 * strings and one for Motorola strings. Each fixture builds one Settings object in its
 * constructor. Every test then calls Process and checks the manufacturer, the device model, and
 * that isMobileDevice is true. Some tests also check the browser name, the version, and the major
 * and minor parts that are read through the Result indexer.
 */
namespace Ocean.Nunit.HttpCapabilities
{
	using System;
	using NUnit.Framework;
	using Ocean.Web.HttpCapabilities;
	
	/// <summary>
	///Ericsson phone brower device detection evalutation 
	///</summary>
	[TestFixture]
	public class CapabiltiesMobile_Ericsson
	{
		/// <summary>
		/// NUnit creates the fixture instance once, so this detector built in the constructor is
		/// shared by every test in this fixture. A test that changed its state would affect the
		/// tests after it.
		/// </summary>
		Settings Mobile = null;
		/// <summary>
		/// Holds the most recent Process result. It is overwritten before each group of asserts, so
		/// every Assert must stay below the Process call whose output it checks.
		/// </summary>
		Result R = null;
		
		
		/// <summary>
		///Constructor
		///</summary>
		public CapabiltiesMobile_Ericsson()
		{
			// The detector is built with the AutoDetect option from EmbededFile. Nothing else
			// configures the detector before the tests use it.
			Mobile = new Settings(EmbededFile.AutoDetect);
		}

		
		/// <summary>
		///Ericsson-k700i phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_K700i()
		{
			// For this string the expected browser is "Ericsson", not a separate SEMC name, and
			// the version is "4.0", taken from the token after "SEMC-Browser/".
			R = Mobile.Process("SonyEricssonK700i/R2A SEMC-Browser/4.0 Profile/MIDP-1.0 MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.0" ,R.Version,"Browser Version Compare");
			// The indexer keys are spelled and capitalised exactly as written here
			// ("majorversion", "minorVersion"). Keep those spellings, because the expected values
			// depend on the indexer resolving them.
			Assert.AreEqual("4" ,R["majorversion"],"Browser Major Version Compare");
			// The expected minor version keeps its leading dot. "4.0" therefore splits into major
			// "4" and minor ".0", not "0".
			Assert.AreEqual(".0" ,R["minorVersion"],"Browser minor Version Compare");
			Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
			
			// The browser token here is "4.0.2", but the expected Version is still "4.0", with
			// major "4" and minor ".0". The third part of the number is dropped for this browser,
			// and the revision code "R2AA" after the model has no effect.
			R = Mobile.Process("SonyEricssonK700i/R2AA SEMC-Browser/4.0.2 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.0" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("4" ,R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0" ,R["minorVersion"],"Browser minor Version Compare");
			Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 						
			
			// Adding an "UP.Link/6.3.0.0.0" token changes nothing: the browser stays "Ericsson".
			// Compare the Motorola strings, where only an "UP.Browser" token leads to "Phone.com".
			R = Mobile.Process("SonyEricssonK700i/R2AA SEMC-Browser/4.0.2 Profile/MIDP-2.0 Configuration/CLDC-1.1 UP.Link/6.3.0.0.0");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.0" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("4" ,R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0" ,R["minorVersion"],"Browser minor Version Compare");
			Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
			
			// A different revision ("R2AE") and browser build ("4.0.3") still give Version "4.0".
			// All four K700i strings must produce the same result.
			R = Mobile.Process("SonyEricssonK700i/R2AE SEMC-Browser/4.0.3 Profile/MIDP-2.0 Configuration/CLDC-1.1");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.0" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("4" ,R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0" ,R["minorVersion"],"Browser minor Version Compare");
			Assert.AreEqual("K700i",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-p900 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_P900()
		{
			// This string has no "SEMC-Browser" token, yet the browser is still expected to be
			// "Ericsson". No version is asserted, because the string carries no browser version.
			R = Mobile.Process("SonyEricssonP900/R101 Profile/MIDP-2.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("P900",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}

		/// <summary>
		///Ericsson-p800 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_P800()
		{
			// Only the profile tokens differ from the P900 case. The model is read from the text
			// between "SonyEricsson" and the first "/", so this gives "P800".
			R = Mobile.Process("SonyEricssonP800/R101 Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("P800",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
			
			// A change in the revision code after the slash ("R101" to "R102") must not change the
			// detected model.
			R = Mobile.Process("SonyEricssonP800/R102 Profile/MIDP-1.0 Configuration/CLDC-1.0");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("P800",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t200 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T200()
		{
			// A trailing "(Google WAP Proxy/1.0)" comment is added by a proxy. It must not affect
			// the manufacturer, the browser or the model.
			R = Mobile.Process("SonyEricssonT200/R101 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T200",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t226 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T226()
		{
			// The string combines an "UP.Link/1.1" token with the proxy comment, and the Ericsson
			// detection is still expected to hold.
			R = Mobile.Process("SonyEricssonT226/R101 UP.Link/1.1 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T226",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t230 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T230()
		{
			R = Mobile.Process("SonyEricssonT230/R101 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T230",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t306 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T306()
		{
			// The T306 is checked both with the proxy comment and, in the next block, with a plain
			// UP.Link suffix. The model "T306" must come out the same either way.
			R = Mobile.Process("SonyEricssonT306/R101 UP.Link/5.1.1.1a (Google WAP Proxy/1.0)");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T306",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
			
			R = Mobile.Process("SonyEricssonT306/R101 UP.Link/5.1.2.9");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T306",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t608 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T608()
		{
			// This is the shortest Ericsson form, just the model and a revision with nothing after
			// it. It must still be classed as a mobile device with browser "Ericsson".
			R = Mobile.Process("SonyEricssonT608/R001");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T608",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t610 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T610()
		{
			// Java profile tokens and a proxy comment both follow the revision here, and the model
			// is still expected to be cut at the first "/".
			R = Mobile.Process("SonyEricssonT610/R301 Profile/MIDP-1.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T610",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t630 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T630()
		{
			// Here the UP.Link token comes after the profile tokens, and the expected browser is
			// still "Ericsson".
			R = Mobile.Process("SonyEricssonT630/R401 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.4");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T630",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}

		/// <summary>
		///Ericsson-t68 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T68()
		{
			// Four strings for the T68 cover several revisions (R201A, R301A, R502) and several
			// suffixes. Each one must give model "T68", so the revision and suffix after the slash
			// must not leak into the model.
			R = Mobile.Process("SonyEricssonT68/R201A (Google WAP Proxy/1.0)");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			R = Mobile.Process("SonyEricssonT68/R201A UP.Link/5.1.1.5");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			R = Mobile.Process("SonyEricssonT68/R301A UP.Link/5.1.1.1a");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			R = Mobile.Process("SonyEricssonT68/R502 UP.Link/5.1.1.2a");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T68",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///Ericsson-t65 phone browser detection
		///</summary>
		[Test]
		public void Test_SonyEricsson_T65()
		{
			// This string has no "Sony" prefix, but the manufacturer and browser are still
			// expected to be "Ericsson" and the model "T65". Detection must accept the bare
			// "Ericsson" form as well as "SonyEricsson".
			R = Mobile.Process("EricssonT65/1.0");
			Assert.AreEqual("Ericsson",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Ericsson",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("T65",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
	
	}
	
	
	/// <summary>
	///This is a test class for CapabiltiesMobile_MotorolaTest and is intended
	///to contain all CapabiltiesMobile_MotorolaTest Unit Tests
	///</summary>
	[TestFixture]
	public class CapabiltiesMobile_Motorola
	{
		
		/// <summary>
		/// These fields work the same way as in the Ericsson fixture. The detector is shared across
		/// this fixture's tests, and the result is overwritten by each Process call.
		/// </summary>
		Settings Mobile = null;
		Result R = null;
		
		
		/// <summary>
		///Constructor
		///</summary>
		public CapabiltiesMobile_Motorola()
		{
			// This fixture builds its own Settings instance. It shares nothing with the Ericsson
			// fixture.
			Mobile = new Settings(EmbededFile.AutoDetect);
		}

		
		/// <summary>
		///Motorola-a920 phone browser detection
		///</summary>
		[Test]
		public void Test_Motorola_A920()
		{
			// The string contains "Mozilla/4.1", "MSIE 5.0" and "Opera 6.0" together. The expected
			// browser is Opera with version "6.0", so the Opera token must win over the MSIE
			// token. The "MOT-" marker sits in the middle of the string, not at the start.
			R = Mobile.Process("Mozilla/4.1 (compatible; MSIE 5.0; Symbian OS) Opera 6.0  [en]./MOT-A920./P325");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("Opera",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("6.0" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("6" ,R["majorversion"],"Browser Major Version Compare");
			Assert.AreEqual(".0" ,R["minorVersion"],"Browser minor Version Compare");
			// The expected model "A920." keeps the trailing dot. For "./MOT-A920./P325", the model
			// is the text after "MOT-" up to the next "/", and that text ends with the dot.
			Assert.AreEqual("A920.",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for A_0A
		///</summary>
		[Test]
		public void Test_Motorola_A_0A()
		{
			// Strings with an "UP.Browser/4.1.27a1" token expect browser "Phone.com" and version
			// "4.1", not "4.1.27a1". The hyphen inside the model "A-0A" must be kept.
			R = Mobile.Process("MOT-A-0A/00.04 UP.Browser/4.1.27a1 UP.Link/4.2.3.5c");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("A-0A",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			// Only the firmware ("00.04" to "00.06") and, in the block after this one, the UP.Link
			// build letter change. The expected result must be the same for all three strings.
			R = Mobile.Process("MOT-A-0A/00.06 UP.Browser/4.1.27a1 UP.Link/4.2.3.5c");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("A-0A",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			R = Mobile.Process("MOT-A-0A/00.06 UP.Browser/4.1.27a1 UP.Link/4.2.3.5h");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("A-0A",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
				
		/// <summary>
		///This is a test method for Motorola.
		///</summary>
		[Test]
		public void Test_Motorola_MCCB()
		{
			// This is a numeric firmware code after an all-letter model. The model "MCCB" is the
			// text between "MOT-" and "/".
			R = Mobile.Process("MOT-MCCB/7582 UP.Browser/4.1.23 UP.Link/4.2.1.1");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("MCCB",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-SAP4
		///</summary>
		[Test]
		public void Test_Motorola_SAP4()
		{
			// The trailing underscore in "SAP4_" is expected to stay part of the model. The
			// UP.Browser build "4.1.23c" gives version "4.1".
			R = Mobile.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("SAP4_",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			// The same device is checked with a proxy comment and, in the next block, with an
			// UP.Link suffix. Neither suffix may change the browser, the version or the model.
			R = Mobile.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c (Google WAP Proxy/1.0)");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("SAP4_",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		
			R = Mobile.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c UP.Link/5.1.1.2a");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("SAP4_",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-t720
		///</summary>
		[Test]
		public void Test_Motorola_T720()
		{
			// An "MIB/2.0" token is expected to give browser "Motorola Internet Browser" with
			// version "2.0". The UP.Link token and the proxy comment in the same string must not
			// override it.
			R = Mobile.Process("MOT-T720/05.08.21R MIB/2.0 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.1a (Google WAP Proxy/1.0)");
			Assert.AreEqual("Motorola Internet Browser",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("2.0" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("T720",R["mobileDeviceModel"],"mobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-tA02
		///</summary>
		[Test]
		public void Test_Motorola_TA02()
		{
			// For MIB the full three-part version "1.2.1" is expected, whereas the Ericsson
			// browser cuts "4.0.2" down to "4.0". How the version is shortened depends on which
			// browser was matched.
			R = Mobile.Process("MOT-TA02/06.04.2FR MIB/1.2.1 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Motorola Internet Browser",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("1.2.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			// The expected model is "C330", although the string carries "TA02". So the model for
			// this device is not simply the raw text after "MOT-". This block uses the
			// MobileDeviceModel property instead of the indexer.
			Assert.AreEqual("C330",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			// A different firmware build without the proxy comment must give the same browser,
			// version and "C330" model.
			R = Mobile.Process("MOT-TA02/06.03.23BR MIB/1.2.1");
			Assert.AreEqual("Motorola Internet Browser",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("1.2.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"Browser Version Compare"); 
			Assert.AreEqual("C330",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-61
		///</summary>
		[Test]
		public void Test_Motorola_61()
		{
			// This string has both an "UP/4.1.17r" token and "UP.Browser/4.1.17r-XXXX". The
			// expected browser is "Phone.com" with version "4.1", and the model is the short
			// numeric code "61".
			R = Mobile.Process("MOT-61/04.02 UP/4.1.17r UP.Browser/4.1.17r-XXXX UP.Link/4.2.3.5h (Google WAP Proxy/1.0)");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("61",R.MobileDeviceModel,"Browser Version Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-V400
		///</summary>
		[Test]
		public void Test_Motorola_V400()
		{
			// The "MIB/2.2" token gives the browser version "2.2". The profile tokens and the
			// UP.Link token that follow it do not change that.
			R = Mobile.Process("MOT-V400/0B.08.9FR MIB/2.2 Profile/MIDP-2.0 Configuration/CLDC-1.0 UP.Link/1.1");
			Assert.AreEqual("Motorola Internet Browser",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("2.2" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("V400",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-V220
		///</summary>
		[Test]
		public void Test_Motorola_V220()
		{
			// A three-part MIB version, "2.2.1", is expected to come through unchanged. This
			// matches the TA02 case.
			R = Mobile.Process("MOT-V220/0B.D1.1BR MIB/2.2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0 UP.Link/1.1 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Motorola Internet Browser",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("2.2.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"Browser Version Compare"); 
			Assert.AreEqual("V220",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-V500
		///</summary>
		[Test]
		public void Test_Motorola_V500()
		{
			// This is the same MIB 2.2 pattern as the V400, but with a proxy comment in place of
			// the UP.Link token.
			R = Mobile.Process("MOT-V500/0B.09.38R MIB/2.2 Profile/MIDP-2.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Motorola Internet Browser",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("2.2" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"Browser Version Compare"); 
			Assert.AreEqual("V500",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
		
		/// <summary>
		///This is a test method for Motorola-MOT-T721
		///</summary>
		[Test]
		public void Test_Motorola_T721()
		{
			// A bare "MOT-T721" with no slash, no version and no browser token is still expected
			// to give the manufacturer, the model and isMobileDevice. No browser fields are
			// asserted.
			R = Mobile.Process("MOT-T721");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("T721",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 

			// A trailing "/" with nothing after it must give the same model as the bare form. So
			// the model ends at the slash, and an empty remainder is allowed.
			R = Mobile.Process("MOT-T721/");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("T721",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
						
		/// <summary>
		///This is a test method for Motorola.
		///</summary>
		[Test]
		public void Test_Motorola()
		{
			// The text between "MOT-" and "/" here looks like a version number, "1.2.0". It is
			// still expected to come back as the model unchanged, while the UP.Browser token
			// supplies "Phone.com" and "4.1".
			R = Mobile.Process("MOT-1.2.0/11.03 UP.Browser/4.1.27a UP.Link/4.3.2 (Google WAP Proxy/1.0)");
			Assert.AreEqual("Phone.com",R.Browser ,"Browser Name Compare"); 
			Assert.AreEqual("4.1" ,R.Version,"Browser Version Compare");
			Assert.AreEqual("Motorola",R.MobileDeviceManufacturer,"MobileDeviceManufacturer Compare"); 
			Assert.AreEqual("1.2.0",R.MobileDeviceModel,"MobileDeviceModel Compare"); 
			Assert.AreEqual(true,R.isMobileDevice,"isMobileDevice Compare"); 
		}
	}
}

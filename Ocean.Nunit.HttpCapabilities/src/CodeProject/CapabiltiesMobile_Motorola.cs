/*
 * Checks that Settings, built from EmbededFile.HTMLCompact, turns Motorola user-agent strings into
 * the expected Result values. Each test passes one or more raw strings to Mobile.Process and
 * stores the returned Result in the shared field R. It then compares the browser name, version,
 * manufacturer, model and mobile flag, read either through properties or through the string
 * indexer. Mobile is built once in the constructor and reused by every test. R is overwritten at
 * the start of each test before any assertion reads it, so no test depends on another test's
 * result.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
   [TestFixture]
	public class CapabiltiesMobile_Motorola
	{
		/// <summary>
		/// Parser shared by all tests, created once from the embedded HTMLCompact definition; the
		/// tests only ever call Process on it.
		/// </summary>
		Settings Mobile;
		/// <summary>
		/// Holds the result of the latest Process call; every test assigns it before asserting, so
		/// a value left over from an earlier test is never inspected.
		/// </summary>
		Result R;

		/// <summary>
		/// Builds the parser in the constructor rather than in a per-test setup method, so one
		/// Settings instance serves every test run on this fixture instance.
		/// </summary>
		public CapabiltiesMobile_Motorola ()
		{
			Mobile = new Settings(EmbededFile.HTMLCompact );
		}

      /// <summary>
      /// Opera on Symbian with the Motorola marker near the end of the string, after "./MOT-".
      /// </summary>
      [Test]
      public void Test_Motorola_A920()
      {
            R = Mobile.Process("Mozilla/4.1 (compatible; MSIE 5.0; Symbian OS) Opera 6.0  [en]./MOT-A920./P325");

            Assert.AreEqual( "Motorola", R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
            Assert.AreEqual( "Opera"   , R.Browser                   , "Browser Name Compare");
            Assert.AreEqual( "6.0"     , R.Version                   , "Browser Version Compare");
            // The version "6.0" is expected to split into major "6" and minor ".0"; the minor part
            // keeps its leading dot.
            Assert.AreEqual( "6"       , R["majorversion"]           , "Browser Major Version Compare");
            Assert.AreEqual( ".0"      , R["minorVersion"]           , "Browser minor Version Compare");
            // The expected model "A920." keeps the dot that stands before "/P325", so the model is
            // the whole text between "MOT-" and the slash.
            Assert.AreEqual( "A920."   , R["mobileDeviceModel"]      , "mobileDeviceModel Compare");
            Assert.AreEqual( true      , R.isMobileDevice            , "isMobileDevice Compare");
      }

      /// <summary>
      /// Three strings that differ only in firmware and UP.Link suffix expect identical results,
      /// which pins that those parts play no role in detection.
      /// </summary>
      [Test]
      public void Test_Motorola_A_0A()
      {
         // Motorola-A-0A
         R = Mobile.Process("MOT-A-0A/00.04 UP.Browser/4.1.27a1 UP.Link/4.2.3.5c" );
         // The token UP.Browser/4.1.27a1 is expected to give browser "Phone.com" and version
         // "4.1", keeping only the first two numeric parts.
         Assert.AreEqual( "Phone.com"  , R.Browser                  , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                  , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "A-0A"       , R["mobileDeviceModel"]     , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice           , "isMobileDevice Compare");

         // Only the firmware changes here, from 00.04 to 00.06; every expected value stays the
         // same.
         R = Mobile.Process("MOT-A-0A/00.06 UP.Browser/4.1.27a1 UP.Link/4.2.3.5c");
         Assert.AreEqual( "Phone.com"  , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "A-0A"       , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

         // Only the UP.Link suffix changes here, from 5c to 5h.
         R = Mobile.Process("MOT-A-0A/00.06 UP.Browser/4.1.27a1 UP.Link/4.2.3.5h");
         Assert.AreEqual( "Phone.com"  , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "A-0A"       , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");
      }



      /// <summary>
      /// The firmware is a plain number, "7582", and the model is still the text between "MOT-" and
      /// the slash.
      /// </summary>
      [Test]
      public void Test_Motorola_MCCB()
      { 

         R = Mobile.Process("MOT-MCCB/7582 UP.Browser/4.1.23 UP.Link/4.2.1.1");
         Assert.AreEqual( "Phone.com"  , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "MCCB"       , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

      }

      /// <summary>
      /// The trailing underscore in "SAP4_" belongs to the expected model. The three variants add,
      /// in turn, nothing, a proxy comment and a newer UP.Link, and all three must give the same
      /// results.
      /// </summary>
      [Test]
      public void Test_Motorola_SAP4()
      {
         // Motorola-SAP4_

         R = Mobile.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c");
         Assert.AreEqual( "Phone.com"  , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "SAP4_"      , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");



         // A comment in parentheses appended to the string must not change any result.
         R = Mobile.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c (Google WAP Proxy/1.0)");
         Assert.AreEqual( "Phone.com"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"         , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"    , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "SAP4_"       , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true          , R.isMobileDevice             , "isMobileDevice Compare");



         R = Mobile.Process("MOT-SAP4_/11.03 UP.Browser/4.1.23c UP.Link/5.1.1.2a");
         Assert.AreEqual( "Phone.com"  , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "SAP4_"      , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

      }


      [Test]
      public void Test_Motorola_T720()
      {
         // This string has no UP.Browser token, and its MIB/2.0 token is expected to give
         // "Motorola Internet Browser" version "2.0". UP.Link is present, so UP.Link alone must
         // not produce "Phone.com".
         R = Mobile.Process("MOT-T720/05.08.21R MIB/2.0 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Link/5.1.1.1a (Google WAP Proxy/1.0)");

         Assert.AreEqual( "Motorola Internet Browser"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "2.0"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "T720"      , R["mobileDeviceModel"]       , "mobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");
      }

      /// <summary>
      /// The expected model is "C330", not the "TA02" text of the string, so MobileDeviceModel here
      /// is a mapped name rather than the literal token. MIB/1.2.1 is expected to keep all three
      /// parts, unlike UP.Browser versions, which are cut to two.
      /// </summary>
      [Test]
      public void Test_Motorola_TA02()
      {
         R = Mobile.Process("MOT-TA02/06.04.2FR MIB/1.2.1 (Google WAP Proxy/1.0)");
         Assert.AreEqual( "Motorola Internet Browser"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "1.2.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "C330"      , R.MobileDeviceModel          , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

         // The same device with different firmware and no proxy comment gives the same browser,
         // version and mapped model.
         R = Mobile.Process("MOT-TA02/06.03.23BR MIB/1.2.1");
         Assert.AreEqual( "Motorola Internet Browser"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "1.2.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "Browser Version Compare");
         Assert.AreEqual( "C330"      , R.MobileDeviceModel          , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

      }

      [Test]
      public void Test_Motorola_61()
      {
         // The string carries both "UP/4.1.17r" and "UP.Browser/4.1.17r-XXXX". The expected result
         // is still "Phone.com" version "4.1", so neither the extra UP token nor the "-XXXX"
         // suffix changes the version.
         R = Mobile.Process("MOT-61/04.02 UP/4.1.17r UP.Browser/4.1.17r-XXXX UP.Link/4.2.3.5h (Google WAP Proxy/1.0)");
         Assert.AreEqual( "Phone.com"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"         , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"    , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "61"          , R.MobileDeviceModel          , "Browser Version Compare");
         Assert.AreEqual( true          , R.isMobileDevice             , "isMobileDevice Compare");
      }

      [Test]
      public void Test_Motorola_V400()
      {
         // MIB/2.2 together with UP.Link/1.1 still gives "Motorola Internet Browser" version
         // "2.2".
         R = Mobile.Process("MOT-V400/0B.08.9FR MIB/2.2 Profile/MIDP-2.0 Configuration/CLDC-1.0 UP.Link/1.1");
         Assert.AreEqual( "Motorola Internet Browser"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "2.2"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "V400"          , R.MobileDeviceModel       , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");
      }

      [Test]
      public void Test_Motorola_V220()
      {
         // The three-part MIB version "2.2.1" is expected whole, and the proxy comment changes
         // nothing.
         R = Mobile.Process("MOT-V220/0B.D1.1BR MIB/2.2.1 Profile/MIDP-2.0 Configuration/CLDC-1.0 UP.Link/1.1 (Google WAP Proxy/1.0)");
         Assert.AreEqual( "Motorola Internet Browser"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "2.2.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "Browser Version Compare");
         Assert.AreEqual( "V220"          , R.MobileDeviceModel           , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");
      }

      [Test]
      public void Test_Motorola_V500()
      {
         // MIB/2.2 with a proxy comment and no UP.Link gives the same browser and version as the
         // V400 case.
         R = Mobile.Process("MOT-V500/0B.09.38R MIB/2.2 Profile/MIDP-2.0 Configuration/CLDC-1.0 (Google WAP Proxy/1.0)");
         Assert.AreEqual( "Motorola Internet Browser"   , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "2.2"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "Browser Version Compare");
          Assert.AreEqual( "V500"          , R.MobileDeviceModel           , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");
      }

      [Test]
      public void Test_Motorola_T721()
      {
         // A bare device token with no firmware and no browser token; only the manufacturer, the
         // model and the mobile flag are asserted, and browser and version go unchecked.
         R = Mobile.Process("MOT-T721");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "T721"          , R.MobileDeviceModel           , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

         // A trailing slash followed by empty firmware must give the same model as the string
         // without the slash.
         R = Mobile.Process("MOT-T721/");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "T721"          , R.MobileDeviceModel           , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");

      }

      [Test]
      public void Test_Motorola()
      {
         // The model "1.2.0" is made of digits and dots and is expected verbatim, so dots in the
         // model part are not read as version separators. The UP.Browser token still gives version
         // "4.1".
         R = Mobile.Process("MOT-1.2.0/11.03 UP.Browser/4.1.27a UP.Link/4.3.2 (Google WAP Proxy/1.0)");
         Assert.AreEqual( "Phone.com"  , R.Browser                    , "Browser Name Compare");
         Assert.AreEqual( "4.1"        , R.Version                    , "Browser Version Compare");
         Assert.AreEqual( "Motorola"   , R.MobileDeviceManufacturer   , "MobileDeviceManufacturer Compare");
         Assert.AreEqual( "1.2.0"      , R.MobileDeviceModel           , "MobileDeviceModel Compare");
         Assert.AreEqual( true         , R.isMobileDevice             , "isMobileDevice Compare");
      }
	}
}

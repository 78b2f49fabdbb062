/*
 * NUnit fixtures that feed fixed mobile user-agent strings from Samsung, Sharp and Siemens phones
 * through Settings.Process and check the Result it returns. Each fixture's constructor builds one
 * Settings from the embedded CodeProject_SourceForge data, and every test in that fixture reuses
 * it. Each test calls Process, stores the Result in the shared field R, and then compares the
 * manufacturer, model, browser name, major.minor version and mobile flag against expected strings.
 */
using Ocean.Web.HttpCapabilities;
using NUnit.Framework;

namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
    [TestFixture]
    public class CapabiltiesMobile_Samsung 
    {
        /// <summary>
        /// Holds the Result of the latest Process call; every test assigns it before asserting, so
        /// no test reads a value left by another.
        /// </summary>
        Result R;
        Settings Mobile;

        /// <summary>
        /// Builds the Settings once per fixture instance; all tests in this fixture call Process on
        /// this same object.
        /// </summary>
        public CapabiltiesMobile_Samsung()
        {
            Mobile = new Settings(EmbededFile.CodeProject_SourceForge);     
        }

        [Test]
        public void Test_SAMSUNG_E700() 
        {
            R = Mobile.Process("SAMSUNG-SGH-E700/BSI UP.Browser/6.1.0.6 (GUI) MMP/1.0 (Google WAP Proxy/1.0)");

            // The model is read through the Result indexer with a string key, while manufacturer,
            // browser and version are properties.
            Assert.AreEqual("SGH-E700",    R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Samsung",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("6.1",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");

        }
      
        [Test]
        public void Test_SAMSUNG_A300()
        {
            // This string carries both "UP/4.1.19k" and "UP.Browser/4.1.19k-XXXX", and the
            // expected version is still "4.1" despite the letter and dash suffixes.
            R = Mobile.Process("SAMSUNG-SGH-A300/1.0 UP/4.1.19k UP.Browser/4.1.19k-XXXX UP.Link/5.1.1a (Google WAP Proxy/1.0)");
    
            Assert.AreEqual("SGH-A300",    R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Samsung",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("4.1",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");
        }
    }

    [TestFixture]
    public class CapabiltiesMobile_Sharp
    {
        Result R;
        Settings Mobile;

        public CapabiltiesMobile_Sharp()
        {
            Mobile = new Settings(EmbededFile.CodeProject_SourceForge);
        }

        [Test]
        public void Test_SHARP_GX10()
        {
            // This string has no slash or browser token, so only manufacturer, model and the
            // mobile flag are asserted.
            R = Mobile.Process("SHARP-TQ-GX10");

            // Sharp's manufacturer is expected in capitals as "SHARP", and the "TQ-" segment is
            // not part of the expected model "GX10".
            Assert.AreEqual("SHARP",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("GX10",      R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual(true,        R.isMobileDevice,              "isMobileDevice Compare");
        }

        [Test]
        public void Test_SHARP_GX20()
        {
            // The MIDP and CLDC profile tokens come before "UP.Browser/6.2.2.2.107", and the
            // expected version is "6.2", taken from the first two parts.
            R = Mobile.Process("SHARP-TQ-GX20/1.0 Profile/MIDP-1.0 Configuration/CLDC-1.0 UP.Browser/6.2.2.2.107 (GUI) MMP/1.0");

            Assert.AreEqual("SHARP",       R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("GX20",        R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("6.2",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare"); 
        }
    }

    [TestFixture]
    public class CapabiltiesMobile_Siemens
    {
        Result R;
        Settings Mobile;

        public CapabiltiesMobile_Siemens()
        {
            Mobile = new Settings(EmbededFile.CodeProject_SourceForge);
        }

        [Test]
        public void Test_Siemens_C55()
        {
            // The "SIE" prefix is expected as "Siemens", and the "/18" after the model is not part
            // of the expected model "C55".
            R = Mobile.Process("SIE-C55/18 UP.Browser/5.0.3.3 (GUI) UP.Link/5.1.1.5");
            Assert.AreEqual("Siemens",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("C55",         R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("5.0",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");
        }

        [Test]
        public void Test_Siemens_M50()
        {
            // A five-part browser version, 5.0.2.3.100, is still expected as "5.0".
            R = Mobile.Process("SIE-M50/09 UP.Browser/5.0.2.3.100 (GUI) UP.Link/1.1");
            Assert.AreEqual("Siemens",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("M50",         R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("5.0",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");
        }

        [Test]
        public void Test_Siemens_ME45() 
        {
           R=Mobile.Process("SIE-ME45/28 UP.Browser/5.0.2.3.100 (GUI) UP.Link/5.1.1.2a");
           Assert.AreEqual("Siemens",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
           Assert.AreEqual("ME45",        R["mobileDeviceModel"],        "mobileDeviceModel Compare");
           Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
           Assert.AreEqual("5.0",         R.Version,                     "Browser Version Compare");
           Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");
        }

        [Test]
        public void Test_Siemens_MT50() 
        {
            // MT50 is checked against two strings with different suffixes after the model, "/09"
            // and "/17", and different UP.Link versions, one with the proxy note; both must give
            // the same results.
            R=Mobile.Process("SIE-MT50/09 UP.Browser/5.0.2.3.100 (GUI) UP.Link/5.1.1.3 (Google WAP Proxy/1.0)");
            Assert.AreEqual("Siemens",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("MT50",        R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("5.0",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");

            // Reassigning R here means the asserts below check only the second string's result.
            R=Mobile.Process("SIE-MT50/17 UP.Browser/5.0.2.3.100 (GUI) UP.Link/5.1.1.5");
            Assert.AreEqual("Siemens",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("MT50",        R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("5.0",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");
        }
        
        [Test]
        public void Test_Siemens_S55() 
        {
            // This string has an "MMP/1.0" token instead of UP.Link, and the browser is still
            // expected as "Phone.com" with version "6.1".
            R=Mobile.Process("SIE-S55/05 UP.Browser/6.1.0.5.121 (GUI) MMP/1.0");
            Assert.AreEqual("Siemens",     R.MobileDeviceManufacturer,    "MobileDeviceManufacturer Compare");
            Assert.AreEqual("S55",         R["mobileDeviceModel"],        "mobileDeviceModel Compare");
            Assert.AreEqual("Phone.com" ,  R.Browser,                     "Browser Name Compare");
            Assert.AreEqual("6.1",         R.Version,                     "Browser Version Compare");
            Assert.AreEqual(true,          R.isMobileDevice,              "isMobileDevice Compare");
        }
    }
}

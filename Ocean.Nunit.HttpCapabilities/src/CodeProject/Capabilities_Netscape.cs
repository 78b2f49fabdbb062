/*
 * Checks that a Settings object built from the embedded Browscap2003 data turns Netscape
 * user-agent strings into the expected browser name, version and platform. The constructor loads
 * the settings once. Each test then sends a series of agent strings through Process, stores each
 * Result in the shared field R and checks its Browser, Version and Platform properties before the
 * next call overwrites it. The cases cover version 3 and version 4 agents with language tags,
 * vendor suffixes, odd spacing and one string with no platform part. The third argument of each
 * assertion is the message NUnit reports on a mismatch.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;
namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
    /// <summary>
    /// NUnit finds and runs the [Test] methods of this class because of this attribute.
    /// </summary>
    [TestFixture]
    public class Capabilities_Netscape
    {
        /// <summary>
        /// Holds the settings that both tests parse with; it is set in the constructor, so Process
        /// can be called without further setup.
        /// </summary>
        private Settings Browser;
        /// <summary>
        /// Holds the last parsed result; each Process call replaces it, so each group of assertions
        /// checks only the agent string assigned just above it.
        /// </summary>
        private Result R;
        public Capabilities_Netscape()
        {
            // Built in the constructor rather than in each test, so the embedded data is loaded
            // once for this instance and shared by both tests.
            Browser = new Settings(EmbededFile.Browscap2003);
        }
        [Test]
        public void Test_Netscape_3()
        {      
            
            // The token inside the parentheses decides the platform: Win95 is expected to map to
            // the family name Win9X, not to itself.
            R = Browser.Process("Mozilla/3.04 (Win95; I)"); 
            Assert.AreEqual(  "Netscape" ,R.Browser,"Browser Name Compare");
            Assert.AreEqual(  "3.04" ,R.Version ,"Browser Version Compare" );
            Assert.AreEqual(  "Win9X" ,R.Platform ,"Browser Platform Compare" );

            // The version keeps its trailing text, so "3.01Gold" is expected whole rather than cut
            // to "3.01".
            R = Browser.Process("Mozilla/3.01Gold (WinNT; U)"); 
            Assert.AreEqual(  "Netscape" ,R.Browser,"Browser Name Compare");
            Assert.AreEqual(  "3.01Gold" ,R.Version ,"Browser Version Compare" );
            Assert.AreEqual(  "WinNT" ,R.Platform ,"Browser Platform Compare" );
             
            // A Macintosh agent with a 68K token is expected to report the platform Mac68K.
            R = Browser.Process("Mozilla/3.01Gold (Macintosh; I; 68K)"); 
            Assert.AreEqual(  "Netscape" ,R.Browser,"Browser Name Compare");
            Assert.AreEqual(  "3.01Gold" ,R.Version ,"Browser Version Compare" );
            Assert.AreEqual(  "Mac68K" ,R.Platform ,"Browser Platform Compare" );
            


        }

        [Test]
        public void Test_Netscape_4()
        {


            // Text between the language tag and the parenthesis, here C-INFOAVE, must not change
            // the result, which is still Netscape 4.04 on Win9X.
            R = Browser.Process("Mozilla/4.04 [en]C-INFOAVE (Win95; U ;Nav)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            // An X11 Linux agent with an i586 token is expected to report the platform Intel
            // rather than a Linux name.
            R = Browser.Process("Mozilla/4.06 [en] (X11; U; Linux 2.0.27 i586)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.06 [en] (WinNT; U)"); 
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.06 [en] (Win98; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.06 (Win95; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.05 [en] (Win95; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.05", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            // With no parenthesized part, the name and version are still found, and the platform
            // falls back to Unknown.
            R = Browser.Process("Mozilla/4.05 [en]");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.05", R.Version, "Browser Version Compare");
            Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");

            // Two spaces before the parenthesis must parse the same as one.
            R = Browser.Process("Mozilla/4.04 [en]C-NECCK  (Win95; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version , "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.04 [en]C-bls40  (Win95; U)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.04 [en] (WinNT; U)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.04 [en] (WinNT; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.04 [en] (Win95; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.02 [en] (Win95; I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.02", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            R = Browser.Process("Mozilla/4.01 [en] (Win95; U)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
                Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");

            // There are no spaces around or inside the parentheses here, which checks that
            // matching does not depend on that spacing.
            R = Browser.Process("Mozilla/4.01 [en](Win95;I)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");



        }

    }
}

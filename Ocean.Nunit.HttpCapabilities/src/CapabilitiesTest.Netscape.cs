/*
 * Feeds a series of old user-agent strings, each led by a 2.x, 3.x or 4.x product token, through
 * Browser.Process and checks each returned Result field by field: browser name, version, mobile
 * flag, platform, OS and bot flag. Browser is declared in another part of this partial class, so
 * every case here shares whatever state it holds and needs it ready before the test runs. The
 * cases split into two groups: strings expected to be recognised as a real browser, and strings
 * expected to be flagged as bots, whose expected name is Unknown and expected version is 0.0 even
 * when the leading token carries a number.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{
    public partial class CapabilitiesTest
    {
        /// <summary>
        /// All cases sit in one test method, and NUnit's Assert.AreEqual throws on the first
        /// mismatch, so one failure hides the outcome of every later string; moving a case into its
        /// own test is the way to see more than one failure at a time.
        /// </summary>
        [Test]
        public void Test_Netscape_2though4()
        {
            // R is overwritten by each Process call and read only by the asserts that follow it,
            // so each block depends only on its own input string.
            Result R;

            // Text glued after the bracketed language tag, and the irregular spacing around the
            // semicolon inside the comment, must not leak into the version, which stays 4.04, nor
            // stop the 95 token from giving the Win9X platform.
            R = Browser.Process(@"Mozilla/4.04 [en]C-INFOAVE (Win95; U ;Nav)");
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // A Unix-style comment: the i586 CPU token is expected to map to the Intel platform,
            // and the OS is expected without the kernel number 2.0.27 that comes before it.
            R = Browser.Process(@"Mozilla/4.06 [en] (X11; U; Linux 2.0.27 i586)"); 
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Intel", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Linux", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // The NT token gives WinNT for the platform and the NT name for the OS, whereas the 95
            // and 98 tokens share the Win9X platform but get different OS strings.
            R = Browser.Process(@"Mozilla/4.06 [en] (WinNT; U)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows NT", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // 98 shares the Win9X platform with 95, so a change that splits that platform group
            // must also update every 95 case.
            R = Browser.Process(@"Mozilla/4.06 [en] (Win98; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 98", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // Without the bracketed language tag the expectations are the same as with it, so
            // recognition of this string must not rely on that tag.
            R = Browser.Process(@"Mozilla/4.06 (Win95; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.06", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            R = Browser.Process(@"Mozilla/4.05 [en] (Win95; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.05", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // No parenthesized comment at all: browser and version are still expected to be
            // recognised while platform and OS fall back to Unknown; compare the bare strings
            // further down, which lack the language tag and are expected as bots.
            R = Browser.Process(@"Mozilla/4.05 [en]"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.05", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // Two spaces between the trailing text and the comment must be tolerated just as one
            // space is.
            R = Browser.Process(@"Mozilla/4.04 [en]C-NECCK  (Win95; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            R = Browser.Process(@"Mozilla/4.04 [en]C-bls40  (Win95; U)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            R = Browser.Process(@"Mozilla/4.04 [en] (WinNT; U)"); 
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
            Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows NT", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            R = Browser.Process(@"Mozilla/4.04 [en] (WinNT; I)"); 
            Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows NT", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            R = Browser.Process(@"Mozilla/4.04 [en] (Win95; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.04", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            R = Browser.Process(@"Mozilla/4.02 [en] (Win95; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.02", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            R = Browser.Process(@"Mozilla/4.01 [en] (Win95; U)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // No space between the tag and the comment and none after the semicolon, so splitting
            // the comment into tokens cannot depend on whitespace.
            R = Browser.Process(@"Mozilla/4.01 [en](Win95;I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // Two parenthesized groups, the first holding an unrecognised name and number: the
            // string is expected as a bot with name Unknown and version 0.0, so the 4.0 in the
            // leading token is not reported once the browser is not recognised.
            R = Browser.Process(@"Mozilla/4.0 (stat 0.11) (crawler@mail.example)"); 
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");

            R = Browser.Process(@"Mozilla/3.04 (Win95; I)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("3.04", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Win9X", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows 95", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // The Gold suffix is kept in the version, so versions are not limited to digits and
            // dots; trimming the version to its numbers would break both Gold cases.
            R = Browser.Process(@"Mozilla/3.01Gold (WinNT; U)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("3.01Gold", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows NT", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
               
            // The 68K token in the comment is expected to select the 68K variant of both the
            // platform and the OS string.
            R = Browser.Process(@"Mozilla/3.01Gold (Macintosh; I; 68K)"); 
	        Assert.AreEqual("Netscape", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("3.01Gold", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Mac68K", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Macintosh 68K", R.OS, "Browser OS Compare");
	        Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // A bare leading token with no tag and no comment is expected as a bot, unlike the
            // earlier 4.05 string that is recognised; the only difference between the two inputs
            // is the bracketed language tag.
            R = Browser.Process(@"Mozilla/4.0"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
            Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");

            // Even though this string is flagged as a bot, platform and OS are still expected from
            // its comment: NT 5.1 maps to WinNT and to the OS string asserted below, so OS
            // detection does not depend on browser recognition.
            R = Browser.Process(@"Mozilla/4.0 (Crazy Browser 1.0.1; Windows NT 5.1)"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Microsoft Windows XP", R.OS, "Browser OS Compare");
               
	        // This and the next three cases carry a 3.0 leading token with an unrecognised name in
	        // the comment; all four are expected as bots with every other field Unknown, 0.0 or
	        // false.
	        R = Browser.Process(@"Mozilla/3.0 (Planetweb/2.100 JS SSL US; Dreamcast US)"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");
               
	        // This string and the next differ only in the trailing version number and must give
	        // identical results.
	        R = Browser.Process(@"Mozilla/3.0 (Liberate DTV 1.2)"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");
               
	        R = Browser.Process(@"Mozilla/3.0 (Liberate DTV 1.1)"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");
               
	        R = Browser.Process(@"Mozilla/3.0 (DreamKey/2.0)"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");

	        // A bare 2.x token gets the same bot result as the bare 4.0 one, so a version number
	        // in the leading token is not enough for a string to be recognised.
	        R = Browser.Process(@"Mozilla/2.02"); 
	        Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
	        Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
	        Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
	        Assert.AreEqual(false, R.isMobileDevice, "isMobileDevice Compare");
	        Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
	        Assert.AreEqual("Unknown", R.OS, "Browser OS Compare");
        }
    }
}

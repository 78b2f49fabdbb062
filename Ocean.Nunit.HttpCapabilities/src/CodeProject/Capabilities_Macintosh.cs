using System.Diagnostics;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;
using System;

namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
    /// <summary>
    /// One fixture runs every Macintosh identification string through a single parser. Each case
    /// checks three values: the browser name, the version text and the platform name. Versions are
    /// compared as strings, so "0.85" and "0.850" count as different results.
    /// </summary>
    [TestFixture]
    public class Capabilities_Macintosh
    {
        /// <summary>
        /// Built once in the constructor and shared by every test. Each case therefore expects
        /// Process to give the same answer no matter which strings were parsed before it.
        /// </summary>
        private Settings Browser;
        /// <summary>
        /// Overwritten by every Process call. Each group of asserts reads only the result of the
        /// call just above it.
        /// </summary>
        private Result R;

        /// <summary>
        /// NUnit constructs the fixture before running its tests, so the rule file is loaded once
        /// here rather than in each test.
        /// </summary>
        public Capabilities_Macintosh()
        {
            // The rules come from the embedded Macintosh file. A test here fails if that file
            // lacks a pattern for the string, even when the parser code itself is unchanged.
            Browser = new Settings(EmbededFile.Macintosh);
        }

        /// <summary>
        /// iCab appears both under its own product token and inside a "Mozilla/4.5 (compatible;
        /// ...)" wrapper. Both forms must give the same name, version and platform.
        /// </summary>
        [Test]
        public void Test_Icab()
        {
            //'iCab/2.8.2 (Macintosh; U; 68K)'
            R = Browser.Process("iCab/2.8.2 (Macintosh; U; 68K)");
            // The name is compared case-sensitively, so it must come out as "iCab", not "ICAB" or
            // "icab".
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            // The version is kept exactly as written after the slash, with all three parts:
            // "2.8.2" stays "2.8.2".
            Assert.AreEqual("2.8.2", R.Version, "Browser Version Compare");
            // The "68K" token must map to "Mac68K". This is the only case in the fixture where the
            // platform is not "MacPPC".
            Assert.AreEqual("Mac68K", R.Platform, "Browser Platform Compare");

            //'iCab/2.9.5 (Macintosh; U; PPC; Mac OS X)'
            R = Browser.Process("iCab/2.9.5 (Macintosh; U; PPC; Mac OS X)");
            // The trailing "Mac OS X" field must not change the browser name or version.
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.5", R.Version, "Browser Version Compare");
            // "Mac OS X" does not give a platform of its own. The "PPC" field still decides it,
            // giving "MacPPC".
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'iCab/2.9.7 (Macintosh; U; PPC)'
            R = Browser.Process("iCab/2.9.7 (Macintosh; U; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.7", R.Version, "Browser Version Compare");
            // With no OS field after "PPC", the platform is still "MacPPC".
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'iCab/2.9.8 (Macintosh; U; PPC)'
            R = Browser.Process("iCab/2.9.8 (Macintosh; U; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.8", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'iCab/2.9.8 (Macintosh; U; PPC; Mac OS X)'
            R = Browser.Process("iCab/2.9.8 (Macintosh; U; PPC; Mac OS X)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.8", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/4.5 (compatible; iCab 2.7.1; Macintosh; I; PPC)'
            R = Browser.Process("Mozilla/4.5 (compatible; iCab 2.7.1; Macintosh; I; PPC)");
            // In the compatible form, the name must come from the "iCab" token inside the
            // parentheses, not from the leading "Mozilla" product.
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            // The version comes from the text after "iCab " (separated by a space, not a slash),
            // so "2.7.1" is expected, not "4.5" from the Mozilla prefix.
            Assert.AreEqual("2.7.1", R.Version, "Browser Version Compare");
            // The "I" field in place of "U" must not affect the platform.
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/4.5 (compatible; iCab 2.9.6; Macintosh; U; PPC; Mac OS X)'
            R = Browser.Process("Mozilla/4.5 (compatible; iCab 2.9.6; Macintosh; U; PPC; Mac OS X)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.6", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/4.5 (compatible; iCab 2.9; Macintosh; U; PPC)'
            R = Browser.Process("Mozilla/4.5 (compatible; iCab 2.9; Macintosh; U; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            // A two-part version is returned as is. "2.9" is not padded to "2.9.0".
            Assert.AreEqual("2.9", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
        }
        /// <summary>
        /// In Safari strings the reported version is "0." followed by the whole-number part of the
        /// Safari token. The AppleWebKit token and any text after a dot are ignored. For example,
        /// Safari/125.11 gives "0.125" and Safari/85.8 gives "0.85".
        /// </summary>
        [Test]
        public void Test_AppleWebKit()
        {
            //'Mozilla/5.0 (000000000; 0; 000 000 00 0; 00000) AppleWebKit/85.8.2 (KHTML, like Gecko) Safari/85.8'
            R = Browser.Process("Mozilla/5.0 (000000000; 0; 000 000 00 0; 00000) AppleWebKit/85.8.2 (KHTML, like Gecko) Safari/85.8");
            // Here the parenthesised fields carry no "Macintosh" or "PPC" text at all, yet the
            // expected results are unchanged. Name and platform must come from the
            // AppleWebKit/Safari tokens alone.
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // The version is built from Safari/85.8: the whole part 85 is kept, giving "0.85". The
            // AppleWebKit/85.8.2 value plays no part.
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            // No platform text appears in this string, but "MacPPC" is still expected.
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; da-dk) AppleWebKit/85 (KHTML, like Gecko) Safari/85'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; da-dk) AppleWebKit/85 (KHTML, like Gecko) Safari/85");
            // A locale field such as "da-dk" must not affect any of the three values.
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // A Safari token with no dot still works: Safari/85 gives "0.85".
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // Here AppleWebKit/124 and Safari/125.1 differ. The expected "0.125" proves the Safari
            // token is the one used.
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // Safari/125.7 gives "0.125". The minor part 7 is dropped and does not show up as
            // "0.1257" or "0.125.7".
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.11'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.11");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // A two-digit minor part is dropped too: Safari/125.11 gives "0.125", not "0.12511".
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/74 (KHTML, like Gecko) Safari/74'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/74 (KHTML, like Gecko) Safari/74");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // A two-digit whole part keeps its width: Safari/74 gives "0.74", not "0.074".
            Assert.AreEqual("0.74", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/103u (KHTML, like Gecko) Safari/100'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/103u (KHTML, like Gecko) Safari/100");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // A letter suffix on the AppleWebKit token ("103u") must not break parsing. The
            // version still comes from Safari/100, giving "0.100".
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/103u (KHTML, like Gecko) Safari/100.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/103u (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // The trailing zero is kept because the value is text: Safari/100.1 gives "0.100", not
            // "0.1".
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/106.2 (KHTML, like Gecko) Safari/100.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/106.2 (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // The AppleWebKit number (106.2) is higher than Safari's (100.1). The expected "0.100"
            // confirms that the larger number is not picked.
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/124 (KHTML, like Gecko) Safari/125'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/124 (KHTML, like Gecko) Safari/125");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.4 (KHTML, like Gecko) Safari/125.9'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.4 (KHTML, like Gecko) Safari/125.9");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.4.2 (KHTML, like Gecko) Safari/125.9'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.4.2 (KHTML, like Gecko) Safari/125.9");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5 (KHTML, like Gecko) Safari/125.9'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5 (KHTML, like Gecko) Safari/125.9");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.11'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.11");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.12'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.12");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.6 (KHTML, like Gecko) Safari/125.11'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.6 (KHTML, like Gecko) Safari/125.11");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/146.1 (KHTML, like Gecko) Safari/146'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/146.1 (KHTML, like Gecko) Safari/146");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // Safari/146 gives "0.146". The AppleWebKit minor part ".1" is ignored.
            Assert.AreEqual("0.146", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/60 (like Gecko) Safari/60'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/60 (like Gecko) Safari/60");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // This string has no "KHTML," before "like Gecko". The Safari rule must still match
            // when that text is missing.
            Assert.AreEqual("0.60", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/73 (KHTML, like Gecko) Safari/73'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/73 (KHTML, like Gecko) Safari/73");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.73", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/74 (KHTML, like Gecko) Safari/74'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/74 (KHTML, like Gecko) Safari/74");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.74", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85 (KHTML, like Gecko) Safari/85'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85 (KHTML, like Gecko) Safari/85");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.5'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.5");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.6'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.6");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.7'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.8.2 (KHTML, like Gecko) Safari/85.8'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.8.2 (KHTML, like Gecko) Safari/85.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-gb) AppleWebKit/124 (KHTML, like Gecko) Safari/125'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-gb) AppleWebKit/124 (KHTML, like Gecko) Safari/125");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-gb) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-gb) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/103u (KHTML, like Gecko) Safari/100'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/103u (KHTML, like Gecko) Safari/100");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/103u (KHTML, like Gecko) Safari/100.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/103u (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/106.2 (KHTML, like Gecko) Safari/100.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/106.2 (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/124 (KHTML, like Gecko) Safari/125'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/124 (KHTML, like Gecko) Safari/125");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; fr-fr) AppleWebKit/73 (KHTML, like Gecko) Safari/73'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; fr-fr) AppleWebKit/73 (KHTML, like Gecko) Safari/73");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.73", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; sv-se) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; sv-se) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");

            //'Mozilla/5.0 (Macintosh; U; PPC Mac OS X; th-th) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7'
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; th-th) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
        }
        /// <summary>
        /// The OmniWeb version is built from the "v" build number, not from the "4.1" release
        /// number. For example, v422 gives "4.22": the first digit, a dot, then the remaining
        /// digits.
        /// </summary>
        [Test]
        public void Test_OmniWeb()
        {
            //'Mozilla/4.5 (compatible; OmniWeb/4.1-v422; Mac_PowerPC)'
            R = Browser.Process("Mozilla/4.5 (compatible; OmniWeb/4.1-v422; Mac_PowerPC)");
            // The name is taken from the "OmniWeb/" token inside the compatible wrapper, not from
            // "Mozilla".
            Assert.AreEqual("OmniWeb", R.Browser, "Browser Name Compare");
            // The expected value is not "4.1", even though "4.1" appears right after the slash.
            Assert.AreEqual("4.22", R.Version, "Browser Version Compare");
            // The single field "Mac_PowerPC" must map to the same "MacPPC" as the separate
            // "Macintosh" and "PPC" fields used by the other browsers.
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
        }

    }
}

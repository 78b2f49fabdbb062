/*
 * Checks that Settings.Process turns Macintosh user-agent strings into a browser name, version,
 * platform and OS, and flags none of them as a bot. One Settings instance, built in the
 * constructor, serves every case. Each case stores its Result in the shared field R and then
 * asserts five properties on it. Test_Icab covers both the native "iCab/x" layout and the
 * "compatible; iCab x" layout. Test_AppleWebKit covers Safari strings, whose version is reported
 * as "0." plus the whole-number part of the Safari token, and Test_OmniWeb covers a version built
 * from a "-v" suffix.
 */
using System;

using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{

	/// <summary>
	/// NUnit finds the three [Test] methods through this attribute. They share the fields below,
	/// but none depends on another having run first, because each reassigns R before asserting on
	/// it.
	/// </summary>
	[TestFixture]
	public class Capabilities_Macintosh
	{

        /// <summary>
        /// Parser under test. It is set once in the constructor and reused by every Process call in
        /// the fixture, so all cases run against the same EmbededFile.OFF configuration.
        /// </summary>
        Settings Browser;
        /// <summary>
        /// Holds only the Result of the latest Process call. Each case overwrites it, so an
        /// assertion always reads the result for the string processed just above it.
        /// </summary>
        Result R;

        /// <summary>
        /// NUnit by default builds one fixture instance, so this runs once before the tests, and
        /// the tests share the single Settings object.
        /// </summary>
        public Capabilities_Macintosh()
		{
			// Every expectation in this fixture is checked against Settings built with
			// EmbededFile.OFF, so changing this argument means rechecking all cases.
			Browser = new Settings(EmbededFile.OFF);
		}

        /// <summary>
        /// Covers iCab in two layouts: the product token first ("iCab/2.8.2"), and iCab named
        /// inside a "compatible" list behind a Mozilla/4.5 prefix. In both layouts Browser must be
        /// "iCab" and Version must be the text after the slash or space.
        /// </summary>
        [Test]
        public void Test_Icab()
        {

            // "68K" in the parentheses maps to Platform "Mac68K" and OS "Macintosh 68K", while the
            // lone "U" token does not affect any expected value.
            R = Browser.Process("iCab/2.8.2 (Macintosh; U; 68K)");
            // The third argument of each Assert.AreEqual is the message NUnit prints on failure.
            // It names the property but not the input string, so the reported source line is what
            // identifies the failing case.
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.8.2", R.Version, "Browser Version Compare");
            Assert.AreEqual("Mac68K", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh 68K", R.OS, "Browser OS Compare");
            // IsBot is asserted false for every string here, since no bot user agent appears in
            // this fixture, so bot detection is only checked for the negative case.
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // The platform is the same PPC as in a plain PPC string, but the trailing "Mac OS X"
            // token changes OS from "Macintosh PPC" to "Macintosh OS X" while Platform stays
            // "MacPPC".
            R = Browser.Process("iCab/2.9.5 (Macintosh; U; PPC; Mac OS X)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.5", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // Without "Mac OS X", a PPC string yields OS "Macintosh PPC". Compare the case above,
            // which differs only by that token.
            R = Browser.Process("iCab/2.9.7 (Macintosh; U; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.7", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // Repeats the plain PPC layout with version 2.9.8, and the next case adds "Mac OS X"
            // to the same version, so the pair separates the OS token from the version.
            R = Browser.Process("iCab/2.9.8 (Macintosh; U; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.8", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // Pairs with the previous case: the version 2.9.8 is the same and only the OS token is
            // added, so only OS changes.
            R = Browser.Process("iCab/2.9.8 (Macintosh; U; PPC; Mac OS X)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.8", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
            // Compatible layout: the leading "Mozilla/4.5" must not be reported as browser or
            // version. iCab comes from "iCab 2.7.1", with a space instead of a slash, and the "I"
            // token in place of "U" changes no expected value.
            R = Browser.Process("Mozilla/4.5 (compatible; iCab 2.7.1; Macintosh; I; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.7.1", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
            // In the compatible layout, appending "Mac OS X" gives OS "Macintosh OS X", the same
            // rule as in the native layout.
            R = Browser.Process("Mozilla/4.5 (compatible; iCab 2.9.6; Macintosh; U; PPC; Mac OS X)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9.6", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
            // A two-part version "2.9" is expected as written, with no ".0" padded on, so Version
            // is passed through as text rather than normalised to three parts.
            R = Browser.Process("Mozilla/4.5 (compatible; iCab 2.9; Macintosh; U; PPC)");
            Assert.AreEqual("iCab", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.9", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
        }

        /// <summary>
        /// Covers Safari strings. Version is expected as "0." followed by the whole-number part of
        /// the "Safari/" token, with anything after its first dot dropped: "Safari/125.7" gives
        /// "0.125" and "Safari/85" gives "0.85". The AppleWebKit number is not used for it, as the
        /// cases whose WebKit and Safari numbers differ show. Every case here expects Platform
        /// "MacPPC" and OS "Macintosh OS X".
        /// </summary>
        [Test]
        public void Test_AppleWebKit()
        {
            
        	// The parenthesised section here holds no readable platform or OS text, yet the
        	// expected values match the later "PPC Mac OS X" entry that has the same
        	// AppleWebKit/85.8.2 and Safari/85.8 tokens.
        	R = Browser.Process("Mozilla/5.0 (000000000; 0; 000 000 00 0; 00000) AppleWebKit/85.8.2 (KHTML, like Gecko) Safari/85.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            // "Safari/85.8" becomes "0.85": the ".8" after the first dot is dropped and "0." is
            // put in front.
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

        	// A locale tag such as "da-dk" sits in the fourth parenthesised slot. The combined
        	// token "PPC Mac OS X" must yield both "MacPPC" and "Macintosh OS X" on its own.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; da-dk) AppleWebKit/85 (KHTML, like Gecko) Safari/85");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// AppleWebKit/124 together with Safari/125.1 gives "0.125", not "0.124", which shows
        	// the version is read from the Safari token.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// WebKit 125.2 with Safari/125.7 is repeated under several locales below, and all of
        	// those cases expect "0.125".
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// A two-digit fraction "125.11" still reduces to "0.125", because the cut happens at
        	// the dot, not after a fixed number of digits.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.11");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// With "Safari/74" and no fraction, Version is "0.74".
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; de-de) AppleWebKit/74 (KHTML, like Gecko) Safari/74");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.74", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// The AppleWebKit token "103u" carries a letter suffix. The expected "0.100" comes
        	// from "Safari/100", so the letter never reaches Version.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/103u (KHTML, like Gecko) Safari/100");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// Same WebKit as the previous case but with Safari/100.1. The ".1" is dropped, giving
        	// "0.100", the same result as plain "Safari/100".
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/103u (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// WebKit 106.2 against Safari/100.1 gives "0.100", so a higher WebKit number does not
        	// override the Safari token.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/106.2 (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// A Safari token with no dot ("Safari/125") gives the same "0.125" as "125.1" and
        	// "125.7" above.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/124 (KHTML, like Gecko) Safari/125");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.4 (KHTML, like Gecko) Safari/125.9");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.4.2 (KHTML, like Gecko) Safari/125.9");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5 (KHTML, like Gecko) Safari/125.9");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// "125.12" also maps to "0.125", so builds that differ only after the dot collapse to
        	// one version string.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.11");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.5 (KHTML, like Gecko) Safari/125.12");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/125.5.6 (KHTML, like Gecko) Safari/125.11");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// A whole part of 146 gives "0.146", so the result is not limited to the 85–125 range
        	// seen above.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/146.1 (KHTML, like Gecko) Safari/146");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.146", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// The trailer reads "(like Gecko)" without "KHTML", yet Browser must still be
        	// "Safari", so that word is not needed to recognise it.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/60 (like Gecko) Safari/60");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.60", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// The smallest Safari numbers in the set, 73 and 74, give "0.73" and "0.74", so "0."
        	// is put in front regardless of size.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/73 (KHTML, like Gecko) Safari/73");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.73", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/74 (KHTML, like Gecko) Safari/74");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.74", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85 (KHTML, like Gecko) Safari/85");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// Several cases share Safari 85 with WebKit 85 or 85.7, and Safari fractions .5, .6,
        	// .7 and .8 all give "0.85".
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.5");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.6");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.7 (KHTML, like Gecko) Safari/85.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// Readable counterpart of the first case in this test: the same AppleWebKit/85.8.2 and
        	// Safari/85.8 tokens with the same expected results.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en) AppleWebKit/85.8.2 (KHTML, like Gecko) Safari/85.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.85", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// The region-qualified locale "en-gb" is expected to give the same results as plain
        	// "en" with the same tokens.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-gb) AppleWebKit/124 (KHTML, like Gecko) Safari/125");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-gb) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// The "en-us" entries repeat the "en" cases above token for token, so a change that
        	// reacts to the locale would show as a mismatch between the two groups.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/103u (KHTML, like Gecko) Safari/100");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/103u (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/106.2 (KHTML, like Gecko) Safari/100.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.100", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/124 (KHTML, like Gecko) Safari/125");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/124 (KHTML, like Gecko) Safari/125.1");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-us) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	// "fr-fr", "sv-se" and "th-th" add more locale tags, and no expected value depends on
        	// the locale.
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; fr-fr) AppleWebKit/73 (KHTML, like Gecko) Safari/73");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.73", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        	R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; sv-se) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.8");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
            // The last Safari case: its Safari/125.7 token matches earlier ones and gives "0.125".
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; th-th) AppleWebKit/125.2 (KHTML, like Gecko) Safari/125.7");
            Assert.AreEqual("Safari", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.125", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
            
        }

		/// <summary>
		/// Covers OmniWeb inside a "compatible" list, where both the version and the platform are
		/// spelled differently from the other browsers here.
		/// </summary>
		[Test]
		public void Test_OmniWeb()
		{
            // The version comes from the build after "-v", not from "4.1": "v422" is expected as
            // "4.22", which is 422 with a dot after its first digit. The platform token
            // "Mac_PowerPC" maps to "MacPPC", and OS is "Macintosh OS X" even though the string
            // holds no "Mac OS X" text.
            R = Browser.Process("Mozilla/4.5 (compatible; OmniWeb/4.1-v422; Mac_PowerPC)");
            Assert.AreEqual("OmniWeb", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.22", R.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", R.OS, "Browser OS Compare");
            // OmniWeb, like every other case in the fixture, must not be flagged as a bot.
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
		}
   
	}
	
}

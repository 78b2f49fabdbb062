/*
 * Checks browser detection for Gecko user agent strings: each sample goes through
 * Settings.Process, and the test compares the returned browser name, version, platform code and
 * the build value read through the result's string indexer. One Settings object, built in the
 * constructor from the embedded Gecko_Browser resource, serves every test method. R is overwritten
 * by each Process call and then read by the four asserts that follow it. The samples are grouped
 * into methods by the leading digits of their Gecko/ build token, and a last method holds
 * malformed cases.
 */
namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
    using System;
    using NUnit.Framework;
    using Ocean.Nunit.HttpCapabilities;
    using Ocean.Web.HttpCapabilities;

    /// <summary>
    /// NUnit fixture with no SetUp or TearDown methods, so the constructor is the only place where
    /// shared state is prepared. Each test method runs a fixed list of strings in sequence. Classic
    /// NUnit asserts throw on the first mismatch, so one wrong expectation stops the rest of that
    /// method; later strings in the same method go unchecked until it is fixed.
    /// </summary>
    [TestFixture]
    public class Capabilities_Gecko
    {

        #region Fields

        /// <summary>
        /// Detection rules shared by all tests. It is created once in the constructor and only read
        /// after that, through Process. Because one instance handles every sample, each expectation
        /// assumes Process gives the same answer for a string no matter which strings were
        /// processed before it. Any state kept between calls could make a case pass or fail
        /// depending on its position in the list.
        /// </summary>
        private Settings Browser;
        /// <summary>
        /// Holds the most recent detection result. Each block assigns it and then reads it four
        /// times. The field is never reset between blocks, so if an assignment line were removed,
        /// the asserts below it would silently check the previous string's result and could still
        /// pass.
        /// </summary>
        private Result R;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds the Settings object from the EmbededFile.Gecko_Browser resource before any test
        /// runs. If the resource is missing or its content cannot be parsed, the failure happens
        /// when the fixture is constructed, and NUnit then reports every test in this class as
        /// failed rather than any single case.
        /// </summary>
        public Capabilities_Gecko()
            => Browser = new Ocean.Web.HttpCapabilities.Settings(EmbededFile.Gecko_Browser);

        #endregion

        /// <summary>
        /// Samples whose build token starts with 2001. They cover vendor tokens that carry a digit
        /// suffix before the slash, several Windows platform spellings, and engine-only strings
        /// where the version has to come from the rv: field.
        /// </summary>
        [Test]
        public void Test_Gecko2001()
        {
            // Worked trace: the name comes from the vendor token after the build, with the 6 that
            // precedes the slash dropped, so the expected name has no trailing digit. The version
            // is the text after that slash, 6.2, not the rv: value 0.9.4. "PPC Mac OS X" maps to
            // MacPPC, and the eight digits after Gecko/ become the build. The CDonDemand field
            // inside the parentheses must not disturb platform or language parsing.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X; en-US; CDonDemand; rv:0.9.4) Gecko/20011022 Netscape6/6.2");
            // NUnit's AreEqual takes the expected value first and the actual value second. Keeping
            // that order makes failure output label the values correctly. Every block uses the
            // same message text, so the stack trace line is what shows which sample failed.
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            // The build is read through the result's string indexer with the key "BrowserBuild"
            // rather than through a typed property. A change to that key name in the detection
            // rules or in Result would break all four build asserts at once, and only the indexer
            // lookup would show it.
            Assert.AreEqual("20011022", R["BrowserBuild"], "Browser Build Compare");

            // The platform field here is just "PPC", with no "Mac OS X" text, yet the expected
            // code is still MacPPC. The mapping therefore has to accept the shorter form inside a
            // Macintosh parenthesis as well as the longer one used in the block above.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            // A parenthesized comment follows the vendor version. The expected version stays 6.2,
            // so the text after the space and the parentheses must not join the version, and the
            // closing parenthesis must not be mistaken for the end of the platform section.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC; en-US; rv:0.9.4) Gecko/20011022 Netscape6/6.2 (e-Time Inc.)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011022", R["BrowserBuild"], "Browser Build Compare");

            // The vendor version has three dotted parts, 6.2.1, and all three are expected.
            // Whatever limits the rv: value to three parts elsewhere in this file does not shorten
            // this vendor version, which is kept whole.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC; en-US; rv:0.9.4) Gecko/20011130 Netscape6/6.2.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011130", R["BrowserBuild"], "Browser Build Compare");

            // "Win 9x 4.90" holds a space and a sub-version, yet it maps to the same Win9X code as
            // "Win98" and "Win95" below. Platform matching must tolerate the space and ignore the
            // trailing numbers.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Win 9x 4.90; en-US; CDonDemand; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win 9x 4.90; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win 9x 4.90; en-US; rv:0.9.4) Gecko/20011019 Netscape6/6.2");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            // The revision field reads "m18" rather than "rv:...", and the Windows token is
            // "Win95". The version comes from the vendor token, 6.01, whose leading zero after the
            // dot must survive as text rather than be normalised to 6.1.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Win95; en-US; m18) Gecko/20010131 Netscape6/6.01");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.01",     R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010131", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-GB; rv:0.9.4) Gecko/20011019 Netscape6/6.2");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            // This string has no rv: field at all; the parentheses end after CDonDemand. Because a
            // vendor token is present, the expected name and version come from it, so a missing
            // revision must not cause a failure or fall back to a default when a vendor version
            // exists.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; CDonDemand) Gecko/20010726 Netscape6/6.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; m18) Gecko/20010131 Netscape6/6.01");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.01",     R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010131", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:0.9.4) Gecko/20011019 Netscape6/6.2");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            // "Windows NT 5.0" maps to WinNT. Together with the 5.1, 5.2 and "WinNT4.0" samples,
            // this shows that the NT code is expected whatever the NT version number is.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:0.9.4) Gecko/20011019 Netscape6/6.2");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            // The same string as the block above plus a parenthesized suffix after the vendor
            // token. All four expected values match the plain form, which shows the suffix has no
            // effect on any field.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:0.9.4) Gecko/20011019 Netscape6/6.2 (e-Time Inc.)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            // Engine-only case: nothing follows the build. The expected name is the generic
            // Mozilla default and the version is taken from the rv: field, 0.9.6. Compare this
            // with the block above it, where the same rv: prefix gave way to the vendor version
            // 6.2.1.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:0.9.6) Gecko/20011128");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.9.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            // "Windows NT 5.1" also maps to WinNT. The blocks that follow add different
            // parenthesized suffixes after the vendor token and expect exactly the same four
            // results.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            // The suffix inside these parentheses is opaque text. The test only requires that it
            // changes none of the four fields, so a rule that matched letters inside it could
            // break these cases.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1 (CPQCA3C01)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1 (CPQUS3C01)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.4) Gecko/20011019 Netscape6/6.2");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            // The build here differs from the other 6.2 samples but the vendor version is
            // unchanged. Name, version and build are therefore checked independently, so a rule
            // that guessed the version from the build would fail this case.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2 (e-Warner Bros.)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1 (CK-Com21)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1 (CPQCA2C02)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            // Another opaque suffix in parentheses, written in lowercase letters and digits. Its
            // expected results match the suffix-free sample two blocks above, so case and content
            // of the suffix must not matter.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1 (emach0202)");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            // The language token is es-ES instead of en-US. Locale is not asserted anywhere in
            // this file, but it sits between the platform and rv: fields, so parsing must skip it
            // whatever its value.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; es-ES; rv:0.9.4) Gecko/20011019 Netscape6/6.2");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011019", R["BrowserBuild"], "Browser Build Compare");

            // "WinNT4.0" has no space and no "Windows" prefix, yet it is expected to give WinNT,
            // the same code as "Windows NT 5.x". The NT detection must therefore cover this
            // compact spelling too.
            R = Browser.Process("Mozilla/5.0 (Windows; U; WinNT4.0; en-US; rv:0.9.2) Gecko/20010726 Netscape6/6.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010726", R["BrowserBuild"], "Browser Build Compare");

            // A French locale with the compact NT spelling and a three-part vendor version.
            // Nothing here is new on its own, but it checks that these variations also work
            // together.
            R = Browser.Process("Mozilla/5.0 (Windows; U; WinNT4.0; fr-FR; rv:0.9.4) Gecko/20011128 Netscape6/6.2.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20011128", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:0.9.2.1) Gecko/20010901");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.9.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010901", R["BrowserBuild"], "Browser Build Compare");

            // A plain three-part revision, 0.9.4, which is kept unchanged. Read with the block
            // above, it shows that truncation only drops parts beyond the third.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:0.9.4) Gecko/20010923");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.9.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20010923", R["BrowserBuild"], "Browser Build Compare");
        }

        /// <summary>
        /// Samples whose build token starts with 2002. They add Alpha and SunOS platforms,
        /// pre-release letters in rv:, and strings where the product token sits before the
        /// parenthesis instead of after the build.
        /// </summary>
        [Test]
        public void Test_Gecko2002()
        {
            // Worked trace: the token after the build has a V-prefixed version and a parenthesized
            // suffix, but the expected name is the default and the version comes from rv:, 1.0rc2,
            // letters included. The detection rules must therefore ignore this trailing token.
            // "OpenVMS DEC_3000_Model_500" maps to Alpha even though the word alpha does not
            // appear in it.
            R = Browser.Process("Mozilla/5.0 (X11; U; OpenVMS DEC_3000_Model_500; en-US; rv:1.0rc2) Gecko/20020513 CSWB/V1.0 (Compaq)");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0rc2",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Alpha",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020513", R["BrowserBuild"], "Browser Build Compare");

            // The rv: value 1.0.0 keeps its trailing zero; the version is compared as a string, so
            // 1.0.0 and 1.0 are different results. A Korean locale token sits in the usual
            // position.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; ko-KR; rv:1.0.0) Gecko/20020529");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.0",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020529", R["BrowserBuild"], "Browser Build Compare");

            // "OSF1 alpha" maps to Alpha. With the OpenVMS samples, the Alpha code has to be
            // reachable from at least two different platform spellings.
            R = Browser.Process("Mozilla/5.0 (X11; U; OSF1 alpha; en-US; rv:1.1) Gecko/20020828");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Alpha",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020828", R["BrowserBuild"], "Browser Build Compare");

            // "SunOS sun4u" maps to SunOS. The four-part rv: is not used here, because the vendor
            // token supplies 6.2.3, so no truncation applies.
            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; en-US; rv:0.9.4.1) Gecko/20020518 Netscape6/6.2.3");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("6.2.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020518", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; en-US; rv:1.0.0) Gecko/20020605");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.0",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020605", R["BrowserBuild"], "Browser Build Compare");

            // Here the vendor token has no digit before the slash, yet the expected name is the
            // same one produced by the digit-suffixed form in earlier blocks. Both spellings must
            // resolve to one name, and the version 7.0 keeps its trailing zero.
            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; en-US; rv:1.0.1) Gecko/20020920 Netscape/7.0");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("7.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020920", R["BrowserBuild"], "Browser Build Compare");

            // The revision 1.1b ends in a letter with no digit after it, and the expected version
            // keeps that letter.
            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; en-US; rv:1.1b) Gecko/20020804");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.1b",     R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020804", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; nl-NL; rv:1.1) Gecko/20020827");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.1",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020827", R["BrowserBuild"], "Browser Build Compare");

            // Worked trace: the product token comes right after the Mozilla/5.0 prefix and before
            // the parenthesis, which holds "X11; Linux i686; U;" with the U last and a trailing
            // semicolon. The expected name and version 1.2.0 come from that leading token, the
            // platform is still Intel, and nothing follows the build.
            R = Browser.Process("Mozilla/5.0 Galeon/1.2.0 (X11; Linux i686; U;) Gecko/20020408");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.0",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020408", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 Galeon/1.2.1 (X11; Linux i686; U;) Gecko/20020417");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020417", R["BrowserBuild"], "Browser Build Compare");

            // A leading product token plus a second name/version token after the build. The
            // expected name and version come from the leading token, so this form takes priority
            // over the trailing token, which would otherwise supply the name in the 2004 samples.
            R = Browser.Process("Mozilla/5.0 Galeon/1.2.5 (X11; Linux i686; U;) Gecko/20020623 Debian/1.2.5-0.woody.1");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.5",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020623", R["BrowserBuild"], "Browser Build Compare");

            // A plain leading-token sample; its version 1.2.6 and build are taken as they are.
            R = Browser.Process("Mozilla/5.0 Galeon/1.2.6 (X11; Linux i686; U;) Gecko/20020830");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20020830", R["BrowserBuild"], "Browser Build Compare");

            // The same two-token form as the block above, with a different trailing version
            // suffix; the leading token still wins.
            R = Browser.Process("Mozilla/5.0 Galeon/1.2.7 (X11; Linux i686; U;) Gecko/20021226 Debian/1.2.7-6");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.7",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20021226", R["BrowserBuild"], "Browser Build Compare");
        }

        /// <summary>
        /// Samples whose build token starts with 2003: engine-only strings in several locales, plus
        /// leading-token strings whose version parts run past one digit.
        /// </summary>
        [Test]
        public void Test_Gecko2003()
        {
            // rv:1.4.1 with an es-ES locale. The expected version is the full three-part revision,
            // confirming that exactly three parts pass through untruncated.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; es-ES; rv:1.4.1) Gecko/20031030");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.4.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20031030", R["BrowserBuild"], "Browser Build Compare");

            // A two-part revision, 1.4, which is expected unchanged. Shorter revisions are not
            // padded to three parts.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; it-IT; rv:1.4) Gecko/20030630");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.4",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20030630", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; ja-JP; rv:1.4.1) Gecko/20031030");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.4.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20031030", R["BrowserBuild"], "Browser Build Compare");

            // A Polish locale and a two-part revision, 1.5; locale still plays no part in the
            // result.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; pl-PL; rv:1.5) Gecko/20031007");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.5",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20031007", R["BrowserBuild"], "Browser Build Compare");

            // SunOS with rv:1.2.1 and no vendor token, so the default name and the revision
            // version apply on this platform too.
            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; en-US; rv:1.2.1) Gecko/20030711");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20030711", R["BrowserBuild"], "Browser Build Compare");

            // Version 1.2.11 has a two-digit last part. The expected string shows that version
            // parts are copied as text rather than limited to one digit each.
            R = Browser.Process("Mozilla/5.0 Galeon/1.2.11 (X11; Linux i686; U;) Gecko/20030716");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.11",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20030716", R["BrowserBuild"], "Browser Build Compare");

            // The same leading product token with an earlier version, 1.2.7. The expected build is
            // simply the digits after Gecko/, whatever the version.
            R = Browser.Process("Mozilla/5.0 Galeon/1.2.7 (X11; Linux i686; U;) Gecko/20030131");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.7",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20030131", R["BrowserBuild"], "Browser Build Compare");
        }

        /// <summary>
        /// Samples whose build token starts with 2004. These add name/version tokens after the
        /// build that become the browser, pre-release vendor versions, and Linux architectures that
        /// map to UNIX instead of Intel.
        /// </summary>
        [Test]
        public void Test_Gecko2004()
        {
            // "OpenVMS AlphaServer_300_4/266" contains a slash inside the platform field. The
            // expected results show that this slash must not be read as a name/version pair, and
            // the platform still maps to Alpha.
            R = Browser.Process("Mozilla/5.0 (X11; U; OpenVMS AlphaServer_300_4/266; en-US; rv:1.5) Gecko/20040116");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.5",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Alpha",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040116", R["BrowserBuild"], "Browser Build Compare");

            // Engine-only reference sample for the next block: rv:1.7.2 gives the default name and
            // version 1.7.2.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.2) Gecko/20040806");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040806", R["BrowserBuild"], "Browser Build Compare");

            // Worked trace: a token whose version carries a hyphen and a suffix follows the build.
            // The expected name comes from that token, but the version is 1.7.2, which equals both
            // the rv: value and the token's text before the hyphen, so this test cannot tell which
            // of the two sources supplied it.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.2) Gecko/20040820 Debian/1.7.2-4");
            Assert.AreEqual("Debian",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040820", R["BrowserBuild"], "Browser Build Compare");

            // A trailing name/version token with a version, 1.4.6, that differs from rv:1.7.3. The
            // expected version comes from the token, so in this form the trailing token's version
            // is preferred over the revision.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20040918 Epiphany/1.4.6");
            Assert.AreEqual("Epiphany", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.4.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040918", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20040919");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040919", R["BrowserBuild"], "Browser Build Compare");

            // The same product name that appeared before the parenthesis in earlier samples
            // appears here after the build. It is expected to be recognised in either position
            // with the same name.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20040922 Galeon/1.3.17");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.3.17",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040922", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20040927");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040927", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20041007 Debian/1.7.3-5");
            Assert.AreEqual("Debian",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041007", R["BrowserBuild"], "Browser Build Compare");

            // The vendor version 1.0RC1 keeps its uppercase pre-release letters and digit, so
            // version text is not lowercased or cut at the first letter.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20041026 Firefox/1.0RC1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0RC1",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041026", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20041118 Galeon/1.3.18");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.3.18",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041118", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.3) Gecko/20041204");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041204", R["BrowserBuild"], "Browser Build Compare");

            // Version 1.0 from the vendor token, compared with rv:1.7.5. The two values differ,
            // and the vendor value is the one expected.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.5) Gecko/20041107 Firefox/1.0");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041107", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.5) Gecko/20041119 Firefox/1.0");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041119", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.5) Gecko/20041127 Firefox/1.0");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041127", R["BrowserBuild"], "Browser Build Compare");

            // Worked trace: after the vendor token comes a second name/version token and then a
            // parenthesized note. The expected name and version 1.0 come from the first token
            // after the build, so later tokens and the note are ignored.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.5) Gecko/20041128 Firefox/1.0 StumbleUpon/1.999 (Debian package 1.0-4)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041128", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.5) Gecko/20041227 Firefox/1.0");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041227", R["BrowserBuild"], "Browser Build Compare");

            // rv:1.7b has a letter suffix, but the trailing token's version 1.3.14 is expected, so
            // the revision is not used when a recognised token follows the build.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7b) Gecko/20040402 Galeon/1.3.14");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.3.14",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040402", R["BrowserBuild"], "Browser Build Compare");

            // Same trailing token as the earlier hyphenated sample, but the locale field is a bare
            // "fr" with no region. It is expected to parse just the same.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; fr; rv:1.7.2) Gecko/20040820 Debian/1.7.2-4");
            Assert.AreEqual("Debian",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040820", R["BrowserBuild"], "Browser Build Compare");

            // The parentheses hold no locale at all: "Linux i686; rv:1.7.3". The rv: field is the
            // fourth item here rather than the fifth, and the vendor version 0.10.1 has a
            // two-digit middle part that must be kept.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; rv:1.7.3) Gecko/20041001 Firefox/0.10.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.10.1",   R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041001", R["BrowserBuild"], "Browser Build Compare");

            // "Linux ppc" maps to UNIX, not Intel or MacPPC. The Intel code is expected only for
            // the i686 form, and the PPC-to-MacPPC mapping applies only inside Macintosh strings.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux ppc; en-US; rv:1.7.3) Gecko/20041007 Debian/1.7.3-5");
            Assert.AreEqual("Debian",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("UNIX",     R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20041007", R["BrowserBuild"], "Browser Build Compare");

            // "Linux x86_64" also maps to UNIX, not Intel, so the Intel code is tied to the i686
            // token rather than to every x86 architecture.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux x86_64; en-US; rv:1.6) Gecko/20040115");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.6",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("UNIX",     R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040115", R["BrowserBuild"], "Browser Build Compare");

            // SunOS with a two-part revision, 1.4, and no vendor token: the default name and
            // unpadded version again.
            R = Browser.Process("Mozilla/5.0 (X11; U; SunOS sun4u; en-US; rv:1.4) Gecko/20040414");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.4",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("SunOS",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20040414", R["BrowserBuild"], "Browser Build Compare");
        }

        /// <summary>
        /// Samples whose build token starts with 2005. They are mostly vendor-token strings across
        /// many locales and Windows versions, plus trailing spaces, version suffixes and a few
        /// engine-only strings.
        /// </summary>
        [Test]
        public void Test_Gecko2005()
        {
            // "PPC Mac OS X Mach-O" adds an extra word after the OS name. It still maps to MacPPC,
            // so text after the PPC marker does not change the code.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            // Another vendor token on the Macintosh platform; its version 0.8.4 is taken from the
            // token rather than from rv:1.7.8.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.7.8) Gecko/20050427 Camino/0.8.4");
            Assert.AreEqual("Camino",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.8.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050427", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            // The string ends with a space after the vendor version. The expected version is
            // exactly 0.8 with no trailing space, so surrounding whitespace must be removed or
            // excluded from the captured text.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.8b) Gecko/20050130 Camino/0.8 ");
            Assert.AreEqual("Camino",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.8",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050130", R["BrowserBuild"], "Browser Build Compare");

            // rv:1.8b2 carries a letter and a digit, but the vendor token wins again; the trailing
            // space is handled as in the block above.
            R = Browser.Process("Mozilla/5.0 (Macintosh; U; PPC Mac OS X Mach-O; en-US; rv:1.8b2) Gecko/20050321 Camino/0.8 ");
            Assert.AreEqual("Camino",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.8",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("MacPPC",   R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win 9x 4.90; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win 9x 4.90; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win 9x 4.90; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            // A short parenthesized suffix follows the vendor token. The results match the
            // suffix-free sample above it.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1 (ax)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            // Win98 with no vendor token: the default name and version 1.7.8 from rv:. The next
            // block is the same string with a vendor token, and it switches both name and version.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:1.7.8) Gecko/20050511");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.8",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; es-AR; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; es-ES; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Win98; it-IT; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Win9X",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; de-DE; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; de-DE; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; de-DE; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-GB; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            // The vendor version 0.9.6 is lower than the rv: value 1.7.5, yet it is still
            // expected. No numeric comparison chooses the larger value; the source of the version
            // is decided by which tokens are present.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.5) Gecko/20050308 Firefox/0.9.6");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.9.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050308", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            // A second name/version token follows the vendor token on Windows. It is ignored, as
            // in the Linux sample, and the first token after the build supplies both name and
            // version.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1 StumbleUpon/1.9993");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            // Engine-only on Windows NT 5.0: the default name, version 1.7.6 from rv:, and the
            // build. This mirrors the earlier Linux engine-only cases on a different platform.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.6) Gecko/20050319");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050319", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.7) Gecko/20050414");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.7",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.8) Gecko/20050511");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.8",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4 StumbleUpon/1.9993");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            // rv:1.8b with a vendor version of 1.0 and a trailing space. Two rules apply at once
            // here: the vendor version beats the revision, and the trailing space is not part of
            // it.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; en-US; rv:1.8b) Gecko/20050201 Firefox/1.0 ");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050201", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; nl-NL; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; nl-NL; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.0; pl-PL; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; ca-AD; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; cs-CZ; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; de-DE; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; de-DE; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; de-DE; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; de-DE; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; el-GR; rv:1.7.8) Gecko/20050418 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050418", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-GB; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-GB; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-GB; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-GB; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.5) Gecko/20050302 Firefox/0.9.6");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.9.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050302", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.5) Gecko/20050308 Firefox/0.9.6");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.9.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050308", R["BrowserBuild"], "Browser Build Compare");

            // A vendor token without a digit suffix, version 8.0, on NT 5.1. It gives the same
            // name as the digit-suffixed forms from the 2001 samples.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.5) Gecko/20050512 Netscape/8.0");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("8.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050512", R["BrowserBuild"], "Browser Build Compare");


            // A three-part version, 8.0.1, for the same vendor token, kept whole. The blank line
            // above it is only spacing.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.5) Gecko/20050519 Netscape/8.0.1");
            Assert.AreEqual("Netscape", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("8.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050519", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            // Worked trace: rv:1.7.6, then vendor version 1.0, then a second token with version
            // 1.9991. The expected version is 1.0, which rules out both the revision and the last
            // token in the string.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0 StumbleUpon/1.9991");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1 StumbleUpon/1.9992");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1 StumbleUpon/1.9993");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            // Version 1.0.1ms0 has letters and a digit directly after the numeric part. The whole
            // token is expected, so the version capture must not stop at the first non-digit.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050301 Firefox/1.0.1ms0");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1ms0", R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050301", R["BrowserBuild"], "Browser Build Compare");

            // A parenthesized suffix made of two words separated by a space. It is ignored like
            // the single-word suffixes.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050308 Firefox/1.0.1 (MOOX M3)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050308", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050314 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050314", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2 StumbleUpon/1.9993");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            // Engine-only on NT 5.1 with rv:1.7.6. The default name and revision version apply
            // here just as on NT 5.0 and Linux.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.6) Gecko/20050319");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050319", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.8) Gecko/20050421 Firefox/1.0.4 (MOOX M3)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050421", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4 (ax)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            // Another two-word parenthesized suffix after a three-part vendor version; none of the
            // four results change.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.7.8) Gecko/20050515 Firefox/1.0.4 (stipe s8v3)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050515", R["BrowserBuild"], "Browser Build Compare");

            // Engine-only with rv:1.8a6, where the letter sits between digits. The full value is
            // expected as the version.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8a6) Gecko/20050111");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.8a6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050111", R["BrowserBuild"], "Browser Build Compare");

            // rv:1.8b2 with vendor version 1.0 and a trailing space, the NT 5.1 counterpart of the
            // earlier NT 5.0 sample.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8b2) Gecko/20050523 Firefox/1.0 ");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050523", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; es-AR; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; es-ES; rv:1.7.6) Gecko/20050303 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050303", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; es-ES; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fi-FI; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fr-FR; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fr-FR; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fr-FR; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fr-FR; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fr-FR; rv:1.7.7) Gecko/20050414 Firefox/1.0.3 StumbleUpon/1.9995");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; fr-FR; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; hu-HU; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; hu-HU; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; it-IT; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; it-IT; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; ja-JP; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; nl-NL; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            // Engine-only with an nl-NL locale. The next block is identical apart from the vendor
            // token, which again changes both name and version.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; nl-NL; rv:1.7.7) Gecko/20050414");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.7",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; nl-NL; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; nl-NL; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pl-PL; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pl-PL; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pl-PL; rv:1.7.6) Gecko/20050321 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050321", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-BR; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-BR; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-BR; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-BR; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-PT; rv:1.7.6) Gecko/20050223 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050223", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-PT; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; pt-PT; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; ru-RU; rv:1.7.6) Gecko/20050226 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050226", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; sl-SI; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; sl-SI; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; sv-SE; rv:1.7.6) Gecko/20050318 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; sv-SE; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; tr-TR; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            // A zh-TW locale plus a parenthesized suffix. The build here differs from most 1.0.3
            // samples and is still copied exactly.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.1; zh-TW; rv:1.7.7) Gecko/20050418 Firefox/1.0.3 (MOOX M2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050418", R["BrowserBuild"], "Browser Build Compare");

            // "Windows NT 5.2" maps to WinNT, so it falls in the same group as 5.0 and 5.1 rather
            // than getting a separate code.
            R = Browser.Process("Mozilla/5.0 (Windows; U; Windows NT 5.2; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            // Worked trace: the vendor version is 1.0, and a parenthetical after it holds other
            // version-like numbers. The expected version stays 1.0, so digits inside the
            // parentheses after the vendor token must not be picked up.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-GB; rv:1.7.6) Gecko/20050524 Firefox/1.0 (Ubuntu package 1.0.2 MFSA2005-44)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050524", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050225 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050225", R["BrowserBuild"], "Browser Build Compare");

            // A parenthetical after the vendor token that contains a hyphenated version. It is
            // ignored, and 1.0.1 is expected.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050306 Firefox/1.0.1 (Debian package 1.0.1-2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050306", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050309 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050309", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050310 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050310", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050317 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050317", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050318 Firefox/1.0.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050318", R["BrowserBuild"], "Browser Build Compare");

            // A hyphenated trailing token on Linux with rv:1.7.6. As before, the expected name
            // comes from the token and the version equals both the revision and the token's
            // pre-hyphen text.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050324 Debian/1.7.6-1");
            Assert.AreEqual("Debian",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.7.6",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050324", R["BrowserBuild"], "Browser Build Compare");

            // Vendor token, then a second name/version token, then a parenthetical. Only the first
            // token after the build counts, and 1.0 is expected.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050324 Firefox/1.0 StumbleUpon/1.999 (Ubuntu package 1.0.2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050324", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050325 Firefox/1.0.2 (Debian package 1.0.2-1)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050325", R["BrowserBuild"], "Browser Build Compare");

            // Two parentheticals follow the vendor token. Neither one changes the name, the
            // version 1.6.3 or the platform parsed from the first parenthesis.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050405 Epiphany/1.6.3 (Ubuntu) (Ubuntu package 1.0.2)");
            Assert.AreEqual("Epiphany", R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.6.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050405", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050406 Firefox/1.0.2 (Debian package 1.0.2-3)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050406", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050412 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050412", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.6) Gecko/20050416 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050416", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            // A hyphenated name/version token follows the vendor token. Here the expected name and
            // version come from the vendor token, unlike the samples where a hyphenated token is
            // the only one after the build.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.7) Gecko/20050414 Firefox/1.0.3 SUSE/1.0.3-1.1");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.7) Gecko/20050418 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050418", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.7) Gecko/20050421 Firefox/1.0.3 (Debian package 1.0.3-2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050421", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.7) Gecko/20050504 Firefox/1.0.3");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050504", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; en-US; rv:1.7.8) Gecko/20050511 Firefox/1.0.4");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.4",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050511", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; it-IT; rv:1.7.6) Gecko/20050306 Firefox/1.0.1 (Debian package 1.0.1-2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.1",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050306", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; it-IT; rv:1.7.6) Gecko/20050325 Firefox/1.0.2 (Debian package 1.0.2-1)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050325", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; nl-NL; rv:1.7.6) Gecko/20050512 Firefox/1.0 (Ubuntu package 1.0.2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050512", R["BrowserBuild"], "Browser Build Compare");

            R = Browser.Process("Mozilla/5.0 (X11; U; Linux i686; ru-RU; rv:1.7.7) Gecko/20050421 Firefox/1.0.3 (Debian package 1.0.3-2)");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.3",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050421", R["BrowserBuild"], "Browser Build Compare");

            // "Linux x86_64" with a vendor token still maps to UNIX, so the vendor token does not
            // affect platform mapping.
            R = Browser.Process("Mozilla/5.0 (X11; U; Linux x86_64; en-US; rv:1.7.6) Gecko/20050414 Firefox/1.0.2");
            Assert.AreEqual("Firefox",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.0.2",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("UNIX",     R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("20050414", R["BrowserBuild"], "Browser Build Compare");
        }

        /// <summary>
        /// Edge cases outside the dated groups: a build token that is a single digit, and a string
        /// with a non-standard Mozilla version, a lowercase platform word and no rv: or vendor
        /// token.
        /// </summary>
        [Test]
        public void Test_Gecko()
        {
            // The build token is just "0", and that exact string is expected. Build extraction
            // must not require eight digits, and it must not turn a zero into an empty or missing
            // value.
            R = Browser.Process(@"Mozilla/5.0 Galeon/1.2.5 (X11; Linux i686; U;) Gecko/0");
            Assert.AreEqual("Galeon",   R.Browser,         "Browser Name Compare");
            Assert.AreEqual("1.2.5",    R.Version,         "Browser Version Compare");
            Assert.AreEqual("Intel",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("0",        R["BrowserBuild"], "Browser Build Compare");

            // Worked trace: the prefix version is 5.001, "windows" is lowercase, and the NT field
            // reads "NT4.0" with no rv: or vendor token. The expected name is the default, the
            // version falls back to "0.0", the platform is still WinNT, so matching cannot depend
            // on letter case, and the eight-digit build is copied without any check on its value.
            R = Browser.Process(@"Mozilla/5.001 (windows; U; NT4.0; en-us) Gecko/25250101");
            Assert.AreEqual("Mozilla",  R.Browser,         "Browser Name Compare");
            Assert.AreEqual("0.0",      R.Version,         "Browser Version Compare");
            Assert.AreEqual("WinNT",    R.Platform,        "Browser Platform Compare");
            Assert.AreEqual("25250101", R["BrowserBuild"], "Browser Build Compare");
        }

    }
} // End of namespace Ocean.Nunit.HttpCapabilities.CodeProject

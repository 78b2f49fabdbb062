/*
 * Checks that a Settings object built from EmbededFile.Desktop turns Opera user-agent strings into
 * the expected browser, version, platform, OS and bot values. Each case passes one raw string to
 * Process and compares five fields of the returned Result with fixed literals. One Settings
 * instance, held in a field, serves every call. One Result variable is overwritten case after
 * case, so each block of asserts reads the call just above it. The strings cover the "Mozilla/...
 * Opera n.nn" layout, with zero, one or two MSIE tokens, and the "Opera/n.nn (...)" layout, with
 * many language tags and some damaged tails.
 */
using System;

using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{

    public partial class CapabilitiesTest
    {
        /// <summary>
        /// The field initializer runs when NUnit constructs the fixture, so an exception from the
        /// Settings constructor fails the fixture before the first assertion runs. Every Process
        /// call in Test_Opera goes through this one object, so all cases share whatever state it
        /// holds, and they run in the order written. Mind the name clash. This field is the parser,
        /// while the Browser property read from each Result further down is the plain string name
        /// that the parser returns.
        /// </summary>
        private Settings Browser = new Settings(EmbededFile.Desktop);

        /// <summary>
        /// All Opera cases live in this one test. Assert.AreEqual throws on the first mismatch and
        /// so ends the method. One wrong field therefore hides the outcome of every later string,
        /// and a failing run does not show how many cases are broken. The message texts are the
        /// same for all cases, so the user agent that failed has to be found from the expected and
        /// actual values in the failure report, or from the stack trace, which points at the
        /// failing assert.
        /// </summary>
        [Test]
        public void Test_Opera()
        {
            // Declared once with no initial value and then reassigned by each Process call, so
            // each block of five asserts reads the Result of the call directly above it. When
            // copying a block to add a case, copy its Process line too. A block left without its
            // own call quietly checks the previous string's result, and it can still pass if the
            // two strings share every expected value, as many neighbouring cases here do.
            Result g;
            #region Opera
            // The first case uses the "Mozilla/3.0" prefix, with the Opera token after the
            // parentheses and no MSIE token at all. Version comes out as "6.05", the number after
            // "Opera ", not the "3.0" after "Mozilla/". The "(Windows 98; U)" group yields OS
            // "Microsoft Windows 98" in the "Win9X" family. Neither the "U" entry nor the "[en]"
            // tag changes any of the five fields.
            g = Browser.Process("Mozilla/3.0 (Windows 98; U) Opera 6.05  [en]");
            // Arguments are in NUnit's (expected, actual, message) order, so a failure report
            // labels the literal as expected and the parsed value as actual. Browser must be
            // "Opera" for every string in this method, whatever MSIE or Mozilla tokens come before
            // the Opera one. A result that names the browser after an earlier token shows up here
            // first, because this assert comes first in each block.
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            // Version is compared as a string, and NUnit compares strings exactly and with case.
            // "6.05" has to come back with the zero that leads its minor part. The version is
            // never handled as a number in these checks. If it were, values such as "5.10" or
            // "7.50" further on would lose their trailing zero, becoming 5.1 and 7.5, and the
            // exact comparison would fail.
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            // Platform is a family, not the full product name. Windows 95, 98 and ME all report
            // "Win9X" in this method. Windows 2000, XP, NT 4.0 and Server 2003 all report "WinNT".
            // Keeping Platform apart from OS means two strings can share a family while their OS
            // text differs, as in 98 against ME.
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            // OS carries the full product text, including the "Microsoft " prefix and the spaces,
            // and it must match exactly. It is set independently of Platform, as the bare "Linux"
            // cases show later: there OS is filled in while Platform falls back to "Unknown".
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            // IsBot must be false for every string in this method, including those with damaged
            // tails, extra words or trailing text after the language tag. None of that extra text
            // may be taken as a sign of a crawler.
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Same layout as the case above, with only the Opera number changed to 7.21. The pair
            // shows that Version is read from each string and is not fixed by its layout or by the
            // "Mozilla/3.0" prefix.
            g = Browser.Process("Mozilla/3.0 (Windows 98; U) Opera 7.21  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.1" is reported as OS "Microsoft Windows XP" in the "WinNT" family. The
            // literal token "Windows XP" in the MSIE 5.0 cases further on must give the same OS
            // string, so both spellings have to land on one value.
            g = Browser.Process("Mozilla/3.0 (Windows NT 5.1; U) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            // Compared with the two Windows 98 cases above, only the OS entry inside the
            // parentheses differs here. Platform moves from "Win9X" to "WinNT", so these three
            // cases together show the family switching on the OS token alone, with the prefix, the
            // "U" entry and the language tag held constant.
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // This is the first string that carries an "MSIE 5.0" token before the word "Opera".
            // Browser must still come out as "Opera", and Version as "5.0" from the Opera token,
            // not from the MSIE one. Here the two numbers happen to match, so the "MSIE 5.23;
            // Mac_PowerPC" case and the MSIE 6.0 cases are the ones that show which token was
            // read. Any parser rule that picks MSIE before Opera breaks every "compatible; MSIE"
            // case from here on.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux) Opera 5.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", g.Version, "Browser Version Compare");
            // "Linux" alone, with no CPU token such as "i686", leaves Platform as "Unknown" while
            // OS is still "Linux". The OS name therefore does not decide the platform. Only the
            // two bare-Linux cases reach this fallback. The "Linux 2.4.18 i686" case a few lines
            // down differs only by the kernel and CPU text and gets "Intel" instead.
            Assert.AreEqual("Unknown", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Second bare-Linux case, now with Opera 6.0. Platform must again be "Unknown" and
            // Version the one-digit-minor "6.0", so the platform fallback does not depend on the
            // Opera version. The "MSIE 5.0" token before it must still be passed over for the
            // version.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux) Opera 6.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("Unknown", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The kernel version "2.4.18" sits between "Linux" and "i686". It looks like a version
            // number, with digits and dots, but it must not become Version, which stays "5.0" from
            // the Opera token. The trailing "i686" gives Platform "Intel", unlike the bare "Linux"
            // cases just above.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux 2.4.18 i686) Opera 5.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "i386" counts as "Intel" just as "i686" does. The "Linux i586" case adds "i586", and
            // "FreeBSD i386" uses "i386" under FreeBSD, so all three x86 spellings share one
            // platform value.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux 2.4.2 i386) Opera 6.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Linux 2.4.7-10 i686" puts a dash inside the kernel version. Platform must still be
            // "Intel" from "i686", and Version "6.12" from the Opera token. So the extra
            // punctuation inside the platform group must move neither field.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux 2.4.7-10 i686) Opera 6.12  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.12", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Mac_PowerPC", written with an underscore, gives Platform "MacPPC" and OS "Macintosh
            // PPC". The later "Opera/7.54 (Macintosh; PPC Mac OS X; U)" case keeps the same
            // Platform but reports OS "Macintosh OS X". The OS field tells the two Mac spellings
            // apart, while Platform puts them in one family.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Mac_PowerPC) Opera 5.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Mac_PowerPC again, with Opera 6.0. The one-digit minor version must come back as
            // "6.0" next to the Mac mapping, just as it does under Windows and Linux.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Mac_PowerPC) Opera 6.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The literal token "Windows 2000" gives "WinNT" and "Microsoft Windows 2000". This
            // matches what "Windows NT 5.0" gives further on, so both spellings must agree.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 5.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Windows 2000 with Opera 5.12, right after 5.11. The two-digit minors must each come
            // back whole, so neither may be cut to "5.1". This pair is the first place where a
            // version reader that keeps only one digit after the dot would fail.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 5.12  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.12", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // This case and the next differ only in the spacing before "[en]": two spaces here,
            // one in the next. Both must give "6.01", so the end of the version is found by
            // whitespace, not by a fixed width or a fixed distance to the bracket. "Windows ME)
            // Opera 5.11 [en]" is another single-space case.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.01 [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // From "6.02" through "6.05" the Windows 2000 cases share one layout and differ only
            // in the last digit of the version. Each has to report its own value exactly, which
            // pins down that the final character of the number is kept and that no value carries
            // over from the case before.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.04  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[ja]" is the first language tag here that is not English. Only the text inside the
            // brackets differs from the case before, and all five fields stay the same. So the
            // language tag feeds none of the reported values, and any two-letter code is accepted
            // in that position.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.05  [ja]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows 95" maps to "Microsoft Windows 95" in the "Win9X" family, together with 98
            // and ME. In the next case the "[fi]" tag and the version change while OS and Platform
            // stay put, which again shows that the tag and the OS are read apart.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 95) Opera 6.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 95) Opera 6.05  [fi]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera 5.02  [de]" and the "[en]" case after it are the same string except for the
            // language code. Both must give "5.02", with the zero that leads the minor part kept
            // as written.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.02  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "5.10" keeps its trailing zero. Read as a number it would be 5.1, and the exact
            // string comparison against "5.10" would fail. The expected value is the token's text
            // exactly as it appears after "Opera ". The later "7.10", "7.20", "7.30" and "7.50"
            // cases rely on the same rule.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.10  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // A one-digit minor version, "6.0", is returned as written and not padded to "6.00".
            // "Opera/8.00" is likewise kept with both zeros.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The tail after the version is damaged: a tilde, an unclosed "[en", a second tilde
            // and then "[en]". Version must still be "6.01", so whatever ends the version has to
            // stop before the tilde and not take it in. Platform and OS come from the
            // parenthesized group before "Opera" and stay the usual Windows 98 values.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.01 ~ [en~ [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.04  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera 6.06" closes the run of 6.0x versions on Windows 98. Apart from the version,
            // every field matches the 6.05 case above, so this is one more check that the last
            // digit is read.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 6.06  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.06", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows ME" gives OS "Microsoft Windows ME" but Platform "Win9X", which groups it
            // with 95 and 98 rather than with the NT line. This case has one space before "[en]"
            // instead of the usual two. Like the Windows 2000 pair above, it needs no fixed
            // spacing between version and tag.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 5.11 [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 5.12  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.12", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The same string as the case above but with "[es]". All fields must be the same, so
            // the language code plays no part in the OS or version.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 5.12  [es]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.12", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Windows ME with "Opera 6.0". The short minor version must be returned as "6.0" here
            // as well, under the ME mapping.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 6.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 6.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 6.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 6.04  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 4.0" keeps its NT number in the OS text, "Microsoft Windows NT 4.0". NT
            // 5.0, 5.1 and 5.2 are instead reported by product name as 2000, XP and Server 2003.
            // All four share Platform "WinNT", so the NT number picks the OS text but never the
            // family.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows NT 4.0) Opera 6.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows NT 4.0", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // NT 4.0 with Opera 6.05 under "[de]" and then "[en]". Only the tag differs, and the
            // fields must not.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows NT 4.0) Opera 6.05  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows NT 4.0", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows NT 4.0) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows NT 4.0", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.1" in the MSIE 5.0 layout, with Opera 5.12. The OS must be the same
            // "Microsoft Windows XP" that the literal "Windows XP" cases right after it produce.
            // It stays inside "WinNT".
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows NT 5.1) Opera 5.12  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.12", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The language tag is broken, "[zh [zh-cn]", with two opening brackets. Like the
            // "Opera 6.01 ~ [en~ [en]" case, this checks that a damaged tail after the version
            // changes no reported field.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.0  [zh [zh-cn]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The "Windows XP" cases from 6.01 to 6.05 repeat one layout with rising versions.
            // Each reports "WinNT" and "Microsoft Windows XP", so the literal XP spelling gives
            // the same result at every version and tag.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.04  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // These "Windows XP) Opera 6.05" cases differ only in "[fr]", "[it]" and "[ja]". All
            // must report the same five fields as the "[en]" case before them.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.05  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.05  [it]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows XP) Opera 6.05  [ja]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "MSIE 5.23" has a two-digit minor that differs from Opera's "7.54". Version must be
            // "7.54", which shows that the Opera token was read and not the MSIE one. The
            // Mac_PowerPC mapping is the same as with MSIE 5.0, so a different MSIE number has no
            // effect on platform or OS.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.23; Mac_PowerPC) Opera 7.54  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh PPC", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The word "athlon" appears inside the kernel string "2.4.21-99-athlon", yet Platform
            // is "Intel" from the trailing "i686". The MSIE token here is "6.0" while Opera's is
            // "7.11", so a reader that took the MSIE number would show up as a wrong Version.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Linux 2.4.21-99-athlon i686) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Two MSIE tokens, "MSIE 6.0" and then "MSIE 5.5", come before the OS. Browser stays
            // "Opera" and Version is "7.0" from the Opera token, not "6.0" or "5.5". The OS entry
            // is the third item inside the parentheses here, so it has to be found wherever it
            // sits and not at a fixed place after "compatible;".
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 2000) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The same two-MSIE layout on Windows 98. "7.0" is a one-digit minor and must come
            // back unpadded. The Windows 98 mapping must match the single-MSIE cases exactly.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // From 7.01 to 7.03 the two-MSIE Windows 98 strings differ only in the Opera version.
            // Each must report its own number, with the zero after the dot kept.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The word "Bork-edition", separated by a space, sits between the version and the
            // language tag. Version must stay "7.02", with the word dropped. This is the
            // counterpart to the "u1" suffix of "Opera 7.54u1", which has no space and is kept.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.02 Bork-edition  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera 7.03" comes here with "[en]", then the hyphenated "[es-ES]", then "[nb]". The
            // region part after the dash must leave every field as it was in the "[en]" case.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.03  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.03  [nb]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The two-MSIE layout on Windows ME. OS is "Microsoft Windows ME" and the family
            // "Win9X", the same as with a single MSIE token, so the extra "MSIE 5.5" entry does
            // not affect the OS mapping.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera 7.03" on Windows ME across "[de]", "[en]" and "[es-ES]". Only the tag varies,
            // and all five fields must match.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.03  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.03  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.0" is reported by product name as "Microsoft Windows 2000", which
            // differs from the NT 4.0 naming in the "Windows NT 4.0" cases.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.0) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.0) Opera 7.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.0) Opera 7.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.0) Opera 7.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.1" with both MSIE tokens. OS must be "Microsoft Windows XP", the same
            // as in the single-MSIE and "Opera/" layouts, so the NT 5.1 mapping holds whatever
            // comes before it in the parentheses.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.1) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.1) Opera 7.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.1) Opera 7.02  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.1) Opera 7.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[ru]" with Opera 7.03 on NT 5.1. The fields are the same as with "[en]".
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.1) Opera 7.03  [ru]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The literal "Windows XP" in the two-MSIE layout closes this group. It must agree
            // with the NT 5.1 cases just above it, which keeps both XP spellings on one OS text in
            // this layout too.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows XP) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // From here on there is a single "MSIE 6.0" token. "Windows 95" with Opera 7.23 gives
            // the same Win9X mapping as it did under MSIE 5.0, so the MSIE number changes neither
            // OS nor family.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 95) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "7.10" keeps its trailing zero, as "5.10" did, and is returned as the exact text
            // after "Opera ".
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.10  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[es-ES]" and "[pt-BR]" are tags with a region. Like the plain ones, they leave
            // every field as in the "[en]" case with the same version.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.11  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.11  [pt-BR]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "7.20" keeps its trailing zero. The "7.21" to "7.23" cases that follow vary the last
            // digit and the tag over the same Windows 98 layout.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.20  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.21  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.21  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.21  [it]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.22  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.22  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.23  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "7.50" is the first 7.5x version, with its trailing zero kept. The 7.51, 7.53 and
            // 7.54 cases after it differ only in the last digit and the tag, so each must report
            // exactly its own number.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.50  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.51  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.53  [ja]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.53", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.54  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.54  [it]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.54  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.54  [pt-BR]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Windows ME cases under MSIE 6.0. "7.10" keeps its trailing zero under this OS as
            // well, and the family stays "Win9X".
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.10  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[es]" and "[nb]" with Opera 7.11 on Windows ME. Only the tag differs from the case
            // above, and all fields must match it.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.11  [es]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.11  [nb]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.20  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.20  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.23  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.23  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.51  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.51  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows ME) Opera 7.54  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // NT 4.0 in the MSIE 6.0 layout with "[fr]". The OS keeps its NT number, as in the NT
            // 4.0 cases under MSIE 5.0.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 4.0) Opera 7.11  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows NT 4.0", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.0" under a single MSIE 6.0 token gives OS "Microsoft Windows 2000",
            // the same as in the two-MSIE layout. The NT 5.0 cases that follow walk the Opera
            // version from 7.10 to 7.54.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.10  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.11  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.11  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.11  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.20  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.21  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.22  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[en-GB]" with Opera 7.23 on NT 5.0. The region-qualified English tag must give the
            // same fields as the plain "[en]" case after it.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.23  [en-GB]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[es-LA]" tag on NT 5.0. The region part is two letters like the others, and no
            // field may change.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.23  [es-LA]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.23  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.50  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.51  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.52  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.53  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.53", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0) Opera 7.54  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.1" with MSIE 6.0 is the largest group in the method. Every case maps
            // to "WinNT" and "Microsoft Windows XP", while only the version and the language tag
            // vary. So a change that breaks the NT 5.1 mapping fails on the first case of this
            // group.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.10  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.11  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.11  [es]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[hu]", "[ru]" and "[sv]" are more language codes with the same Opera 7.11. They
            // must leave every field as in the "[en]" case.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.11  [hu]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.11  [ru]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.11  [sv]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.20  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.21  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Text follows the closing "]" of the language tag: a word and its own number, "3.3".
            // Version must still be "7.21", so a number that appears after the language tag is not
            // taken as the version. The tail adds nothing to OS or Platform, and IsBot stays
            // false.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.21  [en] WebWasher 3.3");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.21  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[nl]" tag with Opera 7.21 on NT 5.1; the fields are the same as with "[en]".
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.21  [nl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.22  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.22  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.22  [es]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.22  [it]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [es-LA]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [it]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [nb]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.50  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.50  [es-LA]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.50  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.51  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.51  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.51  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.52  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[tr]" with Opera 7.52 on NT 5.1; the fields are unchanged from the "[en]" case
            // above.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.52  [tr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.53  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.53", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[fi]", "[nb]", "[pl]" and "[pt-BR]" with Opera 7.54 on NT 5.1. All report the same
            // five fields.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [fi]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [nb]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54  [pt-BR]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The update suffix "u1" is kept, so Version is "7.54u1", not "7.54". Letters that
            // follow the digits with no space belong to the version. Compare "Opera 7.02
            // Bork-edition", where a word separated by a space is dropped. "Opera/7.54u1" checks
            // the same suffix in the "Opera/" form.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.54u1  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54u1", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The language "de" sits inside the parentheses after the OS entry, and the string
            // ends in a parenthesized trailer with no brackets. Version must be "8.00" with both
            // zeros. The OS must still be XP, so the extra "; de" entry must not disturb the NT
            // 5.1 mapping, and the trailer must not feed the version.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; de) Opera 8.00 (www.proxomitron.de)");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("8.00", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Nothing follows the version: "Opera 7.60" ends the string. Version must still be
            // "7.60", so reading the version has to stop at the end of the input with no space or
            // bracket after it. The "; en" entry inside the parentheses is passed over as well.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; en) Opera 7.60");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.60", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.2" maps to "Microsoft Windows Server 2003" and stays in the "WinNT"
            // family. Only this case and "Opera/7.23" cover NT 5.2, once in the MSIE form and once
            // in the "Opera/" form.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2) Opera 7.51  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows Server 2003", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // An "X11;" entry comes before "Linux i586". It changes neither OS nor Platform: OS is
            // "Linux", and Platform is "Intel" as with the Linux strings that lack it.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i586) Opera 7.52  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "X11; Linux i686" with Opera 7.23, 7.50 and 7.54. The mapping matches the form
            // without X11, and the versions keep their trailing zeros.
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i686) Opera 7.23  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i686) Opera 7.50  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i686) Opera 7.54  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "(Windows 98;US)" has no space after the semicolon and "US" in place of "U". The OS
            // must still be "Microsoft Windows 98", so the OS token has to be found without a
            // space in front of it. There is no "compatible" or MSIE entry, and "Opera 3.61" is
            // the lowest version here.
            g = Browser.Process("Mozilla/4.0 (Windows 98;US) Opera 3.61  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("3.61", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The Mozilla prefix and the Opera token both say "4.01" here. This case alone cannot
            // show which number was read. The "Mozilla/4.78" cases, where the
            // Opera version differs, are the ones that separate the two.
            g = Browser.Process("Mozilla/4.01 (compatible; MSIE 5.0; Windows 98) Opera 4.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Mozilla/4.78" differs from "Opera 6.05", so this case tells the two numbers apart:
            // Version must be "6.05". A reader that took the number after "Mozilla/" would report
            // "4.78". "[cs]" is one more language code, with no effect.
            g = Browser.Process("Mozilla/4.78 (Windows 95; U) Opera 6.05  [cs]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Mozilla/4.78 with Opera 7.0. The one-digit Opera minor must not be confused with the
            // two-digit Mozilla one. NT 5.1 maps to XP in this layout as well.
            g = Browser.Process("Mozilla/4.78 (Windows NT 5.1; U) Opera 7.0  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.78 (Windows NT 5.1; U) Opera 7.22  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/4.78 (Windows NT 5.1; U) Opera 7.50  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The literal "Windows XP" in the Mozilla/4.78 layout. It gives "WinNT" and "Microsoft
            // Windows XP", the same as NT 5.1 just above.
            g = Browser.Process("Mozilla/4.78 (Windows XP; U) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Mozilla/5.0 (Windows 2000; U)" has no MSIE token. The version comes from "Opera
            // 6.04", not "5.0", and the literal "Windows 2000" still maps to "Microsoft Windows
            // 2000" in "WinNT".
            g = Browser.Process("Mozilla/5.0 (Windows 2000; U) Opera 6.04  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows 2000; U) Opera 6.05  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows 98; U) Opera 6.01  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows 98; U) Opera 7.11  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Mozilla/5.0 on Windows ME with text after "[ru]" that carries its own number, "3.0".
            // Version must be "6.04", so neither the "5.0" after "Mozilla/" nor the trailing "3.0"
            // may be taken. The trailing text leaves IsBot false.
            g = Browser.Process("Mozilla/5.0 (Windows ME; U) Opera 6.04  [ru] WebWasher 3.0");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows ME; U) Opera 7.03  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Windows NT 5.0" in the Mozilla/5.0 layout gives OS "Microsoft Windows 2000", as in
            // the MSIE layouts.
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.0; U) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.10  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.11  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.20  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.22  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.22", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "7.30" appears only in this case. Its trailing zero must be kept, as with the other
            // x.x0 versions.
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.30  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.30", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.50  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Mozilla/5.0 (Windows NT 5.1; U) Opera 7.51  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The literal "Windows XP" in the Mozilla/5.0 layout, with Opera 6.06 and "[fr]". It
            // maps to XP in "WinNT" as in every other layout.
            g = Browser.Process("Mozilla/5.0 (Windows XP; U) Opera 6.06  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.06", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // From here on the string starts with "Opera/", and the version follows the slash
            // directly, before the parentheses. There is no "Mozilla/" or MSIE token, and the
            // brackets come after the closing parenthesis. Version must be "5.12", the text
            // between the slash and the space.
            g = Browser.Process("Opera/5.12 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("5.12", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera/6.0" puts a one-digit minor right after the slash. It must come back as
            // "6.0", with the Windows 2000 literal mapped as usual.
            g = Browser.Process("Opera/6.0 (Windows 2000; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // This is the "Opera/" form of the broken tail "~ [en~ [en]" seen before. The version
            // comes before the parentheses here, yet the garbled text after them must still leave
            // "6.01" and the Windows 2000 mapping intact.
            g = Browser.Process("Opera/6.01 (Windows 2000; U) ~ [en~ [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera/6.01 (Windows XP; U)" with "[en-GB]" and then "[en]". Both give the same
            // fields, so the region tag has no effect in this layout either.
            g = Browser.Process("Opera/6.01 (Windows XP; U)  [en-GB]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.01 (Windows XP; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // Opera/6.03 to 6.05 on Windows 95, 98, 2000 and XP in the slash layout. Each OS and
            // family matches the result from the Mozilla layouts.
            g = Browser.Process("Opera/6.03 (Windows 95; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.03 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.03 (Windows XP; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.04 (Windows 95; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 95", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.04 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.04", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.05 (Windows 2000; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.05 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.05 (Windows 98; U)  [ru]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/6.05 (Windows XP; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.05", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Linux 2.4.18-19.8.0 i686" packs dots and a dash into the kernel version. Version
            // must be "6.11" from "Opera/6.11", not any part of the kernel text, and "i686" gives
            // "Intel".
            g = Browser.Process("Opera/6.11 (Linux 2.4.18-19.8.0 i686; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("6.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera/7.0 (Windows 2000; U)": a one-digit minor in the slash layout, with the
            // Windows 2000 literal.
            g = Browser.Process("Opera/7.0 (Windows 2000; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // In the slash layout, "Windows NT 5.1" and then the literal "Windows XP" with Opera
            // 7.0. Both must give the XP OS text.
            g = Browser.Process("Opera/7.0 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.0 (Windows XP; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.0", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.01 (Windows ME; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.01 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.01 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.01", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // In the slash layout the extra word sits between the version and the opening
            // parenthesis: "Opera/7.02 Bork-edition (". Version must be "7.02", as in the Mozilla
            // layout, where the word follows the version just before the brackets.
            g = Browser.Process("Opera/7.02 Bork-edition (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.02", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.03 (Windows ME; U)  [es]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.03 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.03 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.03", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.10 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.10 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.10 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.10", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Linux 2.4.18-bf2.4 i686": the kernel string holds letters and another "2.4" after
            // the dash. Version still comes from "Opera/7.11", and Platform is "Intel".
            g = Browser.Process("Opera/7.11 (Linux 2.4.18-bf2.4 i686; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.11 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.11 (Windows ME; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.11 (Windows NT 5.1; U)  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.11 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.11 (Windows NT 5.1; U)  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.11", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera/7.20 (Windows 98; U)  [pl]": the trailing zero is kept in the slash layout
            // too.
            g = Browser.Process("Opera/7.20 (Windows 98; U)  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.20 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.20", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.21 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.21", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows 98; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows ME; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "[es-LA]" with Opera/7.23 on NT 5.0; the fields are the same as in the "[en]" case
            // just above.
            g = Browser.Process("Opera/7.23 (Windows NT 5.0; U)  [es-LA]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.1; U)  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.1; U)  [en-GB]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.1; U)  [fi]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.1; U)  [it]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.23 (Windows NT 5.1; U)  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The NT 5.2 mapping to "Microsoft Windows Server 2003" in the "Opera/" form. It must
            // agree with the MSIE form, "Windows NT 5.2) Opera 7.51".
            g = Browser.Process("Opera/7.23 (Windows NT 5.2; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows Server 2003", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "(X11; FreeBSD i386; U)" gives OS "FreeBSD" and Platform "Intel" from "i386". This
            // is the only FreeBSD case, so it alone covers that OS mapping.
            g = Browser.Process("Opera/7.23 (X11; FreeBSD i386; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("FreeBSD", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // The slash layout with "X11; Linux i686". The Linux mapping is the same as in the
            // Mozilla layout.
            g = Browser.Process("Opera/7.23 (X11; Linux i686; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.23", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.50 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.50 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.50 (Windows NT 5.1; U)  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.50 (X11; Linux i686; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.50", g.Version, "Browser Version Compare");
            Assert.AreEqual("Intel", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Linux", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.51 (Windows ME; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows ME", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.51 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.51 (Windows NT 5.1; U)  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.51 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.51", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.52 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.52 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.52 (Windows NT 5.1; U)  [fr]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.52", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.53 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.53", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "(Macintosh; PPC Mac OS X; U)" gives Platform "MacPPC" and OS "Macintosh OS X". Here
            // the processor and the OS are separate words, unlike "Mac_PowerPC", and the OS must
            // come out as OS X rather than "Macintosh PPC".
            g = Browser.Process("Opera/7.54 (Macintosh; PPC Mac OS X; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("MacPPC", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Macintosh OS X", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.54 (Windows NT 5.0; U)  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.54 (Windows NT 5.0; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 2000", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.54 (Windows NT 5.1; U)  [de]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.54 (Windows NT 5.1; U)  [en]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.54 (Windows NT 5.1; U)  [es-ES]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            g = Browser.Process("Opera/7.54 (Windows NT 5.1; U)  [nb]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera/7.54u1 (Windows 98; U)" is the slash-layout form of the "u1" suffix. Version
            // must be "7.54u1", with the Windows 98 mapping unchanged.
            g = Browser.Process("Opera/7.54u1 (Windows 98; U)  [pl]");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.54u1", g.Version, "Browser Version Compare");
            Assert.AreEqual("Win9X", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows 98", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "Opera/7.60 (Windows NT 5.1; U; en)" has no brackets at all, and the language is the
            // last entry inside the parentheses. Version must be "7.60", the text before the space
            // and "(". The extra "; en" entry does not affect the XP mapping.
            g = Browser.Process("Opera/7.60 (Windows NT 5.1; U; en)");
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("7.60", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            // "8.00" is the highest version in the set. Both trailing zeros must be kept, and the
            // language sits inside the parentheses as in "Opera/7.60".
            g = Browser.Process("Opera/8.00 (Windows NT 5.1; U; en)");
            // This is the last case in the region and in the method. Opera cases added later
            // belong inside the region, before it closes, so that they run within this same test
            // and share its one Settings object.
            Assert.AreEqual("Opera", g.Browser, "Browser Name Compare");
            Assert.AreEqual("8.00", g.Version, "Browser Version Compare");
            Assert.AreEqual("WinNT", g.Platform, "Browser Platform Compare");
            Assert.AreEqual("Microsoft Windows XP", g.OS, "Browser OS Compare");
            Assert.AreEqual(false, g.IsBot, "Browser Bot Compare");
            #endregion
        }
    }
}

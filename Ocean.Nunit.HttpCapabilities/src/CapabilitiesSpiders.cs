/*
 * Checks that a user-agent classifier spots automated clients. Each test passes raw user-agent
 * strings to Settings.Process and asserts on the returned Result: the Browser name, the IsBot flag
 * and, from the later tests on, Version. One Settings instance is built in the constructor from
 * EmbededFile.Browser_Definitions_Xml and is reused by every test, so all expectations rest on
 * that single definitions source. Each test overwrites the shared field R before asserting, so
 * every assertion reads the Process call just above it. The cases vary casing, prefixes, suffixes,
 * separators and version formats that must all resolve to one name, and include a few strings that
 * must not match at all.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{
    /// <summary>
    /// NUnit finds the fixture through this attribute and runs each method marked Test. The public
    /// parameterless constructor below is what NUnit uses to create the instance those methods run
    /// on.
    /// </summary>
    [TestFixture]
    public class CapabilitiesSpiders
    {
        /// <summary>
        /// The classifier shared by every test. It is assigned once in the constructor and never
        /// reassigned here, so every case is classified against the same definitions.
        /// </summary>
        private Settings Browser;
        /// <summary>
        /// Holds the latest Result. Each test assigns it from Process before reading it. A value
        /// left by an earlier test is only overwritten at the next assignment, so a new case must
        /// call Process before its first assertion.
        /// </summary>
        private Result R;


        /// <summary>
        /// Runs when NUnit creates the fixture instance, before any test method, so Browser is
        /// already set when a test starts.
        /// </summary>
        public CapabilitiesSpiders()
        {
            // Builds the classifier from EmbededFile.Browser_Definitions_Xml. If this throws,
            // NUnit cannot create the fixture and every test in it is reported as failing.
            Browser = new Settings(EmbededFile.Browser_Definitions_Xml);
        }

        

        /// <summary>
        /// The first nine strings share one leading token and differ in version (3.6, 3.7, 3.8), in
        /// an optional path suffix after the version and in the parenthesised contact text. All
        /// must give the same name with IsBot true, so nothing after the product token may change
        /// the outcome.
        /// </summary>
        [Test]
        public void Test_FASTWebCrawler()
        {
            R = Browser.Process("FAST-WebCrawler/3.6 (atw-crawler at fast dot no; http://fast.no/support/crawler.asp)");
            // The expected value comes first in AreEqual and the third argument is the message
            // NUnit prints on failure, so a failing case says whether the name or the bot flag
            // differed.
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // The version is followed by "/FirstPage" and there is no space after the semicolon.
            // Neither difference may alter the result.
            R = Browser.Process("FAST-WebCrawler/3.6/FirstPage (atw-crawler at fast dot no;http://fast.no/support/crawler.asp)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("FAST-WebCrawler/3.6/FirstPage (crawler@fast.no; http://fast.no/support.php?c=faqs/crawler)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("FAST-WebCrawler/3.7 (atw-crawler at fast dot no; http://fast.no/support/crawler.asp)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("FAST-WebCrawler/3.7/FirstPage (atw-crawler at fast dot no;http://fast.no/support/crawler.asp)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("FAST-WebCrawler/3.8 (atw-crawler at fast dot no; http://fast.no/support/crawler.asp)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Same version as the case above but with different text inside the parentheses. It
            // checks that the contact section plays no part in the match.
            R = Browser.Process("FAST-WebCrawler/3.8 (atw-crawler at fast dot no; http://www.alltheweb.com/help/webmaster/crawler)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("FAST-WebCrawler/3.8 (crawler at trd dot overture dot com; http://www.alltheweb.com/help/webmaster/crawler)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A "/Fresh" suffix replaces "/FirstPage". Any word after the second slash must be
            // tolerated.
            R = Browser.Process("FAST-WebCrawler/3.8/Fresh (atw-crawler at fast dot no; http://fast.no/support/crawler.asp)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A different leading word, followed by the same "-WebCrawler/3.8/Fresh" remainder, is
            // expected to give the first name. This second prefix must therefore resolve to the
            // same entry.
            R = Browser.Process("Overture-WebCrawler/3.8/Fresh (atw-crawler at fast dot no; http://fast.no/support/crawler.asp)");
            Assert.AreEqual("FAST-WebCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Mixes positive and negative cases. A bare name with no slash or version, and a name
        /// followed by a non-numeric version, must both give "Unknown" with IsBot false. The "/2.1"
        /// form and the "-Image/1.0" variant are recognised. The image variant must keep its own
        /// distinct name, so the longer, more specific form has to win over the generic one it
        /// starts with.
        /// </summary>
        [Test]
        public void Test_GoogleBot()
        {
            // The unmatched outcome is a Result with Browser "Unknown" and IsBot false, not a null
            // or an exception; this case and the last one here assert exactly that.
            R = Browser.Process("GoogleBot");
            Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
            Assert.AreEqual(false, R.IsBot, "Browser IsBot");
            // Image variant with a version and no parentheses. Its expected name differs from the
            // generic form tested further down.
            R = Browser.Process("Googlebot-Image/1.0");
            Assert.AreEqual("Googlebot Image", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Googlebot-Image/1.0 ( http://www.googlebot.com/bot.html)");
            Assert.AreEqual("Googlebot Image", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Generic form with version 2.1. It must resolve to the shorter name, distinct from
            // the image variant above, whichever URL follows it.
            R = Browser.Process("Googlebot/2.1 ( http://www.google.com/bot.html)");
            Assert.AreEqual("Google", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Googlebot/2.1 ( http://www.googlebot.com/bot.html)");
            Assert.AreEqual("Google", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Same token and slash as the recognised cases, but "Test" replaces the number. The
            // expected "Unknown" means a non-numeric version must make the match fail.
            R = Browser.Process("Googlebot/Test ( http://www.googlebot.com/bot.html)");
            Assert.AreEqual("Unknown", R.Browser, "Browser Name Compare");
            Assert.AreEqual(false, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The leading token appears with different capitalisation, including one fully lowercase
        /// string. It also appears with no version, with "-dev" versions and with different
        /// parenthesised text. Every form must give the same lowercase domain-style name with IsBot
        /// true, so letter case of this token must not matter.
        /// </summary>
        [Test]
        public void Test_iltrovatore()
        {
            // Shortest form: the token alone, with no slash, version or parentheses.
            R = Browser.Process("Iltrovatore-Setaccio");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("IlTrovatore-Setaccio ( http://www.iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A "0.03-dev" version with a hyphenated suffix. Only the name and the bot flag are
            // asserted, so how such a version is read is not checked.
            R = Browser.Process("IlTrovatore-Setaccio/0.03-dev (Indexing; http://www.iltrovatore.it/bot.html; info@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Iltrovatore-Setaccio/0.3-dev (Indexing; http://www.iltrovatore.it/bot.html; info@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("IlTrovatore-Setaccio/1.2 (Indexing; http://www.iltrovatore.it/bot.html; bot@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("IlTrovatore-Setaccio/1.2 (Indexing; http://www.iltrovatore.it/bot.html; info@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Iltrovatore-Setaccio/1.2 (It-bot; http://www.iltrovatore.it/bot.html; info@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("IlTrovatore-Setaccio/1.2-dev (Indexing; http://www.iltrovatore.it/bot.html; info@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Fully lowercase, with a long parenthesised section that contains a fragment marker.
            // It must still resolve to the same name.
            R = Browser.Process("iltrovatore-setaccio/1.2-dev (spidering; http://www.iltrovatore.it/aiuto/motore_di_ricerca.html#AggiungereunaUrlalmotorediricercaIlTrovatore; info@iltrovatore.it)");
            Assert.AreEqual("iltrovatore.it", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Long key=value tails follow the version. The first string has a double space before
        /// them. The last three strings open a parenthesis that is never closed, so recognition
        /// must not depend on balanced parentheses.
        /// </summary>
        [Test]
        public void Test_MJ12bot()
        {
            // The identifiers after "PeerID=" and "MemberID=" are arbitrary text here. Only the
            // leading token and version matter to the assertions.
            R = Browser.Process("MJ12bot/v0.5.0 (http://www.majestic12.co.uk/projects/dsearch/mj12bot.php) run by  PeerID=F43AA089D42A3C7610E3778C4E73A95E MemberID=C9403BB515387FBB631AC512950E6F0E");
            Assert.AreEqual("majestic12.co.uk", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("MJ12bot/v0.7.3 (http://www.majestic12.co.uk/projects/dsearch/mj12bot.php?V=v0.7.3&NID=00B09BC717C17352&MID=AEC2CECD6E8A446E");
            Assert.AreEqual("majestic12.co.uk", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("MJ12bot/v0.7.3 (http://www.majestic12.co.uk/projects/dsearch/mj12bot.php?V=v0.7.3&NID=00B09BC717C17352&MID=AEC2CECD6E8A446E&BID=3EBE640829EEA232CDF97D844126E136");
            Assert.AreEqual("majestic12.co.uk", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("MJ12bot/v0.8.0 (http://www.majestic12.co.uk/projects/dsearch/mj12bot.php?V=v0.8.0&NID=00B09BC717C17352&MID=AEC2CECD6E8A446E&BID=FFD53BA66D1D20E45D46067109BD385B");
            Assert.AreEqual("majestic12.co.uk", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Upper-case and lower-case forms of the token must both map to the same upper-case name,
        /// so the reported name comes from the definitions rather than being copied from the input.
        /// Versions 0.1, 0.11, 0.3 and 1.0 are checked only for name and IsBot.
        /// </summary>
        [Test]
        public void Test_MSNBOT()
        {
            R = Browser.Process("MSNBOT/0.1 (http://search.msn.com/msnbot.htm)");
            Assert.AreEqual("MSNBOT", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Lowercase token with two-digit minor version 11. The expected name stays upper case.
            R = Browser.Process("msnbot/0.11 ( http://search.msn.com/msnbot.htm)");
            Assert.AreEqual("MSNBOT", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("msnbot/0.3 ( http://search.msn.com/msnbot.htm)");
            Assert.AreEqual("MSNBOT", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("msnbot/1.0 ( http://search.msn.com/msnbot.htm)");
            Assert.AreEqual("MSNBOT", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Every string starts with a browser-style prefix and a "compatible;" section. The bot
        /// token sits inside the parentheses, joined to its version by a hyphen. IsBot must be true
        /// despite the browser-like opening. Versions come in three-part, two-digit-minor ("1.07")
        /// and short ("2.3") forms.
        /// </summary>
        [Test]
        public void Test_grubclient()
        {
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.0.4; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.0.5; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.0.6; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.0.7; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // "1.07" breaks the dotted three-part pattern of its neighbours. The name must not
            // depend on the version's shape.
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.07; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.1.1; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.2.1; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.3.1; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.3.7; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.4.3; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-1.5.3; Crawl your own stuff with http://grub.org)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Shortest variant: nothing follows the version except the closing parenthesis, so the
            // trailing phrase seen above cannot be part of the match.
            R = Browser.Process("Mozilla/4.0 (compatible; grub-client-2.3)");
            Assert.AreEqual("grub-client", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The token turns up in several places: first inside parentheses after a browser-style
        /// prefix, after another word inside a "compatible;" section, joined as ".so/1.0", and at
        /// the very start of the string with no prefix. The suffixes after the slash (si, si-emb,
        /// cat) vary. All forms must give the same name.
        /// </summary>
        [Test]
        public void Test_Slurp()
        {
            R = Browser.Process("Mozilla/3.0 (Slurp/si; slurp@inktomi.com; http://www.inktomi.com/slurp.html)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // The token follows another word and a space inside the "compatible;" section, with
            // "/si-emb" after it.
            R = Browser.Process("Mozilla/5.0 (compatible; Yahoo! Slurp/si-emb; http://help.yahoo.com/help/us/ysearch/slurp)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (compatible; Yahoo! Slurp; http://help.yahoo.com/help/us/ysearch/slurp)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // The token is joined to ".so/1.0" instead of a slash and word. The name must still be
            // found.
            R = Browser.Process("Mozilla/5.0 (Slurp.so/1.0; slurp@inktomi.com; http://www.inktomi.com/slurp.html)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (Slurp/cat; slurp@inktomi.com; http://www.inktomi.com/slurp.html)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (Slurp/si; slurp@inktomi.com; http://www.inktomi.com/slurp.html)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // No browser-style prefix: the string begins with the token itself. The expectations
            // therefore cover the token at position zero as well as inside parentheses.
            R = Browser.Process("Slurp/si-emb (slurp@inktomi.com; http://www.inktomi.com/slurp.html)");
            Assert.AreEqual("Slurp", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// One case whose minor version is the letter x rather than digits. Only the name and IsBot
        /// are asserted, so Version for this form is not checked.
        /// </summary>
        [Test]
        public void Test_YahooMMCrawler()
        {
            R = Browser.Process("Yahoo-MMCrawler/3.x (mms dash mmcrawler dash support at yahoo dash inc dot com)");
            Assert.AreEqual("Yahoo-MMCrawler", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The token contains a space. It appears alone, with a slash suffix, and with that suffix
        /// followed by a semicolon, a double space and a URL. All three must resolve to the same
        /// name with IsBot true.
        /// </summary>
        [Test]
        public void Test_AskJeeves()
        {
            R = Browser.Process("Mozilla/2.0 (compatible; Ask Jeeves)");
            Assert.AreEqual("Ask Jeeves", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/2.0 (compatible; Ask Jeeves/Teoma)");
            Assert.AreEqual("Ask Jeeves", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/2.0 (compatible; Ask Jeeves/Teoma;  http://sp.ask.com/docs/about/tech_crawling.html)");
            Assert.AreEqual("Ask Jeeves", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The token appears at the start, after one or two hyphenated prefixes, and joined to its
        /// version by a hyphen or an underscore. Each form is tested twice: once with the contact
        /// text in parentheses and once without. Parentheses around the contact must not affect the
        /// result.
        /// </summary>
        [Test]
        public void Test_larbin()
        {
            // Two hyphenated words come before the token, which is joined to "2.63" by a hyphen.
            R = Browser.Process("eseek-crawler-larbin-2.63 (crawler@exactseek.com)");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("eseek-crawler-larbin-2.63 crawler@exactseek.com");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("eseek-larbin_2.6.2 (crawler@exactseek.com)");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("eseek-larbin_2.6.2 crawler@exactseek.com");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Bare token with only contact text after it, no version. It must still be recognised.
            R = Browser.Process("larbin (crawleruser@mail.example)");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("larbin crawleruser@mail.example");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("larbin_2.6.2 (larbin2.6.2@unspecified.mail)");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("larbin_2.6.2 larbin2.6.2@unspecified.mail");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // After the version comes an underscore-joined phrase that contains its own
            // parentheses, then the contact text. The extra parentheses must not hide the token.
            R = Browser.Process("larbin_2.6.3_for_(http://cosco.hiit.fi/search/) (researcher@institute.example)");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("larbin_2.6.3_for_(http://cosco.hiit.fi/search/) researcher@institute.example");
            Assert.AreEqual("larbin", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The token can follow another product/version pair or a complete browser-style string
        /// that uses underscores instead of spaces. IsBot must still be true and the name must be
        /// the library token, so a trailing bot token has to outrank any browser signature in front
        /// of it.
        /// </summary>
        [Test]
        public void Test_libwwwperl()
        {
            // The leading "68/0.1" is a product-like pair with a numeric name. The recognised
            // token comes second.
            R = Browser.Process("68/0.1 libwww-perl/5.66");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.22");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.48");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Extra "FP/4.0" text after the recognised token must not change the name.
            R = Browser.Process("libwww-perl/5.52 FP/4.0");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.53");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.64");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.65");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.68");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.69");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.76");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Three-digit minor versions (800, 803) must be handled the same as two-digit ones.
            R = Browser.Process("libwww-perl/5.800");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("libwww-perl/5.803");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("linko/0.1 libwww-perl/5.65");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A full browser signature with underscores in place of spaces comes first.
            // Classification must still follow the trailing token.
            R = Browser.Process("Mozilla/4.0_(compatible;_MSIE_6.0;_Windows_NT_5.1;_.NET_CLR_1.1.4322) libwww-perl/5.803");
            Assert.AreEqual("libwww-perl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The first string is only a URL that contains the name, with no product token or version,
        /// and it must still be recognised. The others use two different compound prefixes,
        /// followed by "-dev" or plain versions and varied contact text.
        /// </summary>
        [Test]
        public void Test_nutch()
        {
            // No slash-version pair at all: the only recognisable text is the name inside the URL.
            R = Browser.Process("http://www.nutch.org/");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchCVS/0.03-dev (Nutch; http://www.nutch.org/docs/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchCVS/0.03-dev (Nutch; http://www.nutch.org/docs/en/bot.html; nutch-agent (at) lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchCVS/0.03-dev (Nutch; http://www.nutch.org/docs/en/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchCVS/0.05 (Nutch; http://www.nutch.org/docs/en/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchCVS/0.05-dev (Nutch; http://www.nutch.org/docs/en/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchCVS/0.06-dev (Nutch; http://www.nutch.org/docs/en/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A second compound prefix, distinct from the one above, must map to the same name.
            R = Browser.Process("NutchOrg/0.03-dev (Nutch; http://www.nutch.org/docs/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("NutchOrg/0.04-dev (Nutch; http://www.nutch.org/docs/en/bot.html; nutch-agent@lists.sourceforge.net)");
            Assert.AreEqual("Nutch", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Each string starts with the tool token and version, then a platform in parentheses, then
        /// a library token. That library token's version follows a slash in the first string and a
        /// space in the rest. Some strings add extra parenthesised groups. Only the name and IsBot
        /// are checked.
        /// </summary>
        [Test]
        public void Test_curl()
        {
            // The library token here uses a slash before its version, yet the expected name is the
            // leading tool token, not the library one.
            R = Browser.Process("curl/7.10.5 (win32) libcurl/7.10.5 zlib/1.1.4");
            Assert.AreEqual("curl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("curl/7.7.1 (i386--freebsd4.3) libcurl 7.7.1 (SSL 0.9.6) (ipv6 enabled)");
            Assert.AreEqual("curl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("curl/7.7.2 (powerpc-apple-darwin6.0) libcurl 7.7.2 (OpenSSL 0.9.6b)");
            Assert.AreEqual("curl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("curl/7.8 (i386-redhat-linux-gnu) libcurl 7.8 (OpenSSL 0.9.6b) (ipv6 enabled)");
            Assert.AreEqual("curl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("curl/7.9.1 (win32) libcurl 7.9.1");
            Assert.AreEqual("curl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("curl/7.9.8 (i386-redhat-linux-gnu) libcurl 7.9.8 (OpenSSL 0.9.7a) (ipv6 enabled)");
            Assert.AreEqual("curl", R.Browser, "Browser Name Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// First test to assert Version. It is cut to major.minor: "1.4.1_01" gives "1.4",
        /// "1.4.2-beta" gives "1.4" and "1.5.0_01" gives "1.5", so the patch number and any
        /// underscore or hyphen suffix are dropped. The second half puts no slash between name and
        /// number (e.g. "1.1.8" gives "1.1"), so the version must be read straight after the name.
        /// </summary>
        [Test]
        public void Test_Java()
        {
            R = Browser.Process("Java/1.4.1_01");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.1_02");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.1_05");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.2");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A hyphenated "-beta" after the patch number. The expected "1.4" shows the suffix is
            // dropped along with the patch part.
            R = Browser.Process("Java/1.4.2-beta");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.2_01");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.2_03");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.2_04");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.4.2_06");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java/1.5.0_01");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.5", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // No slash between name and version. The expected "1.1" requires the number to be read
            // from text glued to the name.
            R = Browser.Process("Java1.1.8");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.1", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java1.3.0");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.3", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java1.3.1_06");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.3", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // "1.3beta" has letters directly after the minor number with no dot. The expected
            // "1.3" means the minor part ends at the first non-digit.
            R = Browser.Process("Java1.3beta");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.3", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java1.4.0");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java1.4.0_02");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Java1.4.0_03");
            Assert.AreEqual("Java", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.4", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The minor part keeps its digits as written: "1.23" stays "1.23" and "1.70" stays "1.70"
        /// with its trailing zero, so Version is compared as text, not as a number. Three-part
        /// versions such as "2.0.3" and "2.2.5" are cut to "2.0" and "2.2". The browser token with
        /// version 6.0 in later strings must not replace the bot's name or version.
        /// </summary>
        [Test]
        public void Test_become()
        {
            R = Browser.Process("Mozilla/5.0 (compatible; BecomeBot/1.23;  http://www.become.com/webmasters.html)");
            Assert.AreEqual("become.com", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.23", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (compatible; BecomeBot/1.70; MSIE 6.0 compatible;  http://www.become.com/webmasters.html)");
            Assert.AreEqual("become.com", R.Browser, "Browser Name Compare");
            // Worked example: the token's "/1.70" must come back as "1.70". A numeric conversion
            // would give 1.7 and fail this assertion.
            Assert.AreEqual("1.70", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (compatible; BecomeBot/2.0.3;  http://www.become.com/webmasters.html)");
            Assert.AreEqual("become.com", R.Browser, "Browser Name Compare");
            // Version "2.0.3" must give "2.0": the third part is dropped and the zero minor is
            // kept.
            Assert.AreEqual("2.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (compatible; BecomeBot/2.2.1; MSIE 6.0 compatible;  http://www.become.com/webmasters.html)");
            Assert.AreEqual("become.com", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.2", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/5.0 (compatible; BecomeBot/2.2.5; MSIE 6.0 compatible;  http://www.become.com/site_owners.html)");
            Assert.AreEqual("become.com", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.2", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Both strings carry version-like text ("-1.0" after a hyphen, "/1.5" after a second
        /// word), yet both expect Version "0.0". No version is read from either form for this name.
        /// </summary>
        [Test]
        public void Test_NaverBot()
        {
            R = Browser.Process("NaverBot-1.0 (NHN Corp. /  82-2-3011-1954 / nhnbot@naver.com)");
            Assert.AreEqual("NaverBot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // The second form joins an extra word to the name with an underscore before the slash.
            // The name must still match.
            R = Browser.Process("NaverBot_dloader/1.5");
            Assert.AreEqual("NaverBot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// Each string carries a browser token with version 6.0 and a client-protocol phrase with a
        /// four-part number. The expected name is the phrase, with Version "0.0". Neither the
        /// browser token's 6.0 nor the four-part number may be reported as the version. IsBot must
        /// be true although the string opens like a browser.
        /// </summary>
        [Test]
        public void Test_WebServicesClient()
        {
            R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MS Web Services Client Protocol 1.0.3705.0)");
            Assert.AreEqual("MS Web Services Client Protocol", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MS Web Services Client Protocol 1.0.3705.288)");
            Assert.AreEqual("MS Web Services Client Protocol", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MS Web Services Client Protocol 1.1.4322.2032)");
            Assert.AreEqual("MS Web Services Client Protocol", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MS Web Services Client Protocol 1.1.4322.573)");
            Assert.AreEqual("MS Web Services Client Protocol", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        /// <summary>
        /// The expected name appears only inside the trailing URL. The product token after the
        /// prefix is a different word carrying "/1.0", yet Version must be "0.0", so the number
        /// beside that token is not used. Contact text and optional words such as "Dead Link
        /// Checker", "Beta-d01" and "DLC" vary between strings.
        /// </summary>
        [Test]
        public void Test_WISEnutbot()
        {
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 (wn-1.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 (wn-12.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 (wn-2.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 (wn.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 (ZyBorg@WISEnutbot.com; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Extra words between the version and the opening parenthesis must not change the
            // name.
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 Dead Link Checker (wn.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 Dead Link Checker Beta-d01 (wn.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Mozilla/4.0 compatible ZyBorg/1.0 DLC (wn.zyborg@looksmart.net; http://www.WISEnutbot.com)");
            Assert.AreEqual("WISEnutbot", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }


        [Test]
        public void Test_wget()
        {
            R = Browser.Process("Wget/1.5.3");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.5", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // A four-part version still reduces to its first two parts, "1.5".
            R = Browser.Process("Wget/1.5.3.1");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.5", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Wget/1.6");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.6", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Wget/1.7");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.7", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Wget/1.8.1");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.8", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Wget/1.8.2");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.8", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Wget/1.9");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.9", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            // Text after the version, including a parenthesised note, must leave Version at "1.9".
            R = Browser.Process("Wget/1.9 cvs-stable (Red Hat modified)");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.9", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
            R = Browser.Process("Wget/1.9.1");
            Assert.AreEqual("wget", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.9", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }

        [Test]
        public void Test_Jeanie()
        {
            R = Browser.Process("compatible;MSIE+6.0;Windows+NT+5.51+SP+Jeanie/3.3.2.609+SP+Jeanie/3.3.2.609");
            Assert.AreEqual("Jeanie", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.3", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser IsBot");
        }
    }
}

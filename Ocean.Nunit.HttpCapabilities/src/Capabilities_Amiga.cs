/*
 * Checks how Settings.Process classifies user agents from browsers on a single OS family, one test
 * per browser, asserting name, version, platform, OS and bot flag on each Result. The fixture
 * builds its own Settings from EmbededFile.HTTP_CAP in its constructor and stores each Result in
 * the shared field R, which every test assigns before reading it. The cases cover bare product
 * tokens, tokens that carry the OS inside their own name, and compatibility strings where the real
 * browser appears only inside the parenthesized comment.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{
    [TestFixture]
    public class Capabilities_Amiga
    {
        /// <summary>
        /// Shares the name of the Browser field of CapabilitiesTest, but is this fixture's own
        /// Settings.
        /// </summary>
        Settings Browser;
        /// <summary>
        /// Shared by all tests in the fixture; each test overwrites it with its first Process call
        /// before any assert, so no value carries from one test to the next.
        /// </summary>
        Result R;

        public Capabilities_Amiga()
        {
            // Built once per fixture instance; under NUnit's default lifecycle every test below
            // runs against this same Settings object.
            Browser = new Settings(EmbededFile.HTTP_CAP);
        }

        [Test]
        public void Test_AmigaVoyager()
        {
            // A bare product token with only a version: platform and OS are expected from the
            // token name itself, since there is no comment to read them from.
            R = Browser.Process(@"AmigaVoyager/1.0");

            Assert.AreEqual("Voyager", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            R = Browser.Process(@"AmigaVoyager/2.95 (compatible; MC680x0; AmigaOS)");

            Assert.AreEqual("Voyager", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.95", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            R = Browser.Process(@"AmigaVoyager/3.2 (AmigaOS/MC680x0)");

            Assert.AreEqual("Voyager", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.2", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            // Three-part versions are kept whole, so version parsing must not stop after the
            // second number.
            R = Browser.Process(@"AmigaVoyager/3.3.122 (AmigaOS/MC680x0)");

            Assert.AreEqual("Voyager", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.3.122", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            R = Browser.Process(@"AmigaVoyager/3.3.126 (AmigaOS/MC680x0)");

            Assert.AreEqual("Voyager", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.3.126", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");
        }

        [Test]
        public void Test_AmigaAWeb()
        {
            // The expected version is 3.3 from the leading token, not the 3.4APL inside the
            // comment, so the first product token wins over the one named in the comment.
            R = Browser.Process(@"Amiga-AWeb/3.3; (Spoofed by Amiga-AWeb/3.4APL)");

            Assert.AreEqual("Amiga-AWeb", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.3", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            R = Browser.Process(@"Amiga-AWeb/3.4");

            Assert.AreEqual("Amiga-AWeb", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.4", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            R = Browser.Process(@"Amiga-AWeb/3.4; (Spoofed by Amiga-AWeb/3.4APL)");

            Assert.AreEqual("Amiga-AWeb", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.4", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");

            // The APL suffix is dropped, giving 3.4, whereas the Gold suffix in the other fixture
            // is kept in the version.
            R = Browser.Process(@"Amiga-AWeb/3.4APL");

            Assert.AreEqual("Amiga-AWeb", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.4", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Version Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser Version Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Version Compare");
        }

        [Test]
        public void Test_AmigaChimera()
        {
            // The browser name appears only as a comment token after the compatible marker; with
            // no version attached to it, the expected version is the 0.0 default.
            R = Browser.Process(@"Mozilla/4.0 (compatible; AmigaOS; Chimera)");
            Assert.AreEqual("Chimera", R.Browser, "Browser Name Compare");
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("AmigaOS", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
        }

        [Test]
        public void Test_AmigaIBrowse()
        {
            // The OS keeps the version number found after the OS name in the comment, so the OS
            // field is more than a fixed family name.
            R = Browser.Process(@"IBrowse/2.3 (AmigaOS 3.9)");
            Assert.AreEqual("IBrowse", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.3", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("AmigaOS 3.9", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");

            // Name and version come from a name and number separated by a space in the comment,
            // and the OS token with no space before its 4.0 is expected back with a space
            // inserted.
            R = Browser.Process(@"Mozilla/4.0 (compatible; IBrowse 3.0; AmigaOS4.0)");
            Assert.AreEqual("IBrowse", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("Amiga", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("AmigaOS 4.0", R.OS, "Browser OS Compare");
            Assert.AreEqual(false, R.IsBot, "Browser Bot Compare");
        }
    }
}

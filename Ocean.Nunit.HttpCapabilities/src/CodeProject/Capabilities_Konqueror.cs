#pragma warning disable 1591

namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
    using System;
    using System.Web;
    using Ocean.Web.HttpCapabilities;
    using NUnit.Framework;

    /// <summary>
    /// NUnit builds this fixture and runs each Test method on it, so the fields below are set up by
    /// the constructor rather than by a SetUp method.
    /// </summary>
    [TestFixture]
    public class Capabilities_Konqueror
    {

        
        /// <summary>
        /// Parser shared by every test; it is assigned once in the constructor and never replaced,
        /// so all expectations here describe one definition set.
        /// </summary>
        private Settings Browser;
        /// <summary>
        /// Holds only the most recent Process result; each test assigns it first and then reads it,
        /// so a value left by an earlier test is never checked.
        /// </summary>
        private Ocean.Web.HttpCapabilities.Result R;
        
        //==========================================
        //		Some Routines For Miscelaneous Stuffs
        //==========================================
        
        public Capabilities_Konqueror()
        {
            
            // The expected strings in every test are tied to the definitions chosen by
            // EmbededFile.Ver2_14; loading a different embedded file may change names, versions or
            // platforms and break these assertions.
            Browser = new Settings(EmbededFile.Ver2_14);
            
            
        }
	
	
        //============================================================
        //		UNIT TEST For Konqueror
        //============================================================
        
        [Test] 
        public void Test_Konqueror_1()
        {      
            // Although the string also carries an MSIE 6.0 token and a Windows platform, the
            // browser must still come out as Konqueror.
            R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; Konqueror/2.0.0-20021228)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            // The raw token is "2.0.0-20021228", yet the expected version is "2.0", so this case
            // pins down the trimming of the longer Konqueror version form.
            Assert.AreEqual("2.0", R.Version, "Browser Version Compare");
            // "Windows NT 5.0" is expected to map to the short platform name "WinNT" rather than
            // be copied through.
            Assert.AreEqual("WinNT", R.Platform, "Browser Platform Compare" );
            // When no build value is found, the indexer is expected to return an empty string, not
            // null; the other tests depend on the same rule.
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            // Every Konqueror case expects the plain HtmlTextWriter type name, so a definition
            // change to tagwriter would fail all twenty tests.
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_2()
        {      
            // The text after the closing parenthesis ("Supports MD5-Digest", "Supports gzip
            // encoding") must not leak into version or platform; X11 is taken as the platform.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/2.0; X11); Supports MD5-Digest; Supports gzip encoding");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("2.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("X11", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_3()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/2.1.2; X11)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            // A three-part version "2.1.2" is expected in full, unlike the first test, where
            // "2.0.0-20021228" shrinks to "2.0".
            Assert.AreEqual("2.1.2", R.Version, "Browser Version Compare");
            Assert.AreEqual("X11", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_4()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/2.2-11; Linux)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            // The hyphen suffix stays here: "2.2-11" is expected whole, so the trimming seen in
            // the first test does not cut every hyphenated version.
            Assert.AreEqual("2.2-11", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_5()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/2.2.2; FreeBSD)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("2.2.2", R.Version, "Browser Version Compare");
            // "FreeBSD" alone in the platform position is copied through as the platform; compare
            // the last test, where FreeBSD comes after a bare Konqueror token and is not picked
            // up.
            Assert.AreEqual("FreeBSD", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_6()
        {      
            // Same version as the FreeBSD case with only the platform changed, so a failure here
            // but not there isolates the platform rule.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/2.2.2; Linux)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("2.2.2", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_7()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.1; i686 Linux; 20021228)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.1", R.Version, "Browser Version Compare");
            // The platform slot holds two words, "i686 Linux", and both are expected; the fourth
            // segment "20021228" is the only case in this fixture where BrowserBuild is not empty.
            Assert.AreEqual("i686 Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("20021228", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_8()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.1; Linux)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.1", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_9()
        {      
            // Platform is the third segment, "Linux 2.4.19-gentoo-r10"; the following X11, i686
            // and empty segments, plus the trailing ");", are expected to be ignored.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.1; Linux 2.4.19-gentoo-r10; X11; i686; );");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.1", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux 2.4.19-gentoo-r10", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_10()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.1; Linux 2.4.20-18.9; X11; i686; , POSIX, en_US)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.1", R.Version, "Browser Version Compare");
            // Same layout as the previous case but with a locale tail ", POSIX, en_US"; the
            // platform must stop at "Linux 2.4.20-18.9".
            Assert.AreEqual("Linux 2.4.20-18.9", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_11()
        {      
            // Trailing locale segments after the platform must not change the platform, which
            // stays "Linux", or fill BrowserBuild.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.1; Linux; , en_US.iso885915, en_US, en)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.1", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_12()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.1; OpenBSD)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.1", R.Version, "Browser Version Compare");
            Assert.AreEqual("OpenBSD", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_13()
        {      
            // With no platform segment inside the first parentheses, the expected platform is the
            // fallback "Unknown"; the "(KHTML, like Gecko)" group must not supply one.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.2) (KHTML, like Gecko)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.2", R.Version, "Browser Version Compare");
            Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_14()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.2; Linux) (KHTML, like Gecko)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.2", R.Version, "Browser Version Compare");
            // Adding a platform segment to the 3.2 string restores a real platform, which shows
            // that the "Unknown" above comes from the missing segment.
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_15()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.2; Linux 2.4.26_pre6-gentoo; X11; i686; en_US) (KHTML, like Gecko)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.2", R.Version, "Browser Version Compare");
            // Underscores and hyphens in the kernel text, as in "2.4.26_pre6-gentoo", must survive
            // into the platform unchanged.
            Assert.AreEqual("Linux 2.4.26_pre6-gentoo", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_16()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.3; Linux) (KHTML, like Gecko)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.3", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_17()
        {      
            // A 3.3 string with kernel version, X11, i686 and locale segments: only the third
            // segment becomes the platform, and the KHTML group is ignored.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.3; Linux 2.4.20-24.9; X11; i686; en_US) (KHTML, like Gecko)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.3", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux 2.4.20-24.9", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_18()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3.3; Linux 2.6.7) (KHTML, like Gecko)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            Assert.AreEqual("3.3", R.Version, "Browser Version Compare");
            // A short kernel form "Linux 2.6.7" directly before the closing parenthesis is still
            // expected whole as the platform.
            Assert.AreEqual("Linux 2.6.7", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_19()
        {      
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror/3; Linux)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            // A single-number version "3" is expected as is, not padded to "3.0", while a missing
            // version gives "0.0" in the next test.
            Assert.AreEqual("3", R.Version, "Browser Version Compare");
            Assert.AreEqual("Linux", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
[Test] 
        public void Test_Konqueror_20()
        {      
            // Here "Konqueror" has no slash and no version, and the segments after it are in
            // different places from the other cases.
            R = Browser.Process("Mozilla/5.0 (compatible; Konqueror; FreeBSD; http://www.cartedaffaire.net/)");
            
            Assert.AreEqual("Konqueror", R.Browser, "Browser Name Compare");
            
            // With no version after the name, the version is expected to fall back to "0.0".
            Assert.AreEqual("0.0", R.Version, "Browser Version Compare");
            // Though "FreeBSD" appears, the platform is expected to be "Unknown" in this layout,
            // unlike the fifth test where the same word is recognised.
            Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare" );
            Assert.AreEqual("", R["BrowserBuild"], "Browser Build Compare" );
            Assert.AreEqual(@"System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        
    }
}

/*
 * Checks, through NUnit, that the user-agent parser turns many Microsoft-style agent strings into
 * the expected browser name, version, platform, bot and mobile flags, screen size, .NET CLR
 * version and tag writer class name. One Settings object is built in the fixture constructor from
 * an embedded definition file, and every test reuses it. Each test passes a literal agent string
 * to its Process method and reads the returned Result through properties such as Browser and
 * Version, or through its string indexer. Tests share the R field but reassign it before each
 * group of asserts, so results do not depend on test order. Two tests declare a local R that hides
 * the field.
 */
using System;
using NUnit.Framework;

namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
    #region class Capabilities_Microsoft
    /// <summary>
    /// NUnit finds this class through the attribute and creates it with the public parameterless
    /// constructor below.
    /// </summary>
    [TestFixture()]
    public class Capabilities_Microsoft
    {
        /// <summary>
        /// Parser configuration for all tests; it is set only in the constructor and afterwards
        /// used only through Process.
        /// </summary>
        private Web.HttpCapabilities.Settings Browser;
        /// <summary>
        /// Holds the latest parse result; each test assigns it before asserting, so no test reads a
        /// value left by another test.
        /// </summary>
        private Web.HttpCapabilities.Result R;

        /// <summary>
        /// Loads the capability definitions once per fixture instance rather than once per test; if
        /// loading throws, every test in the fixture fails before its body runs.
        /// </summary>
        public Capabilities_Microsoft()
        {
            this.Browser = new Web.HttpCapabilities.Settings(
                Web.HttpCapabilities.EmbededFile.Browser_File); 
        }

        #region .net

        [Test()]
        public void Test_CLR_1_0()
        {
            // A single CLR token: the build string 1.0.2914 is expected back unchanged, as text,
            // under the clrVersion key.
            R = Browser.Process(@"Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; .NET CLR 1.0.2914)"
            );
            Assert.AreEqual("1.0.2914", R["clrVersion"], "Browser clrVersion Compare");

            // Extra tokens between the OS and the CLR token must not change the extracted CLR
            // version; here that is DigExt, and below it is a braced token and a toolbar token.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; DigExt; .NET CLR 1.0.2914)"
                );
            Assert.AreEqual("1.0.2914", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.0.2914)"
                );
            Assert.AreEqual("1.0.2914", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
             @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; {CSC}; .NET CLR 1.0.2914)"
                );
            Assert.AreEqual("1.0.2914", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
           @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; Hotbar 3.0; .NET CLR 1.0.2914)"
              );
            Assert.AreEqual("1.0.2914", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
          @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.2914)"
                );
            Assert.AreEqual("1.0.2914", R["clrVersion"], "Browser clrVersion Compare");

            // With two 1.0 tokens the expected value is 1.0.3705, which is the first one listed
            // and also the larger build, not the last token.
            R = Browser.Process(
          @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.0.2914)"
                );
            Assert.AreEqual("1.0.3705", R["clrVersion"], "Browser clrVersion Compare");

            // The same pair appears here and in the next case in opposite orders, and both expect
            // 1.1.4322; when the minor versions differ, 1.1 beats 1.0 whether it comes first or
            // last.
            R = Browser.Process(
               @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.0.2914; .NET CLR 1.1.4322)"
                );
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
               @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 1.0.2914)"
                );
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");

        }

        [Test()]
        public void Test_CLR_1_1()
        {
            R = Browser.Process(
                 @"Mozilla/4.0 (compatible; MSIE 5.01; Windows 98; .NET CLR 1.1.4322)"
                 );
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");

            // Three 1.x levels can appear together, and the highest level is expected each time:
            // here 1.1.4322 after 1.0.3705, and in the next case 1.1.4322 even though 1.0.2914
            // comes last.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; .NET CLR 1.0.3705; .NET CLR 1.1.4322)"
                 );
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.0.2914)"
);
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");
        }


        [Test()]
        public void Test_CLR_1_2()
        {
            R = Browser.Process(
              @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 1.2.30703)"
              );
            Assert.AreEqual("1.2.30703", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
            @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.2.30703)"
            );
            Assert.AreEqual("1.2.30703", R["clrVersion"], "Browser clrVersion Compare");


            // Builds made of letters (x86dbg, x86chk, x86ret) are not picked, even though they
            // share the 1.2 level; the only numeric 1.2 build, 1.2.30509, is expected.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.2.x86dbg; .NET CLR 1.2.x86chk; .NET CLR 1.2.x86ret; .NET CLR 1.2.30509)"
);
            Assert.AreEqual("1.2.30509", R["clrVersion"], "Browser clrVersion Compare");

            // When the only 1.2 token has a non-numeric build, the expected value falls back to
            // 1.1.4322 instead of the 1.2 entry.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.2.x86chk; .NET CLR 1.1.4322)"
);
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");

            // Leading non-CLR tokens such as MyIE2 here and SV1 below do not matter; 1.2.30703 is
            // expected over the 1.1 and 1.0 tokens.
            R = Browser.Process(
 @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; MyIE2; .NET CLR 1.1.4322; .NET CLR 1.2.30703)"
 );
            Assert.AreEqual("1.2.30703", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
 @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.2.30703)"
 );
            Assert.AreEqual("1.2.30703", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
 @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 1.2.30703)"
 );
            Assert.AreEqual("1.2.30703", R["clrVersion"], "Browser clrVersion Compare");
        }

        [Test()]
        public void Test_CLR_2_0()
        {
            // A vendor token placed before the OS token does not affect the CLR lookup; 2.0.40607
            // is expected over 1.1.4322.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; AOL 9.0; Windows NT 5.1; .NET CLR 1.1.4322; .NET CLR 2.0.40607)"
);
            Assert.AreEqual("2.0.40607", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; AOL 9.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.40426)"
);
            Assert.AreEqual("2.0.40426", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 1.0.3705; .NET CLR 2.0.40607)"
);
            Assert.AreEqual("2.0.40607", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 2.0.40607)"
);
            Assert.AreEqual("2.0.40607", R["clrVersion"], "Browser clrVersion Compare");

            // The 2.0 token sits between the 1.1 and 1.0 tokens and is still expected, so the pick
            // follows version level, not last position.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 2.0.40607; .NET CLR 1.0.3705)"
);
            Assert.AreEqual("2.0.40607", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 2.0.40607)"
);
            Assert.AreEqual("2.0.40607", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 2.0.31113)"
);
            Assert.AreEqual("2.0.31113", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; AOL 9.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.40426)"
);
            Assert.AreEqual("2.0.40426", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 2.0.31113)"
);
            Assert.AreEqual("2.0.31113", R["clrVersion"], "Browser clrVersion Compare");

            // Two 2.0 builds: the expected value is 2.0.40426, the first one listed, not the
            // larger 2.0.40607; within one major.minor level the earlier token is what this case
            // expects.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; FunWebProducts-MyWay; .NET CLR 1.1.4322; .NET CLR 2.0.40426; .NET CLR 2.0.40607)"
);
            Assert.AreEqual("2.0.40426", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 2.0.41115)"
);
            Assert.AreEqual("2.0.41115", R["clrVersion"], "Browser clrVersion Compare");

            // The 2.0 token comes before 1.1.4322 and a crawler token ends the list; 2.0.40607 is
            // still expected.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; FunWebProducts-MyWay; .NET CLR 2.0.40607; .NET CLR 1.1.4322; MSIECrawler)"
);
            Assert.AreEqual("2.0.40607", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.31113)"
);
            Assert.AreEqual("2.0.31113", R["clrVersion"], "Browser clrVersion Compare");

            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.41013)"
);
            Assert.AreEqual("2.0.41013", R["clrVersion"], "Browser clrVersion Compare");

            // Three levels, 2.0, 3.0 and 3.5: the expected 3.5.21022 shows the minor part is
            // compared, since 3.0 and 3.5 share major 3.
            R = Browser.Process(
@"Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.0; .NET CLR 2.0.50727; .NET CLR 3.0.04506; .NET CLR 3.5.21022)"
);
            Assert.AreEqual("3.5.21022", R["clrVersion"], "Browser clrVersion Compare");
        }
        #endregion .net

        #region IE 3.x
        /// <summary>
        /// Every 3.x string here expects the Html32TextWriter class name, while the desktop 4.x and
        /// later tests expect HtmlTextWriter, so the expected tag writer switches at major version
        /// 4.
        /// </summary>
        [Test()]
        public void Test_IE_3X()
        {
            // The version is taken from the MSIE token (3.01), not from the Mozilla/2.0 prefix;
            // tokens such as AK or Update a between it and the OS make no difference.
            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.01; AK; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.01; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.02; Update a; AK; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.02", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.02; Update a; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.02", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            // An old OS token (Windows 3.1) still yields IE 3.02 with the HTML 3.2 tag writer.
            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.02; Windows 3.1)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.02", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.02; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.02", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            // Here the prefix is Mozilla/3.0 and the OS token is the short Win95 form; the version
            // is still read from the MSIE token as 3.0, keeping its trailing zero because it is a
            // string.
            R = Browser.Process(
                @"Mozilla/3.0 (compatible; MSIE 3.0; Win95)"
            ); 
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");

            // A Mac OS token still gives browser IE, so the IE match does not need a Windows
            // token.
            R = Browser.Process(
                @"Mozilla/3.0 (compatible; MSIE 3.01; Mac_PowerPC)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");


        }
        #endregion IE 3.x

        #region IE 4.x
        /// <summary>
        /// 4.x strings, including ones with extra vendor tokens or Mac tokens, all expect browser
        /// IE and the HtmlTextWriter tag writer.
        /// </summary>
        [Test()]
        public void Test_IE_4X()
        {
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.0; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // An odd dotted token followed by a space before the closing parenthesis must not
            // break parsing.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.0; Windows NT; ....../1.0 )"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // A vendor token right after the MSIE token does not replace the browser name; IE 4.01
            // is still expected.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; AOL 4.0; Mac_PPC)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                 @"Mozilla/4.0 (compatible; MSIE 4.01; AOL 4.0; Windows 95)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; AOL 4.0; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; AOL 5.0; Mac_PPC)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; AOL 7.0; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");


            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; CS 2000; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        #endregion IE 4.x

        #region IE 5.x
        [Test()]
        public void Test_IE_5X()
        {

            // A crawler token sets IsBot to true while browser and version stay IE 5.5, so the bot
            // flag is checked apart from the browser name.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.5; Windows 98; MSIECrawler)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.5", R.Version, "Browser Version Compare");
            Assert.AreEqual(true, R.IsBot, "Browser Bot Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // There is no space between Mozilla/4.0 and the opening parenthesis, yet the MSIE 5.0
            // token must still be found.
            R = Browser.Process(
                @"Mozilla/4.0(compatible; MSIE 5.0; Windows 98; DigExt)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0(compatible; MSIE 5.5; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.5", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.0; AOL 4.0; Windows 95; DigExt)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.0; AOL 4.0; Windows 98; DigExt)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // Data after the closing parenthesis must not change the name or version, which come
            // from inside the parentheses.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.0; Windows 95)::ELNSB50::00004110032002580314018f000000000502000800000000"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // A beta suffix is kept, giving the version string 5.0b1, so the version is compared
            // as text and not as a number.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.0b1; Mac_PowerPC)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.0b1", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
                                          
            // A two-digit minor version stays 5.12 and is not cut to 5.1.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.12; AOL 5.1; Mac_PowerPC)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.12", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // The Win 9x 4.90 token and a trailing token containing IE501 must not override the
            // MSIE 5.5 version.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 5.5; Windows 98; Win 9x 4.90; UOP IE501)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("5.5", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

        }
        #endregion IE 5.x

        #region IE 6.x
        [Test()]
        public void Test_IE_6X()
        {
            // This local R hides the R field for the rest of the method; the field keeps whatever
            // an earlier test left in it.
            Web.HttpCapabilities.Result R;

            // WOW64 marks a 32-bit browser on 64-bit Windows, and the win64 key is expected to
            // hold the string true rather than a bool; the CLR version is read from the same
            // string.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; WOW64; SV1; .NET CLR 1.1.4322)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("true", R["win64"], "Browser win64 Compare");
            Assert.AreEqual("1.1.4322", R["clrVersion"], "Browser clrVersion Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; WOW64; SV1)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("true", R["win64"], "Browser win64 Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // Win64 with x64 here, and Win64 with IA64 below, are the other two forms that must
            // set win64.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; Win64; x64; SV1)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("true", R["win64"], "Browser win64 Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; Win64; IA64; SV1)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("true", R["win64"], "Browser win64 Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; AOL 4.0; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; AOL 4.0; Windows 98; Compaq)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; AOL 5.0; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; AOL 5.0; Windows 98; H010818)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; AOL 6.0; Windows 98)"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            // A braced token after the OS does not disturb the IE 6.0 match.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 6.0; AOL 6.0; Windows 98; {60265C40-F022-11D7-A8DF-0040057B9677})"
            );
            Assert.AreEqual("IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("6.0", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        #endregion IE 6.x

        #region WebTV
        /// <summary>
        /// These strings carry both a second product token and an MSIE token; the expected browser
        /// name, version and platform come from the second token, not from MSIE.
        /// </summary>
        [Test()]
        public void Test_WebTv()
        {
            // Local R hides the field, as in the 6.x test.
            Web.HttpCapabilities.Result R;

            // Version 1.2 comes from the token after Mozilla/3.0 and the MSIE 2.0 token is not
            // used; this case expects Html32TextWriter, while the next two, with MSIE 4.0, expect
            // HtmlTextWriter.
            R = Browser.Process(
               @"Mozilla/3.0 WebTV/1.2 (compatible; MSIE 2.0)"
            );
            Assert.AreEqual("WebTV", R.Browser, "Browser Name Compare");
            Assert.AreEqual("1.2", R.Version, "Browser Version Compare");
            Assert.AreEqual("WebTV", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"], "tagwriter");


            R = Browser.Process(
                @"Mozilla/4.0 WebTV/2.6 (compatible; MSIE 4.0)"
            );
            Assert.AreEqual("WebTV", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.6", R.Version, "Browser Version Compare");
            Assert.AreEqual("WebTV", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");


            // The three-part version 2.8.2 is expected as 2.8, so only major.minor is kept for
            // this browser, unlike the four-part versions in the next test.
            R = Browser.Process(
                @"Mozilla/4.0 WebTV/2.8.2 (compatible; MSIE 4.0)"
            );
            Assert.AreEqual("WebTV", R.Browser, "Browser Name Compare");
            Assert.AreEqual("2.8", R.Version, "Browser Version Compare");
            Assert.AreEqual("WebTV", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

        }
        #endregion WebTV

        /// <summary>
        /// A bare product/version string with no parentheses; the full four-part version, leading
        /// zeros included (10.00.00.3473), is expected unchanged.
        /// </summary>
        [Test()]
        public void Test_MSMediaPlayer()
        {
            R = Browser.Process(
               @"Windows-Media-Player/10.00.00.3473"
               );
            Assert.AreEqual("Microsoft Media Player", R.Browser, "Browser Name Compare");
            Assert.AreEqual("10.00.00.3473", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
           @"Windows-Media-Player/9.00.00.3250"
           );
            Assert.AreEqual("Microsoft Media Player", R.Browser, "Browser Name Compare");
            Assert.AreEqual("9.00.00.3250", R.Version, "Browser Version Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");

            R = Browser.Process(
           @"Windows-Media-Player/7.00.00.1440"
           );
            Assert.AreEqual("Microsoft Media Player", R.Browser, "Browser Name Compare");
            Assert.AreEqual("7.00.00.1440", R.Version, "Browser Version Compare");
            // With no OS information in the string, Platform is expected to be the text Unknown
            // rather than empty or null.
            Assert.AreEqual("Unknown", R.Platform, "Browser Platform Compare");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }

        #region WinCE
        /// <summary>
        /// The Windows CE token is expected to make the browser Pocket IE on platform WinCE, with
        /// isMobileDevice true and device model Pocket PC.
        /// </summary>
        [Test()]
        public void Test_WinCE_1()
        {
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; Windows CE; PPC; 240x320)"
            );

            Assert.AreEqual("WinCE", R.Platform, "Platform");

            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("Pocket PC", R.MobileDeviceModel, "Browser Version Compare");
            Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("Pocket IE", R.Browser, "Browser");
            // The 240x320 token is split at the x: the first number becomes screenPixelsWidth
            // (240) and the second becomes screenPixelsHeight (320), both as strings.
            Assert.AreEqual("320", R["screenPixelsHeight"], "screenPixelsHeight");
            Assert.AreEqual("240", R["screenPixelsWidth"], "screenPixelsWidth");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }

        [Test()]
        public void Test_WinCE_2()
        {

            // An extra device token after the resolution does not change MobileDeviceModel, which
            // stays Pocket PC.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; Windows CE; PPC; 240x320; HP iPAQ h6300)"
            );

            Assert.AreEqual("WinCE", R.Platform, "Platform");
            Assert.AreEqual("Pocket IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("Pocket PC", R.MobileDeviceModel, "Browser Version Compare");
            Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("320", R["screenPixelsHeight"], "screenPixelsHeight");
            Assert.AreEqual("240", R["screenPixelsWidth"], "screenPixelsWidth");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }

        [Test()]
        public void Test_WinCE_3()
        {
            // Without the PPC token and with MSIE 3.02, the same Pocket IE and Pocket PC results
            // are expected, so neither PPC nor a 4.x version is required; unlike desktop 3.x, the
            // tag writer here is HtmlTextWriter.
            R = Browser.Process(
                @"Mozilla/2.0 (compatible; MSIE 3.02; Windows CE; 240x320)"
            );

             Assert.AreEqual("WinCE", R.Platform, "Platform");
            Assert.AreEqual("Pocket IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("3.02", R.Version, "Browser Version Compare");
            Assert.AreEqual("Pocket PC", R.MobileDeviceModel, "Browser Version Compare");
            Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
            Assert.AreEqual("320", R["screenPixelsHeight"], "screenPixelsHeight");
            Assert.AreEqual("240", R["screenPixelsWidth"], "screenPixelsWidth");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        [Test()]
        public void Test_WinCE_4()
        {
            // The string has Windows NT before Windows CE, yet the expected browser is Pocket IE,
            // so the CE match has to win over the desktop NT one.
            R = Browser.Process(
                @"Mozilla/4.0 (compatible; MSIE 4.01; Windows NT Windows CE)"
            );

            Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");

            Assert.AreEqual("Pocket IE", R.Browser, "Browser Name Compare");
            Assert.AreEqual("4.01", R.Version, "Browser Version Compare");
            Assert.AreEqual("Pocket PC", R.MobileDeviceModel, "Browser Version Compare");
            Assert.AreEqual(true, R.isMobileDevice, "isMobileDevice Compare");
            // With no WxH token, both screen keys are expected to be the empty string; AreEqual
            // would fail if the indexer returned null here.
            Assert.AreEqual("", R["screenPixelsHeight"], "screenPixelsHeight");
            Assert.AreEqual("", R["screenPixelsWidth"], "screenPixelsWidth");
            Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"], "tagwriter");
        }
        #endregion WinCE 
    }
    #endregion class Capabilities_Microsoft

}

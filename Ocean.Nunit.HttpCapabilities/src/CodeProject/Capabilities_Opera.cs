/*
 * Feeds fixed user-agent strings through one Settings object and checks the Result it returns.
 * Each case checks the browser name, the version text and the platform group, and most also read
 * the "tagwriter" entry, and some the "ecmascriptversion" entry, through the Result indexer. The
 * Settings instance is built once in the constructor and shared by every test method, while each
 * case reassigns the shared field R and asserts against it at once. Methods are grouped by the
 * major version in the string. Within a method the cases vary the prefix, compatibility tokens,
 * platform text, spacing and trailing language tag, which shows the parts of the string that must
 * not change the outcome.
 */
using  System;
using  Ocean.Nunit.HttpCapabilities;
using  Ocean.Web.HttpCapabilities;


namespace Ocean.Nunit.HttpCapabilities.CodeProject
{
	[NUnit.Framework.TestFixture]
	public class Capabilities_Opera
	{
		/// <summary>
		/// Parser built from the embedded browser definitions. It is assigned only in the
		/// constructor, so every test in the fixture instance parses against the same definitions,
		/// and each expected value below depends on what those definitions say.
		/// </summary>
		private Settings Browser;
		/// <summary>
		/// Holds the latest parse result. Each case assigns it from Process and then reads only
		/// that value, so every assert checks the string passed just above it. A case that dropped
		/// its assignment would quietly re-check the previous string's result instead.
		/// </summary>
		private Result R;

		/// <summary>
		/// Loading the definitions here rather than inside each test reads them once per fixture
		/// instance instead of once per method. An exception thrown while loading stops every test
		/// in the class before any assert runs.
		/// </summary>
		public Capabilities_Opera()
		{			
			// The Settings constructor receives EmbededFile.Browserfile directly. Any edit to the
			// definitions it supplies means rechecking the expected names, versions, platforms and
			// capability values in every method below.
			Browser = new Settings(EmbededFile.Browserfile);
		}

		[NUnit.Framework.Test]
		public void Test_Opera3() 
		{
			// This is the oldest shape, with the name and version after the closing parenthesis.
			// The expected version is "3.61", the number after the browser token, and not the
			// "4.0" from the "Mozilla/4.0" prefix. "Windows 98" falls into the "Win9X" group.
			R = Browser.Process("Mozilla/4.0 (Windows 98;US) Opera 3.61  [en]");
			// The third argument of each assert is only the failure message. It names the
			// property, not the input, so after a failure the input is the string in the nearest
			// Process call above. An NUnit assert failure ends the method, so later cases in the
			// same method do not run.
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("3.61", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			// The indexer reads a capability by key. For versions 3 through 6 the expected writer
			// is Html32TextWriter. The version 7 and 8 methods expect HtmlTextWriter instead, so
			// the definitions must switch the writer at that major version.
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");
		}

		[NUnit.Framework.Test]
		public void Test_Opera4() 
		{
			// The string also carries "MSIE 5.0" inside the parentheses, yet the expected name is
			// "Opera". The trailing browser token must therefore take precedence over the
			// compatibility token for both the name and the version.
			R = Browser.Process("Mozilla/4.01 (compatible; MSIE 5.0; Windows 98) Opera 4.01  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("4.01", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");
		}

		[NUnit.Framework.Test]
		public void Test_Opera5() 
		{
			// A bare "Linux" with no processor text is expected to give "Unknown". The next case
			// adds "2.4.18 i686" and expects "Intel". In these cases the platform group follows
			// the i386, i586 or i686 text and not the word Linux on its own.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux) Opera 5.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Unknown", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux 2.4.18 i686) Opera 5.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// The "Mac_PowerPC" token is expected to map to the "MacPPC" group, with the name and
			// version still taken from the trailing token.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Mac_PowerPC) Opera 5.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("MacPPC", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// "Windows 2000" belongs to the same "WinNT" group as "Windows NT 5.1" and "Windows
			// XP" further down. The version "5.11" must keep both decimal digits.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 5.11  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 5.12  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.12", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// This case and the next differ only in the bracketed language tag, "[de]" against
			// "[en]", and expect identical results. The language tag must not affect the name,
			// version or platform.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.02  [de]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.02", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.02  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.02", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");
	
			// The version is compared as text, so "5.10" must come back verbatim. A parser that
			// turned it into a number and back would produce "5.1" and fail here.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.10  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.10", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 98) Opera 5.11  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// Only one space separates the version from "[en]" here, while the next case has two.
			// Both must parse to the same values, so the version must end at the first non-version
			// character and not at a fixed offset.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 5.11 [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 5.12  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.12", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// "[es]" is one more language variant of the same string. The expected values match
			// the "[en]" case above.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows ME) Opera 5.12  [es]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.12", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// "Windows NT 5.1" is expected in "WinNT", while "Windows ME" just above is expected
			// in "Win9X". The platform group depends on the Windows name or number and not just on
			// the word Windows.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows NT 5.1) Opera 5.12  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.12", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// This is the second shape: "Opera/5.12" comes first, with no "Mozilla" prefix or
			// compatibility token. It must give the same three values as the trailing-token shape,
			// with the version read from after the slash.
			R = Browser.Process("Opera/5.12 (Windows 98; U)  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("5.12", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");
		}

		[NUnit.Framework.Test]
		public void Test_Opera6() 
		{
			// The "Mozilla/3.0" prefix has no "compatible" token. The version must still come from
			// the trailing "6.05" and not from "3.0".
			R = Browser.Process("Mozilla/3.0 (Windows 98; U) Opera 6.05  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.05", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// The same bare-Linux rule holds for version 6, giving "Unknown". "6.0" is expected
			// with its single decimal as written.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux) Opera 6.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Unknown", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// "i386" is expected to map to "Intel" as well. The next case's kernel text "2.4.7-10"
			// contains a hyphen and must not disturb the platform or the version.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux 2.4.2 i386) Opera 6.11  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Linux 2.4.7-10 i686) Opera 6.12  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.12", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Mac_PowerPC) Opera 6.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("MacPPC", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.01  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.01", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// This is the single-space variant of the previous string. Both spacings must yield
			// "6.01" and "WinNT".
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.01 [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.01", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.02  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.02", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.03  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.04  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.04", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");	

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 2000) Opera 6.05  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.05", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");	

			// "Windows 95" is expected in "Win9X", the same group as 98 and ME. The "Mozilla/4.78"
			// prefix must not leak into the version.
			R = Browser.Process("Mozilla/4.78 (Windows 95; U) Opera 6.05  [cs]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.05", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");	

			// "Windows XP" spelled out is expected in "WinNT", the same group as "Windows NT 5.1".
			R = Browser.Process("Mozilla/4.78 (Windows XP; U) Opera 6.05  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.05", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");	

			// Even with a "Mozilla/5.0" prefix, the name must still resolve to "Opera" from the
			// trailing token.
			R = Browser.Process("Mozilla/5.0 (Windows 2000; U) Opera 6.05  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.05", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");	

			R = Browser.Process("Mozilla/5.0 (Windows 98; U) Opera 6.01  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.01", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");	

			// Another product token with its own version follows the language tag. The expected
			// version stays "6.04", so the parser must take the number right after the browser
			// name, not the last number in the string.
			R = Browser.Process("Mozilla/5.0 (Windows ME; U) Opera 6.04  [ru] WebWasher 3.0");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.04", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/5.0 (Windows XP; U) Opera 6.06  [fr]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.06", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			// This slash-form string has a long kernel version, "2.4.18-19.8.0", with extra dots.
			// The version must still be "6.11" from after the slash, and the platform "Intel" from
			// the "i686" text.
			R = Browser.Process("Opera/6.11 (Linux 2.4.18-19.8.0 i686; U)  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.Html32TextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Opera/6.11 (Linux 2.4.18-19.8.0 i686; U)  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("6.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
		}

		[NUnit.Framework.Test]
		public void Test_Opera7() 
		{
			// With the same "Mozilla/3.0" prefix as the 6.05 case, version 7.21 expects
			// HtmlTextWriter. The writer choice therefore follows the browser version and not the
			// prefix.
			R = Browser.Process("Mozilla/3.0 (Windows 98; U) Opera 7.21  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.21", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/3.0 (Windows NT 5.1; U) Opera 7.23  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.23", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// The compatibility token here reads "MSIE 5.23". The expected version is still the
			// trailing "7.54".
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 5.23; Mac_PowerPC) Opera 7.54  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.54", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("MacPPC", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// The kernel text "2.4.21-99-athlon" sits before "i686", and the expected group is
			// still "Intel".
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Linux 2.4.21-99-athlon i686) Opera 7.11  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.11", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// The parentheses hold two compatibility tokens, "MSIE 6.0" and "MSIE 5.5". Neither
			// may be taken as the browser or version; the expected values are "Opera" and "7.0".
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 2000) Opera 7.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.01  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.01", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.02  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.02", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// An extra word follows the version before the language tag. The version must stop at
			// the end of the number and give "7.02", not absorb the word.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.02 Bork-edition  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.02", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.03  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// The language tag can carry a region, as in "[es-ES]", and a two-letter tag like
			// "[nb]" appears next. All must leave the result unchanged.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.03  [es-ES]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows 98) Opera 7.03  [nb]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.01  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.01", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.03  [de]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.03  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows ME) Opera 7.03  [es-ES]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.03", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// "Windows NT 5.0" is expected in "WinNT", the same as "Windows 2000" in earlier
			// cases.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; MSIE 5.5; Windows NT 5.0) Opera 7.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows 98) Opera 7.23  [de]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.23", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Win9X", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1) Opera 7.23  [es-ES]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.23", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			// The "X11; Linux i586" form has no kernel version. It is still expected as "Intel",
			// which matches the processor-text rule.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i586) Opera 7.52  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.52", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			

            R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i686) Opera 7.23  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.23", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i686) Opera 7.50  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.50", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			// From 7.50 upward the script version is expected to be "1.5". The 7.0 and 7.22 cases
			// below expect "1.4", so the step in the definitions lies somewhere between 7.22 and
			// 7.50.
			NUnit.Framework.Assert.AreEqual("1.5", R["ecmascriptversion"] , "ecmascriptversion");

			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; X11; Linux i686) Opera 7.54  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.54", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("Intel", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			NUnit.Framework.Assert.AreEqual("1.5", R["ecmascriptversion"] , "ecmascriptversion");

			R = Browser.Process("Mozilla/4.78 (Windows NT 5.1; U) Opera 7.0  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.0", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			// This is the lower side of the script-version step: 7.0 expects "1.4", and the next
			// case, 7.22, does too.
			NUnit.Framework.Assert.AreEqual("1.4", R["ecmascriptversion"] , "ecmascriptversion");

			R = Browser.Process("Mozilla/4.78 (Windows NT 5.1; U) Opera 7.22  [pl]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.22", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			NUnit.Framework.Assert.AreEqual("1.4", R["ecmascriptversion"] , "ecmascriptversion");

			// The prefix and platform match the 7.22 case exactly; only the version changes, to
			// 7.50. The expected script version flips to "1.5", so for these inputs the version
			// alone drives that value.
			R = Browser.Process("Mozilla/4.78 (Windows NT 5.1; U) Opera 7.50  [en]");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("7.50", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			NUnit.Framework.Assert.AreEqual("1.5", R["ecmascriptversion"] , "ecmascriptversion");
		}

		[NUnit.Framework.Test]
		public void Test_Opera8() 
		{
			// Here the language code sits inside the parentheses, and parenthesised text follows
			// the version. The version must still be "8.00" with both trailing zeros kept as text.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; de) Opera 8.00 (www.proxomitron.de)");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("8.00", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			NUnit.Framework.Assert.AreEqual("1.5", R["ecmascriptversion"] , "ecmascriptversion");

			// In the slash form for version 8, the language moves into the parentheses and no
			// bracketed tag follows. The same writer and script values as the trailing-token form
			// are expected.
			R = Browser.Process("Opera/8.00 (Windows NT 5.1; U; en)");
			NUnit.Framework.Assert.AreEqual("Opera", R.Browser , "Browser Name Compare");
			NUnit.Framework.Assert.AreEqual("8.00", R.Version , "Browser Version Compare");
			NUnit.Framework.Assert.AreEqual("WinNT", R.Platform , "Browser Platform Compare");			
			NUnit.Framework.Assert.AreEqual("System.Web.UI.HtmlTextWriter", R["tagwriter"] , "tagwriter");
			NUnit.Framework.Assert.AreEqual("1.5", R["ecmascriptversion"] , "ecmascriptversion");

			// A two-digit major version is later than 7.50 too.
			R = Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; en) Opera 10.00");
			// Only the script version is checked for this string. If versions were compared as
			// text, "10.00" would rank below "7.50" because "1" sorts before "7", and this case
			// would get "1.4" instead of "1.5".
			NUnit.Framework.Assert.AreEqual("1.5", R["ecmascriptversion"] , "ecmascriptversion");

		}

	}

}

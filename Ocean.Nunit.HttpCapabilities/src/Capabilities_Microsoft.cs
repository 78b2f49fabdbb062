/*
 * Runs a set of user-agent strings through Settings.Process and asserts the browser name, version,
 * OS, platform and keyed capabilities that each Result is expected to hold. One Settings instance
 * in a field serves every test. Each test calls Process on a fixed string and reads the returned
 * Result right away, either from the shared field R or from a local. The CLR tests fix which ".NET
 * CLR" token is reported when several are listed. The other tests cover old IE versions, 64-bit
 * markers, WebTV and Media Player strings.
 */
using System;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{
	/// <summary>
	/// Summary description for Capabilities_Microsoft.
	/// </summary>
	[TestFixture]  
	public class Capabilities_Microsoft{
		/// <summary>
		/// Empty constructor, because all setup is done by the field initializers below.
		/// </summary>
		public Capabilities_Microsoft(){
		}
		/// <summary>
		/// One parser is built when the fixture is built and is reused by every test and every
		/// call. Any test that changes its state would affect the tests that run after it.
		/// </summary>
		Settings Browser=new Settings(EmbededFile.Null);
		/// <summary>
		/// Shared result slot that is overwritten by each Process call. Asserts must read it before
		/// the next call replaces it.
		/// </summary>
		Result R;
		#region CLR 1.0
		/// <summary>
		/// With several CLR tokens, these cases expect the highest major.minor to win, and the
		/// first listed to win on a tie. For example, "1.0.3705; 1.0.2914" gives 1.0.3705 because
		/// both are 1.0 and 3705 comes first.
		/// </summary>
		[Test]
		public void Test_CLR_1_0(){
			// The CLR token can follow other tokens such as "DigExt", "{CSC}" or "Hotbar 3.0"
			// without changing the result.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.2914",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; DigExt; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.2914",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.2914",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; {CSC}; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.2914",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; Hotbar 3.0; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.2914",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.2914",R["clrVersion"],"Browser clrVersion Compare");
			// Both tokens are major.minor 1.0, so the first listed is expected even though it is
			// not the only 1.0 build.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.0.3705",R["clrVersion"],"Browser clrVersion Compare");
			// The later 1.1 token beats the earlier 1.0 token, so list order only decides ties.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.0.2914; .NET CLR 1.1.4322)");
			Assert.AreEqual("1.1.4322",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.1.4322",R["clrVersion"],"Browser clrVersion Compare");
		}
		#endregion
		#region CLR 1.1
		/// <summary>
		/// These cases check that a 1.1 token is picked whether it stands alone, comes last, or
		/// sits between two 1.0 tokens.
		/// </summary>
		[Test]
		public void Test_CLR_1_1(){
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.01; Windows 98; .NET CLR 1.1.4322)");
			Assert.AreEqual("1.1.4322",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.01; Windows NT 5.0; .NET CLR 1.0.3705; .NET CLR 1.1.4322)");
			Assert.AreEqual("1.1.4322",R["clrVersion"],"Browser clrVersion Compare");
			// The 1.1 token sits in the middle and the trailing 1.0 token comes after it, so only
			// the version decides the result and position does not.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.0.2914)");
			Assert.AreEqual("1.1.4322",R["clrVersion"],"Browser clrVersion Compare");
		}
		#endregion
		#region CLR 1.2
		/// <summary>
		/// These cases cover 1.2 tokens, including ones whose build part is not a number.
		/// </summary>
		[Test]
		public void Test_CLR_1_2(){						
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 1.2.30703)");
			Assert.AreEqual("1.2.30703",R["clrVersion"],"Browser clrVersion Compare");	
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.2.30703)");
			Assert.AreEqual("1.2.30703",R["clrVersion"],"Browser clrVersion Compare");	
			// "x86dbg", "x86chk" and "x86ret" are expected to be passed over, so the only numeric
			// 1.2 build, 30509, is returned even though it is listed last.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.2.x86dbg; .NET CLR 1.2.x86chk; .NET CLR 1.2.x86ret; .NET CLR 1.2.30509)");
			Assert.AreEqual("1.2.30509",R["clrVersion"],"Browser clrVersion Compare");	
			// The lone 1.2 token has no numeric build, so the expected value falls back to the 1.1
			// token. The non-numeric entry does not count at all.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.2.x86chk; .NET CLR 1.1.4322)");
			Assert.AreEqual("1.1.4322",R["clrVersion"],"Browser clrVersion Compare");	
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; MyIE2; .NET CLR 1.1.4322; .NET CLR 1.2.30703)");
			Assert.AreEqual("1.2.30703",R["clrVersion"],"Browser clrVersion Compare");									
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 1.2.30703)");
			Assert.AreEqual("1.2.30703",R["clrVersion"],"Browser clrVersion Compare");	
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 1.2.30703)");
			Assert.AreEqual("1.2.30703",R["clrVersion"],"Browser clrVersion Compare");	
		}
		#endregion
		#region CLR 2.0
		/// <summary>
		/// These cases cover 2.0 tokens mixed with older ones, and one case where later major
		/// versions are present.
		/// </summary>
		[Test]
		public void Test_CLR_2_0(){
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 9.0; Windows NT 5.1; .NET CLR 1.1.4322; .NET CLR 2.0.40607)");
			Assert.AreEqual("2.0.40607",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 9.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.40426)");
			Assert.AreEqual("2.0.40426",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 1.0.3705; .NET CLR 2.0.40607)");
			Assert.AreEqual("2.0.40607",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 2.0.40607)");
			Assert.AreEqual("2.0.40607",R["clrVersion"],"Browser clrVersion Compare");
			// A 1.0 token placed after the 2.0 token does not displace it.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 1.1.4322; .NET CLR 2.0.40607; .NET CLR 1.0.3705)");
			Assert.AreEqual("2.0.40607",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.0; .NET CLR 2.0.40607)");
			Assert.AreEqual("2.0.40607",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 2.0.31113)");
			Assert.AreEqual("2.0.31113",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 9.0; Windows NT 5.1; SV1; .NET CLR 1.1.4322; .NET CLR 2.0.40426)");
			Assert.AreEqual("2.0.40426",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 2.0.31113)");
			Assert.AreEqual("2.0.31113",R["clrVersion"],"Browser clrVersion Compare");
			// Both tokens are 2.0, so the first listed build, 40426, is expected rather than the
			// numerically larger 40607.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; FunWebProducts-MyWay; .NET CLR 1.1.4322; .NET CLR 2.0.40426; .NET CLR 2.0.40607)");
			Assert.AreEqual("2.0.40426",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; .NET CLR 1.0.3705; .NET CLR 1.1.4322; .NET CLR 2.0.41115)");
			Assert.AreEqual("2.0.41115",R["clrVersion"],"Browser clrVersion Compare");
			// The CLR token is found even when a non-CLR token such as "MSIECrawler" follows it
			// inside the parentheses.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.1; SV1; FunWebProducts-MyWay; .NET CLR 2.0.40607; .NET CLR 1.1.4322; MSIECrawler)");
			Assert.AreEqual("2.0.40607",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.31113)");
			Assert.AreEqual("2.0.31113",R["clrVersion"],"Browser clrVersion Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; .NET CLR 1.1.4322; .NET CLR 2.0.41013)");
			Assert.AreEqual("2.0.41013",R["clrVersion"],"Browser clrVersion Compare");
			// A higher major, then a higher minor, wins over the first listed.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 7.0; Windows NT 6.0; .NET CLR 2.0.50727; .NET CLR 3.0.04506; .NET CLR 3.5.21022)");
			Assert.AreEqual("3.5.21022",R["clrVersion"],"Browser clrVersion Compare");
		}
		#endregion
		#region IE 3.*
		/// <summary>
		/// For IE 3 the "MSIE" token sets the name, and its version is kept as written, including
		/// two-digit minors like "3.01". The "Mozilla/2.0" or "Mozilla/3.0" prefix and the Windows
		/// or Mac token that follows do not affect this.
		/// </summary>
		[Test]
		public void Test_IE_3X(){
			R=Browser.Process("Mozilla/2.0 (compatible; MSIE 3.01; AK; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/2.0 (compatible; MSIE 3.01; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/2.0 (compatible; MSIE 3.02; Update a; AK; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.02",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/2.0 (compatible; MSIE 3.02; Update a; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.02",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/2.0 (compatible; MSIE 3.02; Windows 3.1)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.02",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/2.0 (compatible; MSIE 3.02; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.02",R.Version,"Browser Version Compare");
			// "Win95" is the short form of the OS token, and it is expected to still parse as IE
			// 3.0.
			R=Browser.Process("Mozilla/3.0 (compatible; MSIE 3.0; Win95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.0",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/3.0 (compatible; MSIE 3.01; Mac_PowerPC)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("3.01",R.Version,"Browser Version Compare");
		}
		#endregion
		#region IE 4.*
		/// <summary>
		/// For IE 4 the MSIE version is read no matter what "AOL x.y", "CS 2000" or other tokens
		/// come between it and the OS.
		/// </summary>
		[Test]
		public void Test_IE_4X(){
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.0; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.0",R.Version,"Browser Version Compare");
			// Odd filler inside the parentheses must not break version parsing.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.0; Windows NT; ....../1.0 )");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.0",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.01; AOL 4.0; Mac_PPC)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.01; AOL 4.0; Windows 95)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.01; AOL 4.0; Windows 98)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.01; AOL 5.0; Mac_PPC)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.01; AOL 7.0; Windows 98)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.01",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 4.01; CS 2000; Windows 98)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("4.01",R.Version,"Browser Version Compare");
		}
		#endregion
		#region IE 5.*
		/// <summary>
		/// These cases include parsing quirks: a missing space before the parenthesis, text after
		/// the closing parenthesis, a beta suffix, and a crawler token.
		/// </summary>
		[Test]
		public void Test_IE_5X(){
			// The "MSIECrawler" token is expected to set IsBot while still reporting IE 5.5.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.5; Windows 98; MSIECrawler)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.5",R.Version,"Browser Version Compare");
			Assert.AreEqual(true,R.IsBot,"Browser Bot Compare");
			// No space between "Mozilla/4.0" and "(" is expected to parse the same as the spaced
			// form.
			R=Browser.Process("Mozilla/4.0(compatible; MSIE 5.0; Windows 98; DigExt)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.0",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0(compatible; MSIE 5.5; Windows 98)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.5",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; AOL 4.0; Windows 95; DigExt)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.0",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; AOL 4.0; Windows 98; DigExt)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.0",R.Version,"Browser Version Compare");
			// Text appended after the closing parenthesis is ignored for name and version.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0; Windows 95)::ELNSB50::00004110032002580314018f000000000502000800000000");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.0",R.Version,"Browser Version Compare");
			// The version keeps its "b1" suffix as part of the string, so Version is not a purely
			// numeric value.
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.0b1; Mac_PowerPC)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.0b1",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.12; AOL 5.1; Mac_PowerPC)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.12",R.Version,"Browser Version Compare");
			R=Browser.Process("Mozilla/4.0 (compatible; MSIE 5.5; Windows 98; Win 9x 4.90; UOP IE501)");
			Assert.AreEqual("IE",R.Browser,"Browser Name Compare");
			Assert.AreEqual("5.5",R.Version,"Browser Version Compare");
			// "Win 9x 4.90" after "Windows 98" is how Windows ME is named.
			Assert.AreEqual("Microsoft Windows ME",R.OS,"Browser OS Compare");
		}
		#endregion
		#region IE 6.*
		/// <summary>
		/// These cases cover 64-bit markers. "WOW64" sets win64 but leaves ChipSet empty, while
		/// "Win64" with "x64" or "IA64" also fills ChipSet. Keyed values come back as strings, so
		/// the flag is compared to "true" and an unset chipset to "".
		/// </summary>
		[Test]
		public void Test_IE_6X(){
			// A local result is used here instead of the shared field, which keeps these asserts
			// independent of R.
			Result r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; WOW64; SV1; .NET CLR 1.1.4322)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			Assert.AreEqual("true",r["win64"],"Browser win64 Compare");
			Assert.AreEqual("",r["ChipSet"],"Browser ChipSet Compare");	
			Assert.AreEqual("1.1.4322",r["clrVersion"],"Browser clrVersion Compare");	
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; WOW64; SV1)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			Assert.AreEqual("true",r["win64"],"Browser win64 Compare");
			Assert.AreEqual("",r["ChipSet"],"Browser ChipSet Compare");			
			// "x64" is expected to map to the ChipSet text "AMD or compatible".
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; Win64; x64; SV1)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			Assert.AreEqual("true",r["win64"],"Browser win64 Compare");
			Assert.AreEqual("AMD or compatible",r["ChipSet"],"Browser ChipSet Compare");	
			// "IA64" is expected to map to the ChipSet text "Intel 64".
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; Windows NT 5.2; Win64; IA64; SV1)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			Assert.AreEqual("true",r["win64"],"Browser win64 Compare");
			Assert.AreEqual("Intel 64",r["ChipSet"],"Browser ChipSet Compare");										
			// This string has neither a "Mozilla" prefix nor an "MSIE" token, yet it is expected
			// to come back as IE 6.0.
			r=Browser.Process("BeerFinder/4.0 (compatible; SNIKT 6.0; Wolverine 5.1) [http://www.brewsearch.example/beer/]");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 4.0; Windows 98)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 4.0; Windows 98; Compaq)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 5.0; Windows 98)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 5.0; Windows 98; H010818)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 6.0; Windows 98)");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
			// A braced GUID-like token at the end of the list must not disturb the IE name or
			// version.
			r=Browser.Process("Mozilla/4.0 (compatible; MSIE 6.0; AOL 6.0; Windows 98; {60265C40-F022-11D7-A8DF-0040057B9677})");
			Assert.AreEqual("IE",r.Browser,"Browser Name Compare");
			Assert.AreEqual("6.0",r.Version,"Browser Version Compare");
		}
		#endregion
		#region WebTV
		/// <summary>
		/// When a "WebTV/x.y" token is present, it is expected to override the MSIE token for name
		/// and version. It also sets both Platform and OS to WebTV values.
		/// </summary>
		[Test]
		public void Test_WebTv(){
			Result r=Browser.Process("Mozilla/3.0 WebTV/1.2 (compatible; MSIE 2.0)");
			Assert.AreEqual("WebTV",r.Browser,"Browser Name Compare");
			Assert.AreEqual("1.2",r.Version,"Browser Version Compare");
			Assert.AreEqual("WebTV",r.Platform,"Browser Platform Compare");
			Assert.AreEqual("Microsoft WebTV",r.OS,"Browser OS Compare");	
			r=Browser.Process("Mozilla/4.0 WebTV/2.6 (compatible; MSIE 4.0)");
			Assert.AreEqual("WebTV",r.Browser,"Browser Name Compare");
			Assert.AreEqual("2.6",r.Version,"Browser Version Compare");
			Assert.AreEqual("WebTV",r.Platform,"Browser Platform Compare");
			Assert.AreEqual("Microsoft WebTV",r.OS,"Browser OS Compare");
			// A three-part WebTV version such as "2.8.2" is expected to be cut to major.minor,
			// "2.8". Media Player versions below keep all four parts.
			r=Browser.Process("Mozilla/4.0 WebTV/2.8.2 (compatible; MSIE 4.0)");
			Assert.AreEqual("WebTV",r.Browser,"Browser Name Compare");
			Assert.AreEqual("2.8",r.Version,"Browser Version Compare");
			Assert.AreEqual("WebTV",r.Platform,"Browser Platform Compare");
			Assert.AreEqual("Microsoft WebTV",r.OS,"Browser OS Compare");
		}
		#endregion
		#region MSMmediaPlay
		/// <summary>
		/// A bare "Windows-Media-Player/..." string, with no parentheses, is expected to report the
		/// Media Player name, the full dotted version, and a Windows OS.
		/// </summary>
		[Test]
		public void Test_MSMediaPlayer(){			
			R=Browser.Process("Windows-Media-Player/10.00.00.3473");
			Assert.AreEqual("Microsoft Media Player",R.Browser,"Browser Name Compare");
			Assert.AreEqual("10.00.00.3473",R.Version,"Browser Version Compare");
			Assert.AreEqual("Microsoft Windows",R.OS,"Browser OS Compare");
			R=Browser.Process("Windows-Media-Player/9.00.00.3250");
			Assert.AreEqual("Microsoft Media Player",R.Browser,"Browser Name Compare");
			Assert.AreEqual("9.00.00.3250",R.Version,"Browser Version Compare");
			Assert.AreEqual("Microsoft Windows",R.OS,"Browser OS Compare");
			R=Browser.Process("Windows-Media-Player/7.00.00.1440");
			Assert.AreEqual("Microsoft Media Player",R.Browser,"Browser Name Compare");
			Assert.AreEqual("7.00.00.1440",R.Version,"Browser Version Compare");
			// Only this case checks Platform, and it expects "Unknown" because the string carries
			// no platform token.
			Assert.AreEqual("Unknown",R.Platform,"Browser Platform Compare");
			Assert.AreEqual("Microsoft Windows",R.OS,"Browser OS Compare");
		}
		#endregion
	}
}

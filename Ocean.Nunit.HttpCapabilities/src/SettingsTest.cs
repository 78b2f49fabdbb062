/*
 * Builds Settings from XML strings, adding each root element in order, and checks the Result that
 * Process gives sample user agents: case choice, ${name} lookup through nested matches, and
 * %{name} reading earlier values.
 */
using System.Xml;
using NUnit.Framework;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Nunit.HttpCapabilities
{
    /// <summary>
    /// The rule engine on small rule sets: which cases apply, where ${name} and %{name} are read
    /// from, and the order of added settings.
    /// </summary>
    [TestFixture]
    public class SettingsTest
    {
        private static Settings Load(params string[] rules)
        {
            Settings settings = new Settings();
            foreach (string xml in rules)
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(xml);
                settings.AddSettings(doc.DocumentElement);
            }
            return settings;
        }

        [Test]
        public void Test_CasesAndGroups()
        {
            Settings s = Load(@"<r><use var=""HTTP_USER_AGENT""/><filter>
                <case match=""^X"">browser=X</case>
                <case match=""^(?'name'\w+)/(?'v'\d+)(?'beta'b)?"">browser=${name}
                  <filter match=""(?'v'\d)$"" with=""${v}"">last=${v}
                    beta=${beta}</filter>
                </case>
                <case match=""/"">browser=Second</case>
                <case>browser=Other</case></filter></r>");
            // For Lynx/27, the second case matches with v=27. The nested filter matches "27",
            // giving v=7, and its group has no beta, so the outer group is used. The third case is
            // skipped.
            Result r = s.Process("Lynx/27");
            Assert.AreEqual("Lynx", r.Browser, "only the first case that matches");
            Assert.AreEqual("7", r["LAST"], "the innermost match's group");
            Assert.AreEqual("", r["beta"], "a group that took no part");
            // Without a slash, only the last case applies.
            r = s.Process("lynx");
            Assert.AreEqual("Other", r.Browser, "a case without match");
            Assert.IsNull(r["last"], "never set");
        }

        [Test]
        public void Test_LaterSettingsApplyAfterEarlier()
        {
            // %{version} reads the first element's 1, and the unset os expands to empty.
            Settings s = Load("<a>browser=A\nversion=1</a>", "<b>browser=B%{version}%{os}</b>");
            Assert.AreEqual("B1", s.Process("any").Browser);
        }
    }
}

/*
 * Runs the command-line program's non-public static Main through reflection. Run feeds Main text
 * as standard input and captures its standard output, and each test then reads the
 * UserAgents/UserAgent/Property elements from that output. The console streams are swapped only
 * for the call and restored in a finally block, so a throwing Main leaves later tests with the
 * real console. The tests cover stopping at the first empty line, a rules-file argument and a
 * missing rules file.
 */
using System;
using System.IO;
using System.Reflection;
using System.Xml;
using NUnit.Framework;

namespace Ocean.Nunit.HttpCapabilities
{
    /// <summary>
    /// Runs the command-line program through its real Main, with standard input and output
    /// redirected, and reads the XML that it prints.
    /// </summary>
    [TestFixture]
    public class ProgramTest
    {
        private static XmlDocument Run(string input, params string[] args)
        {
            // Main is invoked with args wrapped in an object array, which matches a single
            // string[] parameter.
            MethodInfo main = Assembly.Load("Ocean.Cmd.HttpCapabilities")
                .GetType("Ocean.Cmd.HttpCapabilities.HttpCapabilities")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            // Saves the current streams for the finally block, or later tests would keep writing
            // into this test's StringWriter.
            TextReader stdin = Console.In;
            TextWriter stdout = Console.Out;
            StringWriter output = new StringWriter();
            try
            {
                Console.SetIn(new StringReader(input));
                Console.SetOut(output);
                main.Invoke(null, new object[] { args });
            }
            finally
            {
                Console.SetIn(stdin);
                Console.SetOut(stdout);
            }
            XmlDocument doc = new XmlDocument();
            // LoadXml throws, failing the test, if Main printed nothing or anything that is not
            // well-formed XML.
            doc.LoadXml(output.ToString());
            return doc;
        }

        [Test]
        public void Test_DesktopRules_UntilEmptyLine()
        {
            // The empty line after the third agent is expected to end input, so the trailing
            // Mozilla/4.0 must not be listed.
            XmlDocument doc = Run("Opera/7.23 (Windows NT 5.1; U)  [en]\nMozilla/4.06 [en] (Win98; I)\n" +
                "Mozilla/5.0 (Windows; U; Windows NT 5.1; en-US; rv:1.8) Gecko/20051111 Firefox/1.5\n\nMozilla/4.0\n");
            XmlNodeList agents = doc.SelectNodes("/UserAgents/UserAgent");
            Assert.AreEqual(3, agents.Count, "agents before the empty line");
            Assert.AreEqual("Opera/7.23 (Windows NT 5.1; U)  [en]", agents[0].Attributes["Agent"].Value);
            Assert.AreEqual("Opera", agents[0].SelectSingleNode("Property[@Name='browser']/@Value").Value);
            Assert.AreEqual("Microsoft Windows XP", agents[0].SelectSingleNode("Property[@Name='os']/@Value").Value);
            Assert.AreEqual("Netscape", agents[1].SelectSingleNode("Property[@Name='browser']/@Value").Value);
            Assert.AreEqual("Firefox", agents[2].SelectSingleNode("Property[@Name='browser']/@Value").Value);
            Assert.AreEqual("1.5", agents[2].SelectSingleNode("Property[@Name='version']/@Value").Value);
            Assert.AreEqual("false", agents[2].SelectSingleNode("Property[@Name='crawler']/@Value").Value, "a Gecko browser is no robot");
            // Each name must compare strictly below the next, which also rules out a name listed
            // twice.
            XmlNodeList names = agents[0].SelectNodes("Property/@Name");
            for (int i = 1; i < names.Count; i++)
            {
                Assert.Less(string.Compare(names[i - 1].Value, names[i].Value), 0, "properties sorted by name");
            }
        }

        [Test]
        public void Test_RulesFileArgument()
        {
            // GetTempFileName creates the file, and the finally block deletes it even when Run or
            // an assertion throws.
            string path = Path.GetTempFileName();
            try
            {
                File.WriteAllText(path,
                    "<browserCaps>browser=Other" +
                    "<filter match=\"^(?'name'\\w+)/(?'version'\\S+)\">browser=${name}\nversion=${version}</filter>" +
                    "<filter match=\"^Lynx$\" with=\"%{browser}\">tables=false</filter></browserCaps>");
                // The first filter sets browser=Lynx and version=2.8.4rel.1 from its named groups.
                // The second filter then matches ^Lynx$ against that browser through %{browser}
                // and adds tables=false.
                XmlDocument doc = Run("Lynx/2.8.4rel.1 libwww-FM/2.14\n", path);
                string found = "";
                foreach (XmlNode property in doc.SelectNodes("/UserAgents/UserAgent/Property"))
                {
                    found += property.Attributes["Name"].Value + "=" + property.Attributes["Value"].Value + " ";
                }
                // The expected output is in name order, not rule order, and the earlier
                // browser=Other is replaced rather than listed twice.
                Assert.AreEqual("browser=Lynx tables=false version=2.8.4rel.1 ", found, "only the file's rules apply");
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Test]
        public void Test_MissingRulesFile()
        {
            // No file exists at this path, yet the program is expected to still list the agent.
            XmlDocument doc = Run("Opera/7.23 (Windows NT 5.1; U)  [en]\n", Path.Combine(Path.GetTempPath(), "no-such-rules.xml"));
            XmlNodeList agents = doc.SelectNodes("/UserAgents/UserAgent");
            Assert.AreEqual(1, agents.Count, "each agent is listed");
            Assert.AreEqual(0, agents[0].ChildNodes.Count, "no rules, no properties");
        }
    }
}

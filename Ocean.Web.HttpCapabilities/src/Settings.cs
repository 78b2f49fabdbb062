using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Xml;

namespace Ocean.Web.HttpCapabilities
{
	/// <summary>
	/// Rules in the browserCaps form, applied to a user agent. Each added element is applied in
	/// turn: its text lines "name=value" set capabilities, a filter applies when its match fits,
	/// and of a filter's cases only the first that fits applies.
	/// </summary>
	public class Settings
	{
		private static readonly Regex Expansion = new Regex(@"([$%])\{(\w+)\}");

		private readonly List<XmlElement> roots = new List<XmlElement>();
		private readonly Dictionary<string, Regex> regexes = new Dictionary<string, Regex>();

		/// <summary>Settings that hold no rules.</summary>
		public Settings()
		{
		}

		/// <summary>Settings that hold the rules of a built-in rule file.</summary>
		public Settings(EmbededFile file)
		{
			string name = file < EmbededFile.CodeProject_SourceForge ? "Desktop.xml" : "CodeProject_SourceForge.xml";
			XmlDocument doc = new XmlDocument();
			using (var stream = typeof(Settings).Assembly.GetManifestResourceStream(name))
			{
				doc.Load(stream);
			}
			AddSettings(doc.DocumentElement);
		}

		/// <summary>Adds the rules under an element, applied after those added before.</summary>
		public void AddSettings(XmlNode node)
		{
			roots.Add((XmlElement)node);
		}

		/// <summary>The capabilities that the rules give a user agent.</summary>
		public Result Process(string userAgent)
		{
			Result result = new Result();
			var matches = new List<(Regex Regex, Match Match)>();
			foreach (XmlElement root in roots)
			{
				Apply(root, userAgent, result, matches);
			}
			return result;
		}

		private void Apply(XmlElement element, string userAgent, Result result, List<(Regex Regex, Match Match)> matches)
		{
			bool caseApplied = false;
			foreach (XmlNode child in element.ChildNodes)
			{
				if (child.NodeType == XmlNodeType.Text || child.NodeType == XmlNodeType.CDATA)
				{
					SetValues(child.Value, result, matches);
				}
				else if (child.Name == "filter" || (child.Name == "case" && !caseApplied))
				{
					XmlElement rule = (XmlElement)child;
					bool hasMatch = rule.HasAttribute("match");
					if (hasMatch)
					{
						string with = rule.HasAttribute("with") ? Expand(rule.GetAttribute("with"), result, matches) : userAgent;
						Regex regex = GetRegex(rule.GetAttribute("match"));
						Match match = regex.Match(with);
						if (!match.Success)
						{
							continue;
						}
						matches.Add((regex, match));
					}
					caseApplied |= child.Name == "case";
					Apply(rule, userAgent, result, matches);
					if (hasMatch)
					{
						matches.RemoveAt(matches.Count - 1);
					}
				}
			}
		}

		private void SetValues(string text, Result result, List<(Regex Regex, Match Match)> matches)
		{
			foreach (string line in text.Split('\n'))
			{
				int equals = line.IndexOf('=');
				if (equals > 0)
				{
					result[line.Substring(0, equals).Trim()] = Expand(line.Substring(equals + 1).Trim(), result, matches);
				}
			}
		}

		private string Expand(string text, Result result, List<(Regex Regex, Match Match)> matches)
		{
			return Expansion.Replace(text, m =>
			{
				string name = m.Groups[2].Value;
				if (m.Groups[1].Value == "%")
				{
					return result[name] ?? "";
				}
				for (int i = matches.Count - 1; i >= 0; i--)
				{
					if (matches[i].Regex.GroupNumberFromName(name) >= 0)
					{
						return matches[i].Match.Groups[name].Value;
					}
				}
				return "";
			});
		}

		private Regex GetRegex(string pattern)
		{
			if (!regexes.TryGetValue(pattern, out Regex regex))
			{
				regex = new Regex(pattern);
				regexes[pattern] = regex;
			}
			return regex;
		}
	}
}

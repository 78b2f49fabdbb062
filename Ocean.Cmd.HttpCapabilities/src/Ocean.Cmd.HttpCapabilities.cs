/*
 * Reads user-agent strings from standard input, one per line, matches each against Settings rules
 * and writes its sorted properties as indented XML to standard output. Rules come from the
 * embedded desktop set when no argument is given, otherwise from the XML file named first, if it
 * exists.
 */
using System;
using System.Xml;
using Ocean.Web.HttpCapabilities;

namespace Ocean.Cmd.HttpCapabilities
{
	class HttpCapabilities
	{
		[STAThread]
		static void Main(string[] args)
		{
			XmlTextWriter writer = new XmlTextWriter(Console.Out);
			writer.Formatting = Formatting.Indented;
			Settings s;
			if(args.Length==0)
			{
				s = new Settings(EmbededFile.Desktop);
			}
			else
			{
				s = new Settings();
				if(System.IO.File.Exists(args[0]))
				{
					XmlDocument doc = new XmlDocument();
					doc.Load(args[0]);			
					s.AddSettings(doc.DocumentElement);
				}
			}

			string agent = Console.ReadLine();
			writer.WriteStartElement("UserAgents");

			// An empty line ends input just as end of stream (null) does.
			while(agent!="" && agent!=null)
			{
				Result r = s.Process(agent);
				writer.WriteStartElement("UserAgent");
				writer.WriteAttributeString("Agent", agent);
			
				string[] keys = r.Keys;
				Array.Sort(keys);

				for(int i=0;i<keys.Length;i++)
				{
					writer.WriteStartElement("Property");
					writer.WriteAttributeString("Name", keys[i]);
					writer.WriteAttributeString("Value", r[keys[i]]);
					writer.WriteEndElement();
				}            

				writer.WriteEndElement();

				agent = Console.ReadLine();
			}
			writer.WriteEndElement();
			
			writer.Flush();
			writer.Close();
		}
	}
}

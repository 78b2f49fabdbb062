namespace Ocean.Web.HttpCapabilities
{
	/// <summary>
	/// Names a rule file built into the library. The members up to AutoDetect load Desktop.xml;
	/// the rest load CodeProject_SourceForge.xml.
	/// </summary>
	public enum EmbededFile
	{
		Desktop,
		Null,
		OFF,
		HTTP_CAP,
		Browser_Definitions_Xml,
		Mobile,
		WURFL,
		AutoDetect,
		CodeProject_SourceForge,
		CodeProject_INI,
		XmlOfflineLoad,
		HTMLCompact,
		Gecko_Browser,
		Browser_File,
		Browserfile,
		Macintosh,
		Ver2_14,
		Browscap2003
	}
}

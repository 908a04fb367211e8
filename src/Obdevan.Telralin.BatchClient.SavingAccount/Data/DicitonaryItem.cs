/*
 * Holds one code and name pair; both are plain get/set properties serialized as the XML attributes
 * "code" and "name".
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
	[Serializable]
	public class DicitonaryItem 
	{
		private string code;
		private string name;

		[XmlAttribute("code")]
		public string Code
		{
			get { return code; }
			set { code = value; }
		}

		[XmlAttribute("name")]
		public string Name
		{
			get { return name; }
			set { name = value; }
		}
	}
}

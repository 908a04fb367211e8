using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
	/// <summary>
	/// 数据字典：XML 文件 &lt;dictionary&gt;&lt;item code="" name=""/&gt;...&lt;/dictionary&gt; 的根，按名称查代码。
	/// </summary>
	[Serializable]
	[XmlRoot("dictionary")]
	public class DataDicitonary
	{
		private List<DicitonaryItem> items = new List<DicitonaryItem>();

		[XmlElement("item")]
		public List<DicitonaryItem> Items
		{
			get { return items; }
			set { items = value; }
		}

		public bool ContainsName(string name)
		{
			return items.Exists(delegate(DicitonaryItem item) { return item.Name == name; });
		}

		public DicitonaryItem this[string name]
		{
			get
			{
				DicitonaryItem found = items.Find(delegate(DicitonaryItem item) { return item.Name == name; });
				if (found == null)
				{
					throw new KeyNotFoundException(name);
				}
				return found;
			}
		}
	}
}

/*
 * Upgrades an older agency XML data file in place to the current layout. The constructor loads the
 * file and records its version, NeedUpdate reports whether the root or any unit node still has the
 * old shape, and Update walks every unit node. For each unit it adds missing attributes, remaps
 * the bank flag for the oldest version, rebuilds the customer list and replaces the format node
 * with one carrying the fourteen standard fields. All steps work on the inherited Document, and
 * Update depends on the version having been read first, which the constructor does.
 */
using System.IO;
using System.Xml;
using System.Collections;

namespace ZenveRex
{
	public class DBUpdateController : DBController
	{
		/// <summary>
		/// 代理文件版本枚举
		/// </summary>
		private DBVersion version;

		public DBUpdateController(string pFile)
		{
			this.Load(pFile);
			// The version is read once, after loading, and UpdateUnitNode relies on it to decide
			// whether the proxy flag values need remapping.
			this.version = CheckVersion();
		}

		/// <summary>
		/// 加载数据库
		/// </summary>
		/// <param name="pFile">代理文件</param>
		public void Load(string pFile)
		{
			// A missing file is reported as a damaged database with DBDestroyedException instead
			// of being passed on to the base loader.
			if (!File.Exists(pFile))
			{
				throw new DBDestroyedException(XmlContoller.dbFileNotExistedMsg);
			}
			this.FileName = pFile;
			base.Load(pFile);
		}
		/// <summary>
		/// 检查是否需要更新 -- 针对1.1版
		/// </summary>
		public bool NeedUpdate()
		{
			// Any other root name counts as needing an update, and a single unit lacking either
			// the bank number or the account name attribute is enough to return true.
			if (this.Document.DocumentElement.Name != TAG_UNITS)
			{
				return true;
			}

			XmlNodeList list = this.Document.GetElementsByTagName(TAG_UNIT);
			foreach (XmlNode node in list)
			{
				if ((node.Attributes[UNIT_ATTR_BANKNUMBER] == null)||
                    (node.Attributes[UNIT_ATTR_ACCOUNTNAME] == null))
				{
					return true;
				}
			}
			return false;
		}
		/// <summary>
		/// 针对1.2版的更新代码
		/// </summary>
		public bool Update()
		{
			// Unlike NeedUpdate, a wrong root name makes Update stop and return false, so files of
			// that shape are not converted here.
			if (this.Document.DocumentElement.Name != TAG_UNITS)
			{
				return false;
			}

			// 找全部单位
			XmlNodeList list = this.Document.GetElementsByTagName(TAG_UNIT);
			#region 对旧文件做出新文件更新。
			foreach (XmlNode node in list)
			{
				UpdateUnitNode(node);
			}
			
			// The whole document is committed once more after every unit has been rewritten.
			this.AcceptChange();
			#endregion
			return true;
		}

		private void UpdateUnitNode(XmlNode pNode)
		{
			//代理单位节点(Unit)增加银行账号属性,账户名称
			if (pNode.Attributes[UNIT_ATTR_BANKNUMBER] == null)
			{
				XmlAttribute mAttr = this.Document.CreateAttribute(UNIT_ATTR_BANKNUMBER);
				mAttr.Value = string.Empty;
				pNode.Attributes.Append(mAttr);
				this.AcceptChange();
			}
			if (pNode.Attributes[UNIT_ATTR_ACCOUNTNAME] == null)
			{
				XmlAttribute mAttr = this.Document.CreateAttribute(UNIT_ATTR_ACCOUNTNAME);
				mAttr.Value = string.Empty;
				pNode.Attributes.Append(mAttr);
				this.AcceptChange();
			}
			//1.2版结果：合作银行，他行
			if (this.version == DBVersion.OldNoOther)
			{
				//只有两种情况：1-本行；0-他行
				//结果只有1-合作银行和2-本行格式
				string mBankFlag = GetNodeAttribute(pNode, UNIT_ATTR_PROXYFLAG);
				// Only the 1.1 layout uses 0 and 1 for this flag; they move up to 1 and 2, so 0
				// becomes 1 and 1 becomes 2, and any other value is left unchanged.
				if (mBankFlag == "0")
				{
					pNode.Attributes[UNIT_ATTR_PROXYFLAG].Value = "1";
				}
				else if (mBankFlag == "1")
				{
					pNode.Attributes[UNIT_ATTR_PROXYFLAG].Value = "2";
				}
			}
			//给客户添加行别、客户编号、账户地址
			string mProxyNumber = GetNodeAttribute(pNode, "proxyNum");
			// Units without a proxy number keep their customer and format nodes exactly as they
			// were.
			if (!string.IsNullOrEmpty(mProxyNumber))
			{
				UpdateCustomersNode(mProxyNumber);

				UpdateFormatsNode(mProxyNumber);
			}
		}

		private void UpdateCustomersNode(string pProxyNumber)
		{
			string mPath = GetCustomersPath(pProxyNumber);
			XmlNode node = this.GetNode(mPath);
			if (node != null)
			{
				// All customers are read before the node is emptied, since reading after RemoveAll
				// would find none; RemoveAll also drops the node's own attributes, and each
				// customer is then written back in the current element layout.
				ArrayList clist = GetAllCustomersInfo(pProxyNumber);
				node.RemoveAll();//完成清理
				foreach (CustomerInfo customer in clist)
				{
					XmlElement element = CreateElement(TAG_CUSTOMER);
					SetCustomerElement(element, customer);
					node.AppendChild(element);
				}
			}
		}

		private void UpdateFormatsNode(string pProxyNumber)
		{
			string mPath = GetFileFormatPath(pProxyNumber);
			XmlNode node = this.GetNode(mPath);
			if (node != null)
			{
				// The parent is captured first because the format node is detached from it further
				// down.
				XmlNode parentNode = node.ParentNode;
				FileFormat format = GetFileFormat(node, pProxyNumber);
				DataFormat dFormat = new DataFormat();
				if (format.DataFormat != null)
				{
					dFormat = format.DataFormat;
				}
				else
				{
					//旧格式，为其添加DataFormat
					format.DataFormat = dFormat;
				}
				// Each of the fourteen standard IDs is ensured: a missing one is added with
				// position and length 0, while an existing one keeps its positions and only has
				// its description replaced.
				AddFormatDetail(AppDBDD.ACCOUNT_ID, "账号/卡号", dFormat);
				AddFormatDetail(AppDBDD.AMOUNT_ID, "应处理金额", dFormat);
				AddFormatDetail(AppDBDD.ACT_AMOUNT_ID, "实处理金额", dFormat);
				AddFormatDetail(AppDBDD.ACT_STATUS_ID, "处理标志", dFormat);
				AddFormatDetail(AppDBDD.ACT_COUNT_ID, "实处理笔数", dFormat);
				AddFormatDetail(AppDBDD.ACT_DATE_ID, "处理日期", dFormat);
				AddFormatDetail(AppDBDD.SUMMARRY_ID, "摘要", dFormat);
				AddFormatDetail(AppDBDD.NOTES_ID, "备注", dFormat);

				AddFormatDetail(AppDBDD.NAME_ID, "户名", dFormat);
				AddFormatDetail(AppDBDD.BANKF_ID, "行别标志", dFormat);
				AddFormatDetail(AppDBDD.BANKNUM_ID, "跨行行号", dFormat);
				AddFormatDetail(AppDBDD.BUSITP_ID, "业务种类", dFormat);
				AddFormatDetail(AppDBDD.PRTCL_ID, "协议书号", dFormat);
				AddFormatDetail(AppDBDD.ACCOUNTADDR_ID, "账户地址", dFormat);
				// The old node is swapped for a freshly built one, which ends up as the parent's
				// last child.
				parentNode.RemoveChild(node);
				XmlElement rNode = SetFileFormat(format);
				parentNode.AppendChild(rNode);
			}
		}

		private void AddFormatDetail(string pID,string pDescription,DataFormat pFormat)
		{
			if (!pFormat.HasID(pID))
			{
				pFormat.AddDetail(pID,0,0,pDescription);
			}
			else
			{
				pFormat.SetDescription(pID,pDescription);
			}
		}

		private XmlElement SetFileFormat(FileFormat pFormat)
		{
			XmlElement fNode = CreateElement(TAG_FORMATS);
			this.SetFileFormatElement(fNode, pFormat);
			// Detail children are written in the DataFormat's sorted key order, for example 1, 10,
			// 11, 12, 13, 14, 2, 3.
			for (int i = 0; i < pFormat.DataFormat.Count; i++)
			{
				XmlElement element = CreateElement(TAG_FORMAT);
				string mID = pFormat.DataFormat.GetIDByIndex(i);
				SetFormatDetailElement(element, pFormat.DataFormat, mID);
				fNode.AppendChild(element);
			}
			return fNode;
		}
	}
}

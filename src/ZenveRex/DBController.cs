/*
 * Keeps units, their customers and their input-file layouts in one XML document loaded from disk,
 * and calls Write after each change it makes. Each Unit element under the Units root is found by
 * its proxyNum attribute and may hold a Customs child, with Custom entries found by custID or
 * cardNum, and a Formats child, whose attributes describe a file layout and whose Format children
 * give each field's id, start, length and name. Public methods build a relative XPath string with
 * GetUnitPath and the path helpers built on it, fetch the node through the inherited helpers, and
 * convert attributes to and from UnitInfo, CustomerInfo, FileFormat and DataFormat objects.
 * CheckDBHealth and CheckVersion inspect the loaded document for missing attributes or an older
 * layout, and UpdateFor0905 adds the attributes that later reads expect. The public constructor
 * loads the file before any other call, so every method works on that loaded Document.
 */
using System;
using System.Xml;
using System.Collections;
using System.IO;
using System.Globalization;

namespace ZenveRex
{
    public class DBController : XmlContoller
    {
        #region defined string

        /// <summary>
        /// Message templates for load and check errors: loadAttributeErrMsg takes the field id and
        /// the parser's message, and each miss*AttributeMsg takes one of the display labels
        /// declared further down in its {0} slot.
        /// </summary>
        private static readonly string loadAttributeErrMsg = "读取数据库文件的属性{0}失败：{1}";
        private static readonly string dataFormatNotEnough = "数据格式格式数量不全！";
        private static readonly string missUnitAttributeMsg = "单位信息不全，缺少{0}信息";
        private static readonly string missCustomerAttributeMsg = "客户信息不全，缺少{0}信息";
        private static readonly string missFileFormatAttributeMsg = "文件格式信息不全，缺少{0}信息";
        private static readonly string missDataFormatAttributeMsg = "数据格式信息不全，缺少{0}信息";

        #endregion

        #region defined xml attributes

        //xml tag
        protected const string TAG_CUSTOMERS = "Customs";
        protected const string TAG_CUSTOMER = "Custom";
        protected const string TAG_UNIT = "Unit";
        protected const string TAG_UNITS = "Units";

        /// <summary>
        /// TAG_PROXYNUMBER holds the same attribute name as UNIT_ATTR_PROXYNUM. Units are written
        /// under the second name and looked up under the first, so both must stay equal or no saved
        /// unit can be found again.
        /// </summary>
        protected const string TAG_PROXYNUMBER = "proxyNum";
        /// <summary>
        /// Same text as CUST_ATTR_ACCOUNT: customers are written under that name and searched by
        /// account under this one, so the two must stay equal.
        /// </summary>
        protected const string TAG_ACCOUNT = "cardNum";
        protected const string TAG_FORMATS = "Formats";
        protected const string TAG_FORMAT = "Format";
        
        //xml customer attr
        protected const string CUST_ATTR_ID = "custID";
        private const string CUST_ATTR_NAME = "custName";
        private const string CUST_ATTR_ACCOUNT = "cardNum";
        private const string CUST_ATTR_BANKF = "custBankF";
        private const string CUST_ATTR_BANKNUM = "custBankNum";
        private const string CUST_ATTR_BUSITP = "custBusTp";
        private const string CUST_ATTR_PRTCL = "custPrtclNum";
        private const string CUST_ATTR_ACCADDR = "custAccAddr";

        //xml unit attr
        protected const string UNIT_ATTR_ID = "unitCustNum";
        protected const string UNIT_ATTR_NAME = "unitName";
        protected const string UNIT_ATTR_ACCOUNT = "unitAccount";
        protected const string UNIT_ATTR_PROXYNUM = "proxyNum";
        protected const string UNIT_ATTR_PROXYTYPE = "proxyType";
        protected const string UNIT_ATTR_PROXYFLAG = "proxyFlag";
        protected const string UNIT_ATTR_BANKNUMBER = "unitBank";
        protected const string UNIT_ATTR_ACCOUNTNAME = "unitAccountName";
        protected const string UNIT_ATTR_CURRENCY = "unitCurrency";

        //xml format attr
        private const string FORMATS_ATTR_FILE = "fileFormat";
        /// <summary>
        /// Amount unit stored as a decimal number; UpdateFor0905 rewrites a stored "1" to "0" for
        /// files that have no dataCount yet.
        /// </summary>
        private const string FORMATS_ATTR_UNIT = "curUnit";
        private const string FORMATS_ATTR_DIV = "divSignal";
        private const string FORMATS_ATTR_FILTER = "isFilter";
        private const string FORMATS_ATTR_STARTROW = "startRow";
        private const string FORMATS_ATTR_ENDROW = "endRow";
        /// <summary>
        /// Read back by GetFileFormat, where only a value equal to DataDirection.Backward's number
        /// counts as backward; any other value is read as not backward. UpdateFor0905 computes
        /// dataCount only when this attribute is missing or "0".
        /// </summary>
        private const string FORMATS_ATTR_DIRECTION = "dataDirection";

        //xml format detail attr
        private const string FORMAT_ATTR_ID = "fieldID";
        private const string FORMAT_ATTR_LOC = "fieldLoc";
        private const string FORMAT_ATTR_LEN = "fieldLen";
        private const string FORMAT_ATTR_NAME = "fieldName";

        #endregion

        #region excel row name
        /// <summary>
        /// Display labels passed into the miss*AttributeMsg templates, so a check error names the
        /// field by a readable label rather than by its XML attribute name.
        /// </summary>
        private static readonly string AccountName = "户名";
        private static readonly string AccountNo = "客户编号";
        private static readonly string BankF = "行别";
        private static readonly string OtherAccountName = "跨行户名";
        private static readonly string Account = "账号/卡号";
        private static readonly string AccountAddress = "账号地址";
        private static readonly string Amount = "应处理金额";
        private static readonly string BankNumber = "跨行行号";
        private static readonly string BusinessType = "业务种类";
        private static readonly string Protocol = "协议书号";
        private static readonly string UnitName = "单位名称";
        private static readonly string UnitNo = "单位编号";
        private static readonly string UnitAccount = "单位账号";
        private static readonly string ProxyType = "代理业务类型";
        private static readonly string ProxyNumber = "代理业务编号";
        private static readonly string ProxyFlag = "代理业务种类";
        private static readonly string ObdevanBankNumber = "本行行号";
        private static readonly string ProxyAccountName = "代理业务账户名称";

        /// <summary>
        /// Labels for the file-format and data-format checks, used by CheckFileFormatNode and
        /// CheckDataFormatNode.
        /// </summary>
        private static readonly string Div = "分隔符";
        private static readonly string FileType = "文件类型";
        private static readonly string Filter = "过滤零金额";
        private static readonly string AmountUnit = "金额单位";
        private static readonly string StartRow = "开始行";
        private static readonly string EndRow = "结束行";
        private static readonly string Direction = "数据方向";
        private static readonly string ID = "编号";
        private static readonly string Location = "开始位置";
        private static readonly string Length = "长度";
        private static readonly string Desciption = "描述";

        #endregion
        #region Unit业务

        public bool IsUnitExist()
        {
            // GetElementsByTagName searches the whole document, so a Unit element at any depth
            // counts here, not only a direct child of the root.
            XmlNodeList unitNodes = Document.GetElementsByTagName(TAG_UNIT);
            if (unitNodes != null && unitNodes.Count > 0)
            {
                return true;
            }
            return false;
        }

        public bool unitNameOverlength(UnitInfo uinfo)
        {
            // Compares encoded byte lengths rather than character counts. In GB18030 a common
            // Chinese character takes two bytes, so a name of 31 such characters is 62 bytes and
            // exceeds 60, while 60 ASCII characters is exactly 60 bytes and does not. Either name
            // over the limit returns true.
            if (System.Text.Encoding.GetEncoding("GB18030").GetBytes(uinfo.UnitName).Length > 60 ||
                System.Text.Encoding.GetEncoding("GB18030").GetBytes(uinfo.ProxyAccountName).Length > 60)
                return true;
            else
                return false;
        }

        public bool unitNameOverlength80(UnitInfo uinfo)
        {
            // Same byte test with a 120-byte limit, but it returns true only when the unit's
            // AgentTp is also "080"; for any other type, long names pass. AgentTp is read only
            // when a name is over the limit, because && stops at the first false part.
            if ((System.Text.Encoding.GetEncoding("GB18030").GetBytes(uinfo.UnitName).Length > 120 ||
                System.Text.Encoding.GetEncoding("GB18030").GetBytes(uinfo.ProxyAccountName).Length > 120)
                && uinfo.AgentTp.Equals("080"))
                return true;
            else
                return false;
        }

        /// <summary>
        /// 判断对象是否存在
        /// </summary>
        public bool HasUnit(string pProxyNumber)
        {
            // True when the relative XPath for this proxy number finds a node; the same path shape
            // is used by every unit lookup in this class.
            string path = GetUnitPath(pProxyNumber);
            return ExistPath(path);
        }

        /// <summary>
        /// 判断对象是否存在
        /// </summary>
        public bool HasFileFormat(string pProxyNumber)
        {
            // Checks only that the unit has a Formats child; whether it has enough Format entries
            // is answered by HasDataFormat.
            string path = GetFileFormatPath(pProxyNumber);
            return ExistPath(path);
        }

        /// <summary>
        /// 查找单位的所有基本信息
        /// </summary>
        public ArrayList FindAllUnitBaseInfo()
        {
            ArrayList keyValue = new ArrayList();

            // Walks every Unit element in document order. The UnitInfo objects carry no Formats,
            // so a caller that needs the layout uses FindUnitAllInfo for that unit.
            XmlNodeList unitNodes = Document.GetElementsByTagName(TAG_UNIT);
            foreach (XmlNode node in unitNodes)
            {
                UnitInfo unit = this.GetUnitBaseInfo(node);
                if (unit != null)
                {
                    keyValue.Add(unit);
                }
            }

            return keyValue;
        }

        /// <summary>
        /// 查找一个单位的所有信息
        /// </summary>
        /// <param name="pProxyNum">代理号</param>
        public UnitInfo FindUnitAllInfo(string pProxyNum)
        {
            string unit_path = GetUnitPath(pProxyNum);
            // Returns null when no unit matches, because GetUnitAllInfo returns null for a null
            // node.
            XmlNode unitNode = GetNode(unit_path);
            return GetUnitAllInfo(unitNode);
        }

        /// <summary>
        /// 查找一个单位的基本信息
        /// </summary>
        /// <param name="pProxyNumber">代理号</param>
        public UnitInfo FindUnitBaseInfo(string pProxyNumber)
        {
            string unit_path = GetUnitPath(pProxyNumber);
            XmlNode unitNode = GetNode(unit_path);
            // Reads only the unit's own attributes; Formats is not loaded here.
            UnitInfo unit = this.GetUnitBaseInfo(unitNode);
            return unit;
        }

        /// <summary>
        /// 增加一个单位
        /// </summary>
        public void AddUnit(UnitInfo pUnitInfo)
        {
            // A unit whose AgentNo is already present is skipped without error or write, so adding
            // the same proxy number twice keeps the first entry unchanged.
            if (!HasUnit(pUnitInfo.AgentNo))
            {
                //处理unit元素
                XmlElement unitElement = this.CreateElement(TAG_UNIT);
                SetUnitElement(unitElement, pUnitInfo);
                this.AppendElement(unitElement);
                // Written only on the add path; a skipped duplicate leaves the file as it was.
                this.Write();
            }
        }

        /// <summary>
        /// 修改一个存在的单位信息
        /// </summary>
        /// <param name="pProxyNumber">要修改的单位代理编号</param>
        /// <param name="pUintInfo">新的单位信息</param>
        public void ModifyUnit(string pProxyNumber, UnitInfo pUintInfo)
        {
            // The unit is found by the old proxy number passed in. pUintInfo.AgentNo replaces the
            // stored proxyNum, so after a change of number only the new number finds the unit.
            string unit_path = GetUnitPath(pProxyNumber);
            XmlNode unitNode = GetNode(unit_path);
            if (unitNode != null)
            {
                SetUnitNode(unitNode, pUintInfo);
                this.Write();
            }
        }

        /// <summary>
        /// 删除存在的单位
        /// </summary>
        /// <param name="pProxyNumber">待删除单位的代理编号</param>
        public void DeleteUnit(string pProxyNumber)
        {
            string unit_path = GetUnitPath(pProxyNumber);
            XmlNode unitNode = GetNode(unit_path);
            if (unitNode != null)
            {
                // RemoveChild is called on the root element, so this depends on the matched Unit
                // being a direct child of the document element; the framework throws
                // ArgumentException for a node that is not.
                Document.DocumentElement.RemoveChild(unitNode);
                this.Write();
            }
        }

        /// <summary>
        /// 设置单位元素的属性
        /// </summary>
        protected void SetUnitElement(XmlElement pElement, UnitInfo pUintInfo)
        {
            // Creates or overwrites nine attributes on a new element. SetAttribute adds a missing
            // attribute, which is why new units start with the full set that CheckUnitNode later
            // requires.
            pElement.SetAttribute(UNIT_ATTR_ID, pUintInfo.ID);
            pElement.SetAttribute(UNIT_ATTR_NAME, pUintInfo.UnitName);
            pElement.SetAttribute(UNIT_ATTR_ACCOUNT, pUintInfo.UnitAccount);
            pElement.SetAttribute(UNIT_ATTR_PROXYNUM, pUintInfo.AgentNo);
            pElement.SetAttribute(UNIT_ATTR_PROXYTYPE, pUintInfo.AgentTp);
            // "D" writes the flag as its decimal number, which is the text GetUnitBaseInfo later
            // reads back.
            pElement.SetAttribute(UNIT_ATTR_PROXYFLAG, pUintInfo.ProxyFlag.ToString("D"));

            pElement.SetAttribute(UNIT_ATTR_BANKNUMBER, pUintInfo.BankNumber);
            pElement.SetAttribute(UNIT_ATTR_ACCOUNTNAME, pUintInfo.ProxyAccountName);
            pElement.SetAttribute(UNIT_ATTR_CURRENCY, pUintInfo.AccountCurrency);
        }
        /// <summary>
        /// 设置单位节点的属性
        /// </summary>
        protected void SetUnitNode(XmlNode pNode, UnitInfo pUnitInfo)
        {
            try
            {
                // Assigns into attributes that must already exist: a missing one gives a null
                // entry and a NullReferenceException, which is passed to
                // DealNullReferenceException. Attributes set before the missing one keep their new
                // values.
                pNode.Attributes[UNIT_ATTR_ID].Value = pUnitInfo.ID;
                pNode.Attributes[UNIT_ATTR_NAME].Value = pUnitInfo.UnitName;
                pNode.Attributes[UNIT_ATTR_ACCOUNT].Value = pUnitInfo.UnitAccount;
                pNode.Attributes[UNIT_ATTR_PROXYNUM].Value = pUnitInfo.AgentNo;
                pNode.Attributes[UNIT_ATTR_PROXYTYPE].Value = pUnitInfo.AgentTp;
                pNode.Attributes[UNIT_ATTR_PROXYFLAG].Value = pUnitInfo.ProxyFlag.ToString("D");

                pNode.Attributes[UNIT_ATTR_BANKNUMBER].Value = pUnitInfo.BankNumber;
                pNode.Attributes[UNIT_ATTR_ACCOUNTNAME].Value = pUnitInfo.ProxyAccountName;
                pNode.Attributes[UNIT_ATTR_CURRENCY].Value = pUnitInfo.AccountCurrency;
            }
            catch (System.NullReferenceException ex)
            {
                DealNullReferenceException(ex);
            }
        }
        /// <summary>
        /// 获取单位节点的全部信息，组装成单位对象
        /// </summary>
        /// <param name="pNode">单位节点</param>
        /// <returns>单位对象</returns>
        protected UnitInfo GetUnitAllInfo(XmlNode pNode)
        {
            // Null node in, null out, so FindUnitAllInfo returns null for an unknown proxy number.
            if (pNode == null)
            {
                return null;
            }
            
            UnitInfo unit=this.GetUnitBaseInfo(pNode);
            //单位文件格式
            FileFormat file = FindFileFormats(unit.AgentNo);
            unit.Formats = file;

            return unit;
        }

        /// <summary>
        /// 获取单位节点的基本信息，组装成单位基本信息对象
        /// </summary>
        /// <param name="pNode">单位节点</param>
        /// <returns>单位基本信息对象</returns>
        protected UnitInfo GetUnitBaseInfo(XmlNode pNode)
        {
            if (pNode == null)
            {
                return null;
            }

            // Each attribute is fetched through the inherited GetNodeAttribute, so what a missing
            // attribute yields depends on that helper.
            string unitid1 = GetNodeAttribute(pNode, UNIT_ATTR_ID);
            string unitName1 = GetNodeAttribute(pNode, UNIT_ATTR_NAME);
            string unitAccount = GetNodeAttribute(pNode, UNIT_ATTR_ACCOUNT);
            string proxyNum = GetNodeAttribute(pNode, UNIT_ATTR_PROXYNUM);
            string proxyType = GetNodeAttribute(pNode, UNIT_ATTR_PROXYTYPE);
            string proxyFlag = GetNodeAttribute(pNode, UNIT_ATTR_PROXYFLAG);

            string bankNumber = GetNodeAttribute(pNode, UNIT_ATTR_BANKNUMBER);
            string accountName = GetNodeAttribute(pNode, UNIT_ATTR_ACCOUNTNAME);
            string accountCurrency = GetNodeAttribute(pNode, UNIT_ATTR_CURRENCY);

            // UnitInfo takes proxy number, type and flag first, then id, name and account, so the
            // argument order differs from the order of the reads above. The flag is passed as the
            // stored decimal text.
            UnitInfo unit = new UnitInfo(proxyNum, proxyType, proxyFlag,unitid1, unitName1,
                                    unitAccount, bankNumber, accountName,accountCurrency);
             
            return unit;
        }
        #endregion
        #region Public 函数

        /// <summary>
        /// Data数据库构造函数
        /// </summary>
        /// <param name="pFile">XML数据文件的路径+文件全名</param>
        public DBController(string pFile): base(pFile)
        {
            // The base constructor runs first with the same path, then Load fills Document; every
            // other method relies on this load having happened.
            this.Load(pFile);
        }

        /// <summary>
        /// Passes an empty file name to the base and loads nothing, leaving Document in whatever
        /// state the base constructor gives it.
        /// </summary>
        protected DBController(): base(String.Empty)
        {
        }

        /// <summary>
        /// 是否存在非本行客户
        /// </summary>
        public bool ExistsOtherCustomer(string pProxyNumber)
        {
            // Returns true at the first customer of the unit whose bank flag reads as another
            // bank; a unit with no Customs node gives an empty list and so false.
            ArrayList list = this.GetAllCustomersInfo(pProxyNumber);
            foreach (CustomerInfo info in list)
            {
                if (!info.IsObdevan)
                {
                    list.Clear();
                    return true;
                }
            }
            list.Clear();
            return false;
        }

        /// <summary>
        /// 获取已经格式化的的另一个业务类型
        /// </summary>
        /// <param name="pProxyNumber">代理编号</param>
        /// <returns>业务类型</returns>
        public string GetExistedBusinessType(string pProxyNumber)
        {
            // Returns the business type of the first other-bank customer in document order, or an
            // empty string when there is none.
            ArrayList list = this.GetAllCustomersInfo(pProxyNumber);
            foreach (CustomerInfo info in list)
            {
                if (!info.IsObdevan)
                {
                    list.Clear();
                    return info.BusinessType;
                }
            }
            list.Clear();
            return string.Empty;
        }

        /// <summary>
        /// 改变已经存在的用户的业务类型
        /// </summary>
        /// <param name="pProxyNumber">代理号</param>
        /// <param name="pBusinessType">业务类型</param>
        public void ChangeExistedCustomers(string pProxyNumber, string pBusinessType)
        {
            // Each matching customer is updated through ModifyCustomer, which writes the file once
            // per customer, so n other-bank customers mean n writes. Customers are found again by
            // their own ID.
            ArrayList list = this.GetAllCustomersInfo(pProxyNumber);
            foreach (CustomerInfo info in list)
            {
                if (!info.IsObdevan)
                {
                    info.BusinessType = pBusinessType;
                    this.ModifyCustomer(pProxyNumber, info.ID, info);
                }
            }
        }

        /// <summary>
        /// 刷新数据
        /// </summary>
        public void Refresh()
        {
            // Reloads from the base's FileName, so any in-memory change not yet written is
            // replaced by the file's content.
            this.Load(this.FileName);
        }

        /// <summary>
        /// 检查配置文件内容完整性，便于及早警告
        /// </summary>
        public bool CheckDBHealth()
        {
            // Returns true for a document with no units. Checks run unit by unit and stop at the
            // first DBDestroyedException; exceptions of other types pass out to the caller.
            XmlNodeList unitNodes = Document.GetElementsByTagName(TAG_UNIT);
            bool ret = false;
            try
            {

                if (unitNodes != null && unitNodes.Count > 0)
                {
                    //检查单位信息节点
                    foreach (XmlNode uNode in unitNodes)
                    {
                        this.CheckUnitNode(uNode);
                        // The proxy number read here drives the Formats and Customs lookups for
                        // this unit, so a unit whose proxyNum fails the check above never reaches
                        // them.
                        string unitNum = GetNodeAttribute(uNode, TAG_PROXYNUMBER);
                        this.CheckFileFormatValid(unitNum);
                        this.CheckCustomersValid(unitNum);
                    }
                }

                ret = true;
            }
            catch (DBDestroyedException)
            {
                ret = false;
            }

            return ret;
        }

		public void UpdateFor0905()
		{
            // Migration step: marks the root with a Version attribute of "1.2" when it has none,
            // then adds missing attributes per unit. An existing Version is left as it is.
            XmlNode xn = this.Document.DocumentElement;
            if (xn.Attributes["Version"] == null)
            {
                XmlAttribute child = this.Document.CreateAttribute("Version");
                child.Value = "1.2";
                xn.Attributes.Append(child);
            }


			XmlNodeList unitNodes = this.Document.GetElementsByTagName(TAG_UNIT);
			if(unitNodes !=null &&unitNodes.Count >0)
			{
				foreach (XmlNode node in unitNodes)
				{
					string proxyNum = GetNodeAttribute(node, TAG_PROXYNUMBER);
                    // Units with no currency attribute get the default currency text; units that
                    // already have one keep it.
                    if (node.Attributes[UNIT_ATTR_CURRENCY] == null)
                    {
                        XmlAttribute att = this.Document.CreateAttribute(UNIT_ATTR_CURRENCY);

                        att.Value = "人民币元";
                        node.Attributes.Append(att);
                    }
					string filePath = GetFileFormatPath(proxyNum);
					XmlNode fileNode = GetNode(filePath);
					// Formats nodes that already carry dataCount are skipped, which makes a second
					// run of this method leave them untouched.
					if(fileNode !=null && fileNode.Attributes["dataCount"]==null)
					{
						// Requires curUnit to be present on this Formats node; reading Value on a
						// missing attribute throws NullReferenceException here.
						if(fileNode.Attributes[FORMATS_ATTR_UNIT].Value =="1")
						{
							fileNode.Attributes[FORMATS_ATTR_UNIT].Value="0";
						}
                        XmlAttribute att = this.Document.CreateAttribute("dataCount");
                        // dataCount is computed only for forward data that has both row bounds.
                        // Example: startRow "3" and endRow "10" give 10 - 3 + 1 = 8. A bound that
                        // fails to parse counts as 0, and endRow below startRow leaves the value
                        // unset.
                        if (fileNode.Attributes[FORMATS_ATTR_STARTROW] != null &&
                            fileNode.Attributes[FORMATS_ATTR_ENDROW] != null)
                        {
                            if (fileNode.Attributes[FORMATS_ATTR_DIRECTION] == null
                                || fileNode.Attributes[FORMATS_ATTR_DIRECTION].Value == "0")
                            {
                                int direction = 0;
                                int direction2 = 0;
                                int.TryParse(fileNode.Attributes[FORMATS_ATTR_STARTROW].Value, out direction);
                                int.TryParse(fileNode.Attributes[FORMATS_ATTR_ENDROW].Value, out direction2);
                                if (direction2 >= direction)
                                {
                                    att.Value = ((direction2 - direction) + 1).ToString();
                                }
                            }
                        }
                        // The attribute is appended even when no count was computed, so every
                        // processed Formats node ends up with dataCount and is skipped on later
                        // runs.
                        fileNode.Attributes.Append(att);
					}
				}
			}
            
			// One write for the whole migration, made even when nothing was changed.
			this.Write();
		}

        /// <summary>
        /// 检查DB文件版本，判断是不是老版本的文件
        /// </summary>
        protected DBVersion CheckVersion()
        {
            // Reports the old layout as soon as one unit shows it; a document with no units counts
            // as newest.
            XmlNodeList unitNodes = Document.GetElementsByTagName(TAG_UNIT);
            foreach (XmlNode uNode in unitNodes)
            {
                string unitProxyNum = GetNodeAttribute(uNode, TAG_PROXYNUMBER);
                //老版本的支持文件格式中，没有状态栏信息
                string fileFormatPath = GetFileFormatPath(unitProxyNum);
                XmlNode fileNode = GetNode(fileFormatPath);
                // Fewer than ten child nodes under Formats, including an empty Formats, marks the
                // file as old. ChildNodes counts every child node, not just Format elements.
                if (fileNode != null && fileNode.ChildNodes.Count < 10)
                {
                    return DBVersion.OldNoOther;
                }

                //老版本的个人文件格式中，没有户名/账号/金额属性
                string customPath = GetCustomersPath(unitProxyNum);
                XmlNode customNode = GetNode(customPath);
                if (customNode != null)
                {
                    foreach (XmlNode node in customNode.ChildNodes)
                    {
                        // A customer entry with three or fewer attributes is taken as the old
                        // layout; the current layout writes eight.
                        if (node.Attributes.Count <= 3)
                        {
                            return DBVersion.OldNoOther;
                        }
                    }
                }
            }

            return DBVersion.Newest;
        }

        /// <summary>
        /// 载入数据文件
        /// </summary>
        /// <param name="pFile">数据文件名</param>
        protected bool Load(string pFile)
        {
            // A missing file is first created as an empty Units document with a declaration and
            // written out, then loaded below like any other file. This relies on Write saving to
            // the same path that is read next.
            if (File.Exists(pFile) == false)
            {
                Document.LoadXml("<Units></Units>");
                // The declaration has version 1.0, no encoding and standalone "yes", and is placed
                // before the root element so it comes first in the file.
                XmlDeclaration dec = this.Document.CreateXmlDeclaration("1.0", null, "yes");
                this.Document.InsertBefore(dec, this.Document.DocumentElement);
                Write();
            }

            try
            {
                // Loading replaces the whole Document, so nodes fetched before this call no longer
                // belong to it.
                Document.Load(pFile);
            }
            catch (System.Xml.XmlException ex)
            {
                // Malformed XML surfaces as DBLoadException carrying only the parser's message;
                // other errors such as file access failures pass through unchanged. The method
                // never returns false.
                throw new DBLoadException(ex.Message);
            }

            return true;
        }

        /// <summary>
        /// 保存上述对某数据表的修改
        /// </summary>
        protected void AcceptChange()
        {
            // Writes the current Document as it stands; every public mutator above already calls
            // Write itself.
            Write();
        }

        /// <summary>
        /// 将值转换为XPath字符串字面量
        /// </summary>
        private static string ToXPathLiteral(string value)
        {
            // Quotes a value for use inside an XPath predicate. XPath 1.0 has no escape character,
            // so the quote style is chosen by content and null becomes an empty literal.
            if (value == null)
            {
                value = string.Empty;
            }
            if (value.IndexOf('\'') < 0)
            {
                return "'" + value + "'";
            }
            if (value.IndexOf('"') < 0)
            {
                return "\"" + value + "\"";
            }
            // Both quote kinds present: the value is split at each apostrophe and rejoined with
            // concat. Example: a'b"c becomes concat('a', "'", 'b"c').
            return "concat('" + value.Replace("'", "', \"'\", '") + "')";
        }

        protected string GetCustomersPath(string proxy)
        {
            // Example: proxy "A01" gives Unit[@proxyNum='A01']/Customs.
            string customPath = this.GetUnitPath(proxy);
            return customPath + "/" + TAG_CUSTOMERS;
        }

        protected string GetUnitPath(string proxy)
        {
            // Example: proxy "A01" gives Unit[@proxyNum='A01']. The path is relative, so it
            // matches Unit elements that are children of whatever node it is evaluated against;
            // AddCustomer evaluates it against the document element.
            return TAG_UNIT + "[@" + TAG_PROXYNUMBER + "=" + ToXPathLiteral(proxy) + "]";
        }

        protected string GetCustomerPath(string proxy, string id)
        {
            string customPath = this.GetCustomersPath(proxy);
            // Example: proxy "A01" and id "7" give
            // Unit[@proxyNum='A01']/Customs/Custom[@custID='7'].
            return customPath + "/" + TAG_CUSTOMER + "[@" + CUST_ATTR_ID + "=" + ToXPathLiteral(id) + "]";
        }

        protected string GetCustomerPathWithAccount(string proxy, string account)
        {
            string customPath = this.GetCustomersPath(proxy);
            // Same shape as GetCustomerPath but matched on cardNum, for lookups by account number
            // instead of customer id.
            return customPath + "/" + TAG_CUSTOMER + "[@" + TAG_ACCOUNT + "=" + ToXPathLiteral(account) + "]";
        }

        protected string GetFileFormatPath(string proxy)
        {
            string unitPath = this.GetUnitPath(proxy);
            // Formats child of the unit; its attributes hold the file-level layout and its Format
            // children hold the fields.
            return unitPath + "/" + TAG_FORMATS;
        }

        protected string GetFormatPath(string proxy)
        {
            string formatPath = this.GetFileFormatPath(proxy);
            // Matches every Format entry of the unit, which HasDataFormat counts.
            return formatPath + "/" + TAG_FORMAT;
        }

        protected string GetFormatDetailPath(string proxy, string detail)
        {
            string formatPath = this.GetFormatPath(proxy);
            // Example: proxy "A01" and detail "3" give
            // Unit[@proxyNum='A01']/Formats/Format[@fieldID='3'], an exact match on the stored id.
            return formatPath + "[@" + FORMAT_ATTR_ID + "=" + ToXPathLiteral(detail) + "]";
        }

        protected void GetDataFormat(XmlNode pNode, DataFormat pList)
        {
            if (pNode == null)
            {
                return;
            }

            // Start and length stay 0 when their attribute is missing or empty, so such a field is
            // still added with zero values.
            int start = 0;
            int length = 0;

            string id = GetNodeAttribute(pNode, FORMAT_ATTR_ID);
            string name = GetNodeAttribute(pNode, FORMAT_ATTR_NAME);
            string location = GetNodeAttribute(pNode, FORMAT_ATTR_LOC);

            try
            {
                if (!string.IsNullOrEmpty(location))
                {
                    // NumberStyles.Integer allows surrounding white space and a leading sign, so "
                    // 12 " parses to 12 and "-1" to -1; anything else throws FormatException.
                    start = int.Parse(location, System.Globalization.NumberStyles.Integer);
                }

                // The location variable is reused for the length text, so the error message below
                // only ever carries the field id, not which of the two failed.
                location = GetNodeAttribute(pNode, FORMAT_ATTR_LEN);
                if (!string.IsNullOrEmpty(location))
                {
                    length = int.Parse(location, System.Globalization.NumberStyles.Integer);
                }
            }
            catch (System.FormatException ex)
            {
                // A parse failure becomes DBDestroyedException naming the field id; FindDataFormat
                // catches it and skips only this entry.
                string msg = string.Format(loadAttributeErrMsg, id, ex.Message);
                throw new DBDestroyedException(msg);
            }
            // Reached only when both numbers parsed, so a broken entry adds nothing to pList.
            pList.AddDetail(id, start, length, name);
        }

        protected XmlNode FindCustomerNode(string pProxyNumber, string pID)
        {
            string path = this.GetCustomerPath(pProxyNumber, pID);
            return this.GetNode(path);
        }

        protected XmlNode FindUnitNode(string pProxyNumber)
        {
            string path = this.GetUnitPath(pProxyNumber);
            return this.GetNode(path);
        }

        protected void CheckFileFormatValid(string pProxyNumber)
        {
            string fileFormatPath = this.GetFileFormatPath(pProxyNumber);
            XmlNode fileNode = this.GetNode(fileFormatPath);
            if (fileNode != null)
            {
                this.CheckFileFormatNode(fileNode);
                // A Formats node must have either no children or at least 14; for example 13
                // children throw, while 0 pass on to the per-entry checks with nothing to check.
                if ((fileNode.ChildNodes.Count > 0) && (fileNode.ChildNodes.Count < 14))
                {
                    throw new DBDestroyedException(dataFormatNotEnough);
                }
                foreach (XmlNode node2 in fileNode.ChildNodes)
                {
                    this.CheckDataFormatNode(node2);
                }
            }
        }

        protected void CheckCustomersValid(string pProxyNumber)
        {
            string customerFormatPath = this.GetCustomersPath(pProxyNumber);
            XmlNode customerNode = this.GetNode(customerFormatPath);
            if (customerNode != null)
            {
                // Every child of Customs is checked as a customer entry, whatever its element
                // name.
                foreach (XmlNode node2 in customerNode.ChildNodes)
                {
                    this.CheckCustomerNode(node2);
                }
            }
        }

        /// <summary>
        /// 检查是否包含了必须的属性
        /// </summary>
        /// <param name="pNode">要检查的单位节点</param>
        protected void CheckUnitNode(XmlNode pNode)
        {
            //是否包含了账号信息
            string msg = string.Format(missUnitAttributeMsg, UnitAccount);
            // Eight attributes are checked in this order; unitCurrency is not among them, so a
            // unit without currency passes this check.
            CheckAttributeExist(pNode, UNIT_ATTR_ACCOUNT, msg);
            //是否包含了客户编号
            msg = string.Format(missUnitAttributeMsg, UnitNo);
            CheckAttributeExist(pNode, UNIT_ATTR_ID, msg);
            //是否包含了单位名称
            msg = string.Format(missUnitAttributeMsg, UnitName);
            CheckAttributeExist(pNode, UNIT_ATTR_NAME, msg);
            //检查代理业务类型
            msg = string.Format(missUnitAttributeMsg, ProxyFlag);
            CheckAttributeExist(pNode, UNIT_ATTR_PROXYFLAG, msg);
            //检查代理业务号
            msg = string.Format(missUnitAttributeMsg, ProxyNumber);
            CheckAttributeExist(pNode, UNIT_ATTR_PROXYNUM, msg);
            //检查代理业务号类型
            msg = string.Format(missUnitAttributeMsg, ProxyType);
            CheckAttributeExist(pNode, UNIT_ATTR_PROXYTYPE, msg);

            //检查本行行号
            msg = string.Format(missUnitAttributeMsg, ObdevanBankNumber);
            CheckAttributeExist(pNode, UNIT_ATTR_BANKNUMBER, msg);
            //检查代理业务账户名称
            msg = string.Format(missUnitAttributeMsg, ProxyAccountName);
            CheckAttributeExist(pNode, UNIT_ATTR_ACCOUNTNAME, msg);
        }

        /// <summary>
        /// 检查文件格式元素是不是齐全
        /// </summary>
        protected void CheckFileFormatNode(XmlNode pNode)
        {
            //检查分隔符
            string msg = string.Format(missFileFormatAttributeMsg, Div);
            // Seven layout attributes are checked; dataCount, which SetFileFormatNode needs, is
            // not among them.
            CheckAttributeExist(pNode, FORMATS_ATTR_DIV, msg);
            //检查结束行
            msg = string.Format(missFileFormatAttributeMsg, EndRow);
            CheckAttributeExist(pNode, FORMATS_ATTR_ENDROW, msg);
            //检查数据方向
            msg = string.Format(missFileFormatAttributeMsg, Direction);
            CheckAttributeExist(pNode, FORMATS_ATTR_DIRECTION, msg);
            //检查文件类型
            msg = string.Format(missFileFormatAttributeMsg, FileType);
            CheckAttributeExist(pNode, FORMATS_ATTR_FILE, msg);
            //检查零过滤
            msg = string.Format(missFileFormatAttributeMsg, Filter);
            CheckAttributeExist(pNode, FORMATS_ATTR_FILTER, msg);
            //检查开始行
            msg = string.Format(missFileFormatAttributeMsg, StartRow);
            CheckAttributeExist(pNode, FORMATS_ATTR_STARTROW, msg);
            //检查计价单位
            msg = string.Format(missFileFormatAttributeMsg, AmountUnit);
            CheckAttributeExist(pNode, FORMATS_ATTR_UNIT, msg);
        }

        /// <summary>
        /// 检查数据格式元素是不是齐全
        /// </summary>
        protected void CheckDataFormatNode(XmlNode pNode)
        {
            //检查数据编号
            string msg = string.Format(missDataFormatAttributeMsg, ID);
            // All four attributes of a field entry are checked, though GetDataFormat itself
            // tolerates missing location and length.
            CheckAttributeExist(pNode, FORMAT_ATTR_ID, msg);
            //检查开始位置
            msg = string.Format(missDataFormatAttributeMsg, Location);
            CheckAttributeExist(pNode, FORMAT_ATTR_LOC, msg);
            //检查数据描述
            msg = string.Format(missDataFormatAttributeMsg, Desciption);
            CheckAttributeExist(pNode, FORMAT_ATTR_NAME, msg);
            //检查数据长度
            msg = string.Format(missDataFormatAttributeMsg, Length);
            CheckAttributeExist(pNode, FORMAT_ATTR_LEN, msg);
        }

        /// <summary>
        /// 检查是否包含了必须的属性
        /// </summary>
        /// <param name="pNode">要检查的客户节点</param>
        protected void CheckCustomerNode(XmlNode pNode)
        {
            //是否包含了账户地址
            string msg = string.Format(missCustomerAttributeMsg, AccountAddress);
            // Eight customer attributes are checked, the same set that SetCustomerElement writes.
            CheckAttributeExist(pNode, CUST_ATTR_ACCADDR, msg);
            //是否包含了账号
            msg = string.Format(missCustomerAttributeMsg, Account);
            CheckAttributeExist(pNode, CUST_ATTR_ACCOUNT, msg);
            //是否包含了行别标志
            msg = string.Format(missCustomerAttributeMsg, BankF);
            CheckAttributeExist(pNode, CUST_ATTR_BANKF, msg);
            //是否包含了异行行号
            msg = string.Format(missCustomerAttributeMsg, BankNumber);
            CheckAttributeExist(pNode, CUST_ATTR_BANKNUM, msg);
            //是否包含了业务类型
            msg = string.Format(missCustomerAttributeMsg, BusinessType);
            CheckAttributeExist(pNode, CUST_ATTR_BUSITP, msg);
            //是否包含了客户编号
            msg = string.Format(missCustomerAttributeMsg, AccountNo);
            CheckAttributeExist(pNode, CUST_ATTR_ID, msg);
            //是否包含了户名
            msg = string.Format(missCustomerAttributeMsg, AccountName);
            CheckAttributeExist(pNode, CUST_ATTR_NAME, msg);
            //是否包含了协议书号
            msg = string.Format(missCustomerAttributeMsg, Protocol);
            CheckAttributeExist(pNode, CUST_ATTR_PRTCL, msg);
        }
        #endregion

        #region Customer业务
        /// <summary>
        /// 查找所有用户信息
        /// </summary>
        /// <param name="pProxyNumber">代理业务号</param>
        /// <returns> 客户资料对象List</returns>
        public ArrayList GetAllCustomersInfo(string pProxyNumber)
        {
            // Returns an empty list, not null, when the unit or its Customs node is missing;
            // otherwise one CustomerInfo per child node in document order.
            ArrayList keyValue = new ArrayList();
            string parentPath = this.GetCustomersPath(pProxyNumber);
            XmlNode parentNode = this.GetNode(parentPath);
            if (parentNode != null)
            {
                foreach (XmlNode node in parentNode.ChildNodes)
                {
                    CustomerInfo custInfo = this.GetCustomer(node);
                    if (custInfo != null)
                    {
                        keyValue.Add(custInfo);
                    }
                }
            }
            return keyValue;
        }

        /// <summary>
        /// 根据编号,查找客户资料
        /// </summary>
        /// <param name="pProxyNumber">代理业务号</param>
        /// <param name="pID">客户编号</param>
        /// <returns>客户资料详细信息</returns>
        public CustomerInfo FindCustomer(string pProxyNumber, string pID)
        {
            // Null when the unit or a customer with this id is missing.
            string path = this.GetCustomerPath(pProxyNumber, pID);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                return this.GetCustomer(node);
            }
            return null;
        }

        public CustomerInfo FindCustomerByAccount(string pProxyNumber, string pAccount)
        {
            // Looks the customer up by cardNum instead of custID; null when not found.
            string path = this.GetCustomerPathWithAccount(pProxyNumber, pAccount);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                return this.GetCustomer(node);
            }
            return null;
        }

        public string FindCustomerNameWithAccount(string pProxyNumber, string pAccount)
        {
            string path = this.GetCustomerPathWithAccount(pProxyNumber, pAccount);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                // Returns the stored name of the matched customer, or an empty string when no
                // customer has this account.
                return this.GetCustomer(node).Name;
            }
            return string.Empty;
        }

        /// <summary>
        /// 判断对象是否存在
        /// </summary>
        public bool HasCustomer(string pProxyNumber, string pID)
        {
            // True only when the unit exists and holds a customer with exactly this id.
            string path = this.GetCustomerPath(pProxyNumber, pID);
            return this.ExistPath(path);
        }

        public bool HasCustomerByAccount(string pProxyNumber, string account)
        {
            string path = this.GetCustomerPathWithAccount(pProxyNumber, account);
            return this.ExistPath(path);
        }

        /// <summary>
        /// 增加客户
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pCustomerInfo">客户信息对象</param>
        public void AddCustomer(string pProxyNumber, CustomerInfo pCustomerInfo)
        {
            string path = this.GetCustomersPath(pProxyNumber);
            // Resolved against the document element, so the relative path finds Unit elements that
            // are direct children of the root.
            XmlNode node = Document.DocumentElement.SelectSingleNode(path);
            if (node == null)
            {
                // No Customs node yet: a new Customs element is built around the first customer
                // before the unit is looked up.
                XmlElement custs = this.CreateElement(TAG_CUSTOMERS);
                XmlElement cust = this.CreateElement(TAG_CUSTOMER);
                this.SetCustomerElement(cust, pCustomerInfo);
                custs.AppendChild(cust);
                node = this.FindUnitNode(pProxyNumber);

                // When the unit itself is missing, the built elements are dropped and nothing is
                // written.
                if (node != null)
                {
                    node.AppendChild(custs);
                    this.Write();
                }
            }
            else
            {
                // A customer whose id already exists under this unit is skipped without update or
                // write, so duplicates by id are not added.
                path = this.GetCustomerPath(pProxyNumber, pCustomerInfo.ID);
                XmlNode cnode = this.GetNode(path);
                if (cnode == null)
                {
                    XmlElement cust = this.CreateElement(TAG_CUSTOMER);
                    this.SetCustomerElement(cust, pCustomerInfo);
                    node.AppendChild(cust);
                    this.Write();
                }
            }
        }

        /// <summary>
        /// 修改客户信息
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pID">客户编号</param>
        /// <param name="pCustomerInfo">客户信息对象</param>
        public void ModifyCustomer(string pProxyNumber, string pID, CustomerInfo pCustomerInfo)
        {
            // Found by the old id pID; pCustomerInfo.ID replaces the stored id, so later lookups
            // need the new one. Nothing is written when no customer matches.
            XmlNode node = this.FindCustomerNode(pProxyNumber, pID);
            if (node != null)
            {
                this.SetCustomerNode(node, pCustomerInfo);
                this.Write();
            }
        }

        /// <summary>
        /// 删除客户
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pID">客户编号</param>
        public void DeleteCustomer(string pProxyNumber, string pID)
        {
            if (this.HasCustomer(pProxyNumber, pID))
            {
                XmlNode node = this.FindCustomerNode(pProxyNumber, pID);
                // The parent is the unit's Customs node; removing its last customer leaves an
                // empty Customs element in place.
                XmlNode parent = node.ParentNode;
                //该子对象的父对象,删除子对象
                parent.RemoveChild(node);
                this.Write();
            }
        }

        /// <summary>
        /// 设置客户元素的属性
        /// </summary>
        protected void SetCustomerElement(XmlElement pElement, CustomerInfo pCustomerInfo)
        {
            pElement.SetAttribute(CUST_ATTR_ID, pCustomerInfo.ID);
            pElement.SetAttribute(CUST_ATTR_NAME, pCustomerInfo.Name);
            pElement.SetAttribute(CUST_ATTR_ACCOUNT, pCustomerInfo.Account);
            // The bank flag is stored as the decimal number of BankFlag.OBDEVAN or BankFlag.OTHER,
            // chosen by IsObdevan.
            pElement.SetAttribute(CUST_ATTR_BANKF, pCustomerInfo.IsObdevan ? BankFlag.OBDEVAN.ToString("D") : BankFlag.OTHER.ToString("D"));
            pElement.SetAttribute(CUST_ATTR_BANKNUM, pCustomerInfo.BankNumber);
            pElement.SetAttribute(CUST_ATTR_BUSITP, pCustomerInfo.BusinessType);
            pElement.SetAttribute(CUST_ATTR_PRTCL, pCustomerInfo.Protocol);
            pElement.SetAttribute(CUST_ATTR_ACCADDR, pCustomerInfo.AccountAddress);
        }
        /// <summary>
        /// 设置客户节点的属性
        /// </summary>
        protected void SetCustomerNode(XmlNode pNode, CustomerInfo pCustomerInfo)
        {
            try
            {
                // Like SetUnitNode, this needs all eight attributes to exist; the first missing
                // one stops the update at that point with the earlier ones already changed.
                pNode.Attributes[CUST_ATTR_ID].Value = pCustomerInfo.ID;
                pNode.Attributes[CUST_ATTR_NAME].Value = pCustomerInfo.Name;
                pNode.Attributes[CUST_ATTR_ACCOUNT].Value = pCustomerInfo.Account;
                pNode.Attributes[CUST_ATTR_BANKF].Value = pCustomerInfo.IsObdevan ? BankFlag.OBDEVAN.ToString("D") : BankFlag.OTHER.ToString("D");
                pNode.Attributes[CUST_ATTR_BANKNUM].Value = pCustomerInfo.BankNumber;
                pNode.Attributes[CUST_ATTR_BUSITP].Value = pCustomerInfo.BusinessType;
                pNode.Attributes[CUST_ATTR_PRTCL].Value = pCustomerInfo.Protocol;
                pNode.Attributes[CUST_ATTR_ACCADDR].Value = pCustomerInfo.AccountAddress;
            }
            catch (System.NullReferenceException ex)
            {
                DealNullReferenceException(ex);
            }

        }
        /// <summary>
        /// 获取客户资料
        /// </summary>
        /// <param name="pNode">客户节点</param>
        /// <returns>客户资料对象</returns>
        protected CustomerInfo GetCustomer(XmlNode pNode)
        {
            if (pNode == null)
            {
                return null;
            }
            string id = GetNodeAttribute(pNode, CUST_ATTR_ID);
            string name = GetNodeAttribute(pNode, CUST_ATTR_NAME);
            string account = GetNodeAttribute(pNode, CUST_ATTR_ACCOUNT);
            string isObdevan = GetNodeAttribute(pNode, CUST_ATTR_BANKF);
            string bankNumber = GetNodeAttribute(pNode, CUST_ATTR_BANKNUM);
            string businessType = GetNodeAttribute(pNode, CUST_ATTR_BUSITP);
            string protocol = GetNodeAttribute(pNode, CUST_ATTR_PRTCL);
            string address = GetNodeAttribute(pNode, CUST_ATTR_ACCADDR);

            // Own-bank status is read as "not equal to OTHER's number": only that exact text gives
            // false, and any other stored value, such as OBDEVAN's number, gives true.
            return new CustomerInfo(id, name, account, !BankFlag.OTHER.ToString("D").Equals(isObdevan),
                bankNumber, businessType, protocol, address);
        }
        #endregion

        #region FileFormat和DataFormat业务

        /// <summary>
        /// 是否存在足够的数据格式
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        public bool HasDataFormat(string pProxyNumber)
        {
            string path = this.GetFormatPath(pProxyNumber);
            // Uses the same count of 14 that CheckFileFormatValid requires of a non-empty Formats
            // node.
            return ExistEnoughDetails(path, 14);
        }

        /// <summary>
        /// 获取文件格式信息
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <returns>文件格式信息</returns>
        public FileFormat FindFileFormats(string pProxyNumber)
        {
            // Null when the unit or its Formats child is missing.
            string path = this.GetFileFormatPath(pProxyNumber);
            XmlNode node = this.GetNode(path);
            return this.GetFileFormat(node, pProxyNumber);
        }

        /// <summary>
        /// 增加文件格式
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pFormat">户格式信息</param>
        public bool AddFileFormat(string pProxyNumber, FileFormat pFormat)
        {
            bool ret = false;
            // Appends a new Formats child whenever the unit exists; an existing Formats is not
            // looked for here, which is what HasFileFormat answers. Returns false only when the
            // unit is missing.
            string path = this.GetUnitPath(pProxyNumber);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                XmlElement format = this.CreateElement(TAG_FORMATS);
                this.SetFileFormatElement(format, pFormat);
                node.AppendChild(format);
                this.Write();
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// 修改文件格式
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pFormat">用户格式信息</param>
        public bool ModifyFileFormat(string pProxyNumber, FileFormat pFormat)
        {
            bool ret = false;
            // Returns false and writes nothing when the unit has no Formats node.
            string path = this.GetFileFormatPath(pProxyNumber);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                this.SetFileFormatNode(node, pFormat);
                this.Write();
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// 增加数据格式
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pFormat">数据列表</param>
        public bool AddDataFormat(string pProxyNumber, DataFormat pFormat)
        {
            bool ret = false;
            string path = this.GetFileFormatPath(pProxyNumber);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                // Merges the fields in pFormat into the existing entries by id. Example: stored
                // ids 1 and 2 with incoming ids 2 and 3 update entry 2 and append entry 3, leaving
                // entry 1 untouched.
                for (int i = 0; i < pFormat.Count;++i)
                {
                    string id = pFormat.GetIDByIndex(i);
                    bool isNew = true;
                    foreach (XmlNode childnode in node.ChildNodes)
                    {
                        // Every existing entry must carry fieldID, or reading Value throws
                        // NullReferenceException. Stored ids are trimmed before comparing, and all
                        // entries with a matching id are updated.
                        if (childnode.Attributes[FORMAT_ATTR_ID].Value.Trim().Equals(id))
                        {
                            isNew = false;
                            this.SetFormatDetailNode(childnode, pFormat, id);
                        }
                    }
                    if (isNew)
                    {
                        XmlElement format = this.CreateElement(TAG_FORMAT);
                        this.SetFormatDetailElement(format, pFormat, id);
                        node.AppendChild(format);
                    }
                }

                // One write after all fields are merged; returns false without writing when the
                // Formats node is missing.
                this.Write();
                ret = true;
            }
            return ret;
        }

        /// <summary>
        /// 修改数据格式
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pID">数据ID</param>
        /// <param name="pFormat">数据格式</param>
        public void ModifyDataFormat(string pProxyNumber, string pID, DataFormat pFormat)
        {
            // Updates the entry with exactly this id, or appends a new one under Formats when none
            // matches. When neither the entry nor Formats exists, nothing changes.
            string path = this.GetFormatDetailPath(pProxyNumber, pID);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                this.SetFormatDetailNode(node, pFormat, pID);
            }
            else
            {
                path = this.GetFileFormatPath(pProxyNumber);
                XmlNode parentnode = this.GetNode(path);
                if (parentnode != null)
                {
                    XmlElement format = this.CreateElement(TAG_FORMAT);
                    this.SetFormatDetailElement(format, pFormat, pID);
                    parentnode.AppendChild(format);

                }
            }
            // Written even when nothing was changed.
            this.Write();
        }

        /// <summary>
        /// 修改数据格式
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <param name="pFormat">数据格式</param>
        public void ModifyDataFormat(string pProxyNumber, DataFormat pFormat)
        {
            // Runs the single-field update for each id in pFormat, so the file is written once per
            // field rather than once in total.
            for (int i = 0; i < pFormat.Count; ++i)
            {
                string id = pFormat.GetIDByIndex(i);
                this.ModifyDataFormat(pProxyNumber, id, pFormat);
            }
        }

        /// <summary>
        /// 查找数据格式信息
        /// </summary>
        /// <param name="pProxyNumber">代理业务编号</param>
        /// <returns>数据格式对象List</returns>
        /// <remarks>忽略损坏的数据格式，保证至少能够返回正确的结果</remarks>
        public DataFormat FindDataFormat(string pProxyNumber)
        {
            DataFormat df = new DataFormat();
            string path = this.GetFileFormatPath(pProxyNumber);
            XmlNode node = this.GetNode(path);
            if (node != null)
            {
                foreach (XmlNode childnode in node.ChildNodes)
                {
                    try
                    {
                        // A field whose numbers fail to parse is skipped, so the result holds
                        // every readable field even when some entries are damaged.
                        this.GetDataFormat(childnode, df);
                    }
                    catch (ZenveRex.DBDestroyedException)
                    {
                    }
                }
                // An empty Formats node yields an empty DataFormat, while a missing one yields
                // null, which GetFileFormat passes into FileFormat.
                return df;
            }
            return null;
        }

        /// <summary>
        /// 设置文件格式的属性
        /// </summary>
        protected void SetFileFormatElement(XmlElement pElement, FileFormat pFormat)
        {
            // Writes the full set of eight layout attributes, including dataCount, so a Formats
            // node created here can later be updated by SetFileFormatNode.
            pElement.SetAttribute(FORMATS_ATTR_FILE, pFormat.FileType.ToString("D"));
            pElement.SetAttribute(FORMATS_ATTR_UNIT, pFormat.Unit.ToString("D"));
            pElement.SetAttribute(FORMATS_ATTR_DIV, pFormat.DivSignal); // 分隔符
            // The zero filter is stored as "1" or "0" rather than as a bool's text.
            pElement.SetAttribute(FORMATS_ATTR_FILTER, pFormat.IsFilterZero ? "1" : "0");
            pElement.SetAttribute(FORMATS_ATTR_STARTROW, pFormat.StartRow.ToString("G"));
            pElement.SetAttribute(FORMATS_ATTR_ENDROW, pFormat.EndRow.ToString("G"));
            pElement.SetAttribute(FORMATS_ATTR_DIRECTION, pFormat.Direction.ToString("D"));
            pElement.SetAttribute("dataCount", pFormat.DataCount.ToString("D"));
        }

        /// <summary>
        /// 设置文件格式节点的属性
        /// </summary>
        protected void SetFileFormatNode(XmlNode pNode, FileFormat pFormat)
        {
            try
            {
                // Requires all eight attributes, dataCount included. A Formats node from an older
                // file that has not been through UpdateFor0905 lacks dataCount, so the update
                // stops there with the other seven already changed.
                pNode.Attributes[FORMATS_ATTR_FILE].Value = pFormat.FileType.ToString("D");
                pNode.Attributes[FORMATS_ATTR_UNIT].Value = pFormat.Unit.ToString("D");
                pNode.Attributes[FORMATS_ATTR_DIV].Value = pFormat.DivSignal; // 分隔符
                pNode.Attributes[FORMATS_ATTR_FILTER].Value = pFormat.IsFilterZero ? "1" : "0";
                pNode.Attributes[FORMATS_ATTR_STARTROW].Value = pFormat.StartRow.ToString("G");
                pNode.Attributes[FORMATS_ATTR_ENDROW].Value = pFormat.EndRow.ToString("G");
                pNode.Attributes[FORMATS_ATTR_DIRECTION].Value = pFormat.Direction.ToString("D");
                pNode.Attributes["dataCount"].Value = pFormat.DataCount.ToString("D");
            }
            catch (System.NullReferenceException ex)
            {
                DealNullReferenceException(ex);
            }
        }

        /// <summary>
        /// 设置数据格式的属性
        /// </summary>
        protected void SetFormatDetailElement(XmlElement pElement, DataFormat pFormat, string pID)
        {
            // Takes start, length and description for pID from pFormat, so pID must be one of its
            // field ids.
            pElement.SetAttribute(FORMAT_ATTR_ID, pID);
            pElement.SetAttribute(FORMAT_ATTR_LOC, pFormat.GetStartPos(pID).ToString("G"));
            pElement.SetAttribute(FORMAT_ATTR_LEN, pFormat.GetLength(pID).ToString("G"));
            pElement.SetAttribute(FORMAT_ATTR_NAME, pFormat.GetDesc(pID));
        }
        /// <summary>
        /// 设置数据格式节点的属性
        /// </summary>
        protected void SetFormatDetailNode(XmlNode pNode, DataFormat pFormat, string pID)
        {
            try
            {
                // Also overwrites the id itself, which replaces a spaced id that AddDataFormat
                // matched after Trim with the exact id.
                pNode.Attributes[FORMAT_ATTR_ID].Value = pID;
                pNode.Attributes[FORMAT_ATTR_LOC].Value = pFormat.GetStartPos(pID).ToString("G");
                pNode.Attributes[FORMAT_ATTR_LEN].Value = pFormat.GetLength(pID).ToString("G");
                pNode.Attributes[FORMAT_ATTR_NAME].Value = pFormat.GetDesc(pID);
            }
            catch (System.NullReferenceException ex)
            {
                DealNullReferenceException(ex);
            }
        }
        /// <summary>
        /// 获取文件格式对象
        /// </summary>
        /// <param name="pNode">文件格式节点</param>
        /// <returns>文件格式对象</returns>
        protected FileFormat GetFileFormat(XmlNode pNode, string pProxyNumber)
        {
            if (pNode == null)
            {
                return null;
            }

            // Reads the layout attributes as text and hands them to FileFormat, which does the
            // conversion.
            string unit = GetNodeAttribute(pNode, FORMATS_ATTR_UNIT);
            string div = GetNodeAttribute(pNode, FORMATS_ATTR_DIV);
            string startRow = GetNodeAttribute(pNode, FORMATS_ATTR_STARTROW);
            string endRow = GetNodeAttribute(pNode, FORMATS_ATTR_ENDROW);
            string direction = GetNodeAttribute(pNode, FORMATS_ATTR_DIRECTION);
            string filter = GetNodeAttribute(pNode, FORMATS_ATTR_FILTER);
            string fileType = GetNodeAttribute(pNode, FORMATS_ATTR_FILE);
            string dataCount = GetNodeAttribute(pNode, "dataCount");
            // Fetches the same Formats node again by proxy number to build the field list; damaged
            // fields are left out.
            DataFormat df = this.FindDataFormat(pProxyNumber);
            // The bool passed is true unless the stored direction equals DataDirection.Backward's
            // number, so a missing direction is treated as not backward.
            FileFormat format = new FileFormat(unit, fileType,
                div, filter, startRow, endRow, df,
                direction != DataDirection.Backward.ToString("D"), dataCount);

            return format;
        }

        #endregion
    }
}

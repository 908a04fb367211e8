/*
 * Holds the in-memory records of the agency data file: a unit, its file format, its payee
 * customers and the per-field layout of its data. Flag texts read from the file become enums
 * through small lookup methods that fall back to a default for unknown values. FileFormat owns one
 * DataFormat, whose field details are kept sorted by ID; FileFormat.SetTemplate resets the general
 * settings and then has DataFormat rebuild the field layout for a numbered template. Constructors
 * taking raw values reject nulls with DBParameterNullException and turn numbers that fail to parse
 * into 0.
 */
using System;

namespace ZenveRex
{
	#region 代理单位信息
	public class UnitInfo
	{
		private string id;
		private string agentNo;
		private string agentTp;
		private DRCRF proxyFlag;
		private string unitName;
		private string unitAccount;
		private FileFormat formats;
		private string bankNumber = string.Empty;
		private string proxyAccountName = string.Empty;
		private string accountCurrency = string.Empty;

		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		public string AgentNo
		{
			get { return agentNo; }
			set { agentNo = value; }
		}

		public string AgentTp
		{
			get { return agentTp; }
			set { agentTp = value; }
		}

		public DRCRF ProxyFlag
		{
			get { return proxyFlag; }
			set { proxyFlag = value; }
		}

		public string UnitName
		{
			get { return unitName; }
			set { unitName = value; }
		}

		public string UnitAccount
		{
			get { return unitAccount; }
			set { unitAccount = value; }
		}

		public FileFormat Formats
		{
			get { return formats; }
			set { formats = value; }
		}

		public string BankNumber
		{
			get { return bankNumber; }
			set { bankNumber = value; }
		}

		public string ProxyAccountName
		{
			get { return proxyAccountName; }
			set { proxyAccountName = value; }
		}

		public string AccountCurrency
		{
			get { return accountCurrency; }
			set { accountCurrency = value; }
		}

		/// <summary>
		/// All nine strings must be non-null or DBParameterNullException is thrown; Formats starts
		/// out null and has to be assigned separately.
		/// </summary>
		public UnitInfo(string pProxyNumber, string pProxyType, string pProxyFlag, string pID, 
			string pName, string pAccount, string pBankNumber, string pProxyAccountName, string pAccountCurrency)
		{
			if ((pProxyNumber == null) || (pProxyFlag == null) || (pProxyType == null)
				|| (pID == null) || (pName == null) || (pAccount == null) || (pBankNumber == null) || (pProxyAccountName == null) 
				|| (pAccountCurrency == null))
			{
				throw new DBParameterNullException();
			}
			this.unitName = pName;
			this.agentNo = pProxyNumber;
			this.agentTp = pProxyType;
			this.proxyFlag = this.GetDR(pProxyFlag);
			this.id = pID;
			this.unitAccount = pAccount;
			this.bankNumber = pBankNumber;
			this.proxyAccountName = pProxyAccountName;
			this.accountCurrency = pAccountCurrency;
			this.formats = null;
		}

		/// <summary>
		/// Compares the text with each enum number written in decimal: "1" gives DEBIT, "2" gives
		/// LEND, and anything else, such as " 2" or "3", falls back to DEBIT.
		/// </summary>
		public DRCRF GetDR(string pFlag)
		{
			if (((int)DRCRF.DEBIT).ToString("D") == pFlag)
			{
				return DRCRF.DEBIT;
			}
			else if (((int)DRCRF.LEND).ToString("D") == pFlag)
			{
				return DRCRF.LEND;
			}
			else
			{
				return DRCRF.DEBIT;
			}
		}
	}
	#endregion 代理单位信息

	#region 文件格式信息
	/// <summary>
	/// Describes how a unit's data file is read: file type, amount unit, separator, row range, zero
	/// filtering, direction, row count and the field layout held in DataFormat.
	/// </summary>
	public class FileFormat
	{
		private int dataCount;
		private AmountUnit unit;
		private string divSignal = string.Empty;
		private FileFormatType fileType;
		private int startRow;
		private int endRow;
		private bool isFilterZero;
		private DataDirection direction;
		private string selectedTemplateName = string.Empty;
		private DataFormat dataFormat;

		public int DataCount
		{
			get { return dataCount; }
			set { dataCount = value; }
		}

		public DataDirection Direction
		{
			get { return direction; }
			set { direction = value; }
		}

		public bool IsFilterZero
		{
			get { return isFilterZero; }
			set { isFilterZero = value; }
		}

		public FileFormatType FileType
		{
			get { return fileType; }
			set { fileType = value; }
		}

		public string DivSignal
		{
			get { return divSignal; }
			set { divSignal = value; }
		}

		public AmountUnit Unit
		{
			get { return unit; }
			set { unit = value; }
		}

		public int StartRow
		{
			get { return startRow; }
			set { startRow = value; }
		}

		public int EndRow
		{
			get { return endRow; }
			set { endRow = value;}
		}

		public DataFormat DataFormat
		{
			get { return dataFormat; }
			set { dataFormat = value; }
		}

		public FileFormat(string pUnit, string pFile, string pDiv, string pFilter, int pStartRow, int pEndRow, DataFormat pFormat, DataDirection pDirection)
		{
			if ((pUnit == null) || (pFile == null) || (pDiv == null) || (pFilter == null))
			{
				throw new DBParameterNullException();
			}
			this.fileType = this.GetFileType(pFile);
			this.Unit = this.GetAmountUnit(pUnit);
			this.DivSignal = pDiv;
			// Zero filtering is off only when the trimmed text is exactly "0", so " 0 " turns it
			// off while "1" or "x" turn it on.
			this.isFilterZero = (pFilter.Trim() == "0") ? false : true;
			this.startRow = pStartRow;
			this.endRow = pEndRow;
			this.direction = pDirection;
			this.dataFormat = pFormat;
		}

		public FileFormat(string pUnit, string pFile, string pDiv, string pFilter, string pStartRow, string pEndRow, DataFormat pFormat,bool pDirection,string pDataCount)
		{
			if ((pUnit == null) || (pFile == null) || (pDiv == null) || (pFilter == null) || (pDataCount == null))
			{
				throw new DBParameterNullException();
			}
			this.fileType = this.GetFileType(pFile);
			this.Unit = this.GetAmountUnit(pUnit);
			this.DivSignal = pDiv;
			this.isFilterZero = (pFilter.Trim() == "0") ? false : true;
			// Text that fails to parse leaves the field at 0, e.g. a start row of "abc" gives 0;
			// true maps to Forward and false to Backward.
			int.TryParse(pStartRow, out startRow);
			int.TryParse(pEndRow, out endRow);
			direction =pDirection
				? DataDirection.Forward
				: DataDirection.Backward;
			this.dataFormat = pFormat;
			int.TryParse(pDataCount, out dataCount);
		}

		public FileFormat(string pUnit, string pFile, string pDiv, string pFilter, int pStartRow, int pEndRow,bool pDirection,int pDataCount)
		{
			if ((pUnit == null) || (pFile == null) || (pDiv == null) || (pFilter == null))
			{
				throw new DBParameterNullException();
			}
			this.fileType = this.GetFileType(pFile);
			this.Unit = this.GetAmountUnit(pUnit);
			this.DivSignal = pDiv;
			// This overload compares without trimming, so " 0" turns zero filtering on here, and
			// the layout always starts as an empty DataFormat.
			this.isFilterZero = (pFilter == "0") ? false : true;
			this.startRow = pStartRow;
			this.endRow = pEndRow;
			direction = pDirection
				? DataDirection.Forward
				: DataDirection.Backward;
			dataCount = pDataCount;
			this.dataFormat = new DataFormat();
		}

		public FileFormat(FileFormat format)
		{
			if (format == null)
			{
				throw new DBParameterNullException();
			}
			this.Unit = format.unit;
			this.FileType = format.fileType;
			this.DivSignal = format.divSignal;
			this.isFilterZero = format.isFilterZero;
			this.startRow = format.startRow;
			this.endRow = format.endRow;
			this.direction = format.direction;
			this.dataCount = format.dataCount;
			// The field layout is deep-copied through DataFormat.Clone, so editing the copy's
			// details leaves the source unchanged; the source's DataFormat must not be null.
			this.dataFormat = format.dataFormat.Clone();
		}

		/// <summary>
		/// Rows, row count and direction keep their zero values, which for Direction means Forward.
		/// </summary>
		public FileFormat()
		{
			unit = AmountUnit.YUAN;
			fileType = FileFormatType.EXCEL;
			divSignal = string.Empty;
			isFilterZero = false;
			dataFormat = new DataFormat();
		}

		public FileFormat Clone()
		{
			return new FileFormat(this);
		}

		/// <summary>
		/// Matches the decimal text of each enum value, e.g. "2" gives FixedTXT; any other text,
		/// including null, gives EXCEL.
		/// </summary>
		public FileFormatType GetFileType(string pType)
		{
			if (((int)FileFormatType.EXCEL).ToString("D").Equals(pType))
			{
				return FileFormatType.EXCEL;
			}
			else if (((int)FileFormatType.RangeTXT).ToString("D").Equals(pType))
			{
				return FileFormatType.RangeTXT;
			}
			else if (((int)FileFormatType.FixedTXT).ToString("D").Equals(pType))
			{
				return FileFormatType.FixedTXT;
			}
			else if (((int)FileFormatType.DBF).ToString("D").Equals(pType))
			{
				return FileFormatType.DBF;
			}
			return FileFormatType.EXCEL;
		}

		/// <summary>
		/// "1" gives FEN and every other text, null included, gives YUAN.
		/// </summary>
		public AmountUnit GetAmountUnit(string pUnit)
		{
			if (((int)AmountUnit.YUAN).ToString("D").Equals(pUnit))
			{
				return AmountUnit.YUAN;
			}
			else if (((int)AmountUnit.FEN).ToString("D").Equals(pUnit))
			{
				return AmountUnit.FEN;
			}
			return AmountUnit.YUAN;
		}

		/// <summary>
		/// 设置文件格式
		/// </summary>
		/// <param name="isTwoOtherFlag">他行模板是否二代支付格式,true表示实处理金额是第15个</param>
		public void SetTemplate(string isOBDEVAN,bool isTwoOtherFlag)
		{
			// Template files are always treated as Excel sheets whose data starts at row 2, in
			// yuan, without zero filtering and with a row count of 65536.
			this.FileType = FileFormatType.EXCEL;
			this.StartRow = 2;
			this.Unit = AmountUnit.YUAN;
			this.isFilterZero = false;
			this.DataCount = 65536;
			// The template name must be copied down before DataFormat.SetTemplate runs, because
			// that method reads it to pick the layout for code 5.
			dataFormat.SelectedTemplateName = selectedTemplateName;
			dataFormat.SetTemplate(isOBDEVAN,isTwoOtherFlag);
		}

		public string SelectedTemplateName
		{
			get { return selectedTemplateName; }
			set { selectedTemplateName = value; }
		}
	}
	#endregion 文件格式信息
	#region 客户(转账对象)信息
	/// <summary>
	/// 代理单位的客户信息
	/// </summary>
	public class CustomerInfo
	{
		#region 客户信息属性
		/// <summary>
		/// Payee of an agency unit. Text fields default to empty, and IsObdevan defaults to true.
		/// </summary>
		private string id = string.Empty;
		private string name = string.Empty;
		private string account = string.Empty;
		private string bankNumber = string.Empty;
		private string accountAddress = string.Empty;
		private string businessType = string.Empty;
		private string protocol = string.Empty; 
		private bool isOBDEVAN = true;

		public string ID
		{
			get { return id; }
			set { id = value; }
		}

		public string Name
		{
			get { return name; }
			set { name = value; }
		}

		public string Account
		{
			get { return account; }
			set { account = value; }
		}

		public string BankNumber
		{
			get { return bankNumber; }
			set { bankNumber = value; }
		}

		public string AccountAddress
		{
			get { return accountAddress; }
			set { accountAddress = value; }
		}

		public string BusinessType
		{
			get { return businessType; }
			set { businessType = value; }
		}

		public string Protocol
		{
			get { return protocol; }
			set { protocol = value; }
		}

		public bool IsObdevan
		{
			get { return isOBDEVAN; }
			set { isOBDEVAN = value; }
		}
		#endregion 客户信息属性

		#region 构造函数
		/// <summary>
		/// Takes the eight values in the same order ConvertToString writes them, so a row produced
		/// there can be passed back field by field.
		/// </summary>
		public CustomerInfo(string pID, string pName, string pAccount, string pBank, 
			string pBankNumber, string pBusinessType, string pProtocol, string pAddress)
		{
			if ((pID == null) || (pName == null) || (pAccount == null) || (pBank == null) 
				|| (pBankNumber == null) || (pBusinessType == null) || (pProtocol == null) || (pAddress == null))
			{
				throw new DBParameterNullException();
			}
			this.id = pID;
			this.name = pName;
			this.account = pAccount;
			// The bank flag is true only for the exact text "2", which is BankFlag.OBDEVAN. "1"
			// and any other value count as another bank.
			this.isOBDEVAN = (pBank == ((int)BankFlag.OBDEVAN).ToString("D"));
			this.bankNumber = pBankNumber;
			this.businessType = pBusinessType;
			this.accountAddress = pAddress;
			this.protocol = pProtocol;
		}

		/// <summary>
		/// Same as the text variant, but the bank flag arrives as a bool, so it needs no null check
		/// or conversion.
		/// </summary>
		public CustomerInfo(string pID, string pName, string pAccount, bool pBank, 
			string pBankNumber, string pBusinessType, string pProtocol, string pAddress)
		{
			if ((pID == null) || (pName == null) || (pAccount == null)
				|| (pBankNumber == null) || (pBusinessType == null) || (pProtocol == null) || (pAddress == null))
			{
				throw new DBParameterNullException();
			}
			this.id = pID;
			this.name = pName;
			this.account = pAccount;
			this.isOBDEVAN = pBank;
			this.bankNumber = pBankNumber;
			this.businessType = pBusinessType;
			this.accountAddress = pAddress;
			this.protocol = pProtocol;
		}

		/// <summary>
		/// Bank number, business type, protocol and address stay empty and the bank flag stays
		/// true.
		/// </summary>
		public CustomerInfo(string pID, string pName, string pAccount)
		{
			if ((pID == null) || (pName == null) || (pAccount == null))
			{
				throw new DBParameterNullException();
			}
			this.id = pID;
			this.name = pName;
			this.account = pAccount;
		}


		public CustomerInfo()
		{
		}
		#endregion 构造函数

		#region 输出信息
		/// <summary>
		/// 转换为输出的格式
		/// </summary>
		public string[] ConvertToString()
		{
			// Slots 0 to 7 follow the text constructor's parameter order; slot 3 holds "2" for the
			// own bank and "1" otherwise, which the text constructor turns back into the same
			// flag.
			string[] mData = new string[AppDBDD.CUST_ATTR_COUNT];
			mData[0] = this.id;
			mData[1] = this.name;
			mData[2] = this.account;
            mData[3] = this.isOBDEVAN ? ((int)BankFlag.OBDEVAN).ToString("D") : ((int)BankFlag.OTHER).ToString("D");
			mData[4] = this.bankNumber;
			mData[5] = this.businessType;
			mData[6] = this.protocol;
			mData[7] = this.accountAddress;
			return mData;
		}
		#endregion 输出信息
	}
	#endregion 客户(转账对象)信息

	/// <summary>
	/// Field layout of a data file: one detail per field ID with start position, length and
	/// description, kept in a SortedList keyed by the ID string.
	/// </summary>
	public class DataFormat
	{
		private class FormatDetail
		{
			private string fieldID;
			private int startPos;
			private int length;
			private string desciption;

			public string FieldID
			{
				get { return fieldID; }
				set { fieldID = value; }
			}

			public int StartPos
			{
				get { return startPos; }
				set { startPos = value; }
			}

			public int Length
			{
				get { return length; }
				set { length = value; }
			}

			public string Desc
			{
				get { return desciption; }
				set { desciption = value; }
			}

			public FormatDetail(string pID, int pStart, int pLength, string pDesc)
			{
				this.fieldID = pID;
				// Negative values become 0 only during construction; the StartPos and Length
				// setters store whatever they are given.
				this.startPos = Positive(pStart);
				this.length = Positive(pLength);
				this.desciption = pDesc;
			}

			private static int Positive(int pValue)
			{
				return (pValue >= 0) ? pValue : 0;
			}

			public FormatDetail Clone()
			{
				return new FormatDetail(fieldID, startPos, length, desciption);
			}
		}

		#region 表格数据格式的控制操作
		/// <summary>
		/// The default comparer orders the ID strings as text, so index order is 1, 10, 11, ..., 2,
		/// 3 rather than numeric, and GetIDByIndex, CheckPosUnique and Clone all follow it.
		/// </summary>
		private System.Collections.SortedList detailList = new System.Collections.SortedList();
		private string selectedTemplateName = string.Empty;

		/// <summary>
		/// 添加格式明细
		/// </summary>
		/// <param name="pID">ID</param>
		/// <param name="pStart">起始位置</param>
		/// <param name="pLength">长度</param>
		/// <param name="pDesc">描述</param>
		public void AddDetail(string pID, int pStart, int pLength, string pDesc)
		{
			FormatDetail detail = new FormatDetail(pID, pStart, pLength, pDesc);
			// SortedList.Add throws ArgumentException when the ID is already present, so each ID
			// can be added only once; the Set methods change an existing entry.
			this.detailList.Add(pID, detail);
		}

		/// <summary>
		/// 添加格式明细
		/// </summary>
		/// <param name="pID">ID</param>
		/// <param name="pStart">起始位置</param>
		/// <param name="pLength">长度</param>
		/// <param name="pDesc">描述</param>
		public void AddDetail(string pID, string pStart, string pLength, string pDesc)
		{
			int iStart = 0, iLength = 0;
			// Text that fails to parse counts as 0, e.g. a start of "x" gives 0, and the integer
			// overload then stores it.
			int.TryParse(pStart, out iStart);
			int.TryParse(pLength, out iLength);
			AddDetail(pID, iStart, iLength, pDesc);
		}

		/// <summary>
		/// 添加格式明细
		/// </summary>
		/// <param name="pID">ID</param>
		/// <param name="pStart">起始位置</param>
		/// <param name="pDesc">描述</param>
		public void AddDetail(string pID, string pStart, string pDesc)
		{
			int iStart = 0;
			int.TryParse(pStart, out iStart);
			AddDetail(pID, iStart, 0, pDesc);
		}

		/// <summary>
		/// 获取字段的起始位置
		/// </summary>
		public int GetStartPos(string pID)
		{
			if (this.detailList.IndexOfKey(pID) >= 0)
			{
				return ((FormatDetail)(this.detailList[pID])).StartPos;
			}
			return 0;
		}

		/// <summary>
		/// 获取字段的长度
		/// </summary>
		public int GetLength(string pID)
		{
			if (this.detailList.IndexOfKey(pID) >= 0)
			{
				return ((FormatDetail)(this.detailList[pID])).Length;
			}
			return 0;
		}

		/// <summary>
		/// 设置字段的起始位置
		/// </summary>
		public void SetStartPos(string pID, int pStart)
		{
			// An unknown ID is created on the spot with length 0 and an empty description, whereas
			// SetDescription ignores unknown IDs.
			if (this.detailList.IndexOfKey(pID) >= 0)
			{
				((FormatDetail)(this.detailList[pID])).StartPos = pStart;
			}
			else
			{
				this.detailList[pID] = new FormatDetail(pID, pStart, 0, string.Empty);
			}
		}

		/// <summary>
		/// 设置字段的长度
		/// </summary>
		public void SetLength(string pID, int pLength)
		{
			if (this.detailList.IndexOfKey(pID) >= 0)
			{
				((FormatDetail)(this.detailList[pID])).Length = pLength;
			}
			else
			{
				this.detailList[pID] = new FormatDetail(pID, 0, pLength, string.Empty);
			}
		}

		/// <summary>
		/// 设置字段的描述
		/// </summary>
		public void SetDescription(string pID, string pDesc)
		{
			if (this.detailList.IndexOfKey(pID) >= 0)
			{
				((FormatDetail)(this.detailList[pID])).Desc = pDesc;
			}
		}

		/// <summary>
		/// 设置字段的起始位置
		/// </summary>
		public void SetStartPos(string pID, string pStart)
		{
			int iStart = 0;
			int.TryParse(pStart, out iStart);
			this.SetStartPos(pID, iStart);
		}

		/// <summary>
		/// 设置字段的长度
		/// </summary>
		public void SetLength(string pID, string pLength)
		{
			int iLength = 0;
			int.TryParse(pLength, out iLength);
			this.SetLength(pID, iLength);
		}

		/// <summary>
		/// 取某个域的起始字符串
		/// </summary>
		public string GetStartPosString(string pID)
		{
			int mStart = GetStartPos(pID);
			// Positions of 0 or less come back as empty text, e.g. 5 gives "5" and 0 gives
			// nothing, so an absent ID and a zero position look the same.
			return ((mStart > 0) ? mStart.ToString("G") : string.Empty);
		}

		/// <summary>
		/// 取某个域的长度字符串
		/// </summary>
		public string GetLengthString(string pID)
		{
			int mLength = GetLength(pID);
			return ((mLength > 0) ? mLength.ToString("G") : string.Empty);
		}

		/// <summary>
		/// 获取字段的描述
		/// </summary>
		public string GetDesc(string pID)
		{
			if (this.detailList.IndexOfKey(pID) >= 0)
			{
				return ((FormatDetail)(this.detailList[pID])).Desc;
			}
			return string.Empty;
		}

		/// <summary>
		/// 格式定义是否包含指定ID
		/// </summary>
		public bool HasID(string pID)
		{
			return (this.detailList.IndexOfKey(pID) >= 0);
		}

		/// <summary>
		/// 格式信息信息计数
		/// </summary>
		public int Count
		{
			get { return this.detailList.Count; }
		}

		/// <summary>
		/// 清理格式明细
		/// </summary>
		public void Clear()
		{
			this.detailList.Clear();
		}

		/// <summary>
		/// 根据索引取ID
		/// </summary>
		public string GetIDByIndex(int pIndex)
		{
			// Out-of-range indexes give an empty ID instead of throwing.
			if ((pIndex < 0) || (pIndex >= this.Count))
			{
				return string.Empty;
			}
			return (string)(this.detailList.GetKey(pIndex));
		}
		#endregion 表格数据格式的控制操作

		/// <summary>
		/// 检查起始位置是否唯一
		/// </summary>
		public int CheckPosUnique()
		{
			// Returns the first start position shared by two fields, e.g. IDs 1 and 10 both at 2
			// give 2; returns 0 when all nonzero positions differ, since fields at position 0 are
			// never compared.
			for (int i = 0; i < this.Count; i++)
			{
				string mStr = this.GetIDByIndex(i);
				int mPos = this.GetStartPos(mStr);
				if (mPos != 0)
				{
					for (int j = i + 1; j < this.Count; j++)
					{
						string mStrJ = this.GetIDByIndex(j);
						if (mPos == this.GetStartPos(mStrJ))
						{
							return mPos;
						}
					}
				}
			}
			return 0;
		}

		public DataFormat Clone()
		{
			DataFormat newFormat = new DataFormat();
			for (int i = 0; i < this.Count; ++i)
			{
				FormatDetail detail = (FormatDetail)this.detailList.GetByIndex(i);
				// Each detail is cloned, so the copy shares no FormatDetail objects with this
				// format.
				newFormat.detailList.Add(detail.FieldID, detail.Clone());
			}
			return newFormat;
		}

		/// <summary>
		/// 模板名（仅对“模板5”生效）
		/// </summary>
		public string SelectedTemplateName
		{
			get { return selectedTemplateName; }
			set { selectedTemplateName = value; }
		}

		/// <summary>
		/// 根据模板代码设置文件格式
		/// </summary>
		/// <param name="isTwoOtherFlag">是否二代格式,如果是true,实处理金额是第15列</param>
		public void SetTemplate(string templateCode, bool isTwoOtherFlag)
		{
			// The old layout is always dropped first, so an unknown template code leaves the
			// format with no fields.
			detailList.Clear();
			#region 不同的模板格式
			if (templateCode == "1")
			{
				AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
				AddDetail(AppDBDD.AMOUNT_ID, 3, 0, "应处理金额");
				AddDetail(AppDBDD.NOTES_ID, 4, 0, "备注");
				AddDetail(AppDBDD.ACT_AMOUNT_ID, 5, 0, "实处理金额");
				AddDetail(AppDBDD.ACT_STATUS_ID, 6, 0, "处理标志");
				AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
			}
			else if ((templateCode == "2" && !isTwoOtherFlag) || templateCode == "3" || templateCode == "5")
			{
				// For code 5 with this template name an eleven-field layout is built and the
				// method returns early, skipping the shared layout below.
				if (templateCode == "5" && this.SelectedTemplateName == "批量代发业务简化模板")
				{
					AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
					AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
					AddDetail(AppDBDD.BANKF_ID, 3, 0, "行别");
					AddDetail(AppDBDD.AMOUNT_ID, 4, 0, "应处理金额");
					AddDetail(AppDBDD.BACKMARK_ID, 5, 0, "交易详情");
                    AddDetail(AppDBDD.CUSTREMARKS_ID, 6, 0, "客户备注");
					AddDetail(AppDBDD.BANKNAME_ID, 7, 0, "银行名称");
					AddDetail(AppDBDD.BANKNUM_ID, 8, 0, "跨行行号");
					AddDetail(AppDBDD.ACT_AMOUNT_ID, 9, 0, "实处理金额");
					AddDetail(AppDBDD.ACT_STATUS_ID, 10, 0, "处理标志");
					AddDetail(AppDBDD.ERRMSG_ID, 11, 0, "处理详情");
					return;
				}
				AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
				AddDetail(AppDBDD.AMOUNT_ID, 8, 0, "应处理金额");
				AddDetail(AppDBDD.NOTES_ID, 9, 0, "备注");
				AddDetail(AppDBDD.ACT_AMOUNT_ID, 10, 0, "实处理金额");
				AddDetail(AppDBDD.ACT_STATUS_ID, 11, 0, "处理标志");
				AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
				AddDetail(AppDBDD.BANKF_ID, 3, 0, "行别");
				AddDetail(AppDBDD.BANKNUM_ID, 4, 0, "跨行行号");
				AddDetail(AppDBDD.BUSITP_ID, 5, 0, "业务种类");
				AddDetail(AppDBDD.PRTCL_ID, 6, 0, "协议书号");
				AddDetail(AppDBDD.ACCOUNTADDR_ID, 7, 0, "账号地址");
			}
			else if (templateCode == "2")
			{
				// Reaching this branch means the flag is set; actual amount and status move to 14
				// and 15 so that four extra fields fit at 10 to 13.
				if (isTwoOtherFlag)
				{
					AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
					AddDetail(AppDBDD.AMOUNT_ID, 8, 0, "应处理金额");
					AddDetail(AppDBDD.NOTES_ID, 9, 0, "备注");
					AddDetail(AppDBDD.ACT_AMOUNT_ID, 14, 0, "实处理金额");
					AddDetail(AppDBDD.ACT_STATUS_ID, 15, 0, "处理标志");
					AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
					AddDetail(AppDBDD.BANKF_ID, 3, 0, "行别");
					AddDetail(AppDBDD.BANKNUM_ID, 4, 0, "跨行行号");
					AddDetail(AppDBDD.BUSITP_ID, 5, 0, "业务种类");
					AddDetail(AppDBDD.PRTCL_ID, 6, 0, "协议书号");
					AddDetail(AppDBDD.ACCOUNTADDR_ID, 7, 0, "账号地址");
					AddDetail(AppDBDD.BACKMARK_ID, 10, 0, "补充附言");
                    AddDetail(AppDBDD.CUSTREMARKS_ID, 11, 0, "客户备注");
					AddDetail(AppDBDD.GDTLNOTE_ID, 12, 0, "回单个性化信息");
					AddDetail(AppDBDD.MSGSUMMARY_ID, 13, 0, "短信附言");
				}
			}
			else if (templateCode == "4")// 模板4 格林基模板。
			{
				#region 格林基批量代发模板

				AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
				AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
				AddDetail(AppDBDD.ACCOUNT_SEQ, 3, 0, "账户管家序号");
				AddDetail(AppDBDD.AMOUNT_ID, 4, 0, "应处理金额");
				AddDetail(AppDBDD.NOTES_ID, 5, 0, "备注");
                AddDetail(AppDBDD.CUSTREMARKS_ID, 6, 0, "客户备注");
				AddDetail(AppDBDD.GDTLNOTE_ID, 7, 0, "回单补充业务信息");
				AddDetail(AppDBDD.MSGSUMMARY_ID, 8, 0, "短信附言");
				AddDetail(AppDBDD.ACT_AMOUNT_ID, 9, 0, "实处理金额");
				AddDetail(AppDBDD.ACT_STATUS_ID, 10, 0, "处理标志");
				#endregion
			}
			else if (templateCode == "6")// 模板6 新国基批量代发个人模板。
			{
				AddDetail(AppDBDD.NAME_ID, 1, 0, "户名");
				AddDetail(AppDBDD.ACCOUNT_ID, 2, 0, "卡号");
				AddDetail(AppDBDD.BANKF_ID, 3, 0, "行别");
				AddDetail(AppDBDD.BANKNUM_ID, 4, 0, "跨行行号");
				AddDetail(AppDBDD.BUSITP_ID, 5, 0, "业务种类");
				AddDetail(AppDBDD.PRTCL_ID, 6, 0, "协议书号");
				AddDetail(AppDBDD.AMOUNT_ID, 7, 0, "应处理金额");
				AddDetail(AppDBDD.BACKMARK_ID, 8, 0, "交易详情");
                AddDetail(AppDBDD.CUSTREMARKS_ID, 9, 0, "客户备注");
				AddDetail(AppDBDD.ACT_AMOUNT_ID, 10, 0, "实处理金额");
				AddDetail(AppDBDD.ACT_STATUS_ID, 11, 0, "处理标志");
				AddDetail(AppDBDD.ERRMSG_ID, 12, 0, "处理详情");
			}

			#endregion
		}
	}
}

namespace ZenveRex
{
	#region 枚举
	public enum FileFormatType
	{
		EXCEL = 0,
		RangeTXT = 1,
		FixedTXT = 2,
		DBF = 3
	}

	public enum AmountUnit
	{
		YUAN = 0,
		FEN = 1
	}

	public enum DataDirection
	{
		Forward = 0,
		Backward = 1
	}
	public enum DRCRF
	{
		DEBIT = 1, //借
		LEND = 2,  //贷
	}

	public enum BankFlag
	{
		/// <summary>
		/// The numeric value is what is stored as text in the data file ("1" or "2").
		/// </summary>
		OTHER = 1, //他行客户
		OBDEVAN = 2,  //本行客户	
	}

	public enum RecordFlag
	{
		SUM = 1,
		DETAIL = 2,
	}

	public enum DBVersion
	{
		/// <summary>
		/// The older file stored the proxy flag as 0 or 1, and the update remaps these to 1 or 2.
		/// </summary>
		OldNoOther = 0,//1.1版的格式
		Newest = 1
	}

	#endregion 枚举
	public class AppDBDD
	{
		static readonly string dbDestroyedOrOldMessage = "数据库信息受损或是旧数据库，请尝试文件->旧数据文件升级修复。";

		public static string DBDestroyedOrOldMessage
		{
			get { return AppDBDD.dbDestroyedOrOldMessage; }
		}

		#region 格式明细
		/// <summary>
		/// Field IDs are the keys of DataFormat and are stored in the file as text. Changing a
		/// value makes existing layouts in data files unreadable.
		/// </summary>
		public const string ACCOUNT_ID = "1"; //卡号ID
		public const string AMOUNT_ID = "2"; //应处理金额ID
		public const string ACT_AMOUNT_ID = "3"; //实处理金额ID
		public const string ACT_STATUS_ID = "4"; //处理标志ID
		public const string ACT_COUNT_ID = "5"; //实处理笔数ID
		public const string ACT_DATE_ID = "6"; //处理日期ID
		public const string SUMMARRY_ID = "7"; //摘要ID
		public const string NOTES_ID = "8"; //备注ID	
		public const string NAME_ID = "9";	//姓名ID
		public const string BANKF_ID = "10"; //行别ID
		public const string BANKNUM_ID = "11"; //跨行行号ID
		public const string BUSITP_ID = "12"; //业务种类ID
		public const string PRTCL_ID = "13"; //协议书号 ID
		public const string ACCOUNTADDR_ID = "14"; //账户地址ID
		public const string BACKMARK_ID = "16";	//补充附言
		#endregion 格式明细

		#region 代理文件的属性名称
		public const string SETTING_ATTR_DATE = "thisDate";
		public const string SETTING_ATTR_SERIAL = "serialNo";

		/// <summary>
		/// 客户属性总数
		/// </summary>
		public const int CUST_ATTR_COUNT = 8;
		/// <summary>
		/// 格式属性总数
		/// </summary>
		public const int FORMAT_COUNT = 14;

		public const string TAG_FORMAT_SETTING = "FormatSetting";

		/// <summary>
		/// 回单个性化信息
		/// </summary>
		public const string GDTLNOTE_ID = "18";
		/// <summary>
		/// 短信附言
		/// </summary>
		public const string MSGSUMMARY_ID = "19";
		/// <summary>
		/// 账户序号 格林基批量代发模板
		/// </summary>
		public const string ACCOUNT_SEQ = "20";
        /// <summary>
        /// 客户备注
        /// </summary>
        public const string CUSTREMARKS_ID = "21";
		/// <summary>
		/// 银行名称
		/// </summary>
		public const string BANKNAME_ID = "22";
		/// <summary>
		/// 处理详情
		/// </summary>
		public const string ERRMSG_ID = "23";
		#endregion 代理文件的属性名称
	}
}

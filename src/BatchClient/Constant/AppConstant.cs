/*
 * Collects the application's fixed settings: file names, and full paths built under the startup
 * folder. It also holds code strings with their Chinese labels for bank, debit/credit, file format
 * and record kind, and the GB18030 encoding used for reading text files. A few mutable static
 * fields hold process-wide state that any caller can change. The static fields are initialized in
 * the order they are written, so each path built from another field must stay below that field.
 */
using System.Text;
using System.Windows.Forms;

using NLog;

namespace BatchClient.Constant
{
	/// <summary>
	/// 静态字符变量集合,所有静态字符变量都用大写表示
	/// </summary>
	internal class AppConstant
	{
		/// <summary>
		/// All members are static, so an instance carries no data.
		/// </summary>
		public AppConstant()
		{
		}

		/// <summary>
		/// 对公终端对公账户信息管理数据库文件名
		/// </summary>
		public static readonly string DB_FILE_NAME = "UnitCustomInfos.xml";

		/// <summary>
		/// 对公板端对公账户信息管理备份数据库文件名
		/// </summary>
		public static readonly string BACKUP_FILE_NAME = "BackUp.xml";

        /// <summary>
        /// 设置文件
        /// </summary>
        public static readonly string SettingFile = "Settings.xml";

		/// <summary>
		/// 对公终端数据库备份路径
		/// </summary>
		public static readonly string BACKUP_PATH = @"TransferBackUp\";

        /// <summary>
        /// 模板路径
        /// </summary>
        public static readonly string TempatePath = @"Template\";

		/// <summary>
		/// 当前路径
		/// </summary>
		public static readonly string CURRENT_PATH = System.Windows.Forms.Application.StartupPath + "\\";
		/// <summary>
		/// 数据文件全称
		/// </summary>
		public static readonly string DB_FILE_COMPLETE_NAME = CURRENT_PATH + DB_FILE_NAME;
		/// <summary>
		/// 备份数据库全称
		/// </summary>
		public static readonly string BACKUP_FILE_FULLPATH = CURRENT_PATH + BACKUP_FILE_NAME;
		/// <summary>
		/// 备份路径全称
		/// </summary>
		public static readonly string BACKUP_FULLPATH = CURRENT_PATH + BACKUP_PATH;
		/// <summary>
		/// 本行行名及机构号映射文件
		/// </summary>
        public static readonly string OBDEVAN_CodeInfo_FILE_NAME = CURRENT_PATH + "OBDEVANCodeInfo.txt";
        /// <summary>
        /// CURRENT_PATH already ends with a backslash, so these combined names need no separator of
        /// their own.
        /// </summary>
        public static readonly string NewOBDEVAN_CodeInfo_FILE_NAME = CURRENT_PATH + "NewOBDEVANCodeInfo.txt";
		/// <summary>
		/// 它行行名及机构号映射文件
		/// </summary>
        public static readonly string Other_CodeInfo_FILE_NAME = CURRENT_PATH + "OtherCodeInfo.txt";

        public static readonly string BUSINESS_TYPE_FILE = CURRENT_PATH + "BusinessType.txt";
        public static readonly string BUSINESS_TYPE_FILE_2 = CURRENT_PATH + "BusinessType2.txt";
        public static readonly string IMPORT_CUSTOMER_ERROR_FILE = CURRENT_PATH + "import_error.txt";
		/// <summary>
		/// 行别
		/// </summary>
		public class BankFlag
		{
			/// <summary>
			/// Bank flags are compared as strings, so callers must compare trimmed text to "2" or
			/// "1"; a numeric 2 or "02" never matches.
			/// </summary>
			public static readonly string OBDEVAN = "2";
			public static readonly string Other = "1";
			public static readonly string OBDEVAN_CHS = "示例行";
			public static readonly string Other_CHS = "其它银行";
		}

        /// <summary>
        /// 交易方向
        /// </summary>
        public class DRCRF
		{
			/// <summary>
			/// Each code has a matching Chinese label below it; keep code and label changed
			/// together.
			/// </summary>
			public static readonly string DEBIT = "1";
			public static readonly string LEND = "2";
			public static readonly string DEBIT_CHS = "借";
			public static readonly string LEND_CHS = "贷";
		}

        /// <summary>
        /// 文件格式代码
        /// </summary>
        public class FileFormatCode
        {
            /// <summary>
            /// These are const rather than static readonly, so they can serve as switch case
            /// labels, and their values are compiled into the code that uses them.
            /// </summary>
            public const string EXCEL = "0";
            public const string RangeTXT = "1";
            public const string FixedTXT = "2";
            public const string DBF = "3";
        }

		/// <summary>
		/// 记录导入类型
		/// </summary>
		public class RecordFlag
		{
			/// <summary>
			/// Record kind codes are plain strings, like the other flag classes.
			/// </summary>
			public static readonly string SUM = "1";
			public static readonly string DETAIL = "2";
		}

        /// <summary>
        /// 格式指数
        /// </summary>
        public class Identidy
        {
            public static readonly string AccountName = "户名";
            public static readonly string AccountNo = "客户编号";
            public static readonly string BankF = "行别";
            public static readonly string OtherAccountName = "跨行户名";
            public static readonly string Account = "账号/卡号";
            public static readonly string AccountAddress = "账号地址";
            public static readonly string Amount = "应处理金额";
            public static readonly string BankNumber = "跨行行号";
            public static readonly string BusinessType = "业务种类";
            public static readonly string Protocol = "协议书号";
            public static readonly string UnitName = "单位名称";
            public static readonly string UnitNo = "单位编号";
            public static readonly string UnitAccount = "单位账号";
            public static readonly string ProxyType = "代理业务类型";
            public static readonly string ProxyNumber = "代理业务编号";
            public static readonly string ProxyFlag = "代理业务种类";
            public static readonly string ObdevanBankNumber = "本行行号";
            public static readonly string Div = "分隔符";
            public static readonly string FileType = "文件类型";
            public static readonly string Filter = "过滤零金额";
            public static readonly string AmountUnit = "金额单位";
            public static readonly string StartRow = "开始行";
            public static readonly string EndRow = "结束行";
            public static readonly string ID = "编号";
            public static readonly string Location = "开始位置";
            public static readonly string Length = "长度";
            public static readonly string Desciption = "描述";

        }

		/// <summary>
		/// 程序使用的编码
		/// </summary>
		public static readonly string AppEncodingName = "gb18030";
		/// <summary>
		/// Resolved once, when the class is first used; if the platform lacks GB18030 the static
		/// initialization throws and every member of AppConstant becomes unusable.
		/// </summary>
		public static readonly Encoding AppEncoding = Encoding.GetEncoding(AppEncodingName);
        public static readonly int BUSINESS_TYPE_DD_LENGTH = 5;
        /// <summary>
        /// 导入录入方式
        /// </summary>
        public class GDTLFLAG
        {
            /// <summary>
            /// The constructor is public, but the fields below are static and read through the
            /// class name.
            /// </summary>
            public GDTLFLAG()
            {
            }
            /// <summary>
            /// As with the other flags, these codes are strings rather than numbers.
            /// </summary>
            public static readonly string Send = "1";
            public static readonly string NOSEND = "0";
        }
        public class TransferTemplate
        {
            /// <summary>
            /// Mutable and shared by the whole process; it starts at -1, the usual value for no
            /// selection.
            /// </summary>
            public static int SelectedIndex = -1;

            
        }
        public class InterfaceInput
        {
            /// <summary>
            /// Mutable and process-wide; it starts as an empty string.
            /// </summary>
            public static string SummaryInput = string.Empty;

        }

        /// <summary>
        /// Declared after CURRENT_PATH and TempatePath on purpose; if moved above them, those parts
        /// would still be null, and string concatenation would silently leave them out.
        /// </summary>
        public static readonly string TempateFilePath = CURRENT_PATH + TempatePath;


        /// <summary>
        /// Full path of the settings file in the startup folder.
        /// </summary>
        public static readonly string AppSettingFilePath = CURRENT_PATH + SettingFile;

        /// <summary>
        /// Ends with a backslash, like the other folder paths, so file names can be appended
        /// directly.
        /// </summary>
        public static readonly string TransferErrorFilePath = CURRENT_PATH + "TransferError\\";
        /// <summary>
        /// 用于是否实现导入程序时19_9硬件加密接口程序的标志
        /// </summary>
        public static bool Is19_9Found = false;
    }
}

/*
 * Holds the fixed lookup tables for the funds-trusteeship batch client. Label-to-code dictionaries
 * turn the display labels used in template files into short code strings. Int-keyed reverse
 * dictionaries turn numeric codes back into labels, and name-to-position tables give each field
 * name its zero-based column position. Every table is a static readonly field that its initializer
 * creates empty and the static constructor fills once, before any member is first used. Most
 * categories come as a pair, a label-to-code map and an int-to-label map, and nothing links the
 * two, so their entries must be kept in step by hand.
 */
using System.Collections.Generic;
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// The class has only static members, and the private constructor at the end stops anyone from
    /// creating an instance. With no access modifier it is internal to its assembly.
    /// </summary>
    class DataMapper
    {
        #region 会计维护用

        /// <summary>
        /// 账户种类（会计维护专用）
        /// </summary>
        public static readonly Dictionary<string, string> AccountTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// 付方账户种类
        /// </summary>
        public static readonly Dictionary<string, string> AccountingPayment_AccountTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// 收方账户种类
        /// </summary>
        public static readonly Dictionary<string, string> AccountingGathering_AccountTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// 退回账户种类
        /// </summary>
        public static readonly Dictionary<string, string> AccountingWithDraw_AccountTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// 币种类型
        /// </summary>
        public static readonly Dictionary<string, string> CURRTYPEMap = new Dictionary<string, string>();
        /// <summary>
        /// 币种类型
        /// </summary>
        public static readonly Dictionary<string, string> CURRTYPE1Map = new Dictionary<string, string>();
        /// <summary>
        /// 账户种类（新开账户专用）
        /// </summary>
        public static readonly Dictionary<string, string> NewAccountTypeMap = new Dictionary<string, string>();      

        /// <summary>
        /// 计息账户账户种类（费用记账）
        /// </summary>
        public static readonly Dictionary<string, string> InterestAccountTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// 凭证种类
        /// </summary>
        public static readonly Dictionary<string, string> DocTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// 资金属性
        /// </summary>
        public static readonly Dictionary<string, string> FundTypeMap = new Dictionary<string, string>();
        /// <summary>
        /// This map runs the other way from the other string maps: it is keyed by code and returns
        /// the label. Looking up "1" gives 转入, and a label used as the key is not found.
        /// </summary>
        public static readonly Dictionary<string, string> TRXTYPEMap = new Dictionary<string, string>();
       
        #endregion

        /// <summary>
        /// 专项资金账户会计维护字段关系对应表（Key值是模板文件中的列名，value是模板文件中的序号）
        /// </summary>
        public static readonly Dictionary<string, int> AccountingManagementFields = new Dictionary<string, int>();  
        /// <summary>
        /// 专项账户事后维护字段的对应关系
        /// </summary>
        public static readonly Dictionary<string, int> SpecialFundOpeningAccountFields = new Dictionary<string, int>();
        /// <summary>
        /// 专项资金账户维护字段关系对应表（Key值是模板文件中的列名，value是模板文件中的序号）
        /// </summary>
        public static readonly Dictionary<string, int> ACIFundBathMaintainFields = new Dictionary<string, int>();
        /// <summary>
        /// 账户划转关系（授权文件使用）
        /// </summary>
        public static readonly Dictionary<string, string> RELOFTypeMp = new Dictionary<string, string>();
        /// <summary>
        /// 账户划转关系（-专项资金授权文件使用）
        /// </summary>
        public static readonly Dictionary<string, string> gwRELOFTypeMp = new Dictionary<string, string>();
       
        /// <summary>
        /// 账户划转关系（-专项资金账户会计维护用）
        /// </summary>
        public static readonly Dictionary<string, string> pRELOFTypeMp = new Dictionary<string, string>();
        /// <summary>
        /// 账户划转关系
        /// </summary>
        public static readonly Dictionary<int, string> RELOFType1Mp = new Dictionary<int, string>();
        //操作类型
        public static readonly Dictionary<string, string> OPERTYPEMap = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of OPERTYPEMap, keyed by int, so a code read as text must be parsed first. For
        /// example, "2" parsed to 2 returns 删除, which OPERTYPEMap maps back to "2".
        /// </summary>
        public static readonly Dictionary<int, string> OPERTYPE1Map = new Dictionary<int, string>();
        //设置类型
        public static readonly Dictionary<string, string> SETTYPEMap = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of SETTYPEMap, with only codes 1 and 2.
        /// </summary>
        public static readonly Dictionary<int, string> SETTYPE1Map = new Dictionary<int, string>();
        //账户种类
        public static readonly Dictionary<int, string> ACCTYPE1Map = new Dictionary<int, string>();
        //附加控制选项
        public static readonly Dictionary<string, string> CTLTYPEMap = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of CTLTYPEMap, covering codes 11 through 17.
        /// </summary>
        public static readonly Dictionary<int, string> CTLTYPE1Map = new Dictionary<int, string>();
        //锁定控制
        public static readonly Dictionary<string, string> PRFLAGMap = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of PRFLAGMap, with codes 1 and 2.
        /// </summary>
        public static readonly Dictionary<int, string> PRFLAG1Map = new Dictionary<int, string>();
        //变更账户种类
        public static readonly Dictionary<string, string> REPACCTYPEMap = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of REPACCTYPEMap, with codes 1, 3, 4, 5 and 6. There is no entry for 2.
        /// </summary>
        public static readonly Dictionary<int, string> REPACCTYPE1Map = new Dictionary<int, string>();
        //资金用途
        public static readonly Dictionary<string, string> USECHANLMap = new Dictionary<string, string>();
        /// <summary>
        /// Reverse of USECHANLMap, with codes 0 to 11 plus 99.
        /// </summary>
        public static readonly Dictionary<int, string> USECHANL1Map = new Dictionary<int, string>();

        /// <summary>
        /// The runtime runs this once, before the first access to any field. The field initializers
        /// have already created every dictionary, so each Add here only fills it. Dictionary.Add
        /// throws on a duplicate key, and an exception here comes out as
        /// TypeInitializationException and leaves the whole class unusable, so every new entry
        /// needs a key not already in its table. After this finishes, concurrent reads are fine as
        /// long as no code adds entries later. readonly only stops the field from being reassigned,
        /// not its contents from being changed.
        /// </summary>
        static DataMapper()
        {
            // Values in the forward maps are strings such as "1", not ints, so callers get the
            // code text directly. Label lookup is an exact ordinal match, so a label with extra
            // spaces or different punctuation is not found.
            OPERTYPEMap.Add("新增", "1");
            OPERTYPEMap.Add("删除", "2");
            OPERTYPE1Map.Add(1, "新增");
            OPERTYPE1Map.Add(2, "删除");

            SETTYPEMap.Add("控制信息号+币种设置附加控制", "1");
            SETTYPEMap.Add("账号+币种设置附加控制", "2");
            SETTYPE1Map.Add(1, "控制信息号+币种设置附加控制");
            SETTYPE1Map.Add(2, "账号+币种设置附加控制");

            // Only account type code 1 has a label, and there is no label-to-code counterpart. Any
            // other int key is missing.
            ACCTYPE1Map.Add(1, "安心账户专项资金");

            // Codes 11 to 17 give one code to each combination of account, purpose and amount
            // control named in the labels.
            CTLTYPEMap.Add("专项资金，账号控制", "11");
            CTLTYPEMap.Add("专项资金，用途控制", "12");
            CTLTYPEMap.Add("专项资金，额度控制", "13");
            CTLTYPEMap.Add("专项资金，账号+额度控制", "14");
            CTLTYPEMap.Add("专项资金，账号+用途控制", "15");
            CTLTYPEMap.Add("专项资金，用途+额度控制", "16");
            CTLTYPEMap.Add("专项资金，账号+用途+额度控制", "17");
            CTLTYPE1Map.Add(11, "专项资金，账号控制");
            CTLTYPE1Map.Add(12, "专项资金，用途控制");
            CTLTYPE1Map.Add(13, "专项资金，额度控制");
            CTLTYPE1Map.Add(14, "专项资金，账号+额度控制");
            CTLTYPE1Map.Add(15, "专项资金，账号+用途控制");
            CTLTYPE1Map.Add(16, "专项资金，用途+额度控制");
            CTLTYPE1Map.Add(17, "专项资金，账号+用途+额度控制");

            PRFLAGMap.Add("支付", "1");
            PRFLAGMap.Add("退回", "2");
            PRFLAG1Map.Add(1, "支付");
            PRFLAG1Map.Add(2, "退回");

            // Code 2 is not used. Each label here carries the same code as the same label in the
            // accounting tables below.
            REPACCTYPEMap.Add("储蓄户", "1");
            REPACCTYPEMap.Add("理财金卡/工银借记卡", "3");
            REPACCTYPEMap.Add("往来户", "4");
            REPACCTYPEMap.Add("内部户", "5");
            REPACCTYPEMap.Add("贷记卡/准贷记卡", "6");
            REPACCTYPE1Map.Add(1, "储蓄户");
            REPACCTYPE1Map.Add(3, "理财金卡/工银借记卡");
            REPACCTYPE1Map.Add(4, "往来户");
            REPACCTYPE1Map.Add(5, "内部户");
            REPACCTYPE1Map.Add(6, "贷记卡/准贷记卡");

            // Codes jump from 11 to 99, so a numeric range test cannot tell whether a code is
            // known; only membership in this map does.
            USECHANLMap.Add("无用途", "0");
            USECHANLMap.Add("工资及退休金", "1");
            USECHANLMap.Add("贷款", "2");
            USECHANLMap.Add("采购款", "3");
            USECHANLMap.Add("借款", "4");
            USECHANLMap.Add("拨款", "5");
            USECHANLMap.Add("还款", "6");
            USECHANLMap.Add("上交款", "7");
            USECHANLMap.Add("差旅费", "8");
            USECHANLMap.Add("运费", "9");
            USECHANLMap.Add("保证金", "10");
            USECHANLMap.Add("投资", "11");
            USECHANLMap.Add("其他", "99");
            USECHANL1Map.Add(0, "无用途");
            USECHANL1Map.Add(1, "工资及退休金");
            USECHANL1Map.Add(2, "贷款");
            USECHANL1Map.Add(3, "采购款");
            USECHANL1Map.Add(4, "借款");
            USECHANL1Map.Add(5, "拨款");
            USECHANL1Map.Add(6, "还款");
            USECHANL1Map.Add(7, "上交款");
            USECHANL1Map.Add(8, "差旅费");
            USECHANL1Map.Add(9, "运费");
            USECHANL1Map.Add(10, "保证金");
            USECHANL1Map.Add(11, "投资");
            USECHANL1Map.Add(99, "其他");

            // RELOFTypeMp and its int reverse both hold codes 1 and 2.
            RELOFTypeMp.Add("本行", "1");
            RELOFTypeMp.Add("他行", "2");
            RELOFType1Mp.Add(1, "本行");
            RELOFType1Mp.Add(2, "他行");

            // This map holds only the 本行 entry, so a 他行 value looked up here is missing, while the
            // same value is found in RELOFTypeMp and pRELOFTypeMp.
            gwRELOFTypeMp.Add("本行", "1");
            pRELOFTypeMp.Add("本行", "1");
            pRELOFTypeMp.Add("他行", "2");


            #region 会计维护用

            // Each account-type table draws on one shared set of label-to-code pairs with codes 1,
            // 3, 4, 5, 6, 7 and 9. A label always carries the same code in every table; the tables
            // differ only in which labels they accept. This one accepts codes 1, 3 and 4.
            AccountTypeMap.Add("储蓄户", "1");
            AccountTypeMap.Add("理财金卡/工银借记卡", "3");
            AccountTypeMap.Add("往来户", "4");

            // The payment-side table is the widest, accepting all seven codes: 1, 3, 4, 5, 6, 7
            // and 9.
            AccountingPayment_AccountTypeMap.Add("储蓄户", "1");
            AccountingPayment_AccountTypeMap.Add("理财金卡/工银借记卡", "3");
            AccountingPayment_AccountTypeMap.Add("往来户", "4");
            AccountingPayment_AccountTypeMap.Add("内部户", "5");
            AccountingPayment_AccountTypeMap.Add("贷记卡/准贷记卡", "6");
            AccountingPayment_AccountTypeMap.Add("收款管家卡", "7");
            AccountingPayment_AccountTypeMap.Add("托管子账户", "9");

            // The receiving side accepts codes 1, 3, 4 and 5 only.
            AccountingGathering_AccountTypeMap.Add("储蓄户", "1");
            AccountingGathering_AccountTypeMap.Add("理财金卡/工银借记卡", "3");
            AccountingGathering_AccountTypeMap.Add("往来户", "4");
            AccountingGathering_AccountTypeMap.Add("内部户", "5");

            // The return side accepts every payment-side code except 9.
            AccountingWithDraw_AccountTypeMap.Add("储蓄户", "1");
            AccountingWithDraw_AccountTypeMap.Add("理财金卡/工银借记卡", "3");
            AccountingWithDraw_AccountTypeMap.Add("往来户", "4");
            AccountingWithDraw_AccountTypeMap.Add("内部户", "5");
            AccountingWithDraw_AccountTypeMap.Add("贷记卡/准贷记卡", "6");
            AccountingWithDraw_AccountTypeMap.Add("收款管家卡", "7");

            #endregion
            //账户种类（新开账户专用）


            NewAccountTypeMap.Add("储蓄户", "1");
            // Together with the line above, this table accepts codes 1, 3, 4 and 6; it leaves out
            // 5, 7 and 9.
            NewAccountTypeMap.Add("理财金卡/工银借记卡", "3");
            NewAccountTypeMap.Add("往来户", "4");
            NewAccountTypeMap.Add("贷记卡/准贷记卡", "6");

            // The interest table accepts codes 1, 3, 4 and 9.
            InterestAccountTypeMap.Add("储蓄户", "1");
            InterestAccountTypeMap.Add("理财金卡/工银借记卡", "3");
            InterestAccountTypeMap.Add("往来户", "4");
            InterestAccountTypeMap.Add("托管子账户", "9");

            // Codes 0 to 4, where 0 stands for the "none" label.
            DocTypeMap.Add("无", "0");
            DocTypeMap.Add("印鉴", "1");
            DocTypeMap.Add("审批件", "2");
            DocTypeMap.Add("电子指令", "3");
            DocTypeMap.Add("其它", "4");

            // Codes 0 to 2.
            FundTypeMap.Add("专项资金", "0");
            FundTypeMap.Add("客户自有资金", "1");
            FundTypeMap.Add("非客户自有资金", "2");

            // Keys here are codes, so ContainsKey tests a code, not a label.
            TRXTYPEMap.Add("1", "转入");
            TRXTYPEMap.Add("2", "转出");
            TRXTYPEMap.Add("3", "退回");


            #region  会计维护字段与OIX文件字段对应关系

            //专项资金会计维护(包括事前，事后)  文件字段与OIX文件字段对应表
            AccountingManagementFields.Add("CustodyAccount", 0);
            // Positions are zero-based and contiguous from 0 to 14, covering 15 columns. Inserting
            // a field in the middle means shifting every later index, because callers locate a
            // column only by this number.
            AccountingManagementFields.Add("CustodyAccountName", 1);
            AccountingManagementFields.Add("FundKind", 2);
            AccountingManagementFields.Add("Amount", 3);
            AccountingManagementFields.Add("OppoAccountName", 4);
            AccountingManagementFields.Add("OppoAccount", 5);
            AccountingManagementFields.Add("OppoAccountKind", 6);
            AccountingManagementFields.Add("Summary", 7);
            AccountingManagementFields.Add("DocType", 8);
            AccountingManagementFields.Add("DocNo", 9);
            AccountingManagementFields.Add("RELOF", 10);
            AccountingManagementFields.Add("RBANKNO", 11);
            AccountingManagementFields.Add("RAMTTYPE", 12);
            AccountingManagementFields.Add("POSCRIPT", 13);
            AccountingManagementFields.Add("REMARK", 14);

            //专项账户事后维护
            SpecialFundOpeningAccountFields.Add("TrusteeAccount", 0);
            // Positions run from 0 to 16. The flag, account and account-kind columns come in
            // groups of three at 7–9, 10–12 and 13–15, so moving one column of a group shifts the
            // others.
            SpecialFundOpeningAccountFields.Add("ControlNo", 1);
            SpecialFundOpeningAccountFields.Add("CONTRACTID", 2);
            SpecialFundOpeningAccountFields.Add("SCACCNO", 3);
            SpecialFundOpeningAccountFields.Add("CURRTYPE", 4);
            SpecialFundOpeningAccountFields.Add("TrusteeAccountName", 5);
            SpecialFundOpeningAccountFields.Add("Amount", 6);
            SpecialFundOpeningAccountFields.Add("IsReceiveInterestAccount", 7);
            SpecialFundOpeningAccountFields.Add("ReceiveInterestAccount", 8);
            SpecialFundOpeningAccountFields.Add("ReceiveInterestAccountKind", 9);
            SpecialFundOpeningAccountFields.Add("IsSetPayment", 10);
            SpecialFundOpeningAccountFields.Add("PaymentAccount", 11);
            SpecialFundOpeningAccountFields.Add("PaymentAccountKind", 12);
            SpecialFundOpeningAccountFields.Add("IsSetGathering", 13);
            SpecialFundOpeningAccountFields.Add("GatheringAccount", 14);
            SpecialFundOpeningAccountFields.Add("GatheringAccountKind", 15);
            SpecialFundOpeningAccountFields.Add("Remark", 16);

            //专项资金账户维护
            ACIFundBathMaintainFields.Add("PRONO", 0);
            // Positions run from 0 to 15. Several column names here, such as CURRTYPE, OPERTYPE,
            // SETTYPE, CTLTYPE, PRFLAG, REPACCTYPE and USECHANL, match the names of the label
            // tables above.
            ACIFundBathMaintainFields.Add("ACCNO", 1);
            ACIFundBathMaintainFields.Add("CURRTYPE", 2);
            ACIFundBathMaintainFields.Add("OPERTYPE", 3);
            ACIFundBathMaintainFields.Add("SETTYPE", 4);
            ACIFundBathMaintainFields.Add("CTLTYPE", 5);
            ACIFundBathMaintainFields.Add("PRFLAG", 6);
            ACIFundBathMaintainFields.Add("REPACCLOF", 7);
            ACIFundBathMaintainFields.Add("REPACCTYPE", 8);
            ACIFundBathMaintainFields.Add("RECIPACC", 9);
            ACIFundBathMaintainFields.Add("RECIPNAM", 10);
            ACIFundBathMaintainFields.Add("RECIPBKN", 11);
            ACIFundBathMaintainFields.Add("RECIPBNA", 12);
            ACIFundBathMaintainFields.Add("USECHANL", 13);
            ACIFundBathMaintainFields.Add("TOTBAL", 14);
            ACIFundBathMaintainFields.Add("NOTES", 15);
            

            #endregion

            // Codes are strings compared exactly, so "001" and "1" are different keys. Most codes
            // have three digits, but three of them below are two-digit strings, so padding a code
            // to three digits before lookup would miss those.
            CURRTYPEMap.Add("人民币元", "001");
            CURRTYPEMap.Add("美元", "014");
            CURRTYPEMap.Add("欧元", "038");
            CURRTYPEMap.Add("日元", "027");
			CURRTYPEMap.Add("香港元", "013");
            CURRTYPEMap.Add("圆", "103");
			CURRTYPEMap.Add("英镑", "012");
			CURRTYPEMap.Add("瑞士法郎", "015");
			CURRTYPEMap.Add("加拿大元", "028");
			CURRTYPEMap.Add("澳大利亚元", "029");
			CURRTYPEMap.Add("新加坡元", "018");

			CURRTYPEMap.Add("丹麦克朗", "022");
			CURRTYPEMap.Add("挪威克朗", "023");
			CURRTYPEMap.Add("瑞典克朗", "021");
			CURRTYPEMap.Add("澳门元", "081");
			CURRTYPEMap.Add("新西兰元", "087");
			CURRTYPEMap.Add("兰特", "088");
			CURRTYPEMap.Add("科威特第纳尔", "104");
			CURRTYPEMap.Add("普拉", "116");
			CURRTYPEMap.Add("肯尼亚先令", "117");
			CURRTYPEMap.Add("莱索托洛蒂", "118");
			CURRTYPEMap.Add("毛里求斯卢比", "119");
			CURRTYPEMap.Add("马拉维克瓦查", "120");
			CURRTYPEMap.Add("莫桑比克梅蒂卡尔", "108");
			CURRTYPEMap.Add("纳米比亚元", "109");
			CURRTYPEMap.Add("奈拉", "110");
			CURRTYPEMap.Add("乌干达先令", "111");
			CURRTYPEMap.Add("津巴布韦津元", "113");
			CURRTYPEMap.Add("斯威士兰里兰吉尼", "114");
			// This value is "80", not "080", and CURRTYPE1Map uses the same two-digit key.
			CURRTYPEMap.Add("赞比亚克瓦查", "80");
			CURRTYPEMap.Add("坦桑尼亚先令", "30");
			CURRTYPEMap.Add("加纳塞地", "43");
			CURRTYPEMap.Add("刚果法郎", "121");
			CURRTYPEMap.Add("铢", "084");
			// The label has a full-width space between UAE and the currency name, and a lookup
			// must use that exact character.
			CURRTYPEMap.Add("UAE　迪拉姆", "092");
			CURRTYPEMap.Add("索尔", "124");
			CURRTYPEMap.Add("盾", "064");
			CURRTYPEMap.Add("马来西亚林吉特", "032");

            // Exact inverse of CURRTYPEMap, entry for entry. For example, 美元 gives "014" and "014"
            // gives 美元. Adding a currency to one table but not the other breaks that round trip.
            CURRTYPE1Map.Add("001", "人民币元");
            CURRTYPE1Map.Add("014", "美元");
            CURRTYPE1Map.Add("038", "欧元");
            CURRTYPE1Map.Add("027", "日元");
            CURRTYPE1Map.Add("013", "香港元");
            CURRTYPE1Map.Add("103", "圆");
            CURRTYPE1Map.Add("012", "英镑");
            CURRTYPE1Map.Add("015", "瑞士法郎");
            CURRTYPE1Map.Add("028", "加拿大元");
            CURRTYPE1Map.Add("029", "澳大利亚元");
            CURRTYPE1Map.Add("018", "新加坡元");

            CURRTYPE1Map.Add("022", "丹麦克朗");
            CURRTYPE1Map.Add("023", "挪威克朗");
            CURRTYPE1Map.Add("021", "瑞典克朗");
            CURRTYPE1Map.Add("081", "澳门元");
            CURRTYPE1Map.Add("087", "新西兰元");
            CURRTYPE1Map.Add("088", "兰特");
            CURRTYPE1Map.Add("104", "科威特第纳尔");
            CURRTYPE1Map.Add("116", "普拉");
            CURRTYPE1Map.Add("117", "肯尼亚先令");
            CURRTYPE1Map.Add("118", "莱索托洛蒂");
            CURRTYPE1Map.Add("119", "毛里求斯卢比");
            CURRTYPE1Map.Add("120", "马拉维克瓦查");
            CURRTYPE1Map.Add("108", "莫桑比克梅蒂卡尔");
            CURRTYPE1Map.Add("109", "纳米比亚元");
            CURRTYPE1Map.Add("110", "奈拉");
            CURRTYPE1Map.Add("111", "乌干达先令");
            CURRTYPE1Map.Add("113", "津巴布韦津元");
            CURRTYPE1Map.Add("114", "斯威士兰里兰吉尼");
            // The key is the two-digit string, matching the value in CURRTYPEMap.
            CURRTYPE1Map.Add("80", "赞比亚克瓦查");
            CURRTYPE1Map.Add("30", "坦桑尼亚先令");
            CURRTYPE1Map.Add("43", "加纳塞地");
            CURRTYPE1Map.Add("121", "刚果法郎");
            CURRTYPE1Map.Add("084", "铢");
            CURRTYPE1Map.Add("092", "UAE　迪拉姆");
            CURRTYPE1Map.Add("124", "索尔");
            CURRTYPE1Map.Add("064", "盾");
            CURRTYPE1Map.Add("032", "马来西亚林吉特");

        }

        /// <summary>
        /// This constructor is private and has an empty body, so the class cannot be created from
        /// outside, and the static tables are its only state.
        /// </summary>
        private DataMapper()
        {
        }
    }
}

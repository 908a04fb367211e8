/*
 * Holds one bank draft's details as eighteen plain string fields, each read and written through a
 * matching get/set property that passes the value straight through. The default constructor leaves
 * every field null. The second constructor fills all eighteen fields at once, in declaration
 * order. Nothing in the class trims, parses, validates or converts a value, so amounts, times,
 * codes and flags stay exactly as the caller supplied them. Field order follows the column order
 * that ImportSystem reads, plus two extra fields that the import fills with empty strings instead
 * of input.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft
{
    /// <summary>
    /// 银行汇票信息类 
    /// </summary>
    public class BankDraftInfo
    {
        #region 字段

        /// <summary>
        /// Every field is a string that starts as null. Only a property setter or the full
        /// constructor changes it, and neither of them checks the value.
        /// </summary>
        private string groupClientNum;          // 集团客户号

        /// <summary>
        /// Kept as text, so no date or time format is enforced; whatever the caller passes is
        /// stored and returned unchanged.
        /// </summary>
        private string signTime;                //签发时间

        private string initiatorAccountName;    //发起人账号名称

        private string remitterName;            //汇款人名称

        private string remitterAccount;         //汇款人账号

        /// <summary>
        /// Free text rather than an enumeration, so any draft type code is accepted, including an
        /// empty or unknown one.
        /// </summary>
        private string draftType;               //汇票类型

        private string remitterBankName;        //汇款人开户行名称

        private string remitterBankNum;         //汇款人开户行号

        /// <summary>
        /// The import row's matching column (SCBRA) is set to an empty string rather than read from
        /// the source, so this value has no counterpart among the imported columns.
        /// </summary>
        private string signBankNum;             //集团总公司号

        private string payeeName;               //收款人名称

        private string payeeAccount;            //收款人账号

        /// <summary>
        /// Like signBankNum, the import leaves its matching row column (PAIDCBRA) empty instead of
        /// reading it from the source.
        /// </summary>
        private string cashBankNum;             //交款行号

        /// <summary>
        /// Not checked against any currency list; any string is stored.
        /// </summary>
        private string currencyType;            //币种

        /// <summary>
        /// Not limited to a fixed set of values; the class accepts any text here.
        /// </summary>
        private string cashTransferFlag;        //转账标识

        /// <summary>
        /// Held as a string, so there is no rounding or numeric check here; text such as "1,234.50"
        /// or "abc" is stored unchanged.
        /// </summary>
        private string money;                   //金额

        private string purpose;                 //用途

        private string postscript;              //附言

        /// <summary>
        /// Free text with no length or format limit imposed by this class.
        /// </summary>
        private string mailingAddress;          //邮寄地址

        #endregion

        #region 属性
        /// <summary>
        /// 集团客户号
        /// </summary>
        public string GroupClientNum
        {
            get
            {
                // Returns the field directly, which is null if neither the setter nor the full
                // constructor has assigned it.
                return groupClientNum;
            }
            set
            {
                // No null or empty check, so assigning null stores null and later reads return
                // null.
                groupClientNum = value;
            }
        }

        /// <summary>
        /// 签发时间
        /// </summary>
        public string SignTime
        {
            get
            {
                return signTime;
            }
            set
            {
                signTime = value;
            }
        }

        /// <summary>
        /// 发起人账号名称
        /// </summary>
        public string InitiatorAccountName
        {
            get
            {
                return initiatorAccountName;
            }
            set
            {
                initiatorAccountName = value;
            }
        }

        /// <summary>
        /// 汇款人名称
        /// </summary>
        public string RemitterName
        {
            get
            {
                return remitterName;
            }
            set
            {
                remitterName = value;
            }
        }
        /// <summary>
        /// 汇款人账号
        /// </summary>
        public string RemitterAccount
        {
            get
            {
                return remitterAccount;
            }
            set
            {
                remitterAccount = value;
            }
        }

        /// <summary>
        /// 汇票类型
        /// </summary>
        public string DraftType
        {
            get
            {
                return draftType;
            }
            set
            {
                draftType = value;
            }
        }

        /// <summary>
        /// 汇款人开户行名称
        /// </summary>
        public string RemitterBankName
        {
            get
            {
                return remitterBankName;
            }
            set
            {
                remitterBankName = value;
            }
        }

        /// <summary>
        /// 汇款人开户行号
        /// </summary>
        public string RemitterBankNum
        {
            get
            {
                return remitterBankNum;
            }
            set
            {
                remitterBankNum = value;
            }
        }
        /// <summary>
        /// 集团总公司号
        /// </summary>
        public string SignBankNum
        {
            get
            {
                return signBankNum;
            }
            set
            {
                signBankNum = value;
            }
        }


        /// <summary>
        /// 收款人名称
        /// </summary>
        public string PayeeName
        {
            get
            {
                return payeeName;
            }
            set
            {
                payeeName = value;
            }
        }

        /// <summary>
        /// 收款人账号
        /// </summary>
        public string PayeeAccount
        {
            get
            {
                return payeeAccount;
            }

            set
            {
                payeeAccount = value;
            }
        }

        /// <summary>
        /// 交款行号
        /// </summary>
        public string CashBankNum
        {
            get
            {
                return cashBankNum;
            }
            set
            {
                cashBankNum = value;
            }
        }


        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyType
        {
            // Like the other properties, this is a plain pass-through with no side effects, so
            // getting and setting in any order is harmless.
            get
            {
                return currencyType;
            }
            set
            {
                currencyType = value;
            }
        }

        /// <summary>
        /// 转账标识
        /// </summary>
        public string CashTransferFlag
        {
            get
            {
                return cashTransferFlag;
            }
            set
            {
                cashTransferFlag = value;
            }
        }

        /// <summary>
        /// 金额
        /// </summary>
        public string Money
        {
            get
            {
                return money;
            }
            set
            {
                money = value;
            }
        }

        /// <summary>
        /// 用途
        /// </summary>
        public string Purpose
        {
            get
            {
                return purpose;
            }
            set
            {
                purpose = value;
            }
        }

        /// <summary>
        /// 附言
        /// </summary>
        public string Postscript
        {
            get
            {
                return postscript;
            }
            set
            {
                postscript = value;
            }
        }

        /// <summary>
        /// 邮寄地址
        /// </summary>
        public string MailingAddress
        {
            get
            {
                return mailingAddress;
            }
            set
            {
                mailingAddress = value;
            }
        }

        #endregion

        #region 构造函数

        /// <summary>
        /// BankDraftInfo的缺省构造函数
        /// </summary>
        public BankDraftInfo()
        { }

        /// <summary>
        /// BankDraftInfo的构造函数，全部新增字段
        /// </summary>
        /// <param name="pGroupClientNum ">集团客户号</param>
        /// <param name="pSignTime ">签发时间</param>
        /// <param name="pInitiatorAccountName ">发起人账号名称</param>
        /// <param name="pRemitterName ">汇款人名称</param>
        /// <param name="pRemitterAccount ">汇款人账号</param>
        /// <param name="pDraftType ">汇票类型</param>
        /// <param name="pRemitterBankName ">汇款人开户行名称</param>
        /// <param name="pRemitterBankNum ">汇款人开户行号</param>
        /// <param name="pSignBankNum ">集团总公司号</param>
        /// <param name="pPayeeName ">收款人名称</param>
        /// <param name="pPayeeAccount ">收款人账号</param>
        /// <param name="pCashBankNum ">交款行号</param>
        /// <param name="pCurrencyType ">币种</param>
        /// <param name="pCashTransferFlag ">转账标识</param>
        /// <param name="pMoney ">金额</param>
        /// <param name="pPurpose ">用途</param>
        /// <param name="pPostscript ">附言</param>
        /// <param name="pMailingAddress ">邮寄地址</param>
        public BankDraftInfo
            (
                string pGroupClientNum,//集团客户号
                string pSignTime,//签发时间
                string pInitiatorAccountName,//发起人账号名称
                string pRemitterName,//汇款人名称
                string pRemitterAccount,//汇款人账号
                string pDraftType,//汇票类型
                string pRemitterBankName,//汇款人开户行名称
                string pRemitterBankNum,//汇款人开户行号
                string pSignBankNum,//集团总公司号                                                                                                
                string pPayeeName,//收款人账户名
                string pPayeeAccount,//收款人账户
                string pCashBankNum,//交款行号                                                                                                  
                string pCurrencyType,//币种
                string pCashTransferFlag,//转账标识
                string pMoney,//金额
                string pPurpose,//用途
                string pPostscript,//附言
                string pMailingAddress//邮寄地址
            )
        {
            // Each argument goes to its field by position. All parameters are strings, so swapping
            // two arguments still compiles and silently puts values in the wrong fields; callers
            // must keep the exact order.
            groupClientNum = pGroupClientNum;
            signTime = pSignTime;
            initiatorAccountName = pInitiatorAccountName;
            remitterName = pRemitterName;
            remitterAccount = pRemitterAccount;
            draftType = pDraftType;
            remitterBankName = pRemitterBankName;
            remitterBankNum = pRemitterBankNum;
            // The ninth argument fills signBankNum even though the import leaves that value empty;
            // passing an empty string here matches what the import produces.
            signBankNum = pSignBankNum;
            payeeName = pPayeeName;
            payeeAccount = pPayeeAccount;
            cashBankNum = pCashBankNum;
            currencyType = pCurrencyType;
            cashTransferFlag = pCashTransferFlag;
            // The amount is copied as text with no parsing, so an invalid amount is not rejected
            // at construction.
            money = pMoney;
            purpose = pPurpose;
            postscript = pPostscript;
            // After the last assignment the object is fully populated; any null arguments remain
            // null in their fields.
            mailingAddress = pMailingAddress;
        }
        #endregion
    }
}

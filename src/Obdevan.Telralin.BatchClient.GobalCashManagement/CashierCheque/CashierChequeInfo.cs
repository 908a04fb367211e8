/*
 * Holds one cashier's cheque as seventeen string fields, from the group client number to the
 * mailing address, with no parsing, defaults or checks. A caller fills it either through the
 * seventeen-argument constructor or by creating it empty and setting properties one at a time.
 * Every property reads and writes only its own field, so values come back exactly as they were
 * stored.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque
{
    /// <summary>
    /// 本票信息
    /// </summary>
    public class CashierChequeInfo
    {
        #region 私有变量

        /// <summary>
        /// Every field is a plain string, so dates, the amount, the currency and the flags keep
        /// whatever text was stored; nothing in this class converts or compares them.
        /// </summary>
        private string groupClientNum;
        /// <summary>
        /// Any date format the caller uses is kept as given, since the value is never parsed here.
        /// </summary>
        private string signDate;
        private string initiatorAccountName;
        private string remitterName;
        private string remitterAccount;
        private string remitterBankName;
        private string remitterBankNum;
        private string payeeName;
        private string payeeAccount;
        private string cashBankNum;
        private string currencyType;
        private string cashTransferFlag;
        /// <summary>
        /// The amount is text, so a value such as "1,000.00" keeps its separator, and any
        /// arithmetic on it must parse it first.
        /// </summary>
        private string amount;
        private string remitDate;
        private string purpose;
        private string postscript;
        private string mailingAddress;

        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves all seventeen fields null, so a property read before its setter runs returns
        /// null, not an empty string.
        /// </summary>
        public CashierChequeInfo()
        { }

        /// <summary>
        /// The parameters follow a different order from the fields: amount is thirteenth, purpose
        /// fourteenth and remit date fifteenth, so a caller passing arguments by position must give
        /// the purpose before the remit date.
        /// </summary>
        public CashierChequeInfo(string pGroupClientNum, string pSignDate,string pInitiatorAccountName,
                                 string pRemitterName, string pRemitterAccount,string pRemitterBankName,
                                 string pRemitterBankNum,string pPayeeName,string pPayeeAccount,
                                 string pCashBankNum,string pCurrencyType,string pCashTransferFlag,
                                 string pAmount, string pPurpose, string pRemitDate, string pPostscript,
                                 string pMailingAddress)
        {
            // Each argument goes straight into its matching field, null included; the assignments
            // are by name, so their order here does not matter.
            this.groupClientNum = pGroupClientNum;
            this.signDate = pSignDate;
            this.initiatorAccountName = pInitiatorAccountName;
            this.remitterName = pRemitterName;
            this.remitterAccount = pRemitterAccount;
            this.remitterBankName = pRemitterBankName;
            this.remitterBankNum = pRemitterBankNum;
            this.payeeName = pPayeeName;
            this.payeeAccount = pPayeeAccount;
            this.cashBankNum = pCashBankNum;
            this.currencyType = pCurrencyType;
            this.cashTransferFlag = pCashTransferFlag;
            this.amount = pAmount;
            this.remitDate = pRemitDate;
            this.purpose = pPurpose;
            this.postscript = pPostscript;
            this.mailingAddress = pMailingAddress;
        }

        #endregion

        #region 属性

        /// <summary>
        /// 集团客户号
        /// </summary>
        public string GroupClientNum
        {
            get
            {
                // Returns the stored reference unchanged, or null when neither the constructor nor
                // the setter supplied a value; every getter below behaves the same way.
                return groupClientNum;
            }
            set
            {
                // Accepts any string, including null or empty, without trimming, as does every
                // setter below, so whitespace or padding from the source survives.
                groupClientNum = value;
            }
        }

        /// <summary>
        /// 签发日期
        /// </summary>
        public string SignDate
        {

            get
            {
                return signDate;
            }
            set
            {
                signDate = value;
            }

        }

        /// <summary>
        /// 发起人账户名称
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
        /// 汇款人开户行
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
        /// 汇款人开户行行号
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
        /// 兑付行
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
        /// 现标
        /// </summary>
        public string CashTransferFlag
        {
            get
            {
                // The flag is stored as text and never interpreted here, so any value a caller
                // sets is accepted.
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
        public string Amount
        {
            get
            {
                return amount;
            }

            set
            {
                amount = value;
            }

        }

        /// <summary>
        /// 交易日期
        /// </summary>
        public string RemitDate
        {
            get
            {
                return remitDate;
            }

            set
            {
                remitDate = value;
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
                // The mailing address is the last constructor argument; setting it here later
                // overwrites the constructor's value.
                mailingAddress = value;
            }

        }

        #endregion 属性
    }
}

/*
 * Holds one record of fourteen string values, each exposed by a property that only reads or writes
 * its private field. Nothing is parsed, trimmed or checked here: dates and amounts stay exactly as
 * the text they were given. The parameterless constructor leaves every field null, and the second
 * constructor fills all fourteen from its arguments in the same order as the fields.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify
{
    /// <summary>
    /// 存储注入值类
    /// </summary>
    public class InternationalCreditModifyInfo
    {
        /// <summary>
        /// 企业集团客户编号
        /// </summary>
        private string groupClientNum;
        /// <summary>
        /// 开证日期
        /// </summary>
        private string openDate;
        /// <summary>
        /// 原开证信用证编号
        /// </summary>
        private string originCreditNum;
        /// <summary>
        /// 开证申请人名称
        /// </summary>
        private string applicantName;
        /// <summary>
        /// 签证行名称
        /// </summary>
        private string signBankName;
        /// <summary>
        /// 受益人账号
        /// </summary>
        private string beneficiaryAccount;
        /// <summary>
        /// 受益人名称（出票人名称）
        /// </summary>
        private string beneficiary;
        /// <summary>
        /// 原开证金额币种
        /// </summary>
        private string currencyType;
        /// <summary>
        /// 原开证金额金额
        /// </summary>
        private string amount;
        /// <summary>
        /// 修改金额币种
        /// </summary>
        private string currencyTypeModified;
        /// <summary>
        /// 修改后开证金额金额
        /// </summary>
        private string amountModified;
        /// <summary>
        /// 修改后最迟装运日
        /// </summary>
        private string shippingDateModified;
        /// <summary>
        /// 修改后信用证有效日期
        /// </summary>
        private string validDateModified;
        /// <summary>
        /// 境内关联交易的合同号或发票号
        /// </summary>
        private string description;


        /// <summary>
        /// 企业集团客户编号
        /// </summary>
        public string GroupClientNum
        {
            // Written as a full get/set block, but it behaves the same as the one-line properties
            // below.
            get
            {
                return groupClientNum;
            }
            set
            {
                groupClientNum = value;
            }
        }

        /// <summary>
        /// 开证日期
        /// </summary>
        public string OpenDate
        {
            get { return openDate; }
            set { openDate = value; }
        }

        /// <summary>
        /// 原开证信用证编号
        /// </summary>
        public string OriginCreditNum
        {
            get { return originCreditNum; }
            set { originCreditNum = value; }
        }

        /// <summary>
        /// 开证申请人名称
        /// </summary>
        public string ApplicantName
        {
            get { return applicantName; }
            set { applicantName = value; }
        }

        /// <summary>
        /// 签证行名称
        /// </summary>
        public string SignBankName
        {
            get { return signBankName; }
            set { signBankName = value; }
        }

        /// <summary>
        /// 受益人账号
        /// </summary>
        public string BeneficiaryAccount
        {
            get { return beneficiaryAccount; }
            set { beneficiaryAccount = value; }
        }

        /// <summary>
        /// 受益人名称（出票人名称）
        /// </summary>
        public string Beneficiary
        {
            get { return beneficiary; }
            set { beneficiary = value; }
        }

        /// <summary>
        /// 原开证金额币种
        /// </summary>
        public string CurrencyType
        {
            get { return currencyType; }
            set { currencyType = value; }
        }

        /// <summary>
        /// 原开证金额金额
        /// </summary>
        public string Amount
        {
            // The amount is kept as text, so a value such as "1,000.00" is returned exactly as it
            // was set, not normalized to a number.
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 修改金额币种
        /// </summary>
        public string CurrencyTypeModified
        {
            get { return currencyTypeModified; }
            set { currencyTypeModified = value; }
        }

        /// <summary>
        /// 修改后开证金额金额
        /// </summary>
        public string AmountModified
        {
            // Like Amount, the modified amount is stored as given; no decimal or currency rule is
            // applied in this class.
            get { return amountModified; }
            set { amountModified = value; }
        }

        /// <summary>
        /// 修改后最迟装运日
        /// </summary>
        public string ShippingDateModified
        {
            // Dates are strings as well, so nothing here enforces the yyyy-MM-dd layout that
            // Checker's date methods compare against.
            get { return shippingDateModified; }
            set { shippingDateModified = value; }
        }

        /// <summary>
        /// 修改后信用证有效日期
        /// </summary>
        public string ValidDateModified
        {
            get { return validDateModified; }
            set { validDateModified = value; }
        }


        /// <summary>
        /// 境内关联交易的合同号或发票号
        /// </summary>
        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        /// <summary>
        ///构造函数
        /// </summary>
        public InternationalCreditModifyInfo()
        {
        }
                
        /// <summary>
        /// 构造函数（全赋值）
        /// </summary>
        public InternationalCreditModifyInfo(
            string pGroupClientNum,
            string pOpenDate,
            string pOriginCreditNum,
            string pApplicantName,
            string pSignBankName,
            string pBeneficiaryAccount,
            string pBeneficiary,
            string pCurrencyType,
            string pAmount,
            string pCurrencyTypeModified,
            string pAmountModified,
            string pShippingDateModified,
            string pValidDateModified,
            string pDescription)
        {
            // The assignments follow parameter order. Because all fourteen parameters are strings,
            // swapping two arguments at a call site still compiles and stores the values in the
            // wrong fields.
            groupClientNum = pGroupClientNum;
            openDate = pOpenDate;
            originCreditNum = pOriginCreditNum;
            applicantName = pApplicantName;
            signBankName = pSignBankName;
            beneficiaryAccount = pBeneficiaryAccount;
            beneficiary = pBeneficiary;
            currencyType = pCurrencyType;
            amount = pAmount;
            currencyTypeModified = pCurrencyTypeModified;
            amountModified = pAmountModified;
            shippingDateModified = pShippingDateModified;
            validDateModified = pValidDateModified;
            description = pDescription;
        }
    }
}

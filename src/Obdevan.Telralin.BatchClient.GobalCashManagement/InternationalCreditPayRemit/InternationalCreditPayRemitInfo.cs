/*
 * Holds the fields of an import letter-of-credit payment notice as plain strings: group client
 * number, credit business number, contract number, collecting bank, document arrival date,
 * currency, amount, payee account, payment date and remark. There is no parsing or validation, so
 * dates and the amount keep whatever text is assigned. Objects are filled either through the
 * parameterless constructor and property setters, or all at once through the ten-argument
 * constructor.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit
{
    /// <summary>
    /// 进口信用证付汇通知数据实体
    /// </summary>
    public class InternationalCreditPayRemitInfo
    {
        /// <summary>
        /// Each field stays null until it is set, and each property reads and writes its field
        /// directly.
        /// </summary>
        private string groupClientNum;
        /// <summary>
        /// 集团用户号
        /// </summary>
        public string GroupClientNum
        {
            get { return groupClientNum; }
            set { groupClientNum = value; }
        }
        private string creditOperaNum;
        /// <summary>
        /// 信用证业务编号
        /// </summary>
        public string CreditOperaNum
        {
            get { return creditOperaNum; }
            set { creditOperaNum = value; }
        }
        private string bargainNum;
        /// <summary>
        /// 合同号
        /// </summary>
        public string BargainNum
        {
            get { return bargainNum; }
            set { bargainNum = value; }
        }
        private string handBillBankNum;
        /// <summary>
        /// 代收单据行
        /// </summary>
        public string HandBillBankNum
        {
            get { return handBillBankNum; }
            set { handBillBankNum = value; }
        }
        /// <summary>
        /// Kept as text with no date format enforced; the same holds for PayRemitDate.
        /// </summary>
        private string billComeDate;
        /// <summary>
        /// 单据到达日
        /// </summary>
        public string BillComeDate
        {
            get { return billComeDate; }
            set { billComeDate = value; }
        }
        private string currencyType;
        /// <summary>
        /// 币种
        /// </summary>
        public string CurrencyType
        {
            get { return currencyType; }
            set { currencyType = value; }
        }
        /// <summary>
        /// The amount is stored as text, so no numeric range or precision is checked here.
        /// </summary>
        private string amount;
        /// <summary>
        /// 金额
        /// </summary>
        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private string account;
        /// <summary>
        /// 收款账号
        /// </summary>
        public string Account
        {
            get { return account; }
            set { account = value; }
        }
        private string payRemitDate;
        /// <summary>
        /// 付款日期
        /// </summary>
        public string PayRemitDate
        {
            get { return payRemitDate; }
            set { payRemitDate = value; }
        }
        private string remark;
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark
        {
            get { return remark; }
            set { remark = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public InternationalCreditPayRemitInfo()
        { }
        /// <summary>
        /// 进口信用证付汇通知数据实体构造函数
        /// </summary>
        /// <param name="pGroupClientNum">集团用户号</param>
        /// <param name="pCreditOperaNum">信用证业务编号</param>
        /// <param name="pBargainNum">合同号</param>
        /// <param name="pHandBillBankNum">代收单据行</param>
        /// <param name="pBillComeDate">单据到达日</param>
        /// <param name="pCurrencyType">币种</param>
        /// <param name="pAmount">金额</param>
        /// <param name="pAccount">收款账号</param>
        /// <param name="pPayRemitDate">付款日期</param>
        /// <param name="pRemark">备注</param>
        public InternationalCreditPayRemitInfo(string pGroupClientNum, string pCreditOperaNum,
            string pBargainNum, string pHandBillBankNum, string pBillComeDate, string pCurrencyType,
            string pAmount, string pAccount, string pPayRemitDate, string pRemark)
        {
            // Arguments are stored exactly as given, nulls included, in the same order as the
            // parameter list.
            groupClientNum = pGroupClientNum;
            creditOperaNum = pCreditOperaNum;
            bargainNum = pBargainNum;
            handBillBankNum = pHandBillBankNum;
            billComeDate = pBillComeDate;
            currencyType = pCurrencyType;
            amount = pAmount;
            account = pAccount;
            payRemitDate = pPayRemitDate;
            remark = pRemark;
        }
    }
}

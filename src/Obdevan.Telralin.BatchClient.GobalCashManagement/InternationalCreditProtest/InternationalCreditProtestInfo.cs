namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest
{
    /// <summary>
    /// 进口信用证拒付数据实体
    /// </summary>
    public class InternationalCreditProtestInfo
    {
        private string groupClientNum;
        /// <summary>
        /// 集团编号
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
        /// 交单行编号
        /// </summary>
        public string HandBillBankNum
        {
            get { return handBillBankNum; }
            set { handBillBankNum = value; }
        }
        private string billComeDate;
        /// <summary>
        /// 来单日期
        /// </summary>
        public string BillComeDate
        {
            get { return billComeDate; }
            set { billComeDate = value; }
        }
        private string protestReason;
        /// <summary>
        /// 拒付原因
        /// </summary>
        public string ProtestReason
        {
            get { return protestReason; }
            set { protestReason = value; }
        }
        /// <summary>
        /// 进口信用证拒付数据实体构造函数
        /// </summary>
        public InternationalCreditProtestInfo(string pGroupClientNum, string pCreditOperaNum,
            string pBargainNum, string pHandBillBankNum, string pBillComeDate, string pProtestReason)
        {
            groupClientNum = pGroupClientNum;
            creditOperaNum = pCreditOperaNum;
            bargainNum = pBargainNum;
            handBillBankNum = pHandBillBankNum;
            billComeDate = pBillComeDate;
            protestReason = pProtestReason;
        }
    }
}

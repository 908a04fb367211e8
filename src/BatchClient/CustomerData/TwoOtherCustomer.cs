namespace BatchClient.CustomerData
{
    /// <summary>
    /// 跨行结构(两F)客户, 本行和他行客户写在同一种记录里
    /// </summary>
    class TwoOtherCustomer : Customer
    {
        public string BackMark;
        /// <summary>
        /// 行别标志(AppConstant.BankFlag)
        /// </summary>
        public string BankFlag;
        public string AccountName;
        public string BankNum;
        public string BusinessType;
        public string Protocol;
        public string AccountAddr;
        public string GDTLNOTE;
        public string MSGSUMMARY;
        public string CUSTREMARKS;

        public TwoOtherCustomer(string acc, string amt, string sum, string notes, string backMark, string bankFlag,
            string name, string bankNum, string busiTp, string prtcl, string addr, int no,
            string gDTLNOTE, string mSGSUMMARY, string cUSTREMARKS)
            : base(acc, amt, sum, notes, no)
        {
            this.BackMark = backMark;
            this.BankFlag = bankFlag;
            this.AccountName = name;
            this.BankNum = bankNum;
            this.BusinessType = busiTp;
            this.Protocol = prtcl;
            this.AccountAddr = addr;
            this.GDTLNOTE = gDTLNOTE;
            this.MSGSUMMARY = mSGSUMMARY;
            this.CUSTREMARKS = cUSTREMARKS;
        }
    }
}

namespace BatchClient.CustomerData
{
    /// <summary>
    /// 他行客户
    /// </summary>
    class OtherCustomer : Customer
    {
        public string AccountName;
        public string BankNum;
        public string BusinessType;
        public string Protocol;
        public string AccountAddr;
        /// <summary>
        /// 行别标志(AppConstant.BankFlag)
        /// </summary>
        public string BankF;

        public OtherCustomer(string acc, string amt, string sum, string notes, string name, string bankNum,
            string busiTp, string prtcl, string addr, int no, string bankF)
            : base(acc, amt, sum, notes, no)
        {
            this.AccountName = name;
            this.BankNum = bankNum;
            this.BusinessType = busiTp;
            this.Protocol = prtcl;
            this.AccountAddr = addr;
            this.BankF = bankF;
        }
    }
}

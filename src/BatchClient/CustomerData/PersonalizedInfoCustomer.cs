namespace BatchClient.CustomerData
{
    /// <summary>
    /// Customer record carrying extra per-customer fields on top of the checked OBDEVAN customer.
    /// </summary>
    class PersonalizedInfoCustomer : OBDEVANCustomChecked
    {
        public string IsGDTLFLAG;
        public string GDTLNOTE;
        public bool IsCheckName;
        public string MSGSUMMARY;
        /// <summary>
        /// 智能化账号
        /// </summary>
        public string AccNum;
        //为保持数据可变性
        public string CUSTREMARKS;
        /// <summary>
        /// The first six arguments go to the base customer; the rest are stored as passed, without
        /// checks.
        /// </summary>
        public PersonalizedInfoCustomer(string acc, string amt, string sum, string note, string name, int no, string isGDTLFLAG, string gDTLNOTE, bool isCheckName,string msgSUMMARY,string accNum,string custRemarks)
            : base(acc,amt,sum,note,name,no)
        {
            this.IsGDTLFLAG = isGDTLFLAG;
            this.GDTLNOTE = gDTLNOTE;
            this.IsCheckName = isCheckName;
            this.MSGSUMMARY = msgSUMMARY;
            this.AccNum = accNum;
            this.CUSTREMARKS = custRemarks;
        }
    }
}

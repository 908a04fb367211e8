namespace BatchClient.CustomerData
{
    /// <summary>
    /// One payee line of a send file: account, amount in fen, summary, notes and its serial number.
    /// </summary>
    class Customer
    {
        public string Account;
        /// <summary>
        /// 金额(分)
        /// </summary>
        public string Amount;
        public string Summary;
        public string Notes;
        public int SerialNum;

        public Customer(string acc, string amt, string sum, string note, int no)
        {
            this.Account = acc;
            this.Amount = amt;
            this.Summary = sum;
            this.Notes = note;
            this.SerialNum = no;
        }
    }
}

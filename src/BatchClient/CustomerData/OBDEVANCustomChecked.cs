namespace BatchClient.CustomerData
{
    /// <summary>
    /// 本行客户(校验户名)
    /// </summary>
    class OBDEVANCustomChecked : Customer
    {
        public string AccountName;

        public OBDEVANCustomChecked(string acc, string amt, string sum, string note, string name, int no)
            : base(acc, amt, sum, note, no)
        {
            this.AccountName = name;
        }
    }
}

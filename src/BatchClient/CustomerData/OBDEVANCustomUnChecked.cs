namespace BatchClient.CustomerData
{
    /// <summary>
    /// 本行客户(不校验户名)
    /// </summary>
    class OBDEVANCustomUnChecked : Customer
    {
        public OBDEVANCustomUnChecked(string acc, string amt, string sum, string note, int no)
            : base(acc, amt, sum, note, no)
        {
        }
    }
}

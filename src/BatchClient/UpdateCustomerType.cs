namespace BatchClient
{
    /// <summary>
    /// 客户信息更新方式, the flag MainForm.UpdateCustomer takes.
    /// </summary>
    class UpdateCustomerType
    {
        public const int Add = 0;
        public const int Modify = 1;
    }
}

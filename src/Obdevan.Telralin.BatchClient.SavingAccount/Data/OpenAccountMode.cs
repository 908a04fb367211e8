namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 批量开户类型
    /// </summary>
    public enum OpenAccountMode
    {
        Unknown,
        /// <summary>
        /// 借记卡（卡类账户）
        /// </summary>
        BatchOpenCard,
        /// <summary>
        /// 存单类账户
        /// </summary>
        BatchOpenDeposit,
        /// <summary>
        /// 个人养老金专用账户
        /// </summary>
        BatchOpenPension
    }
}

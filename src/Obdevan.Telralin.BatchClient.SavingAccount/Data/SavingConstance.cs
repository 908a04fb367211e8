namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 储蓄批量开户常量
    /// </summary>
    public class SavingConstance
    {
        /// <summary>
        /// 借记卡、养老金记录的报文版本信息（VERINFO）
        /// </summary>
        public const string SAVING_NOVA_VERSION = "NOVA+V1.9.7";

        /// <summary>
        /// 存单类记录的报文版本信息（VERINFO）
        /// </summary>
        public const string DEPOSIT_NOVA_VERSION = "NOVA+V1.9.7";
    }
}

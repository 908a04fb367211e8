namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 资金托管业务类型
    /// </summary>
    public enum FundsTrusteeshipBusinessType
    {
        /// <summary>
        /// 专项资金开户
        /// </summary>
        SpecialFundOpeningAccount = 0,

        /// <summary>
        /// 核算管理归集
        /// </summary>
        AccountingGathering = 1,

        /// <summary>
        /// 核算管理付款
        /// </summary>
        AccountingPayment = 2,

        /// <summary>
        /// 核算管理支取
        /// </summary>
        AccountingWithDraw,

        /// <summary>
        /// 资金统管维护
        /// </summary>
        ACIFundBathMaintain,
    }
}

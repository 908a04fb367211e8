namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    /// <summary>
    /// 对两个数值进行比较的比较类型。
    /// </summary>
    public enum DataCheckType
    {
        /// <summary>
        /// 等于
        /// </summary>
        Equal = 0,

        /// <summary>
        /// 小于
        /// </summary>
        LessThan = 1,

        /// <summary>
        /// 小于等于
        /// </summary>
        NoMoreThan = 2,

        /// <summary>
        /// 大于
        /// </summary>
        MoreThan = 3,

        /// <summary>
        /// 大于等于
        /// </summary>
        NoLessThan = 4
    }
}

/*
 * Plain data holder for return-file totals: success and actual amounts and counts, plus two status
 * strings. Numbers start at zero and both strings start empty.
 */
namespace BatchClient.CustomerData
{
    /// <summary>
    /// 回盘统计记录数据
    /// </summary>
    public class ReturnSumRecord
    {
        private decimal amount;
        /// <summary>
        /// 成功金额
        /// </summary>
        public decimal Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        private decimal actAmount;
        /// <summary>
        /// 实付金额
        /// </summary>
        public decimal ActAmount
        {
            get { return actAmount; }
            set { actAmount = value; }
        }

        private ulong count;
        /// <summary>
        /// 成功笔数
        /// </summary>
        public ulong Count
        {
            get { return count; }
            set { count = value; }
        }

        private ulong actCount;
        /// <summary>
        /// 实付笔数
        /// </summary>
        public ulong ActCount
        {
            get { return actCount; }
            set { actCount = value; }
        }

        /// <summary>
        /// Starts as the empty string, so readers get null only if a caller assigns it.
        /// </summary>
        private string actStatus = string.Empty;
        /// <summary>
        /// 待付状态
        /// </summary>
        public string ActStatus
        {
            get { return actStatus; }
            set { actStatus = value; }
        }


        private string actFlag = string.Empty;
        /// <summary>
        /// 代付状态退回码
        /// </summary>
        public string ActFlag
        {
            get { return actFlag; }
            set { actFlag = value; }
        }

    }
}

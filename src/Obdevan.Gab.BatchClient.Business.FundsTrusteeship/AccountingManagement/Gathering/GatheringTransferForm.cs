namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Gathering
{
    /// <summary>
    /// 安心账户托管资金批量账务转入处理批量转换
    /// </summary>
    public class GatheringTransferForm : AccountingTransferForm
    {
        public GatheringTransferForm()
            : base(FundsTrusteeshipBusinessType.AccountingGathering)
        {
            this.Text = "安心账户托管资金批量账务转入处理批量转换";
        }
    }
}

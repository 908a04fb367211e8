namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.WithDraw
{
    /// <summary>
    /// 安心账户托管资金批量账务退回处理批量转换
    /// </summary>
    public class WithDrawTransferForm : AccountingTransferForm
    {
        public WithDrawTransferForm()
            : base(FundsTrusteeshipBusinessType.AccountingWithDraw)
        {
            this.Text = "安心账户托管资金批量账务退回处理批量转换";
        }
    }
}

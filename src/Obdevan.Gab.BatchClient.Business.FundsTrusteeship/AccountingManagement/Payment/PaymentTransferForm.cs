namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement.Payment
{
    /// <summary>
    /// 安心账户托管资金批量账务转出处理批量转换
    /// </summary>
    public class PaymentTransferForm : AccountingTransferForm
    {
        public PaymentTransferForm()
            : base(FundsTrusteeshipBusinessType.AccountingPayment)
        {
            this.Text = "安心账户托管资金批量账务转出处理批量转换";
        }
    }
}

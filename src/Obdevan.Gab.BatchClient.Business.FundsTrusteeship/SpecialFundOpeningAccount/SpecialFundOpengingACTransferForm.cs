namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.SpecialFundOpeningAccount
{
    /// <summary>
    /// 安心账户托管（专项资金）子账户批量开户批量转换
    /// </summary>
    public class SpecialFundOpengingACTransferForm : TransferFormBase
    {
        public SpecialFundOpengingACTransferForm()
        {
            this.Text = "安心账户托管（专项资金）子账户批量开户批量转换";
        }

        private protected override string CheckAgent(string agentNo, string agentTp)
        {
            RecordsController controller = new RecordsController();
            string message = controller.CheckAgentNumber(agentNo);
            return string.IsNullOrEmpty(message) ? controller.CheckAgentType(agentTp) : message;
        }

        private protected override ActionResult Transfer(AgentDocument agent, string fileName, int sendType)
        {
            RecordsController controller = new RecordsController();
            controller.MethodVer = "NEW";
            controller.FileName = fileName;
            FundsTrusteeshipDataSet.SpecialFundOpeningAccountDataTable table = new FundsTrusteeshipDataSet.SpecialFundOpeningAccountDataTable();
            ActionResult result = controller.Import(table);
            if (table.Rows.Count == 0)
            {
                return result;
            }
            return controller.GenerateSendFile(agent, table, sendType);
        }
    }
}

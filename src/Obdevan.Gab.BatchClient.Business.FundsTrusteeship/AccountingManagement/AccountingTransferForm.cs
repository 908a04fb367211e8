namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement
{
    /// <summary>
    /// 安心账户托管资金批量账务处理（转入、转出、退回）的批量转换窗口。
    /// </summary>
    public class AccountingTransferForm : TransferFormBase
    {
        private readonly FundsTrusteeshipBusinessType type;

        protected AccountingTransferForm(FundsTrusteeshipBusinessType type)
        {
            this.type = type;
        }

        private protected override string CheckAgent(string agentNo, string agentTp)
        {
            RecordsController controller = new RecordsController(type);
            string message = controller.CheckAgentNumber(agentNo);
            return string.IsNullOrEmpty(message) ? controller.CheckAgentType(agentTp) : message;
        }

        private protected override ActionResult Transfer(AgentDocument agent, string fileName, int sendType)
        {
            RecordsController controller = new RecordsController(type);
            controller.MethodVer = "NEW";
            controller.FileName = fileName;
            FundsTrusteeshipDataSet.AccountingManagementDataTable table = new FundsTrusteeshipDataSet.AccountingManagementDataTable();
            ActionResult result = controller.Import(table);
            if (table.Rows.Count == 0)
            {
                return result;
            }
            return controller.GenerateSendFile(agent, table, sendType);
        }
    }
}

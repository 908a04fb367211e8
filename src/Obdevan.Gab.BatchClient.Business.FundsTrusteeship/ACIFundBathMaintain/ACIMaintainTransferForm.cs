namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.ACIFundBathMaintain
{
    /// <summary>
    /// 安心账户附加控制信息批量维护批量转换
    /// </summary>
    public class ACIMaintainTransferForm : TransferFormBase
    {
        public ACIMaintainTransferForm()
        {
            this.Text = "安心账户附加控制信息批量维护批量转换";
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
            FundsTrusteeshipDataSet.ACIFundBathMaintainDataTable table = new FundsTrusteeshipDataSet.ACIFundBathMaintainDataTable();
            ActionResult result = controller.Import(table);
            if (table.Rows.Count == 0)
            {
                return result;
            }
            return controller.GenerateSendFile(agent, table, sendType);
        }
    }
}

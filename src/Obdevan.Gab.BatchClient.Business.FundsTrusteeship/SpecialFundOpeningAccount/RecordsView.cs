namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.SpecialFundOpeningAccount
{
    /// <summary>
    /// 安心账户托管（专项资金）子账户批量开户记录窗口：导入、删除记录并生成发送文件。
    /// </summary>
    internal class RecordsView : RecordsViewBase
    {
        private readonly RecordsController controller = new RecordsController();
        private readonly FundsTrusteeshipDataSet.SpecialFundOpeningAccountDataTable table = new FundsTrusteeshipDataSet.SpecialFundOpeningAccountDataTable();

        public RecordsView()
        {
            this.Text = "安心账户托管（专项资金）子账户批量开户";
            CanEdit = false;
            SetRecords(table, new string[] {
                "托管账号", "专项资金托管控制信息号", "协议编号", "托管子账户账号", "币种", "托管子账户户名", "协议金额",
                "是否设置收息账号", "收息账号", "收息账号类型", "是否设置定向缴款账号", "缴款账号", "缴款账号类型",
                "是否设置定向收款账号", "收款账号", "收款账号类型", "备注" });
        }

        protected override ActionResult ImportRecords()
        {
            return controller.Import(table);
        }

        protected override string CheckAgent(string agentNo, string agentTp)
        {
            string message = controller.CheckAgentNumber(agentNo);
            return string.IsNullOrEmpty(message) ? controller.CheckAgentType(agentTp) : message;
        }

        protected override ActionResult GenerateSendFile(AgentDocument agent, int sendType)
        {
            return controller.GenerateSendFile(agent, table, sendType);
        }
    }
}

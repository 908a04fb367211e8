namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 储蓄批量开户的单位信息；送银行记录中is-gobal的字段从这里取值
    /// </summary>
    public class SavingAgent
    {
        private readonly string agentNo;

        public SavingAgent(string agentNo)
        {
            this.agentNo = agentNo;
        }

        /// <summary>
        /// 单位协议号
        /// </summary>
        public string AgentNo
        {
            get { return agentNo; }
        }
    }
}

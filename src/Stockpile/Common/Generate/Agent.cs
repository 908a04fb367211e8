namespace Stockpile.Common.Generate
{
    /// <summary>
    /// 代理业务信息: 送盘记录结构中的全局字段(is-gobal)按属性名从此对象读取
    /// </summary>
    internal class Agent
    {
        private string agentNo;
        private string agentType;

        public Agent(string agentNo, string agentType)
        {
            this.agentNo = agentNo;
            this.agentType = agentType;
        }

        /// <summary>
        /// 代理业务编号
        /// </summary>
        public string AgentNo
        {
            get { return agentNo; }
        }

        /// <summary>
        /// 代理业务种类
        /// </summary>
        public string AgentType
        {
            get { return agentType; }
        }
    }
}

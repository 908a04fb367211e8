/*
 * Immutable pair of agent number and agent type, set once in the constructor and exposed through
 * the read-only AGENTNO and AGENTTP properties.
 */
namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    internal class AgentDocument
    {
        readonly string agentNo;
        readonly string agentTp;

        public string AGENTNO
        {
            get { return agentNo; }
        }

        public string AGENTTP
        {
            get { return agentTp; }
        }
        public AgentDocument(string agentNo, string agentTp)
        {
            this.agentNo = agentNo;
            this.agentTp = agentTp;
        }
    }
}

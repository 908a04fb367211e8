/*
 * Holds an agentNo and agentTp string pair, set once by the constructor into readonly fields and
 * exposed only through getter properties, with no validation.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.Data
{
    class GlobalCashAgent
    {
        private readonly string agentNo;
        private readonly string agentTp;

        public string AGENTNO
        {
            get { return agentNo; }
        }

        public string AGENTTP
        {
            get { return agentTp; }
        }

        public GlobalCashAgent(string agentNo, string agentTp)
        {
            this.agentNo = agentNo;
            this.agentTp = agentTp;
        }
    }
}

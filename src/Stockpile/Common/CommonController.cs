namespace Stockpile.Common
{
    /// <summary>
    /// 各业务转换界面共用的输入检查(返回空串表示通过，否则为提示信息)
    /// </summary>
    internal class CommonController
    {
        private static CommonController _instance;

        private CommonController()
        {
        }

        public static CommonController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new CommonController();
                }
                return _instance;
            }
        }

        /// <summary>
        /// 检查代理业务编号: 9位数字
        /// </summary>
        public string CheckAgentNumber(string agentNo)
        {
            if (string.IsNullOrEmpty(agentNo))
            {
                return "请输入代理业务编号。";
            }
            if (!BatchClient.Judger.CheckNumberOfProxyNumber(agentNo))
            {
                return "代理业务编号必须为9位数字。";
            }
            return string.Empty;
        }

        /// <summary>
        /// 检查代理业务账户账号: 19位数字
        /// </summary>
        public string CheckAgentAccount(string account)
        {
            if (string.IsNullOrEmpty(account))
            {
                return "请输入代理业务账户账号。";
            }
            if (!BatchClient.Judger.CheckNumberOfProxyAccount(account))
            {
                return "代理业务账户账号必须为19位数字。";
            }
            return string.Empty;
        }
    }
}

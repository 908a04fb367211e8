using System.Collections.Generic;

namespace Stockpile.CircleDeposit
{
    /// <summary>
    /// 批量圈存的代码表：界面显示的文字 → 代码
    /// </summary>
    internal class DataMapper
    {
        /// <summary>
        /// 代理业务种类
        /// </summary>
        public static readonly Dictionary<string, string> AgentTypeMap = new Dictionary<string, string>();

        static DataMapper()
        {
            AgentTypeMap.Add("批量圈存", "001");
            AgentTypeMap.Add("批量撤消圈存", "002");
        }
    }
}

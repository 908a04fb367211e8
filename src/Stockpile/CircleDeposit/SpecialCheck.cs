/*
 * Validates fields for a batch agent job: Init stores the agent type in static state that every
 * check reads, so it must run first, and each check returns an error message or an empty string
 * when the value passes.
 */
using System.Collections.Generic;
using Stockpile.Common;

namespace Stockpile.CircleDeposit
{
    class SpecialCheck
    {
        private static string _agentType = string.Empty;
        private static List<string> listAgentType = new List<string>();

        public static void Init(string agentType)
        {
            _agentType = agentType;
        }

        public static string CheckElectronNo(string strElectronNo)
        {
            // Any agent type other than this exact literal takes the else branch, where the number
            // must parse as a nonzero decimal, so "0.0" is rejected.
            if (_agentType == "批量圈存")
            {
                if (!string.IsNullOrEmpty(strElectronNo))
                    return "代理业务种类为“批量圈存”时，电子现金登记簿当前明细序号必须为空。";
            }
            else
            {
                if (string.IsNullOrEmpty(strElectronNo))
                    return "代理业务种类为“批量撤消圈存”时，电子现金登记簿当前明细序号不能为空。";
                else
                {
                    decimal num = 0;

                    if (!decimal.TryParse(strElectronNo, out num))
                        return "电子现金登记簿当前明细序号不合法。";

                    if (num == 0)
                        return "批量撤消圈存时，电子现金登记簿当前明细序号不能为0。";
                }
            }

            return string.Empty;
        }

        public static string CheckCardNo19(string cardNo)
        {
            // Passes a field label along with the card number to the shared check.
            return CommonSpecialCheck.CheckCardNo19(cardNo, "账号/卡号");
        }

    }
}

/*
 * Validates the agent business number and the agent business type. Each static method returns a
 * Chinese error message when the value fails and an empty string when it passes. A null or empty
 * value is reported as missing before any pattern test runs.
 */
using System.Text.RegularExpressions;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 代理业务校验
    /// </summary>
    internal sealed class AgentDocumentChecker
    {
        /// <summary>
        /// The private constructor means the class is used only through its static methods.
        /// </summary>
        private AgentDocumentChecker()
        {

        }

        /// <summary>
        /// 检查代理业务编号
        /// </summary>
        /// <param name="agentNo"></param>
        /// <returns></returns>
        public static string CheckAgentNumber(string agentNo)
        {
            if (string.IsNullOrEmpty(agentNo))
            {
                return "代理业务编号不能为空";
            }

            // The pattern is anchored, so the whole value must be nine digits; eight or ten digits
            // fail, and so does nine digits with a leading space.
            string pattern = @"^\d{9}$";
            if (!Regex.IsMatch(agentNo, pattern))
            {
                return "代理业务编号应是9位数字";
            }

            return string.Empty;
        }

        /// <summary>
        /// 检查代理业务种类
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public static string CheckAgentType(string type)
        {
            if (string.IsNullOrEmpty(type))
            {
                return "代理业务种类不能为空";
            }

            string pattern = @"^\d{3}$";
            if (!Regex.IsMatch(type, pattern))
            {
                return "代理业务种类应是3位数字";
            }

            return string.Empty;
        }
    }
}

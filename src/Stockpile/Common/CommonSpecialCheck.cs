namespace Stockpile.Common
{
    /// <summary>
    /// 各业务共用的特殊检查(返回空串表示通过，否则为错误信息)
    /// </summary>
    internal static class CommonSpecialCheck
    {
        /// <summary>
        /// 19位账号/卡号
        /// </summary>
        public static string CheckCardNo19(string value, string fieldName)
        {
            if (!BatchClient.Judger.CheckAccount2121(value))
            {
                return fieldName + "必须为19位数字。";
            }
            return string.Empty;
        }
    }
}

using System.Text.RegularExpressions;

namespace Stockpile.Common
{
    /// <summary>
    /// 客户姓名检查
    /// </summary>
    internal static class NameChecker
    {
        /// <summary>
        /// 姓名只能由汉字、英文字母、空格及间隔号“·”组成
        /// </summary>
        public static bool CheckName(string name)
        {
            return name != null && Regex.IsMatch(name, @"^[\u4e00-\u9fa5A-Za-z·. ]+$");
        }
    }
}

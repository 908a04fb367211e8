using System.Text.RegularExpressions;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 港澳台居民来往内地（大陆）通行证号码的判断，用于证件类型为港澳台通行证而国籍为空时推定国籍
    /// </summary>
    public class Utility
    {
        /// <summary>
        /// 香港居民：H加8位或10位数字
        /// </summary>
        public static bool IsHKPassportID(string id)
        {
            return id != null && Regex.IsMatch(id.Trim().ToUpper(), @"^H\d{8}(\d{2})?$");
        }

        /// <summary>
        /// 澳门居民：M加8位或10位数字
        /// </summary>
        public static bool IsMacauPassportID(string id)
        {
            return id != null && Regex.IsMatch(id.Trim().ToUpper(), @"^M\d{8}(\d{2})?$");
        }

        /// <summary>
        /// 台湾居民：8位或10位数字
        /// </summary>
        public static bool IsTaiwanPassportID(string id)
        {
            return id != null && Regex.IsMatch(id.Trim(), @"^\d{8}(\d{2})?$");
        }
    }
}

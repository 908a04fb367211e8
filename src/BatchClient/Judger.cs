using System.Globalization;
using System.Text.RegularExpressions;

using Obdevan.Gab.Common.Forms;
using BatchClient.Constant;
using ZenveRex;

namespace BatchClient
{
    /// <summary>
    /// 输入值校验. The rules follow the messages the callers show: lengths of text fields are
    /// counted in bytes of AppConstant.AppEncoding, the widths of the send-file fields.
    /// </summary>
    static class Judger
    {
        private const int NAME_LEN = 60;
        private const int ADDRESS_LEN = 60;
        private const int PROTOCOL_LEN = 60;

        private static bool IsMatch(string value, string pattern)
        {
            return value != null && Regex.IsMatch(value, pattern);
        }

        private static int ByteCount(string value)
        {
            return value == null ? 0 : AppConstant.AppEncoding.GetByteCount(value);
        }

        #region 字符串校验
        /// <summary>
        /// 是否纯数字(至少一位)
        /// </summary>
        public static bool IsNumeric(string value)
        {
            return IsMatch(value, "^[0-9]+$");
        }

        /// <summary>
        /// 是否全为汉字
        /// </summary>
        public static bool IsChinese(string value)
        {
            return IsMatch(value, "^[\u4e00-\u9fa5]+$");
        }

        /// <summary>
        /// 金额是否为零; 不是金额的值不为零
        /// </summary>
        public static bool IsZeroAmount(string value)
        {
            decimal amount;
            if (value == null || !decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out amount))
            {
                return false;
            }
            return amount == 0;
        }

        /// <summary>
        /// 是否有内容(空白不算)
        /// </summary>
        public static bool IsNotNull(string value)
        {
            return value != null && value.Trim().Length > 0;
        }

        /// <summary>
        /// 是否不含汉字和不可见字符, 即只有可见的半角字符
        /// </summary>
        public static bool IsNGB2312Saw(string value)
        {
            return IsMatch(value, @"^[\x21-\x7e]*$");
        }

        /// <summary>
        /// 跨行行号: 12位数字
        /// </summary>
        public static bool CheckBankNumber(string value)
        {
            return IsMatch(value, "^[0-9]{12}$");
        }

        /// <summary>
        /// 本行账号/卡号: 14-19位数字
        /// </summary>
        public static bool CheckOBDEVANAccountNum(string value)
        {
            return IsMatch(value, "^[0-9]{14,19}$");
        }

        /// <summary>
        /// 本行账号(非14位旧账号): 19位数字
        /// </summary>
        public static bool CheckAccount2121(string value)
        {
            return IsMatch(value, "^[0-9]{19}$");
        }

        /// <summary>
        /// 19位对公新账号
        /// </summary>
        public static bool CheckAccount2121New(string value)
        {
            return CheckAccount2121(value);
        }

        /// <summary>
        /// 14位账号
        /// </summary>
        public static bool CheckAccount14(string value)
        {
            return IsMatch(value, "^[0-9]{14}$");
        }

        /// <summary>
        /// 19位卡号: 19位数字, 末位为卡号校验位(模10)
        /// </summary>
        public static bool CheckAccount19(string value)
        {
            if (!IsMatch(value, "^[0-9]{19}$"))
            {
                return false;
            }
            int sum = 0;
            for (int i = 0; i < value.Length; i++)
            {
                int digit = value[value.Length - 1 - i] - '0';
                if (i % 2 == 1)
                {
                    digit *= 2;
                    if (digit > 9) digit -= 9;
                }
                sum += digit;
            }
            return sum % 10 == 0;
        }

        /// <summary>
        /// 跨行账号/卡号: 1-32位数字、字母或"-"
        /// </summary>
        public static bool CheckOtherAccountNum(string value)
        {
            return IsMatch(value, "^[0-9A-Za-z-]{1,32}$");
        }

        /// <summary>
        /// 协议书号: 不超过60个字节
        /// </summary>
        public static bool CheckProtocolNum(string value)
        {
            return ByteCount(value) <= PROTOCOL_LEN;
        }

        /// <summary>
        /// 行数/笔数: 数字
        /// </summary>
        public static bool CheckRowsNum(string value)
        {
            return IsMatch(value, "^[0-9]{1,9}$");
        }

        /// <summary>
        /// 客户编号: 10位以内的数字
        /// </summary>
        public static bool CheckCustomerIDNum(string value)
        {
            return IsMatch(value, "^[0-9]{1,10}$");
        }

        /// <summary>
        /// 单位编号: 1至15位数字
        /// </summary>
        public static bool CheckNumberOfUnitID(string value)
        {
            return IsMatch(value, "^[0-9]{1,15}$");
        }

        /// <summary>
        /// 代理业务帐户账号: 19位数字
        /// </summary>
        public static bool CheckNumberOfProxyAccount(string value)
        {
            return IsMatch(value, "^[0-9]{19}$");
        }

        /// <summary>
        /// 代理业务编号: 9位数字
        /// </summary>
        public static bool CheckNumberOfProxyNumber(string value)
        {
            return IsMatch(value, "^[0-9]{9}$");
        }

        /// <summary>
        /// 代理业务种类: 3位数字
        /// </summary>
        public static bool CheckNumberOfProxyType(string value)
        {
            return IsMatch(value, "^[0-9]{3}$");
        }

        /// <summary>
        /// 数据格式中的列数/位置/长度: 大于0的数字; 不合法时提示
        /// </summary>
        public static bool CheckDataFmtText(string value, string name)
        {
            if (!CheckRowsNum(value == null ? null : value.Trim()) || int.Parse(value.Trim()) <= 0)
            {
                SimpleMessageBox.Warn(name + "应为大于0的数字！");
                return false;
            }
            return true;
        }

        /// <summary>
        /// 业务种类名称或编号是否在业务种类表中
        /// </summary>
        public static bool CheckBusinessType(string value, bool isTwoOther)
        {
            return Program.GetAppBusinessType(isTwoOther).ExistBusinessType(value);
        }
        #endregion

        #region 客户信息校验
        public static bool CheckIDNotNull(CustomerInfo info)
        {
            return IsNotNull(info.ID);
        }

        public static bool CheckIDNum(CustomerInfo info)
        {
            return CheckCustomerIDNum(info.ID);
        }

        public static bool CheckCustomerNameNotNull(CustomerInfo info)
        {
            return IsNotNull(info.Name);
        }

        /// <summary>
        /// 户名不超过60个字节
        /// </summary>
        public static bool CheckCustomerNameLength(CustomerInfo info)
        {
            return ByteCount(info.Name) <= NAME_LEN;
        }

        public static bool CheckOBDEVANAccountNum(CustomerInfo info)
        {
            return CheckOBDEVANAccountNum(info.Account);
        }

        public static bool CheckOBDEVANAccountValid(CustomerInfo info)
        {
            return CheckAccount2121(info.Account);
        }

        public static bool CheckOtherAccountNum(CustomerInfo info)
        {
            return CheckOtherAccountNum(info.Account);
        }

        public static bool CheckBankNumNotNull(CustomerInfo info)
        {
            return IsNotNull(info.BankNumber);
        }

        public static bool CheckBankNum(CustomerInfo info)
        {
            return CheckBankNumber(info.BankNumber);
        }

        public static bool CheckPorotocolNotNull(CustomerInfo info)
        {
            return IsNotNull(info.Protocol);
        }

        public static bool CheckProtocolNum(CustomerInfo info)
        {
            return CheckProtocolNum(info.Protocol);
        }

        public static bool CheckBusinessTypeNotNull(CustomerInfo info)
        {
            return IsNotNull(info.BusinessType);
        }

        public static bool CheckBusinessType(CustomerInfo info, bool isTwoOther)
        {
            return CheckBusinessType(info.BusinessType, isTwoOther);
        }

        /// <summary>
        /// 账户地址不超过60个字节
        /// </summary>
        public static bool CheckAddressLength(CustomerInfo info)
        {
            return ByteCount(info.AccountAddress) <= ADDRESS_LEN;
        }
        #endregion
    }
}

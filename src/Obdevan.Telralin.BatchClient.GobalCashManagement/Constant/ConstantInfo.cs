using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.Constant
{
    /// <summary>
    /// Class of common constant.
    /// </summary>
    class ConstantInfo
    {
        /// <summary>
        /// Number of columns in Excel of sign check.
        /// </summary>
        public const int SignCheck_ColumnNum = 16;

        /// <summary>
        /// Number of columns in Excel of bank draft.
        /// </summary>
        public const int BankDraft_ColumnNum = 16;

        /// <summary>
        /// Number of columns in Excel of bank draft pool.
        /// </summary>
        public const int BookPool_ColumnNum = 48;

        /// <summary>
        /// 单个文件的最大笔数，及其位数（编号输入框的长度）
        /// </summary>
        public const ulong MAX_ITEM_NUMBER_IN_FILE = 50000;
        public const int MAX_ITEM_NUMBER_IN_FILE_Len = 5;

        /// <summary>
        /// File format of the GBK_ENCODING file.
        /// </summary>
        public const String GBK_ENCODING = "gb18030";

        /// <summary>
        /// Currency type of spacific countries.
        /// </summary>
        public static readonly String[] currencyType = 
            new String[] {"美元", "人民币", "欧元", "日元", "港币", "韩国元", "英镑",
            "瑞士法郎", "加元", "澳元", "新加坡元", "丹麦克朗", "挪威克朗", "瑞典克朗", 
            "澳门元", "新西兰元", "南非兰特", "科威特第纳尔" };
        /// <summary>
        /// Currency code of spacific countries.
        /// </summary>
        public static readonly String[] currencyCode =
            new String[] {"USD", "RMB", "EUR", "JPY", "HKD", "KRW", "GBP", 
            "CHF", "CAD", "AUD", "SGD", "DKK", "NOK", "SEK", "MOP", "NZD",
            "ZAR", "KWD" };

        /// <summary>
        /// The new currency type.
        /// </summary>
        public static readonly string[] newCurrencyType = {"人民币","美元", "欧元", "日元", 
            "港币",  "韩国元", "英镑","瑞士法郎", "加元", "澳元", "新加坡元",  "丹麦克朗", "挪威克朗", "瑞典克朗",
            "澳门元", "新西兰元", "南非兰特", "科威特第纳尔", "博茨瓦纳普拉", "肯尼亚先令", "莱索托洛蒂", "毛里求斯卢比",
            "马拉维克瓦查", "莫桑比克梅蒂尔卡", "纳米比亚纳元", "尼日利亚奈拉", "乌干达先令", "津巴布韦津元", "斯威士兰里兰吉尼",
            "赞比亚克瓦查", "坦桑尼亚先令", "加纳塞地", "刚果法郎" };
                    
        /// <summary>
        /// Judge the String of date whether use a format style of "\\d{4}-\\d{2}-\\d{2}", and it should less or equal with 9998-12-31, and each part can be conversed.
        /// </summary>
        /// <returns>Bool value indicates whether it is valid (true if valid).</returns>
        public static bool IsDateValid(string strDate)
        {
            // The format check runs first, so the fixed substrings below are always in range.
            // Comparing strings orders dates correctly here because every part has a fixed width
            // of digits. 9999-12-31, which GeneratePlainSystem writes for an empty BILLDATE, fails
            // this check.
            if (!Regex.IsMatch(strDate, @"^\d{4}-\d{2}-\d{2}$"))
            {
                return false;
            }
            else if (strDate.CompareTo("9998-12-31") > 0)
            {
                return false;
            }
            else
            {
                try
                {
                    int year = Convert.ToInt32(strDate.Substring(0, 4));
                    int month = Convert.ToInt32(strDate.Substring(5, 2));
                    int day = Convert.ToInt32(strDate.Substring(8, 2));
                    // The constructor throws for an impossible month or day, such as month 13 or
                    // day 31 in a 30-day month, and that becomes false.
                    DateTime dt = new DateTime(year, month, day);
                }
                catch
                {
                    return false;
                }

                return true;
            }

        }

        /// <summary>
        /// Judge the String of account whether valid.
        /// </summary>
        /// <returns>Bool value indicates whether it is valid (true if valid).</returns>
        public static bool IsOBDEVANValidAccount(string strAccount)
        {
            return true;
        }

        /// <summary>
        /// Judge the String of filedata whether it is number.
        /// </summary>
        /// <returns>Bool value indicates whether it is number (true if number).</returns>
        public static bool IsNumeric(String value)
        {
            // The empty string matches, because \d* allows zero digits. \d also matches non-ASCII
            // Unicode digits.
            return Regex.IsMatch(value, @"^\d*$");
        }

        /// <summary>
        /// Judge the String of filedata whether it is number with dot.
        /// </summary>
        /// <returns>Bool value indicates whether it is a number with dot (true if it is a number with dot).</returns>
        public static bool IsNumericWithDot(String value)
        {
            return Regex.IsMatch(value, @"^\d*\.?\d*$");
        }

        /// <summary>
        /// Judge the String of filedata whether it is valid account.
        /// </summary>
        /// <returns>Bool value indicates whether it is valid account(true if valid account).</returns>
        public static bool IsAccountValid(String value)
        {
            // Needs at least one character; only ASCII letters and digits pass, so an empty string
            // fails.
            return Regex.IsMatch(value, @"^[A-Za-z0-9]+$");
        }

        /// <summary>
        /// Convert the Money financial expression.
        /// </summary>
        /// <returns>String value about Money(after conversion).</returns>
        public static String ConvertMoneyWithTwoDot(string value)
        {
            // Pads to two decimals only when there is exactly one: "12.5" gives "12.50", "12"
            // gives "12.00", and "12.345" is unchanged.
            string result = value;
            int dotPos = value.IndexOf('.');
            if (dotPos > 0)
            {
                result += (value.Length - dotPos - 1) == 1 ? "0" : "";
            }
            else
            {
                result += ".00";
            }
            return result;
        }

        /// <summary>
        /// Check data in the specified ComboBox is valid.
        /// </summary>
        /// <param name="cbo">Specified ComboBox.</param>
        /// <param name="strImportData">The data to be checked.</param>
        public static bool CheckComboImportValid(ComboBox cbo, string strImportData)
        {
            if (cbo == null && strImportData == string.Empty) return false;

            for (int i = 0; i < cbo.Items.Count; i++)
            {
                if (strImportData.Equals(cbo.Items[i])) return true;
            }

            return false;
        }

        /// <summary>
        /// For converting a number in the lower case of money to the capital case.
        /// </summary>
        /// <param name="strMoneyLower">Money of lower case.</param>
        /// <returns>Money of upper case.</returns>
        public static string ConvertMoneyLowerToUpper(string strMoneyLower)
        {
            // Splits the integer part into groups of 10^16 (兆), 10^8 (亿) and the remainder. For
            // example, "123456789.05" gives "壹亿贰千叁百肆十伍万陆千柒百捌十玖点零伍".
            string monUpper = string.Empty;
            if (strMoneyLower == null)
            {
                return monUpper;
            }

            int dotPos = strMoneyLower.IndexOf('.');
            string strIntegerPart = dotPos >= 0 ? strMoneyLower.Substring(0, dotPos) : strMoneyLower;

            // Throws when the part before the dot is not an integer, including when it is empty,
            // as in ".5".
            long num = Convert.ToInt64(strIntegerPart);


            //处理兆亿位
            long lMegabit = num / PowerTen(16);
            if (lMegabit != 0)
            {
                monUpper = DealWithMoneyLower(lMegabit) + "兆";
            }
            num %= PowerTen(16);

            long lHundredMillion = num / PowerTen(8);
            if (lHundredMillion != 0)
            {
                monUpper = monUpper + DealWithMoneyLower(lHundredMillion) + "亿";
            }
            num %= PowerTen(8);

            if (num != 0)
            {
                monUpper += (monUpper != string.Empty && num < PowerTen(7) ? "零" : "") + DealWithMoneyLower(num);
            }
            // A zero integer part is written as 零.
            if (monUpper == string.Empty)
            {
                monUpper = Convert.ToString(chrNumberUpper[0]);
            }

            //处理小数部分
            string strDecimalPart = dotPos < 0 ? string.Empty : strMoneyLower.Substring(dotPos + 1, strMoneyLower.Length - dotPos - 1);
            // A fraction that is all zeros, such as "00", is dropped. Otherwise every digit is
            // written one by one, keeping trailing zeros, so ".50" gives 点伍零.
            if (strDecimalPart != string.Empty && Convert.ToInt32(strDecimalPart) != 0)
            {
                monUpper = monUpper + "点";
                for (int i = 0; i < strDecimalPart.Length; i++)
                {
                    monUpper = monUpper + chrNumberUpper[Convert.ToInt32(strDecimalPart.Substring(i, 1))];
                }
            }

            return monUpper;
        }

        /// <summary>
        /// The index is the digit value; the digit lookups here use only indexes 0 to 9.
        /// </summary>
        public static char[] chrNumberUpper = { '零', '壹', '贰', '叁', '肆', '伍', '陆', '柒', '捌', '玖', '十' };
        /// <summary>
        /// Deal with  a number in the lower case of money to the capital case.
        /// </summary>
        /// <param name="lMoneyLower">Money of lower case.</param>
        /// <returns>Money of upper case.</returns>
        private static string DealWithMoneyLower(long lMoneyLower)
        {
            string monUpper = string.Empty;
            bool bZero = false;
            if (lMoneyLower == 0)
            {
                return monUpper;
            }

            if ((lMoneyLower / PowerTen(7)) != 0)
            {
                monUpper = monUpper + chrNumberUpper[lMoneyLower / PowerTen(7)] + "千";
            }
            lMoneyLower %= PowerTen(7);

            if ((lMoneyLower / PowerTen(6)) != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower / PowerTen(6)] + "百";
                bZero = false;
            }
            else if (monUpper != string.Empty)
            {
                bZero = true;
            }
            lMoneyLower %= PowerTen(6);

            if ((lMoneyLower / PowerTen(5)) != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower / PowerTen(5)] + "十";
                bZero = false;
            }
            else if (monUpper != string.Empty)
            {
                bZero = true;
            }
            lMoneyLower %= PowerTen(5);

            if ((lMoneyLower / PowerTen(4)) != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower / PowerTen(4)] + "万";
                bZero = false;
            }
            else if (monUpper != string.Empty)
            {
                monUpper = monUpper + "万";
                bZero = true;
            }
            lMoneyLower %= PowerTen(4);

            if ((lMoneyLower / PowerTen(3)) != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower / PowerTen(3)] + "千";
                bZero = false;
            }
            else if (monUpper != string.Empty)
            {
                bZero = true;
            }
            lMoneyLower %= PowerTen(3);

            if ((lMoneyLower / PowerTen(2)) != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower / PowerTen(2)] + "百";
                bZero = false;
            }
            else if (monUpper != string.Empty)
            {
                bZero = true;
            }
            lMoneyLower %= PowerTen(2);

            if ((lMoneyLower / PowerTen(1)) != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower / PowerTen(1)] + "十";
                bZero = false;
            }
            else if (monUpper != string.Empty)
            {
                bZero = true;
            }
            lMoneyLower %= PowerTen(1);

            if (lMoneyLower != 0)
            {
                monUpper = monUpper + (bZero ? "零" : "") + chrNumberUpper[lMoneyLower];
            }

            return monUpper;
        }

        /// <summary>
        /// For generating a desirable nubmer used by Math.Pow(pt).
        /// </summary>
        /// <param name="pt">Value of power.</param>
        /// <returns>Integer value.</returns>
        private static Int64 PowerTen(int pt)
        {
            // Math.Pow works in double. The powers used here, up to 10^16, can be held exactly in
            // a double.
            return Convert.ToInt64(Math.Pow(10, pt));
        }

        /// <summary>
        /// Show the tips message.
        /// </summary>
        public static void ShowTipsInfo(string strTipsInfo)
        {
             MessageBox.Show(strTipsInfo, "提示信息", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Show the error message.
        /// </summary>
        public static void ShowErrorInfo(string strErrorInfo)
        {
            MessageBox.Show(strErrorInfo, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
    } 
}

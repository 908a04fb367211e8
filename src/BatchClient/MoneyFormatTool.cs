/*
 * Static helpers that convert amounts between a decimal form with two places and a digits-only
 * form without the decimal point, and that format amounts for display; depending on the method,
 * bad input either gives a warning and "0" or is thrown to the caller.
 */
using System;
using System.Globalization;
using Obdevan.Gab.Common.Forms;

namespace BatchClient
{
    /// <summary>
    /// 格式化金额工具类
    /// </summary>
    class MoneyFormatTool
    {
        private MoneyFormatTool() { }
       
        /// <summary>
        /// 将decimal类型的金额转为以分为单位的数字字符串
        /// </summary>
        /// <param name="money">待格式化的金额</param>
        /// <returns></returns>
        public static string ParseMoneyInFen(decimal money)
        {
            // For example 12.5 becomes "12.50" and then "1250"; a negative amount keeps its minus
            // sign.
            string moneyFormTo = money.ToString("F2");
            moneyFormTo = moneyFormTo.Replace(".", "");
            return moneyFormTo;
        }

        /// <summary>
        ///  将以分为单位的数字转为以元为单位的金额
        /// </summary>
        public static string ParseMoneyInYuan(string money)
        {
            // Input that already contains a point is returned unchanged, without parsing or
            // reformatting.
            if (money.IndexOf(".")>=0)
            {
                return money;
            }
            string moneyForTo;
            try
            {
                moneyForTo = ByteTool.lengthCheck(money, money.Length + 2, 0, '0');
                // The point goes at the original input length, then the text is parsed with
                // NumberStyles.Number and rewritten with exactly two decimal places; only
                // FormatException is caught.
                moneyForTo = moneyForTo.Insert(money.Length, ".");
                moneyForTo = decimal.Parse(moneyForTo, NumberStyles.Number).ToString("F2");
                return moneyForTo;
            }
            catch(FormatException ex)
            {
                DealMoenyFormatException(ex, money);
                return "0";
            }
        }

        /// <summary>
        /// 将数字分开的金额转化为连续数字金额
        /// </summary>
        /// <param name="money">待转化金额</param>
        /// <returns></returns>
        public static string MoneyInFen(string money)
        {
            try
            {
                // Any parse failure, including null input, gives "0"; for example "7.5" gives
                // "7.50" and then "750".
                double result = double.Parse(money);
                string disposedMoney = result.ToString("F2");
                disposedMoney = disposedMoney.Replace(".", string.Empty);
                return disposedMoney;
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// 格式化金额
        /// </summary>
        /// <param name="aString"></param>
        /// <returns></returns>
        public static string FormateMoney(string aString)
        {
            // A lone point would not parse, so it is treated as zero; other bad input throws to
            // the caller, and "N2" adds group separators, so "1234.5" gives "1,234.50" under a
            // culture using those separators.
            if (aString == ".")
            {
                aString = "0";
            }
            return Double.Parse(aString, NumberStyles.Number).ToString("N2");
        }


        /// <summary>
        /// 进行解析异常或有错误的处理
        /// </summary>
        /// <param name="exc"></param>
        /// <param name="money"></param>
        private static void DealMoenyFormatException(FormatException exc, string money)
        {
            SimpleMessageBox.Warn(money + "不是金额格式");
        }
    }
}

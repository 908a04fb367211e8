/*
 * Converts between bijective base-26 letter strings and numbers (A=1, Z=26, AA=27) and parses an
 * eight-character yyyyMMdd string into a DateTime. The private constructor leaves only the static
 * methods.
 */
using System;
using System.Text;
using System.Globalization;

namespace BatchClient
{
    /// <summary>
    /// 转化工具类
    /// </summary>
    public class ConvertTool
    {
        private ConvertTool() { }

        /// <summary>
        /// 将字母转化为整型
        /// </summary>
        /// <param name="value">英文字母序列或整型字符串</param>
        /// <returns></returns>
        public static string LetterToInt32(string value)
        {
            // Anything that Judger.IsNumeric accepts is returned exactly as given.
            if (Judger.IsNumeric(value))
            {
                return value;
            }
            int result = 0; // 值
            char[] chh = value.ToUpper().ToCharArray();
            for (int i = 0; i < chh.Length; i++)
            {
                // 实际字符的位序号，不包括字母起点
                int m = chh[i] - 'A' + 1;
                // Example: for "AB", A gives 1 and then B gives 26×1+2, so the result is "28".
                result = 26 * result + m;
            }
            return result.ToString("D");
        }

        /// <summary>
        /// 将整型转换为字母
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Int32ToLetter(int value)
        {
            // Zero maps to the empty string because there is no letter for it.
            if (value == 0)
            {
                return string.Empty;
            }
            int val = value;
            // 结果
            StringBuilder result = new StringBuilder();
            while (val != 0)
            {
                int tmp = val % 26;
                // A remainder of 0 stands for Z, so one is borrowed from the quotient. Example: 52
                // gives Z with 52/26=2, reduced to 1, and then 1 gives A, so the result is "AZ".
                char ch = (tmp == 0 ? 'Z' : (char)(tmp - 1 + 'A'));

                val /= 26;
                result.Insert(0, ch);

                if (tmp == 0)
                {
                    val--;
                }
            }

            return result.ToString();
        }

        /// <summary>
        /// 将整型转换为字母
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public static string Int32ToLetter(string value)
        {
            int intValue = 0;
            // If parsing fails, intValue stays 0, so the result is the empty string.
            Int32.TryParse(value, out intValue);

            return Int32ToLetter(intValue);
        }

        /// <summary>
        /// 将固定8位字符串格式的日期时间转化成日期时间
        /// </summary>
        /// <param name="value">固定8位字符串</param>
        /// <returns>成功返回日期时间，不成功返回0001/1/1</returns>
        public static DateTime StringToDateTime(string value)
        {
            // Only the length is checked here. Non-digit text throws from int.Parse, and an
            // impossible month or day throws from the DateTime constructor.
            if (value.Length != 8)
            {
                return new DateTime(1, 1, 1);
            }

            int year = int.Parse(value.Substring(0, 4), System.Globalization.NumberStyles.Integer);
            int month = int.Parse(value.Substring(4, 2), System.Globalization.NumberStyles.Integer);
            int day = int.Parse(value.Substring(6, 2), System.Globalization.NumberStyles.Integer);

            return new DateTime(year, month, day);
        }
    }
}

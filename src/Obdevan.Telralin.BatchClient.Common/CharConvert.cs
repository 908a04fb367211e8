/*
 * Static string helpers that convert full-width characters to half-width, pad or cut a string to a
 * byte length in the application's text encoding, and normalize a dash-separated date to
 * yyyy-MM-dd. Each method works on its argument alone and shares no state.
 */
using System;
using System.Text;

namespace Obdevan.Telralin.BatchClient.Common
{
    public class CharConvert
    {
        /// <summary>
        /// 转半角的函数(DBC case)
        /// </summary>
        /// <param name="value">任意字符串</param>
        /// <returns>半角字符串</returns>
        ///<remarks>
        ///全角空格为12288，半角空格为32
        ///其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248
        ///</remarks>
        public static string ToPartChar(string value)
        {
            if (value == null)
            {
                return null;
            }
            char[] c = value.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                if (c[i] == 12288)
                {//空格
                    c[i] = (char)32;
                    continue;
                }
                // Example: full-width one, 65297, minus 65248 gives 49, which is ASCII '1'.
                // Characters outside this range, such as CJK ideographs, are kept as they are.
                if (c[i] > 65280 && c[i] < 65375)
                {
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }

        public static string PadByByte(string origin, int maxLength,int direction, char paddingChar)
        {
            // Lengths are counted in bytes of AppEnvironment.TextEncoding rather than in chars, so
            // a multi-byte character counts for more than one.
            int byteLength = AppEnvironment.TextEncoding.GetByteCount(origin);
            if (byteLength > maxLength)
            {
                //这个位置是理想的截取长度位置，但是汉字以补位为准
                byte[] bytes = AppEnvironment.TextEncoding.GetBytes(origin);
                // Only the first maxLength bytes are decoded, so a character whose bytes straddle
                // the cut is decoded from an incomplete byte sequence.
                return AppEnvironment.TextEncoding.GetString(bytes, 0, maxLength);
            }
            else if (byteLength < maxLength)
            {
                if (direction == 0)
                {//左补位
                    // Adds maxLength - byteLength copies of paddingChar, so "ab" with maxLength 5
                    // gets three pad chars. The byte length reaches maxLength only if paddingChar
                    // is one byte in the encoding.
                    return origin.PadLeft(origin.Length + maxLength - byteLength,paddingChar);
                }
                else
                {//右补位
                    return origin.PadRight(origin.Length + maxLength - byteLength, paddingChar);
                }
            }
            else
            {
                return origin;
            }
        }

        public static string ToDateString(string value)
        {
            // Empty parts are dropped, so doubled dashes still split into three. Any parse or
            // calendar failure returns the input unchanged, and a one-digit month or day comes
            // back zero-padded.
            string[] splits = value.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            if (splits.Length != 3)
            {
                return value;
            }
            try
            {
                int year = int.Parse(splits[0]);
                int month = int.Parse(splits[1]);
                int day = int.Parse(splits[2]);
                DateTime tempDate = new DateTime(year, month, day);
                return tempDate.ToString("yyyy-MM-dd");
            }
            catch
            {
                return value;
            }


        }
    }
}

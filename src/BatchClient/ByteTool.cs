/*
 * Static helpers for fixed-width batch records. They map bank error codes to descriptions through
 * the lookup tables on Program, convert full-width characters to half-width, and count or fit
 * strings to a width. They also copy strings into and out of byte arrays at fixed offsets.
 * lengthCheck and lengthCheck2 both cut to a byte count through CutToByteLength, so all three
 * measure bytes in AppConstant.AppEncoding. The private constructor keeps the class from being
 * instantiated.
 */
using System;
using System.Text;
using BatchClient.Constant;
using System.Net.Sockets;

namespace BatchClient
{
    /// <summary>
    /// 对Byte进行操作快捷方法
    /// </summary>
    class ByteTool
    {
        private ByteTool() { }

        /// <summary>
        /// 根据错误代码和银行类型，查找相应的错误描述
        /// </summary>
        /// <param name="pCodeID">错误代码</param>
        /// <param name="type">银行类型</param>
        /// <returns>错误描述</returns>
        public static string GetCodeDesc(string pCodeID, BankType type)
        {
            //工行业务
            if (type == BankType.Obdevan || type == BankType.Identical)
            {
                // A code missing from the table is returned unchanged as its own description.
                if (Program.AppOBDEVANReturnErrorCode.ContainsKey(pCodeID)) { return (String)Program.AppOBDEVANReturnErrorCode[pCodeID]; }
                else { return pCodeID; }
            }
            //两F的情况
            else if (type == BankType.NewObdevan || type == BankType.TwoOther)
            {
                // NewObdevan and TwoOther codes are passed through without any lookup.
                return pCodeID;
            }
            //他行返回
            else
            {
                // Every other bank type looks in AppOtherReturnErrorCode and also falls back to
                // the code itself.
                if (Program.AppOtherReturnErrorCode.ContainsKey(pCodeID)) { return (String)Program.AppOtherReturnErrorCode[pCodeID]; }
                else { return pCodeID; }
            }
        }
        /// <summary>
        /// 全角字母转半角
        /// </summary>
        /// <param name="comChars"></param>
        /// <returns></returns>
        public static string toPartChars(string comChars)
        {
            if (string.IsNullOrEmpty(comChars))
            {
                return string.Empty;
            }
            char[] container = comChars.ToCharArray();
            for (int i = 0; i < container.Length; i++)
            {
                // 12288 is the full-width ideographic space, which becomes an ASCII space.
                if (container[i] == 12288)
                {
                    container[i] = (char)32;
                    continue;
                }
                // 65281–65374 are the full-width forms of ASCII 33–126, so subtracting 65248 gives
                // the half-width character. For example, 'Ａ' (65313) becomes 'A' (65). Other
                // characters are kept as they are.
                if (container[i] > 65280 && container[i] < 65375)
                {
                    container[i] = (char)(container[i] - 65248);
                }
            }
            return new string(container);
        }
        /// <summary>
        /// Estimates a width by counting 1 for each character from 0 to 127 and 2 for any other,
        /// without using AppConstant.AppEncoding. For example, "a中" gives 3. str must not be null.
        /// </summary>
        public static long getBytesCount(string str)
        {
            long len = 0;
            string strCut = "";
            int asc;
            for (int i = 0; i < str.Length; i++)
            {
                strCut = str.Substring(i, 1);
                asc = System.Convert.ToChar(strCut);
                if (asc < 0 || asc > 127)
                {
                    len = len + 2;
                }
                else
                {
                    len = len + 1;
                }
            }
            return len;
        }
        /// <summary>
        /// 字符串长度处理
        /// </summary>
        /// <param name="str">用于处理的字符串</param>
        /// <param name="maxLength">字符串规定长度</param>
        /// <param name="direction">0尾部补,1首位补</param>
        /// <param name="pchar">待补位的字符</param>
        /// <returns>处理后的字符串（原字符串/补位/截取）</returns>
        public static string lengthCheck(string str, int maxLength, int direction, char pchar)
        {
            // With a positive maxLength, null therefore comes back as maxLength copies of pchar in
            // either direction.
            if (str == null) { str = ""; }
            int len1 = str.Length;
            string strReturn = str;
            byte[] bytes = AppConstant.AppEncoding.GetBytes(str);
            int len2 = bytes.Length;
            // This branch measures characters, not bytes. A shorter string gets pchar prepended,
            // e.g. ("12", 5, 0, '0') gives "00012".
            if (direction == 0)//尾部补,用于个性化编号的编辑
            {
                if (len1 < maxLength)
                {
                    for (int i = 0; i < (maxLength - len1); i++)
                    {
                        strReturn = pchar + strReturn;
                    }
                    return strReturn;
                }
                else
                {
                    // A string of maxLength characters or more keeps only its last maxLength
                    // characters, e.g. "123456" with maxLength 4 gives "3456".
                    return strReturn.Substring(len1 - maxLength);
                }
            }
            //首位补 
            else
            {
                // The other direction measures encoded bytes and appends pchar. When too long, it
                // cuts on whole characters and fills a byte left over with pchar.
                if (len2 < maxLength)
                {
                    for (int i = 0; i < (maxLength - len2); i++)
                    {
                        strReturn = strReturn + pchar;
                    }
                    return strReturn;
                }
                else
                {
                    // A string whose byte count already equals maxLength also comes here and is
                    // returned unchanged, because it fits at once.
                    return CutToByteLength(str, maxLength, pchar);
                }
            }
        }

        /// <summary>
        /// The whole characters of str within the first byteLength encoded bytes, with a byte left
        /// over filled with pchar.
        /// </summary>
        private static string CutToByteLength(string str, int byteLength, char pchar)
        {
            int n = str.Length;
            // Drops characters from the end until the encoded prefix fits, so a multi-byte
            // character is never split. For example, if 中 encodes to two bytes, "ab中" cut to 3
            // bytes stops at n = 2, which is "ab" in 2 bytes.
            while (AppConstant.AppEncoding.GetByteCount(str.Substring(0, n)) > byteLength)
            {
                n--;
            }
            string cut = str.Substring(0, n);
            // Adds one pchar for each unused byte, so the "ab" example gets one pchar. The result
            // totals byteLength bytes when pchar encodes to one byte.
            return cut.PadRight(n + byteLength - AppConstant.AppEncoding.GetByteCount(cut), pchar);
        }
        /// <summary>
        /// 字符串长度处理
        /// </summary>
        /// <param name="str">用于处理的字符串</param>
        /// <param name="len1">行内长度</param>
        /// <param name="len2">批量规定长度</param>
        /// <param name="direction">0尾部补，1首部补</param>
        /// <returns></returns>
        public static string lengthCheck2(string str, int len1, int len2, int direction)
        {
            byte[] by = AppConstant.AppEncoding.GetBytes(str);//将传入的字符串转换为byte数组
            string str1 = str;
            // len1 and len2 come from the caller and are not measured from str. Equal values
            // return str unchanged.
            if (len1 < len2)
            {
                // Direction 0 prepends len2 − len1 zeros, and any other direction appends that
                // many spaces.
                if (direction == 0)
                {
                    for (int i = 0; i < len2 - len1; i++)
                    {
                        str1 = '0' + str1;//尾部补0
                    }
                }
                else
                {
                    for (int i = 0; i < len2 - len1; i++)
                    {
                        str1 = str1 + ' ';//首部补空格
                    }

                }
            }
            else if (len1 > len2)
            {
                // Direction 0 drops the first len1 − len2 characters. The other direction cuts str
                // to len2 encoded bytes and space-fills a byte left over.
                if (direction == 0)
                {
                    str1 = str1.Substring(len1 - len2);
                }
                else
                {
                    str1 = CutToByteLength(str, len2, ' ');
                }

            }
            return str1;
        }
        /// <summary>
        /// 在指定的byte数组中写入指定的字符串
        /// </summary>
        /// <param name="data">开始写入的byte数组</param>
        /// <param name="start">写入位置</param>
        /// <param name="str">写入的字符</param>
        /// <returns>返回写入字符串后的byte数组</returns>
        public static byte[] byteConvert(byte[] data, string str, int start, int len)
        {

            try
            {
                byte[] headerbyte = AppConstant.AppEncoding.GetBytes(str);
                int end;

                // At most len bytes are copied. If the encoding is longer than len, the cut can
                // split a multi-byte character, and bytes of data outside the copied range keep
                // their old values.
                if (headerbyte.Length <= len)
                {
                    end = start + headerbyte.Length - 1;
                }
                else
                {
                    end = start + len - 1;
                }
                for (int i = start; i <= end; i++)
                {
                    data[i] = headerbyte[i - start];

                }
                // data is changed in place, and the same array is returned.
                return data;
            }
            catch (Exception ee)
            {
                // Any exception, such as the copy running past the end of data, is printed. The
                // caller then gets the encoded message text instead of data.
                Console.WriteLine(ee.Message);
                byte[] errorbyte = AppConstant.AppEncoding.GetBytes(ee.Message);
                return errorbyte;
            }


        }

        /// <summary>
        /// 读取Byte数组中的指定字符串
        /// </summary>
        /// <param name="str">数组</param>
        /// <param name="start">开始点</param>
        /// <param name="len">长度</param>
        /// <returns>返回读取的字符串</returns>
        public static string ReadByte(byte[] str, int start, int len)
        {
            // Returns "" for a negative start, a non-positive len, or a range past the end, e.g.
            // start 10 and len 5 on a 12-byte array.
            if (start < 0 || len <= 0 || str.Length < start + len)
            {
                return "";
            }

            byte[] tempbyte = new byte[len];

            for (int i = 0; i < len; i++)
            {
                tempbyte[i] = str[start + i];
            }

            // Trimming removes the fixed-width padding on both sides.
            return AppConstant.AppEncoding.GetString(tempbyte).Trim();
        }

    }



}

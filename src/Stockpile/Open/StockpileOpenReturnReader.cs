/*
 * Reads fields from one returned card-opening record. The record is decoded as GB18030, and each
 * field sits at a fixed byte offset and length. All methods are static and share one encoding
 * instance.
 */
using System;
using System.Text;

namespace Stockpile.Open
{
    /// <summary>
    /// 实物开卡返回文件解析
    /// </summary>
    internal class StockpileOpenReturnReader
    {
        static Encoding _gbkEncode = Encoding.GetEncoding("gb18030");
        public static bool IsSumRecord(byte[] strByte)
        {
            // A single byte at offset 3 holds the record flag, and only "1" counts as a summary
            // record.
            return _gbkEncode.GetString(strByte, 3, 1) == "1";//记录标志1：汇总0：明细
        }

        /// <summary>
        /// 读取集中交易号
        /// </summary>
        public static int ReadSerialNo(byte[] strByte)
        {
            string strSerialNo = _gbkEncode.GetString(strByte, 151, 9);//序号
            // The 9 bytes at offset 151 are parsed as an integer; non-numeric text throws
            // FormatException.
            return Convert.ToInt32(strSerialNo);
        }

        /// <summary>
        /// 读取明细交易成功标志
        /// </summary>
        public static string GetStatus(byte[] strByte) 
        {
            // The status is the first 3 bytes, returned as text without trimming.
            return _gbkEncode.GetString(strByte, 0, 3);
        }

        /// <summary>
        /// 读取返回的账户
        /// </summary>
        public static string GetStockpileAccount(byte[] strByte)
        {
            // The account is 34 bytes from offset 98 and is not trimmed, so padding is kept.
            return _gbkEncode.GetString(strByte, 98, 34);
        }

        /// <summary>
        /// 读取返回的营业日期
        /// </summary>
        public static string GetBusiDate(byte[] strByte)
        {
            return _gbkEncode.GetString(strByte, 160, 10);
        }
    }
}

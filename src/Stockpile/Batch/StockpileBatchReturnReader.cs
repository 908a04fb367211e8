using System;
using System.Text;

namespace Stockpile.Batch
{
    /// <summary>
    /// 积存金批量业务返传记录(303字节)解析：3位交易状态后为送银行记录(StockpileBatchSend.xml)，
    /// 银行在其保留区(自第217字节起)填写积存金账号、成交金额及交易日期。位置以gb18030字节计
    /// </summary>
    internal static class StockpileBatchReturnReader
    {
        static Encoding _gbkEncode = Encoding.GetEncoding("gb18030");

        /// <summary>
        /// 记录标志：1汇总 2明细
        /// </summary>
        public static bool IsSumRecord(byte[] record)
        {
            return _gbkEncode.GetString(record, 3, 1) == "1";
        }

        public static int ReadSerialNo(byte[] record)
        {
            return Convert.ToInt32(_gbkEncode.GetString(record, 16, 17));
        }

        public static string GetStatus(byte[] record)
        {
            return _gbkEncode.GetString(record, 0, 3);
        }

        public static string GetStockpileAccount(byte[] record)
        {
            return _gbkEncode.GetString(record, 217, 34).Trim();
        }

        /// <summary>
        /// 成交金额(以分计，回写为元)
        /// </summary>
        public static string GetRealDealAmt(byte[] record)
        {
            string amount = _gbkEncode.GetString(record, 251, 17).Trim();
            long fen;
            return long.TryParse(amount, out fen) ? (fen / 100m).ToString("F2") : amount;
        }

        public static string GetDealDate(byte[] record)
        {
            return _gbkEncode.GetString(record, 268, 10).Trim();
        }
    }
}

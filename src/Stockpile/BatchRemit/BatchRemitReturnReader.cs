using System;
using System.Text;

namespace Stockpile.BatchRemit
{
    /// <summary>
    /// 批量开汇款套餐返传记录(503字节)解析：3位交易状态后为送银行记录(BatchRemitSend.xml)，
    /// 银行在其保留区(自第111字节起)填写处理结果。位置以gb18030字节计
    /// </summary>
    internal static class BatchRemitReturnReader
    {
        static Encoding _gbkEncode = Encoding.GetEncoding("gb18030");

        static string Read(byte[] record, int offset, int length)
        {
            return _gbkEncode.GetString(record, offset, length).Trim();
        }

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

        /// <summary>
        /// 交易金额(以分计，回写为元)
        /// </summary>
        public static string GetBusiAmt(byte[] record)
        {
            string amount = Read(record, 111, 17);
            long fen;
            return long.TryParse(amount, out fen) ? (fen / 100m).ToString("F2") : amount;
        }

        public static string GetDealDate(byte[] record)
        {
            return Read(record, 128, 10);
        }

        public static string GetClientInfo(byte[] record)
        {
            return Read(record, 138, 15);
        }

        public static string GetClientLevel(byte[] record)
        {
            return Read(record, 153, 2);
        }

        public static string GetProtocolValidDate(byte[] record)
        {
            return Read(record, 155, 10);
        }

        public static string GetProtocolEndDate(byte[] record)
        {
            return Read(record, 165, 10);
        }

        public static string GetPreferentialType(byte[] record)
        {
            return Read(record, 175, 1);
        }

        public static string GetTaocanCounter(byte[] record)
        {
            return Read(record, 176, 5);
        }

        public static string GetTaocanType(byte[] record)
        {
            return Read(record, 181, 3);
        }

        public static string GetIsAccListFlag(byte[] record)
        {
            return Read(record, 184, 1);
        }

        public static string GetNPpSeqno(byte[] record)
        {
            return Read(record, 185, 9);
        }
    }
}

using System;
using System.Text;

namespace Stockpile.CancelCard
{
    /// <summary>
    /// 军保卡销卡返传记录解析(位置见CancelCardReturnInfo，以gb18030字节计)
    /// </summary>
    internal static class CancelCardReturnReader
    {
        static Encoding _gbkEncode = Encoding.GetEncoding("gb18030");

        /// <summary>
        /// 记录标志(交易状态之后)：1汇总 2明细
        /// </summary>
        public static bool IsSumRecord(byte[] record)
        {
            return _gbkEncode.GetString(record, CancelCardReturnInfo.Status_Off + CancelCardReturnInfo.Status_Len, 1) == "1";
        }

        public static int ReadSerialNo(byte[] record)
        {
            return Convert.ToInt32(_gbkEncode.GetString(record, CancelCardReturnInfo.Serial_Off, CancelCardReturnInfo.Serial_Len));
        }

        public static string GetStatus(byte[] record)
        {
            return _gbkEncode.GetString(record, CancelCardReturnInfo.Status_Off, CancelCardReturnInfo.Status_Len);
        }

        /// <summary>
        /// 实际交易金额(以分计，回写为元)
        /// </summary>
        public static string GetRealDealAmt(byte[] record)
        {
            string amount = _gbkEncode.GetString(record, CancelCardReturnInfo.RealDealAmt_Off, CancelCardReturnInfo.RealDealAmt_Len).Trim();
            long fen;
            return long.TryParse(amount, out fen) ? (fen / 100m).ToString("F2") : amount;
        }

        public static string GetDealDate(byte[] record)
        {
            return _gbkEncode.GetString(record, CancelCardReturnInfo.DealDate_Off, CancelCardReturnInfo.DealDate_Len).Trim();
        }

        public static string GetClientInfo(byte[] record)
        {
            return _gbkEncode.GetString(record, CancelCardReturnInfo.ClientInfo_Off, CancelCardReturnInfo.ClientInfo_Len).Trim();
        }

        public static string GetCancelCardFlag(byte[] record)
        {
            return _gbkEncode.GetString(record, CancelCardReturnInfo.CancelCardFlag_Off, CancelCardReturnInfo.CancelCardFlag_Len).Trim();
        }
    }
}

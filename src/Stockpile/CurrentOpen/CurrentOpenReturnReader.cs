using System;
using System.Text;

namespace Stockpile.CurrentOpen
{
    /// <summary>
    /// 批量开活期及活期专户返回文件解析。每条记录62字节(gb18030)：处理结果 0-2；记录标志 3(1：汇总 2：明细)；
    /// 序号 4-12(送银行文件中明细记录的序号)；开立的账号 13-46; 客户编号 47-61。
    /// </summary>
    internal class CurrentOpenReturnReader
    {
        static Encoding _gbkEncode = Encoding.GetEncoding("gb18030");

        /// <summary>
        /// 返回记录长度
        /// </summary>
        public const int Return_Len = 62;

        public static bool IsSumRecord(byte[] strByte)
        {
            return _gbkEncode.GetString(strByte, 3, 1) == "1";
        }

        /// <summary>
        /// 读取序号
        /// </summary>
        public static int ReadSerialNo(byte[] strByte)
        {
            return Convert.ToInt32(_gbkEncode.GetString(strByte, 4, 9));
        }

        /// <summary>
        /// 读取明细交易处理结果
        /// </summary>
        public static string GetStatus(byte[] strByte)
        {
            return _gbkEncode.GetString(strByte, 0, 3);
        }

        /// <summary>
        /// 读取开立的账号
        /// </summary>
        public static string GetAccount(byte[] strByte)
        {
            return _gbkEncode.GetString(strByte, 13, 34).Trim();
        }

        /// <summary>
        /// 读取客户编号
        /// </summary>
        public static string GetClientInfo(byte[] strByte)
        {
            return _gbkEncode.GetString(strByte, 47, 15).Trim();
        }
    }
}

using System;
using System.Text;

namespace Stockpile.SSJM
{
    /// <summary>
    /// 税收居民身份信息补录返回文件解析。每条记录28字节(gb18030)：处理结果 0-2；记录标志 3(1：汇总 2：明细)；
    /// 序号 4-12(送银行文件中明细记录的序号)；客户编号 13-27。
    /// </summary>
    internal class SSJMReturnReader
    {
        static Encoding _gbkEncode = Encoding.GetEncoding("gb18030");

        /// <summary>
        /// 返回记录长度
        /// </summary>
        public const int Return_Len = 28;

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
        /// 读取客户编号
        /// </summary>
        public static string GetClientInfo(byte[] strByte)
        {
            return _gbkEncode.GetString(strByte, 13, 15).Trim();
        }
    }
}

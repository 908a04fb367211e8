using Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Printer;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 安心账户送银行文件和银行返传文件的打印（供批量客户端主程序调用）。
    /// </summary>
    public class FundsTrusteeshipPrinter
    {
        /// <summary>
        /// 打印送银行文件：type 0汇总，1明细；文件类型不可识别时返回null。
        /// </summary>
        public object PrintSend(string file, int type)
        {
            return new FundsTrusteeshipSendPrinter().PrintSend(file, type);
        }

        /// <summary>
        /// 打印返传文件：type 0全部，1成功清单，2失败清单；文件类型不可识别时返回null。
        /// </summary>
        public object PrintReturn(string file, int type)
        {
            return new FundsTrusteeshipReturnPrinter().PrintReturn(file, type);
        }
    }
}

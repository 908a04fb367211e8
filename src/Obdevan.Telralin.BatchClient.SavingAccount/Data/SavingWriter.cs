using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 表格录入记录的送银行文件写入器
    /// </summary>
    public class SavingWriter : FileRecordWriter
    {
    }
}

namespace Stockpile.Common.Import
{
    /// <summary>
    /// 读取Excel源文件的前cols列(自第2行起，整行为空即结束): 与储蓄批量开户的ImportReader相同
    /// </summary>
    internal class ImportReader : Obdevan.Telralin.BatchClient.SavingAccount.Operations.ImportReader
    {
        public ImportReader(string file, int cols)
            : base(file, cols)
        {
        }
    }
}

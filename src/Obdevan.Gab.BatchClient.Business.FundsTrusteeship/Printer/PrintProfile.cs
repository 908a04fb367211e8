using Obdevan.Gab.Common.RecordUtilities.Entities;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Printer
{
    /// <summary>
    /// 一种文件的打印配置及其业务名称（按名称选择报表）。
    /// </summary>
    internal class PrintProfile
    {
        public PrintProfile(BankFileGetterProfile profile, string fileName)
        {
            this.Profile = profile;
            this.FileName = fileName;
        }

        public BankFileGetterProfile Profile { get; private set; }

        public string FileName { get; private set; }
    }
}

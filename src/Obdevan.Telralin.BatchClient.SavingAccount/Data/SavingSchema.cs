using System.IO;
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Data
{
    /// <summary>
    /// 送银行记录的格式文件（RecordStructure XML），每种开户类型一个
    /// </summary>
    public class SavingSchema
    {
        public static string GetRecordXml(OpenAccountMode mode)
        {
            string name;
            switch (mode)
            {
                case OpenAccountMode.BatchOpenDeposit:
                    name = "DepositSend.xml";
                    break;
                case OpenAccountMode.BatchOpenPension:
                    name = "PensionSend.xml";
                    break;
                default:
                    name = "CardSend.xml";
                    break;
            }
            return Path.Combine(Application.StartupPath, @"data\Saving\" + name);
        }
    }
}

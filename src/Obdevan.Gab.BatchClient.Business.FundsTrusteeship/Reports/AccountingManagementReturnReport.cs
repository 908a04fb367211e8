using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 安心账户托管资金批量账务处理回盘清单。
    /// </summary>
    public class AccountingManagementReturnReport : ReportClass
    {
        public AccountingManagementReturnReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "AccountingManagementReturnReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 安心账户托管资金批量账务处理送银行明细。
    /// </summary>
    public class AccountingManagementSendReport : ReportClass
    {
        public AccountingManagementSendReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "AccountingManagementSendReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 安心账户送银行文件汇总（金额、笔数）。
    /// </summary>
    public class SummaryReport : ReportClass
    {
        public SummaryReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "SummaryReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

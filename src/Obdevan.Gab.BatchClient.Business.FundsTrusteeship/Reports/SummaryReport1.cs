using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 安心账户送银行文件汇总（笔数）。
    /// </summary>
    public class SummaryReport1 : ReportClass
    {
        public SummaryReport1()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "SummaryReport1.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

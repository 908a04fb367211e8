using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 费用类业务报盘明细清单。
    /// </summary>
    public class CheckNameReport : ReportClass
    {
        public CheckNameReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CheckNameReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

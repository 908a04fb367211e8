using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 费用类业务报盘汇总清单（本行/其它银行/合计三行）。
    /// </summary>
    public class SumReport : ReportClass
    {
        public SumReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "SumReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

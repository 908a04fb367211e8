using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 网银三方回盘汇总清单。
    /// </summary>
    public class TwoOtherReturnSum : ReportClass
    {
        public TwoOtherReturnSum()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "TwoOtherReturnSum.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

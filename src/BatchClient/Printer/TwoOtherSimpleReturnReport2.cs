using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 网银三方简版回盘完整清单。
    /// </summary>
    public class TwoOtherSimpleReturnReport2 : ReportClass
    {
        public TwoOtherSimpleReturnReport2()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "TwoOtherSimpleReturnReport2.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 网银三方简版回盘汇总清单。
    /// </summary>
    public class TwoOtherSimpleReturnReport1 : ReportClass
    {
        public TwoOtherSimpleReturnReport1()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "TwoOtherSimpleReturnReport1.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

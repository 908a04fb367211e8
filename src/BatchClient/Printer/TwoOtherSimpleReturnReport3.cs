using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 网银三方简版回盘明细清单。
    /// </summary>
    public class TwoOtherSimpleReturnReport3 : ReportClass
    {
        public TwoOtherSimpleReturnReport3()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "TwoOtherSimpleReturnReport3.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

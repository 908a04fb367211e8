using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 费用类业务回盘完整清单。
    /// </summary>
    public class CrystalReport3 : ReportClass
    {
        public CrystalReport3()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReport3.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 费用类业务回盘汇总清单。
    /// </summary>
    public class CrystalReport2 : ReportClass
    {
        public CrystalReport2()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReport2.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

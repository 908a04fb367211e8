using CrystalDecisions.CrystalReports.Engine;

namespace BatchClient.Printer
{
    /// <summary>
    /// 费用类业务回盘明细清单。
    /// </summary>
    public class CrystalReport4 : ReportClass
    {
        public CrystalReport4()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "CrystalReport4.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

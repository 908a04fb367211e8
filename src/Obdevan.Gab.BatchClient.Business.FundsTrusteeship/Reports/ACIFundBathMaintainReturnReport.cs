using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 安心账户附加控制信息批量维护回盘清单。
    /// </summary>
    public class ACIFundBathMaintainReturnReport : ReportClass
    {
        public ACIFundBathMaintainReturnReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "ACIFundBathMaintainReturnReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

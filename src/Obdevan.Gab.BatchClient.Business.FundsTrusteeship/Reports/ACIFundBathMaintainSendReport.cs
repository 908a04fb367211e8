using CrystalDecisions.CrystalReports.Engine;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Reports
{
    /// <summary>
    /// 安心账户附加控制信息批量维护送银行明细。
    /// </summary>
    public class ACIFundBathMaintainSendReport : ReportClass
    {
        public ACIFundBathMaintainSendReport()
        {
        }

        public override string ResourceName
        {
            get
            {
                return "ACIFundBathMaintainSendReport.rpt";
            }
            // The resource name is fixed, so assignments are ignored.
            set
            {
            }
        }
    }
}

using System.Data;
using System.Windows.Forms;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.AccountingManagement
{
    /// <summary>
    /// 安心账户托管资金批量账务处理（转入、转出、退回）记录窗口：新增、修改、删除、导入记录并生成发送文件。
    /// </summary>
    internal class RecordsView : RecordsViewBase
    {
        private readonly FundsTrusteeshipBusinessType type;
        private readonly RecordsController controller;
        private readonly FundsTrusteeshipDataSet.AccountingManagementDataTable table = new FundsTrusteeshipDataSet.AccountingManagementDataTable();

        public RecordsView(FundsTrusteeshipBusinessType type)
        {
            this.type = type;
            this.controller = new RecordsController(type);
            string oppo;
            switch (type)
            {
                case FundsTrusteeshipBusinessType.AccountingPayment:
                    this.Text = "安心账户托管资金批量账务转出处理";
                    oppo = "收款";
                    break;
                case FundsTrusteeshipBusinessType.AccountingWithDraw:
                    this.Text = "安心账户托管资金批量账务退回处理";
                    oppo = "退回";
                    break;
                default:
                    this.Text = "安心账户托管资金批量账务转入处理";
                    oppo = "缴款";
                    break;
            }
            // 本它行标志、开户行行号和资金性质只有转出业务填写
            bool payment = type == FundsTrusteeshipBusinessType.AccountingPayment;
            SetRecords(table, new string[] {
                "托管子账户", "托管子账户户名", "资金性质", "金额", oppo + "账号户名", oppo + "账号", oppo + "账号类型",
                "摘要", "要件类型", "要件号",
                payment ? oppo + "账号本它行标志" : null, payment ? oppo + "账号开户行行号" : null, payment ? oppo + "账号资金性质" : null,
                "附言", "备注" });
        }

        protected override void AddRecord()
        {
            DialogResult result;
            do
            {
                FundsTrusteeshipDataSet.AccountingManagementRow row = table.NewAccountingManagementRow();
                using (RecordEdittingView view = new RecordEdittingView(type, row, true))
                {
                    result = view.ShowDialog(this);
                }
                if (result == DialogResult.OK || result == DialogResult.Retry)
                {
                    table.AddAccountingManagementRow(row);
                }
            } while (result == DialogResult.Retry);
        }

        protected override void EditRecord(DataRow row)
        {
            using (RecordEdittingView view = new RecordEdittingView(type, (FundsTrusteeshipDataSet.AccountingManagementRow)row, false))
            {
                view.ShowDialog(this);
            }
        }

        protected override ActionResult ImportRecords()
        {
            return controller.Import(table);
        }

        protected override string CheckAgent(string agentNo, string agentTp)
        {
            string message = controller.CheckAgentNumber(agentNo);
            return string.IsNullOrEmpty(message) ? controller.CheckAgentType(agentTp) : message;
        }

        protected override ActionResult GenerateSendFile(AgentDocument agent, int sendType)
        {
            return controller.GenerateSendFile(agent, table, sendType);
        }
    }
}

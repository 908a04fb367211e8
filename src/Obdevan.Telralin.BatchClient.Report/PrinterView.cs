using System;
using System.Windows.Forms;
using BatchClient;
using BatchClient.Forms_Sign;
using Obdevan.Gab.Common.Forms;
using ZenveRex;

namespace Obdevan.Telralin.BatchClient.Report
{
    /// <summary>
    /// 主窗口“打印”页：打印费用类业务的送银行文件和银行返传文件清单。
    /// </summary>
    public partial class PrinterView : UserControl
    {
        private PrinterController controller = new PrinterController();

        public PrinterView()
        {
            InitializeComponent();
            // 0 汇总，1 完整，2 明细（FeeBasedBusinessPrinter 的类型）
            cboSendPrintType.SelectedIndex = 0;
            cboReturnType.SelectedIndex = 0;
        }

        private void btnChoosePrintFile_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog od = new OpenFileDialog())
            {
                od.Filter = "文本文档(*.txt)|*.txt|所有文件(*.*)|*.*";
                if (od.ShowDialog(this) == DialogResult.OK)
                {
                    txtPrintFile.Text = od.FileName;
                }
            }
        }

        private void rbtnSend_CheckedChanged(object sender, EventArgs e)
        {
            cboSendPrintType.Visible = rbtnSend.Checked;
            cboReturnType.Visible = !rbtnSend.Checked;
            chkIsDecrypted.Visible = !rbtnSend.Checked;
            lblPrintFile.Text = rbtnSend.Checked ? "选择供打印的送银行文件："
                : (chkIsDecrypted.Checked ? "选择已解密的银行返传文件：" : "选择未解密的银行返传文件：");
        }

        private void chkIsDecrypted_CheckedChanged(object sender, EventArgs e)
        {
            rbtnSend_CheckedChanged(sender, e);
        }

        /// <summary>
        /// 检查文件，返传文件先解密（除非已解密），按文件中的代理单位编号找到单位后生成报表并显示。
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            string file = txtPrintFile.Text.Trim();
            string checkMessage = controller.CheckInput(file);
            if (!string.IsNullOrEmpty(checkMessage))
            {
                SimpleMessageBox.Warn(checkMessage);
                return;
            }
            bool isReturn = rbtnReturn.Checked;
            string invalidFile = isReturn ? "请选择正确的银行返传文件" : "请选择正确的送银行文件";
            try
            {
                if (isReturn && !chkIsDecrypted.Checked)
                {
                    file = controller.Decrpyt(file);
                    if (string.IsNullOrEmpty(file))
                    {
                        SimpleMessageBox.Info(invalidFile);
                        return;
                    }
                }
                bool isTwoOther = false;
                bool isFeeBased = isReturn ? controller.IsReturnFromFeeBasedBusiness(file, ref isTwoOther)
                    : controller.IsSendFromFeeBasedBusiness(file, ref isTwoOther);
                if (!isFeeBased)
                {
                    SimpleMessageBox.Warn(invalidFile);
                    return;
                }
                string agentNo = controller.GetAgentNo(file, isReturn, isTwoOther);
                if (string.IsNullOrEmpty(agentNo) || !Program.AppDBC.HasUnit(agentNo))
                {
                    SimpleMessageBox.Warn(string.Format("没有找到代理单位编号为“{0}”的单位，请先在单位管理中添加该单位。", agentNo));
                    return;
                }
                UnitInfo unit = Program.AppDBC.FindUnitBaseInfo(agentNo);
                object report = isReturn
                    ? controller.PrintFeeBasedReturnFile(cboReturnType.SelectedIndex, file, unit, isTwoOther)
                    : controller.PrintFeeBasedSendFile(cboSendPrintType.SelectedIndex, file, unit, isTwoOther);
                using (ReportForm form = new ReportForm(isReturn ? "银行回盘文件" : "送银行文件", report))
                {
                    form.ShowDialog(this);
                }
            }
            catch (Exception ex)
            {
                SimpleMessageBox.Warn(invalidFile + "：" + ex.Message);
            }
        }
    }
}

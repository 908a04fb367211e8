using System;
using System.IO;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 资金托管批量转换窗口的共同部分：选择按模板填写的EXCEL/WPS表格文件，全部记录正确时生成发送文件；
    /// 各业务的窗口给出转换所用的控制器。
    /// </summary>
    public partial class TransferFormBase : Form
    {
        protected TransferFormBase()
        {
            InitializeComponent();
            cboSendType.SelectedIndex = 0;
        }

        private protected virtual string CheckAgent(string agentNo, string agentTp)
        {
            return string.Empty;
        }

        /// <summary>
        /// 导入文件的全部记录（有错误记录时不转换）并生成发送文件
        /// </summary>
        private protected virtual ActionResult Transfer(AgentDocument agent, string fileName, int sendType)
        {
            return new ActionResult();
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            openDlg.FileName = string.Empty;
            if (openDlg.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = openDlg.FileName;
            }
        }

        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string fileName = txtFileName.Text.Trim();
            if (fileName.Length == 0)
            {
                SimpleMessageBox.Warn("请选择要批量转换的源文件。");
                txtFileName.Focus();
                return;
            }
            if (!File.Exists(fileName))
            {
                SimpleMessageBox.Warn("源文件不存在，请重新选择。");
                txtFileName.Focus();
                return;
            }
            string message = CheckAgent(txtAgentNo.Text.Trim(), txtAgentTp.Text.Trim());
            if (!string.IsNullOrEmpty(message))
            {
                SimpleMessageBox.Warn(message);
                txtAgentNo.Focus();
                return;
            }
            ActionResult result = Transfer(new AgentDocument(txtAgentNo.Text.Trim(), txtAgentTp.Text.Trim()), fileName, cboSendType.SelectedIndex);
            if (result.IsOK)
            {
                SimpleMessageBox.Info("批量转换成功。");
            }
            else if (!string.IsNullOrEmpty(result.Message))
            {
                SimpleMessageBox.Warn(result.Message);
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}

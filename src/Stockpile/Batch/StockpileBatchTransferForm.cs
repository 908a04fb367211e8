using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Stockpile.Common;

namespace Stockpile.Batch
{
    /// <summary>
    /// 积存金批量业务批量转换
    /// </summary>
    public partial class StockpileBatchTransferForm : Form
    {
        public StockpileBatchTransferForm()
        {
            InitializeComponent();
            cboSendMethod.SelectedIndex = 0;
            this.CenterToParent();
        }

        #region 文件传输事件

        void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Cleared so the dialog does not preselect the previously chosen file.
            openDlg.FileName = string.Empty;
            if (openDlg.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = openDlg.FileName;
            }
        }

        /// <summary>
        /// 执行批量转换
        /// </summary>
        void btnTransfer_Click(object sender, EventArgs e)
        {
            if (txtFileName.Text.Trim().Length == 0)
            {
                ClientMessageBox.Warn("请选择要批量转换的源文件。");
                txtFileName.Focus();
                return;
            }
            if(!File.Exists(txtFileName.Text.Trim()))
            {
                ClientMessageBox.Warn("源文件不存在，请重新选择。");
                txtFileName.Focus();
                return;
            }
            //检查代理业务编号
            string strCheck = CommonController.Instance.CheckAgentNumber(txtAgentNo.Text.Trim());
            if (!string.IsNullOrEmpty(strCheck))
            {
                ClientMessageBox.Warn(strCheck);
                txtAgentNo.Focus();
                return;
            }
            //检查代理业务账户账号
            strCheck = CommonController.Instance.CheckAgentAccount(txtCardNo.Text.Trim());

            if (!string.IsNullOrEmpty(strCheck))
            {
                ClientMessageBox.Info(strCheck);
                txtCardNo.Focus();
                return;
            }
            try
            {
                DataTable dt = StockpileBatchController.Instance.DoTransfer(txtFileName.Text.Trim(), this);
                if (dt != null)
                {
                    Stockpile.Common.Generate.Agent agent = new Stockpile.Common.Generate.Agent(txtAgentNo.Text.Trim(), string.Empty);
                    StockpileBatchController.Instance.GenerateSendFile(agent, dt, cboSendMethod.SelectedIndex,
                                                    txtCardNo.Text.Trim());
                }
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        void txtAgentNo_Leave(object sender, EventArgs e)
        {
            if (txtAgentNo.Text.Trim() != "")
            {
                txtAgentNo.Text = Obdevan.Telralin.BatchClient.Common.CharConvert.ToPartChar(txtAgentNo.Text.Trim());
            }
        }
    }
}

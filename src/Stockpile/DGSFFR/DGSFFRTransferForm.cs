using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.DGSFFR
{
    /// <summary>
    /// 对公收费分润批量转换：检查代理业务编号后把源文件交给DGSFFRController转换，生成送银行文件。
    /// </summary>
    public partial class DGSFFRTransferForm : Form
    {
        public DGSFFRTransferForm()
        {
            InitializeComponent();
            // The send method starts on its first item (数字签名), so SelectedIndex is never -1.
            cboSendMethod.SelectedIndex = 0;
            this.CenterToParent();
        }

        #region 文件传输事件

        void btnSelectFile_Click(object sender, EventArgs e)
        {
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
            if (!File.Exists(txtFileName.Text.Trim()))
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
            try
            {
                DataTable dt = DGSFFRController.Instance.DoTransfer(txtFileName.Text.Trim(), this);
                // A null table means the user cancelled, row errors were reported, or there was
                // nothing to convert, so no send file is produced.
                if (dt != null)
                {
                    Agent agent = new Agent(txtAgentNo.Text.Trim(), string.Empty);
                    // SelectedIndex 0 is the digital signature and 1 is encrypted compression.
                    DGSFFRController.Instance.GenerateSendFile(agent, dt, cboSendMethod.SelectedIndex);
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

using System;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.Batch
{
    /// <summary>
    /// 积存金批量业务手工录入：逐笔录入并按检查规则检查，录入完毕后生成送银行文件
    /// </summary>
    public partial class StockpileBatchView : Form
    {
        public StockpileBatchView()
        {
            InitializeComponent();
            cboSendMethod.SelectedIndex = 0;
            this.CenterToParent();
        }

        /// <summary>
        /// 检查录入的一笔(控件顺序即检查规则的字段顺序)，通过后加入列表
        /// </summary>
        void btnAdd_Click(object sender, EventArgs e)
        {
            Control[] ctrls = new Control[] { txtCardNo, txtName, txtAmount, txtSummary };
            if (!StockpileBatchController.Instance.CheckInput(ctrls))
            {
                return;
            }
            dgvRecords.Rows.Add(txtCardNo.Text.Trim(), txtName.Text.Trim(), txtAmount.Text.Trim(), txtSummary.Text.Trim());
            foreach (Control ctrl in ctrls)
            {
                ctrl.Text = string.Empty;
            }
            txtCardNo.Focus();
        }

        void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvRecords.SelectedRows.Count == 0)
            {
                ClientMessageBox.Info("请选择要删除的记录。");
                return;
            }
            foreach (DataGridViewRow row in dgvRecords.SelectedRows)
            {
                dgvRecords.Rows.Remove(row);
            }
        }

        /// <summary>
        /// 生成送银行文件
        /// </summary>
        void btnGenerate_Click(object sender, EventArgs e)
        {
            if (dgvRecords.Rows.Count == 0)
            {
                ClientMessageBox.Info("没有录入的记录可供生成文件。");
                txtCardNo.Focus();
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
            strCheck = CommonController.Instance.CheckAgentAccount(txtAgentAccount.Text.Trim());
            if (!string.IsNullOrEmpty(strCheck))
            {
                ClientMessageBox.Info(strCheck);
                txtAgentAccount.Focus();
                return;
            }

            BatchDataSet.BatchDataTable table = new BatchDataSet.BatchDataTable();
            foreach (DataGridViewRow gridRow in dgvRecords.Rows)
            {
                BatchDataSet.BatchRow row = table.NewBatchRow();
                row.CARDNO = (string)gridRow.Cells[colCardNo.Index].Value;
                row.CHNSNAME = (string)gridRow.Cells[colName.Index].Value;
                row.AMOUNT = (string)gridRow.Cells[colAmount.Index].Value;
                row.SUMMARY = (string)gridRow.Cells[colSummary.Index].Value;
                table.AddBatchRow(row);
            }
            try
            {
                Agent agent = new Agent(txtAgentNo.Text.Trim(), string.Empty);
                StockpileBatchController.Instance.GenerateSendFile(agent, table, cboSendMethod.SelectedIndex, txtAgentAccount.Text.Trim());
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

        void txtAgentNo_Leave(object sender, EventArgs e)
        {
            if (txtAgentNo.Text.Trim() != "")
            {
                txtAgentNo.Text = Obdevan.Telralin.BatchClient.Common.CharConvert.ToPartChar(txtAgentNo.Text.Trim());
            }
        }
    }
}

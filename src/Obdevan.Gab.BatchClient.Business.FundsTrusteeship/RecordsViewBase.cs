using System;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 资金托管记录窗口的共同部分：委托协议、记录列表，导入、删除和生成发送文件；
    /// 各业务的窗口给出记录表和控制器。
    /// </summary>
    internal partial class RecordsViewBase : Form
    {
        private DataTable records;

        protected RecordsViewBase()
        {
            InitializeComponent();
            cboSendType.SelectedIndex = 0;
        }

        /// <summary>
        /// 列表显示的记录表及各列标题（标题为空的列不显示）
        /// </summary>
        protected void SetRecords(DataTable table, string[] captions)
        {
            records = table;
            dgvRecords.AutoGenerateColumns = false;
            dgvRecords.Columns.Clear();
            for (int i = 0; i < captions.Length && i < table.Columns.Count; i++)
            {
                if (string.IsNullOrEmpty(captions[i])) continue;
                DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
                column.DataPropertyName = table.Columns[i].ColumnName;
                column.HeaderText = captions[i];
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                dgvRecords.Columns.Add(column);
            }
            dgvRecords.DataSource = table;
        }

        /// <summary>
        /// 列表中选中的记录
        /// </summary>
        protected DataRow SelectedRecord
        {
            get
            {
                if (dgvRecords.CurrentRow == null) return null;
                DataRowView view = dgvRecords.CurrentRow.DataBoundItem as DataRowView;
                return view == null ? null : view.Row;
            }
        }

        /// <summary>
        /// 是否可新增、修改记录
        /// </summary>
        protected bool CanEdit
        {
            set
            {
                btnAdd.Visible = value;
                btnEdit.Visible = value;
            }
        }

        protected virtual void AddRecord()
        {
        }

        protected virtual void EditRecord(DataRow row)
        {
        }

        protected virtual ActionResult ImportRecords()
        {
            return new ActionResult();
        }

        protected virtual string CheckAgent(string agentNo, string agentTp)
        {
            return string.Empty;
        }

        protected virtual ActionResult GenerateSendFile(AgentDocument agent, int sendType)
        {
            return new ActionResult();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            AddRecord();
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRecord;
            if (row == null)
            {
                SimpleMessageBox.Info("请选择要修改的记录。");
                return;
            }
            EditRecord(row);
            dgvRecords.Refresh();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            DataRow row = SelectedRecord;
            if (row == null)
            {
                SimpleMessageBox.Info("请选择要删除的记录。");
                return;
            }
            if (MessageBox.Show(this, "确定要删除选中的记录吗？", "提示", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                records.Rows.Remove(row);
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            ActionResult result = ImportRecords();
            if (!string.IsNullOrEmpty(result.Message))
            {
                SimpleMessageBox.Warn(result.Message);
            }
        }

        private void btnGenerate_Click(object sender, EventArgs e)
        {
            string agentNo = txtAgentNo.Text.Trim();
            string agentTp = txtAgentTp.Text.Trim();
            string message = CheckAgent(agentNo, agentTp);
            if (!string.IsNullOrEmpty(message))
            {
                SimpleMessageBox.Warn(message);
                return;
            }
            if (records.Rows.Count == 0)
            {
                SimpleMessageBox.Info("没有可生成发送文件的记录。");
                return;
            }
            ActionResult result = GenerateSendFile(new AgentDocument(agentNo, agentTp), cboSendType.SelectedIndex);
            if (result.IsOK)
            {
                SimpleMessageBox.Info("生成发送文件成功。");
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

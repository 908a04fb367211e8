using System;
using System.IO;
using System.Windows.Forms;

using BatchClient.FormConsole;
using Obdevan.Gab.Common.Forms;

namespace BatchClient.Forms_Sign
{
    /// <summary>
    /// 导入员工/客户: chooses a .txt or Excel file and imports its customers into the unit
    /// through ImportCustomerConsole, which moves the progress bar and shows the error list.
    /// Returns Yes once customers were imported.
    /// </summary>
    public partial class ImportCustomerForm : Form
    {
        private string agentNo;

        public ImportCustomerForm(string agentNo)
        {
            InitializeComponent();
            this.agentNo = agentNo;
            lblAgentNo.Text = "代理业务编号：" + agentNo;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            dlgOpen.RestoreDirectory = true;
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                txtFile.Text = dlgOpen.FileName;
            }
        }

        private void btnImport_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            if (!File.Exists(file))
            {
                SimpleMessageBox.Warn("请选择要导入的文件！");
                return;
            }
            btnImport.Enabled = false;
            ImportCustomerConsole console = new ImportCustomerConsole(file, agentNo, prgImport);
            bool imported = console.Excute();
            console.Clear();
            btnImport.Enabled = true;
            if (imported)
            {
                this.DialogResult = DialogResult.Yes;
            }
        }
    }
}

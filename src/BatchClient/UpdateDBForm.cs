using System;
using System.IO;
using System.Windows.Forms;

using BatchClient.Constant;
using BatchClient.FormConsole;
using Obdevan.Gab.Common.Forms;

namespace BatchClient
{
    /// <summary>
    /// 旧数据文件升级修复: upgrades the chosen data file (by default the program's own
    /// UnitCustomInfos.xml) through DBUpdateConsole. An upgraded file from elsewhere may then
    /// replace the program's data file.
    /// </summary>
    partial class UpdateDBForm : Form
    {
        public UpdateDBForm()
        {
            InitializeComponent();
            txtFile.Text = AppConstant.DB_FILE_COMPLETE_NAME;
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            dlgOpen.RestoreDirectory = true;
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                txtFile.Text = dlgOpen.FileName;
            }
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            if (!File.Exists(file))
            {
                SimpleMessageBox.Warn("请选择要升级的数据文件！");
                return;
            }
            if (!new DBUpdateConsole().Update(file))
            {
                return;
            }
            if (!string.Equals(Path.GetFullPath(file), Path.GetFullPath(AppConstant.DB_FILE_COMPLETE_NAME), StringComparison.OrdinalIgnoreCase)
                && SimpleMessageBox.Goon("是否用升级后的文件替换当前的数据文件？"))
            {
                File.Copy(file, AppConstant.DB_FILE_COMPLETE_NAME, true);
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}

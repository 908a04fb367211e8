using System;
using System.IO;
using System.Windows.Forms;

using BatchClient.FileWriter;
using Obdevan.Gab.Common.Forms;
using Obdevan.Telralin.BatchClient.Common.Presser;

namespace BatchClient.Forms_Sign
{
    /// <summary>
    /// 数据签名: signs the chosen file with the USB key or IC card through the signing pipeline
    /// (Base64, then sign), writing the .sgn beside it. When the key cannot be used the user may
    /// retry: the dialog then returns No and the main window shows it again.
    /// </summary>
    public partial class SignForm : Form
    {
        public SignForm()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            dlgOpen.RestoreDirectory = true;
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                txtFile.Text = dlgOpen.FileName;
            }
        }

        private void btnSign_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            if (!File.Exists(file))
            {
                SimpleMessageBox.Warn("请选择要签名的文件！");
                return;
            }

            IPresser presser = new WagePressBuilder().BuildPresser(0);
            PressResult result = presser.Press(file);
            if (result.Error == PressError.None)
            {
                SimpleMessageBox.Info("签名成功，生成文件：\n" + presser.OutFiles.Replace(";", "\n"));
                this.DialogResult = DialogResult.OK;
            }
            else if (result.Error == PressError.InitOpError)
            {
                // 签名设备不可用: 插好USBKey或IC卡后重新打开本窗口
                if (SimpleMessageBox.Goon("签名失败：" + result.Message + "\n请检查USBKey或IC卡是否插好，是否重试？"))
                {
                    this.DialogResult = DialogResult.No;
                }
            }
            else if (result.Error != PressError.Cancel)
            {
                SimpleMessageBox.Warn("签名失败：" + result.Message);
            }
        }
    }
}

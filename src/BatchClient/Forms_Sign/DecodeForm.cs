using System;
using System.IO;
using System.Windows.Forms;

using Obdevan.Gab.Common.Forms;
using Obdevan.Gab.Common.Presser;
using Obdevan.Gab.Common.Utility;

namespace BatchClient.Forms_Sign
{
    /// <summary>
    /// 解密: turns a bank file into its plain text beside it, "<name>__(已解密的明文文件).txt".
    /// A .zip is unpacked and a .sgn verified (with the USB key's card number) through
    /// UnPressBuilder; any other file is taken as Base64 text and decoded.
    /// </summary>
    public partial class DecodeForm : Form
    {
        public DecodeForm()
        {
            InitializeComponent();
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            dlgOpen.RestoreDirectory = true;
            if (dlgOpen.ShowDialog(this) == DialogResult.OK)
            {
                txtFile.Text = dlgOpen.FileName;
                lblResult.Text = string.Empty;
            }
        }

        private void btnDecode_Click(object sender, EventArgs e)
        {
            string file = txtFile.Text.Trim();
            if (!File.Exists(file))
            {
                SimpleMessageBox.Warn("请选择要解密的文件！");
                return;
            }
            string target = Path.Combine(Path.GetDirectoryName(file),
                Path.GetFileNameWithoutExtension(file) + "__(已解密的明文文件).txt");
            string ext = Path.GetExtension(file).ToLower();

            string error = null;
            if (ext == ".zip" || ext == ".sgn")
            {
                IUnPresser unPresser;
                if (ext == ".zip")
                {
                    unPresser = new UnPressBuilder().BuildZipUnPresser();
                }
                else
                {
                    using (CardNumberForm form = new CardNumberForm())
                    {
                        if (form.ShowDialog(this) != DialogResult.OK)
                        {
                            return;
                        }
                        unPresser = new UnPressBuilder().BuildSgnUnPresser(form.CardNo + form.CertID);
                    }
                }
                UnPressResult result = unPresser.UnPress(file, target);
                if (result.State != UnPressResultState.Success)
                {
                    error = result.Message;
                }
            }
            else
            {
                try
                {
                    Base64.Decrypt(file, target);
                }
                catch (Exception ex)
                {
                    if (File.Exists(target))
                    {
                        File.Delete(target);
                    }
                    error = ex.Message;
                }
            }

            if (error != null)
            {
                lblResult.Text = "解密失败：" + error;
                SimpleMessageBox.Warn("解密失败：" + error);
            }
            else
            {
                lblResult.Text = "解密成功，明文文件：" + target;
                SimpleMessageBox.Info("解密成功，明文文件：\n" + target);
            }
        }
    }
}

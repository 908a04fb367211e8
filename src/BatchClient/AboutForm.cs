using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// 关于: program name and version.
    /// </summary>
    partial class AboutForm : Form
    {
        public AboutForm()
        {
            InitializeComponent();
            lblVersion.Text = "版本：" + Application.ProductVersion;
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}

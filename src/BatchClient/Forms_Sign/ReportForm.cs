using System.Windows.Forms;

namespace BatchClient.Forms_Sign
{
    /// <summary>
    /// 显示一张报表（打印清单）。
    /// </summary>
    public partial class ReportForm : Form
    {
        /// <param name="title">窗口标题，如“送银行文件”</param>
        /// <param name="report">报表（ReportClass）</param>
        public ReportForm(string title, object report)
        {
            InitializeComponent();
            this.Text = title;
            this.crystalReportViewer1.ReportSource = report;
        }
    }
}

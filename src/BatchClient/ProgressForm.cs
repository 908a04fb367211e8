using System.Windows.Forms;

namespace BatchClient
{
    /// <summary>
    /// 进度显示: 每处理一条记录调用一次Increase; 全部处理完或有一条失败时窗口自行关闭.
    /// Increase may be called from another thread than the one that shows the form.
    /// </summary>
    partial class ProgressForm : Form
    {
        private delegate void IncreaseMethod(bool isOK);

        private int total;
        private int done;

        public ProgressForm(int total)
        {
            InitializeComponent();
            this.total = total;
            this.prgBar.Minimum = 0;
            this.prgBar.Maximum = total > 0 ? total : 1;
            this.lblInfo.Text = string.Format("正在处理，共{0}笔", total);
        }

        /// <summary>
        /// 前进一步; isOK为false时停止并关闭窗口
        /// </summary>
        public void Increase(bool isOK)
        {
            if (this.InvokeRequired)
            {
                this.BeginInvoke(new IncreaseMethod(Increase), isOK);
                return;
            }
            if (!isOK)
            {
                this.Close();
                return;
            }
            done++;
            if (done <= this.prgBar.Maximum)
            {
                this.prgBar.Value = done;
            }
            this.lblInfo.Text = string.Format("已处理{0}笔，共{1}笔", done, total);
            if (done >= total)
            {
                this.Close();
            }
        }

        private void ProgressForm_Shown(object sender, System.EventArgs e)
        {
            // 没有记录时无可显示的进度
            if (total <= 0)
            {
                this.Close();
            }
        }
    }
}

using System;
using System.Windows.Forms;

namespace BatchClient.Forms
{
    /// <summary>
    /// 设置本次格式转换使用的文件格式: 文件格式(SetFileFormat), 基本数据位置(SetBaseDataFormat),
    /// 跨行数据位置(SetOtherFormat) 三步. The given format is not changed; the edited copy is
    /// CurrentFileFormat once the dialog returns OK.
    /// </summary>
    public partial class SetFormatManager : Form
    {
        private ZenveRex.FileFormat format;
        private SetFileFormat fileCtl;
        private SetBaseDataFormat baseCtl;
        private SetOtherFormat otherCtl;
        private int step;

        public SetFormatManager(string agentNo, ZenveRex.FileFormat fileFormat)
        {
            InitializeComponent();
            this.Text = string.Format("设置文件格式(代理业务编号：{0})", agentNo);
            this.format = fileFormat == null ? new ZenveRex.FileFormat() : fileFormat.Clone();
            this.fileCtl = new SetFileFormat(this.format);
            ShowStep(0, this.fileCtl);
        }

        /// <summary>
        /// 设置完成的文件格式
        /// </summary>
        public ZenveRex.FileFormat CurrentFileFormat
        {
            get { return this.format; }
        }

        private void ShowStep(int newStep, UserControl page)
        {
            this.step = newStep;
            this.pnlPage.Controls.Clear();
            page.Dock = DockStyle.Fill;
            this.pnlPage.Controls.Add(page);
            this.lblStep.Text = string.Format("第{0}步，共3步", newStep + 1);
            this.btnPrev.Enabled = newStep > 0;
            this.btnNext.Enabled = newStep < 2;
            this.btnFinish.Enabled = newStep == 2;
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (step == 0)
            {
                if (!this.fileCtl.CheckInputValid())
                {
                    return;
                }
                this.fileCtl.SaveToFileFormat(this.format);
                // 按新的文件类型(定长或按列)重建数据位置页
                if (this.baseCtl != null)
                {
                    this.baseCtl.Dispose();
                }
                this.baseCtl = new SetBaseDataFormat(this.format);
                ShowStep(1, this.baseCtl);
            }
            else if (step == 1)
            {
                if (!this.baseCtl.CheckInputValid())
                {
                    return;
                }
                this.baseCtl.SaveToFormat(this.format.DataFormat);
                if (this.otherCtl == null)
                {
                    this.otherCtl = new SetOtherFormat(this.format);
                }
                ShowStep(2, this.otherCtl);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (step == 2)
            {
                this.otherCtl.SaveToFormat(this.format.DataFormat);
                ShowStep(1, this.baseCtl);
            }
            else if (step == 1)
            {
                this.baseCtl.SaveToFormat(this.format.DataFormat);
                ShowStep(0, this.fileCtl);
            }
        }

        private void btnFinish_Click(object sender, EventArgs e)
        {
            if (!this.otherCtl.CheckInputValid())
            {
                return;
            }
            this.otherCtl.SaveToFormat(this.format.DataFormat);
            this.DialogResult = DialogResult.OK;
        }
    }
}

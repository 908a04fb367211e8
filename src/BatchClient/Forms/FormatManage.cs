using System;
using System.Collections;
using System.Windows.Forms;
using NLog;
using Obdevan.Gab.Common.Forms;

namespace BatchClient.Forms
{
    /// <summary>
    /// 文件格式管理: 选择单位, 设置其文件格式(第一步, SetFileFormat), 再设置数据格式(第二步, DataFmtSet2).
    /// 第一步的文件格式在进入第二步时存入数据库; DataFmtSet2保存数据格式后关闭本窗口.
    /// </summary>
    public partial class FormatManage : Form
    {
        private Logger log = LogManager.GetCurrentClassLogger();
        private SetFileFormat fileCtl;

        public FormatManage(ArrayList units)
        {
            InitializeComponent();
            foreach (ZenveRex.UnitInfo unitInfo in units)
            {
                cboAgentNo.Items.Add(unitInfo.AgentNo);
            }
            if (cboAgentNo.Items.Count > 0)
            {
                cboAgentNo.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 显示第一步(单位及文件格式)
        /// </summary>
        public void showCorpInfoSet2()
        {
            this.ClientSize = this.pnlCorpInfo.Size;
            this.pnlCorpInfo.Dock = DockStyle.Fill;
            this.Controls.Add(this.pnlCorpInfo);
            // 重新读入已保存的文件格式
            LoadFileFormat();
        }

        /// <summary>
        /// 数据格式保存后关闭窗口
        /// </summary>
        public void closethis()
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void cboAgentNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadFileFormat();
        }

        private void LoadFileFormat()
        {
            string agentNo = cboAgentNo.Text;
            ZenveRex.UnitInfo unit = Program.AppDBC.FindUnitBaseInfo(agentNo);
            lblUnitName.Text = unit == null ? string.Empty : unit.UnitName;
            ZenveRex.FileFormat format = Program.AppDBC.HasFileFormat(agentNo)
                ? Program.AppDBC.FindFileFormats(agentNo) : new ZenveRex.FileFormat();
            if (fileCtl != null)
            {
                pnlFileFormat.Controls.Remove(fileCtl);
                fileCtl.Dispose();
            }
            fileCtl = new SetFileFormat(format);
            fileCtl.Dock = DockStyle.Fill;
            pnlFileFormat.Controls.Add(fileCtl);
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            string agentNo = cboAgentNo.Text;
            if (agentNo.Length == 0 || !fileCtl.CheckInputValid())
            {
                return;
            }
            ZenveRex.FileFormat format = new ZenveRex.FileFormat();
            fileCtl.SaveToFileFormat(format);
            try
            {
                if (Program.AppDBC.HasFileFormat(agentNo))
                {
                    Program.AppDBC.ModifyFileFormat(agentNo, format);
                }
                else
                {
                    Program.AppDBC.AddFileFormat(agentNo, format);
                }
            }
            catch (ZenveRex.DBDestroyedException)
            {
                SimpleMessageBox.Warn(ZenveRex.AppDBDD.DBDestroyedOrOldMessage);
                return;
            }
            catch (Exception ex)
            {
                SimpleMessageBox.Warn(ex.Message);
                log.Warn(ex);
                return;
            }

            DataFmtSet2 dataCtl = new DataFmtSet2(this, agentNo);
            this.Controls.Clear();
            this.ClientSize = dataCtl.Size;
            dataCtl.Dock = DockStyle.Fill;
            this.Controls.Add(dataCtl);
        }
    }
}

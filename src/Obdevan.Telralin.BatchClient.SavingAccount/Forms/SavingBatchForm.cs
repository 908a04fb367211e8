using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using Obdevan.Gab.Common.Presser;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.Common.FormUtility;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Telralin.BatchClient.SavingAccount.Operations;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Forms
{
    /// <summary>
    /// 储蓄批量开户转换：借记卡、存单类、个人养老金专用账户的源文件（Excel），或表格中录入的
    /// 借记卡、存单类记录，检查后生成送银行文件并签名或压缩。
    /// </summary>
    public partial class SavingBatchForm : Form
    {
        /// <summary>
        /// 表格录入的列（列名即记录字段名，SavingDataGridReader按列名取值）：借记卡
        /// </summary>
        private static readonly string[,] CardGridColumns = new string[,]
        {
            {"CHNSNAME","申请人姓名"},{"ENGLNAME","申请人英文名"},{"PYNAME","拼音名"},{"RACE","民族"},
            {"BIRTHDATE","出生日期"},{"EDUCLV","文化程度"},{"MARITALSTAT","婚姻状况"},{"PROF","专属职业"},
            {"EMPLLOYER","工作单位"},{"ORGOWNERECONOMICTY","专属行业"},{"NATIDNO","国籍"},{"SEX","性别"},
            {"LGLDOCTP","个人证件类型"},{"LGLDOCNO","个人证件号码"},{"LGEPIRD","证件有效期截止日"},{"LONGFLAG","是否长期有效"},
            {"AUTHREF","发证机关"},{"ADDRESS","详细地址"},{"PZIP","邮编"},{"PHONE1","联系电话"},
            {"PRINCPROLE","联系电话类型"},{"MOBILENO","手机号码"},{"EMAILADDRESS","电子邮件地址"},{"FAX","传真"},
            {"CARDNO","卡号"},{"JHCHNAME","监护人姓名"},{"JHDOCTP","监护人证件类型"},{"JHIDCODE","监护人证件号码"},
            {"JHSEX","监护人性别"},{"JHPHONE","监护人电话"}
        };

        /// <summary>
        /// 存单类另有的列（借记卡的卡号列不用）
        /// </summary>
        private static readonly string[,] DepositGridColumns = new string[,]
        {
            {"AMOUNT","金额（元，两位小数）"},{"SAVTERM","存期"},{"NEXTTERM","转存存期"},{"PRASINFF","利息前来账期限"}
        };

        public SavingBatchForm()
        {
            InitializeComponent();
            cboSendMethod.SelectedIndex = 0;
            SetGridColumns();
            this.CenterToParent();
        }

        private OpenAccountMode Mode
        {
            get
            {
                if (rbtnDeposit.Checked)
                {
                    return OpenAccountMode.BatchOpenDeposit;
                }
                if (rbtnPension.Checked)
                {
                    return OpenAccountMode.BatchOpenPension;
                }
                return OpenAccountMode.BatchOpenCard;
            }
        }

        /// <summary>
        /// 按开户类型重建录入表格的列；个人养老金专用账户只能从源文件转换
        /// </summary>
        private void SetGridColumns()
        {
            dgvInput.Rows.Clear();
            dgvInput.Columns.Clear();
            bool isDeposit = Mode == OpenAccountMode.BatchOpenDeposit;
            for (int i = 0; i < CardGridColumns.GetLength(0); i++)
            {
                if (isDeposit && CardGridColumns[i, 0] == "CARDNO")
                {
                    continue;
                }
                dgvInput.Columns.Add(CardGridColumns[i, 0], CardGridColumns[i, 1]);
            }
            for (int i = 0; isDeposit && i < DepositGridColumns.GetLength(0); i++)
            {
                dgvInput.Columns.Add(DepositGridColumns[i, 0], DepositGridColumns[i, 1]);
            }
            dgvInput.Enabled = Mode != OpenAccountMode.BatchOpenPension;
            btnGridTransfer.Enabled = dgvInput.Enabled;
        }

        private void rbtnMode_CheckedChanged(object sender, EventArgs e)
        {
            if (((RadioButton)sender).Checked)
            {
                SetGridColumns();
            }
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            openDlg.FileName = string.Empty;
            if (openDlg.ShowDialog(this) == DialogResult.OK)
            {
                txtFileName.Text = openDlg.FileName;
            }
        }

        private void btnExit_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private bool CheckAgentNo()
        {
            string agentNo = txtAgentNo.Text.Trim();
            if (agentNo.Length == 0 || !System.Text.RegularExpressions.Regex.IsMatch(agentNo, @"^[0-9]+$"))
            {
                ClientMessageBox.Warn("请输入代理业务编号（数字）。");
                txtAgentNo.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// 源文件转换
        /// </summary>
        private void btnTransfer_Click(object sender, EventArgs e)
        {
            string file = txtFileName.Text.Trim();
            if (file.Length == 0)
            {
                ClientMessageBox.Warn("请选择要批量转换的源文件。");
                txtFileName.Focus();
                return;
            }
            if (Array.IndexOf(new string[] { ".xls", ".xlsx", ".et" }, Path.GetExtension(file).ToLower()) < 0)
            {
                ClientMessageBox.Info("源文件必须为excel文件或WPS表格，请确认。");
                txtFileName.Focus();
                return;
            }
            if (!File.Exists(file))
            {
                ClientMessageBox.Warn("源文件不存在，请重新选择。");
                txtFileName.Focus();
                return;
            }
            if (!CheckAgentNo())
            {
                return;
            }
            try
            {
                OpenAccountMode mode = Mode;
                FileTransferSystem<SaveDataSet.RecordDataTable> fs = DoTransfer(mode, file, new SavingAgent(txtAgentNo.Text.Trim()));
                if (fs != null)
                {
                    GenerateSendFile(mode, delegate(string txtFile)
                    {
                        fs.FileName = txtFile;
                        return fs.Write();
                    }, fs.Records.Rows.Count - 1);
                }
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        /// <summary>
        /// 表格录入转换（借记卡、存单类）
        /// </summary>
        private void btnGridTransfer_Click(object sender, EventArgs e)
        {
            if (!CheckAgentNo())
            {
                return;
            }
            try
            {
                OpenAccountMode mode = Mode;
                SavingTableSystem ts = DoGridTransfer(mode, new SavingAgent(txtAgentNo.Text.Trim()));
                if (ts == null)
                {
                    ClientMessageBox.Info("表格中没有录入记录。");
                    return;
                }
                GenerateSendFile(mode, delegate(string txtFile)
                {
                    ((SavingWriter)ts.RecordWriter).FileName = txtFile;
                    return ts.Write();
                }, ts.ValidRecords.Rows.Count - 1);
            }
            catch (Exception ex)
            {
                ClientMessageBox.Warn(ex.Message);
            }
        }

        /// <summary>
        /// 读入并检查源文件。有错误时在结果窗口列出出错的行并返回null；否则加上汇总记录，
        /// 返回待写出的转换系统。
        /// </summary>
        internal FileTransferSystem<SaveDataSet.RecordDataTable> DoTransfer(OpenAccountMode mode, string file, SavingAgent agent)
        {
            FileTransferSystem<SaveDataSet.RecordDataTable> fs;
            int columnCount;
            switch (mode)
            {
                case OpenAccountMode.BatchOpenDeposit:
                    fs = new DepositFileSystem(agent);
                    columnCount = 47;
                    break;
                case OpenAccountMode.BatchOpenPension:
                    fs = new PensionFileSystem(agent);
                    columnCount = 46;
                    break;
                default:
                    fs = new SavingFileSystem(agent);
                    columnCount = 49;
                    break;
            }
            fs.Reader = new SavingFileReader(file, columnCount);
            fs.Checker = new SavingChecker(mode);
            fs.RecordXml = SavingSchema.GetRecordXml(mode);

            int total = fs.Read();
            DataTable errors = fs is SavingFileSystem ? ((SavingFileSystem)fs).ErrorCollection
                : fs is DepositFileSystem ? ((DepositFileSystem)fs).ErrorCollection
                : ((PensionFileSystem)fs).ErrorCollection;
            if (errors.Rows.Count > 0)
            {
                using (ResultForm dlg = new ResultForm())
                {
                    dlg.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，具体错误原因请查看明细。",
                        total, fs.Records.Rows.Count, total - fs.Records.Rows.Count);
                    dlg.ResultDetail = errors;
                    dlg.SourceFilePath = file;
                    dlg.ShowDialog(this);
                }
                return null;
            }
            if (fs.Records.Rows.Count == 0)
            {
                ClientMessageBox.Info("选择的文件中没有有效的记录可供转换。");
                return null;
            }
            fs.Summarize();
            return fs;
        }

        /// <summary>
        /// 读入表格中录入的记录并加上汇总记录；没有记录时返回null
        /// </summary>
        internal SavingTableSystem DoGridTransfer(OpenAccountMode mode, SavingAgent agent)
        {
            SavingWriter writer = new SavingWriter();
            writer.RecordStucture = RecordStucture.ReadFrom(SavingSchema.GetRecordXml(mode));
            writer.GolbalVar = agent;
            SavingDataGridReader reader = new SavingDataGridReader(dgvInput, mode == OpenAccountMode.BatchOpenCard ? "1" : "2");
            SavingTableSystem ts = new SavingTableSystem(reader, writer, agent);
            if (ts.Read() == 0)
            {
                return null;
            }
            ts.Summerize();
            return ts;
        }

        /// <summary>
        /// 选择送银行文件名，写出明文(.txt)后签名或压缩；成功时留一份“明文文件，不上传银行”的副本，
        /// 明文.txt本身总被删除。
        /// </summary>
        private void GenerateSendFile(OpenAccountMode mode, Converter<string, int> write, int count)
        {
            string agentNo = txtAgentNo.Text.Trim();
            int sendType = cboSendMethod.SelectedIndex;
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.FileName = mode == OpenAccountMode.BatchOpenDeposit ? AppEnvironment.GetDepositSendID(agentNo)
                    : mode == OpenAccountMode.BatchOpenPension ? AppEnvironment.GetPensionSendID(agentNo)
                    : AppEnvironment.GetSaveSendID(agentNo);
                sfd.Filter = (sendType == 0 ? "签名文件|*.sgn" : "压缩文件|*.zip");
                if (sfd.ShowDialog(this) != DialogResult.OK)
                {
                    return;
                }
                string txtFile = Path.Combine(Path.GetDirectoryName(sfd.FileName), Path.GetFileNameWithoutExtension(sfd.FileName) + ".txt");
                if (write(txtFile) > 0)
                {
                    if (PressFile(txtFile, true, sendType))
                    {
                        ClientMessageBox.Info(string.Format("已成功生成送银行文件，共{0}笔。", count));
                        string plainFile = Path.Combine(Path.GetDirectoryName(txtFile),
                            string.Format("{0}__(明文文件，不上传银行){1}", Path.GetFileNameWithoutExtension(txtFile), ".txt"));
                        File.Copy(txtFile, plainFile, true);
                    }
                    if (File.Exists(txtFile))
                    {
                        File.Delete(txtFile);
                    }
                }
            }
        }

        /// <summary>
        /// 签名(0)或压缩文件；组件初始化失败时修复一次后重试
        /// </summary>
        private bool PressFile(string file, bool isFirst, int sendType)
        {
            PressResult pe = new PressBuilder().BuildPresser(sendType).Press(file, string.Empty);
            if (pe.State == PressResultState.Success)
            {
                return true;
            }
            if (pe.State == PressResultState.Cancel)
            {
                return false;
            }
            if (isFirst && pe.State == PressResultState.InitSgnFailed)
            {
                RegService.RegSgn();
                return PressFile(file, false, sendType);
            }
            if (isFirst && pe.State == PressResultState.InitZipFailed)
            {
                RegService.RegZip();
                return PressFile(file, false, sendType);
            }
            string errLog = PressResultService.Get(pe);
            if (!string.IsNullOrEmpty(errLog))
            {
                ClientMessageBox.Warn(errLog);
            }
            return false;
        }
    }
}

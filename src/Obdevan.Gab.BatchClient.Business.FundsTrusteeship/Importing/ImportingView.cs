using System;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing
{
    /// <summary>
    /// 导入进度窗口：打开时读取并检查导入文件的全部记录，完成后以 OK 关闭。
    /// </summary>
    internal partial class ImportingView : Form
    {
        private readonly ImportSystem system;
        private Exception failure;
        private int totalRead;

        /// <summary>
        /// 打不开的文件在此抛出 CellsException
        /// </summary>
        public ImportingView(string fileName, FundsTrusteeshipBusinessType type)
        {
            InitializeComponent();
            system = new ImportSystem(type, fileName);
            system.ReadingRecord += OnReadingRecord;
            prgImport.Maximum = Math.Max(1, system.Reader.TotalLines);
        }

        /// <summary>
        /// 有错误的记录（行号、错误原因）
        /// </summary>
        public DataTable Errors
        {
            get { return system.Errors; }
        }

        /// <summary>
        /// 检查正确的记录
        /// </summary>
        public DataTable Records
        {
            get { return system.Records; }
        }

        /// <summary>
        /// 读取的记录总数（含错误记录）
        /// </summary>
        public int TotalRead
        {
            get { return totalRead; }
        }

        /// <summary>
        /// 导入中发生的异常在窗口关闭后抛给调用者
        /// </summary>
        public new DialogResult ShowDialog()
        {
            DialogResult result = base.ShowDialog();
            if (failure != null)
            {
                throw failure;
            }
            return result;
        }

        private void ImportingView_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            try
            {
                totalRead = system.Read();
                this.DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                failure = ex;
                this.DialogResult = DialogResult.Abort;
            }
            finally
            {
                system.Reader.Close();
            }
        }

        private void OnReadingRecord(object sender, RecordEventArgs e)
        {
            lblProgress.Text = string.Format("正在检查第{0}条记录……", e.RecordIndex + 1);
            prgImport.Value = Math.Min(prgImport.Maximum, e.RecordIndex + 1);
            Application.DoEvents();
        }
    }
}

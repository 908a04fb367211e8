/*
 * Runs one spreadsheet import into a DataTable owned by the caller. It picks the file, lets
 * ImportingView parse and validate it in a dialog, reports any rejected rows, and then replaces
 * the table's contents with the valid rows. MethodVer decides where the file name comes from and
 * whether errors stop the import, so callers set MethodVer and FileName after construction and
 * before calling Import. The table is changed in place, and at most MAXCOUNTER rows are kept.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Obdevan.Gab.Common.Forms;
using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Importing
{
    /// <summary>
    /// 导入文件执行程序。
    /// </summary>
    internal class ImportWorker
    {
        #region Private Fields

        /// <summary>
        /// 业务中使用的源表。
        /// </summary>
        private readonly DataTable originalTable;

        /// <summary>
        /// Passed to ImportingView so that it parses the file for this business type.
        /// </summary>
        private readonly FundsTrusteeshipBusinessType type;

        public string MethodVer;
        public string FileName;


        #endregion

        #region Constructor

        /// <summary>
        /// 构造方法。
        /// </summary>
        public ImportWorker(DataTable originalTable, FundsTrusteeshipBusinessType type)
        {
            this.originalTable = originalTable;
            this.type = type;
            // In the default "OLD" mode the user picks the file; any other value makes Import read
            // FileName instead.
            this.MethodVer = "OLD";
            this.FileName = string.Empty;
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// 导入工作方法。
        /// </summary>
        public void Import()
        {
            string fileName = string.Empty;
            // Only the exact string "OLD" opens the dialog; "NEW" or any other value uses FileName
            // as the caller set it.
            if ("OLD".Equals(this.MethodVer))
            {
                fileName = OpenFile();
            }
            else
            {
                fileName = this.FileName;
            }
            
            // An empty name ends the import without a message: a cancelled dialog, a file that no
            // longer exists or an unset FileName all lead here.
            if (string.IsNullOrEmpty(fileName)) return;
            var view = new ImportingView(fileName, type);
            if (view.ShowDialog() != DialogResult.OK) return;

            if (view.Errors.Rows.Count > 0)
            {
                ShowErrorsReport(view.TotalRead, view.Records.Rows.Count, view.Errors, fileName); 
                // In "NEW" mode any rejected row stops the import after the report, but in "OLD"
                // mode or with any other value the valid rows are still merged.
                if ("NEW".Equals(this.MethodVer))
                {
                    return;
                }
                
            }
            if (view.Records.Rows.Count <= 0 && view.Errors.Rows.Count >= 0)
            {
                SimpleMessageBox.Info("选择的文件中没有有效的记录可供导入。");
                return;
            }

            if (view.Records.Rows.Count > 0)
            {
                MergeData(view.Records);
            }
        }

        #endregion

        #region Private Methods

        private string OpenFile()
        {
            using (var fd = new OpenFileDialog())
            {
                fd.FileName = string.Empty;
                fd.Filter = "EXCEL文件/WPS表格(*.xls,*.xlsx;*.et)|*.et;*.xls;*.xlsx";
                fd.RestoreDirectory = true;
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    var fileName = fd.FileName;
                    if (!File.Exists(fileName))
                    {
                        SimpleMessageBox.Info("要导入的文件不存在，请重新选择。");
                        return string.Empty;
                    }
                    return fileName;
                }
                return string.Empty;
            }
        }

        private void ShowErrorsReport(int totalRead, int validCount, DataTable errors, string fileName)
        {
            using (var result = new ResultForm())
            {
                // The error count is derived as totalRead minus validCount: 120 rows read with 100
                // valid reports 20 with errors.
                result.Context = string.Format("检查结束。共有{0}条记录，其中{1}条记录正确，{2}条有错误，具体错误原因请查看明细。",
                                               totalRead, validCount, totalRead - validCount);
                result.ResultDetail = errors;
                result.SourceFilePath = fileName;
                result.ShowDialog();
            }
        }


        private const int MAXCOUNTER = 50000;

        private void MergeData(DataTable validRecords)
        {
            // Existing rows are dropped first, so an import replaces the table's contents rather
            // than appending to them.
            originalTable.Rows.Clear();
            // 因为批量导入数据最大限制为5W条，所以出现此种情况可能导致导入数据或大于5W条。
            if (validRecords.Rows.Count <= MAXCOUNTER)
            {
                originalTable.Merge(validRecords);
                if (validRecords.Rows.Count > 0)
                {
                    SimpleMessageBox.Info(string.Format("共成功导入{0}条记录。", validRecords.Rows.Count));
                }
            }
            else
            {
                int imported = validRecords.Rows.Count;
                // This branch runs only above MAXCOUNTER, so preserved equals MAXCOUNTER: 60,000
                // valid rows keep the first 50,000 in file order and report 10,000 skipped.
                int preserved = Math.Min(MAXCOUNTER, imported);
                for (int i = 0; i < preserved; i++)
                {
                    originalTable.ImportRow(validRecords.Rows[i]);
                }
                SimpleMessageBox.Info(
                    string.Format("批量导入的有效笔数为{0}笔，超过5万笔的最大限制，剩下的{1}笔有效记录将不被导入。\r\n此次共导入{2}笔有效数据。",
                                  validRecords.Rows.Count, validRecords.Rows.Count - preserved, preserved));

            }
        }

        #endregion

    }
}

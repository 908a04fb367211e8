/*
 * Imports batch-remit records: ToValidRecord copies the first six values of each raw record as
 * trimmed strings into a typed row, and the ImportChecker created here validates those rows. Every
 * error the base class raises through OnFindError is also appended to ErrorTable with a line
 * number, so after an import the caller can read the error list and ReadRowCount.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.BatchRemit
{
    /// <summary>
    /// 批量导入系统职责类
    /// </summary>
    /// <remarks>
    /// 完成批量导入系统的读取、校验、报错功能
    /// </remarks>
    class ImportSystem :
        TransferSystem<BatchRemitDataSet.BatchRemitDataTable>
    {
        private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();
        /// <summary>
        /// 构造
        /// </summary>
        public ImportSystem(ImportReader reader)
        {
            Reader = reader;

            // The count 6 matches the minimum record length that ToValidRecord accepts.
            Checker = new ImportChecker(6, Common.ConstantInfo.BatchRemitCheckPath);
        }

        public ErrorDataSet.ErrorDataTable ErrorTable
        {
            set
            {
                errorTable = value;
            }
            get
            {
                return errorTable;
            }
        }

        /// <summary>
        /// Writes to whichever table ErrorTable currently holds, so assigning a new table redirects
        /// later errors.
        /// </summary>
        private void AddError(int line, string error)
        {
            errorTable.AddErrorRow(line, error);
        }

        /// <summary>
        /// 获得已读记录数
        /// </summary>
        public uint ReadRowCount
        {
            get
            {
                return ((ImportReader)Reader).TotalRead;
            }
        }

        #region TransferSystem重载

        /// <summary>
        /// 读取记录到数据集中
        /// </summary>
        protected override bool ToValidRecord(DataRow record, Object inRecord)
        {
            BatchRemitDataSet.BatchRemitRow row = record as BatchRemitDataSet.BatchRemitRow; // 可能为null;
            // A row from another table type is rejected rather than partly filled.
            if (row == null)
            {
                return false;
            }

            object[] aRecord = inRecord as object[];
            // Records with fewer than six values are rejected, and values after the sixth are
            // ignored.
            if (aRecord != null && aRecord.Length >= 6)
            {
                int i = 0;

                // i is incremented during the null test, so i - 1 reads the same element; a null
                // value becomes an empty string.
                row.OPERFLAG = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.MDCARDNO = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.PRODID = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.VALUEDATE = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.EXFLAG = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.PPSEQNO = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                
                return true;
            }

            return false;
        }

        protected override void OnFindError(object sender, RecordEventArgs e)
        {
            base.OnFindError(sender, e);

            AddError(e.RecordIndex + 2, e.Message);
        }
        #endregion
    }
}

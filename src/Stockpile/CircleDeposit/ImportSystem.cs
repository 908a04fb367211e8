/*
 * Imports circular-deposit records. ToValidRecord maps the first four values of each raw record
 * onto a typed row and reformats the amount as a two-decimal string. The ImportChecker and
 * SpecialCheck are set up in the constructor to validate rows. Errors the base class raises
 * through OnFindError are also collected in ErrorTable with line numbers, and ReadRowCount reports
 * the reader's running total.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.CircleDeposit
{
    /// <summary>
    /// 批量导入系统职责类
    /// </summary>
    /// <remarks>
    /// 完成批量导入系统的读取、校验、报错功能
    /// </remarks>
    class ImportSystem :
        TransferSystem<CircleDepositDataSet.CircleDepositDataTable>
    {
        private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();

        /// <summary>
        /// 构造
        /// </summary>
        public ImportSystem(ImportReader reader, string agentType)
        {
            Reader = reader;

            // The count 4 matches the minimum record length that ToValidRecord accepts.
            Checker = new ImportChecker(4, Common.ConstantInfo.CircleDepositCheckPath);

            // agentType is used only here, where it is passed to SpecialCheck.Init.
            SpecialCheck.Init(agentType);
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
        /// Writes to whichever table ErrorTable currently holds.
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
            CircleDepositDataSet.CircleDepositRow row = record as CircleDepositDataSet.CircleDepositRow; // 可能为null;
            if (row == null)
            {
                return false;
            }

            object[] aRecord = inRecord as object[];
            // Records with fewer than four values are rejected, and any extra values are ignored.
            if (aRecord != null && aRecord.Length >= 4)
            {
                int i = 0;
                
                // i is incremented during the null test, so i - 1 reads the same element; a null
                // value becomes an empty string.
                row.ACCNO = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                decimal amount;
                string tmpValue = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();
                // A missing or non-numeric amount rejects the record, but ACCNO has already been
                // written to the row.
                if (!decimal.TryParse(tmpValue, out amount))
                {
                    return false;
                }

                // N2 uses the current culture, so 1234.5 becomes "1,234.50" under en-US.
                row.AMOUNT = amount.ToString("N2");

                row.SERIALNO = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.SUMMARY = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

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

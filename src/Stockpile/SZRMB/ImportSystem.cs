using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.SZRMB
{
    /// <summary>
    /// 批量导入系统职责类
    /// </summary>
    /// <remarks>
    /// 完成批量导入系统的读取、校验、报错功能
    /// </remarks>
    class ImportSystem :
        TransferSystem<SZRMBDataSet.SZRMBDataTable>
    {
        private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();
        /// <summary>
        /// 构造
        /// </summary>
        public ImportSystem(ImportReader reader)
        {
            Reader = reader;

            Checker = new ImportChecker(4, Common.ConstantInfo.SZRMBCheckPath);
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
            SZRMBDataSet.SZRMBRow row = record as SZRMBDataSet.SZRMBRow; // 可能为null;
            if (row == null)
            {
                return false;
            }

            object[] aRecord = inRecord as object[];
            if (aRecord != null && aRecord.Length >= 4)
            {
                int i = 0;

                row.WALLETID = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.CHNSNAME = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

                row.AMOUNT = aRecord[i++] == null ? string.Empty : aRecord[i - 1].ToString().Trim();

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

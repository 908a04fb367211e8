/*
 * Turns each record read from an import file, an array of at least 32 values, into a typed
 * domestic-credit-modify row, and collects error messages tagged with line numbers. The
 * constructor wires in the reader and an ImportChecker as this TransferSystem's Reader and
 * Checker. It also keeps a running sequence number that stamps each converted row. ToValidRecord
 * fills a row field by field from fixed array positions. OnAfterFindError copies each reported
 * error into ErrorTable, with its record index shifted by two.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.Operations
{
    /// <summary>
    /// 国内信用证修改数据的导入系统
    /// </summary>
    class ImportSystem :
        TransferSystem<DomesticCreditModifyDataSet.DomesticCreditModifyDataTable>
    {
        /// <summary>
        /// Running sequence number, bumped before each use, so an instance built with 100 stamps
        /// its first converted row "101", the next "102", and so on.
        /// </summary>
        private ulong number;

        /// <summary>
        /// 增加错误
        /// </summary>
        /// <param name="line"></param>
        /// <param name="error"></param>
        private void AddError(int line, string error)
        {
            // Each error row pairs the reported line number with its message.
            errorTable.AddErrorRow(line, error);
        }

        //错误列表
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();

        /// <summary>
        /// The sequence starts from the number passed in; the reader must be an ImportReader for
        /// ReadRowCount to work.
        /// </summary>
        public ImportSystem(ImportReader reader, ulong number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

        /// <summary>
        /// 错误列表
        /// </summary>
        public GobalVariable.ErrorDataTable ErrorTable
        {
            get { return errorTable; }
            set { errorTable = value; }
        }

        /// <summary>
        /// 读取行数
        /// </summary>
        public int ReadRowCount
        {
            // The "as" cast yields null if Reader is not an ImportReader, and reading TotalRead
            // then throws NullReferenceException.
            get { return (Reader as ImportReader).TotalRead; }
        }

        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            object[] objArr = inRecord as object[];
            DomesticCreditModifyDataSet.DomesticCreditModifyRow row = record as DomesticCreditModifyDataSet.DomesticCreditModifyRow;
            // A target row of another type is rejected without touching the sequence number.
            if (row == null)
            {
                return false;
            }
            // Arrays shorter than 32 values return false and consume no sequence number; values
            // past index 31 are ignored.
            if (objArr != null && objArr.Length >= 32)
            {
                // k is read as-is for the first field at index 0, then each "++k" pre-increments
                // it, so the fields take indices 1 through 31 in order.
                int k = 0;
                row.DSZLNO = Convert.ToString(number += 1);
                // A null cell becomes an empty string; any other value is converted to text and
                // trimmed.
                row.CORPNO = objArr[k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.ONAME = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.OCBRA = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CAGRRENO = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CHANGNO1 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON1 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT1 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES1 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                // The seven CHANGNO/BACKCON/CONTENT/CDES groups repeat in the same order, so group
                // n sits at indices 4n to 4n+3, e.g. CHANGNO2 at 8 and CDES7 at 31.
                row.CHANGNO2 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON2 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT2 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES2 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CHANGNO3 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON3 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT3 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES3 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CHANGNO4 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON4 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT4 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES4 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CHANGNO5 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON5 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT5 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES5 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CHANGNO6 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON6 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT6 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES6 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CHANGNO7 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.BACKCON7 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CONTENT7 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                row.CDES7 = objArr[++k] == null ? string.Empty : objArr[k].ToString().Trim();
                return true;
            }
            return false;

        }

        /// <summary>
        /// 导入时的错误附加异常行号
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            AddError(e.RecordIndex + 2, e.Message);
        }
    }
}

/*
 * Turns each record from the seal-verification ImportReader, an array of at least 16 values, into
 * a typed SignCheck row. It stamps each row with a running sequence number and records errors with
 * line numbers. The constructor sets the reader, an ImportChecker and the starting number.
 * ToValidRecord maps the 16 values in fixed order and formats the amount. OnAfterFindError copies
 * each reported error into ErrorTable.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck.Operations
{
    /// <summary>
    /// 银行印签鉴定书的导入系统
    /// </summary>
    class ImportSystem : TransferSystem<SignCheckDataSet.SignCheckDataTable>
    {
        //序号
        private ulong number;

        //错误列表
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();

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
        /// 增加错误
        /// </summary>
        /// <param name="line"></param>
        /// <param name="error"></param>
        private void AddError(int line, string error)
        {
            errorTable.AddErrorRow(line, error);
        }

        /// <summary>
        /// 读取行数
        /// </summary>
        public int ReadRowCount
        {
            // The cast requires Reader to be an ImportReader; otherwise reading TotalRead throws
            // NullReferenceException.
            get { return (Reader as ImportReader).TotalRead; }
        }

        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            object[] objArr = inRecord as object[];
            SignCheckDataSet.SignCheckRow row = record as SignCheckDataSet.SignCheckRow;
            if (row == null)
            {
                return false;
            }
            // Arrays with fewer than 16 values are rejected without consuming a sequence number; a
            // start of 0 gives the first row 1.
            if (objArr != null && objArr.Length >= 16)
            {
                row.DSZLNO = number += 1;
                // i walks indices 0 to 15, from CORPNO at 0 through ADDR at 15, with the amount at
                // index 10.
                int i = 0;
                row.CORPNO = objArr[i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.SDATE = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.SNAME = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.ONAME = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.OACCOUNT = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.OCOBNAME = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.OCBRA = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.OBIC = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.RNAME = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.CURRTYPE = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                string s = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                decimal iData;
                // If TryParse fails, iData stays 0 and AMOUNT becomes "0.00"; "1234.5" becomes
                // "1,234.50" under a culture that groups with commas.
                decimal.TryParse(s, out iData);
                row.AMOUNT = iData.ToString("N2");
                row.VOUHNO = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.OUTDATE = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.PASSWORD = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.USE = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
                row.ADDR = objArr[++i] == null ? string.Empty : objArr[i].ToString().Trim();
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
            // The line number is the record index plus two, so index 0 is reported as 2, the row
            // where ImportReader.Begin starts reading.
            AddError(e.RecordIndex + 2, e.Message);
        }
    }
}

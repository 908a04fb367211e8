/*
 * Converts each 33-column spreadsheet row from ImportReader into a domestic credit open row, gives
 * it the next serial number, and collects failures found by ImportChecker into an error table
 * keyed by sheet row. ToValidRecord does the column mapping, and OnAfterFindError is the hook
 * through which failures reach the error table. The serial counter lives on the instance, so one
 * instance numbers its accepted rows continuously.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.Operations
{
    // 读写控制器
    class ImportSystem : TransferSystem<DomesticCreditOpenDataSet.DomesticCreditOpenDataTable>
    {
        /// <summary>
        /// This is the starting serial number. It is incremented before use, so the first accepted
        /// row gets number + 1 and the value keeps growing with each row.
        /// </summary>
        private ulong number; // 报文业务代号

        // 构造函数
        public ImportSystem(ImportReader reader, ulong number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

        /// <summary>
        /// Replacing the table through ErrorTable redirects later errors; entries already added
        /// stay in the old table.
        /// </summary>
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();

        public GobalVariable.ErrorDataTable ErrorTable
        {
            get { return this.errorTable; }
            set { this.errorTable = value; }
        }

        // 添加报错
        private void AddError(int line, string error)
        {
            // The line is whatever the caller passes; OnAfterFindError supplies the sheet row
            // number.
            this.errorTable.AddErrorRow(line, error);
        }

        // 读入的行数
        public int ReadRowCount
        {
            get
            {
                // Delegates to the reader, so this is the number of rows ReadLine returned since
                // its last Begin, not the number of accepted records.
                return (this.Reader as ImportReader).TotalRead;
            }
        }

        /// <summary>
        /// 从读入的记录中生成有效记录，只有这样生成的记录才能被检查/操作
        /// </summary>
        /// <param name="record"></param>
        /// <param name="inRecord"></param>
        /// <returns></returns>
        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            object[] arrayRecord = inRecord as object[];
            DomesticCreditOpenDataSet.DomesticCreditOpenRow outRecord = record as DomesticCreditOpenDataSet.DomesticCreditOpenRow;
            // The output row must be the typed DomesticCreditOpenRow; otherwise the record is
            // rejected before the serial number moves.
            if (outRecord == null)
            {
                return false;
            }

            // Rows shorter than 33 columns are rejected without using up a serial number;
            // ImportReader requests columns 1 to 33.
            if ((arrayRecord != null) && arrayRecord.Length >= 33)
            {
                int index = 0;
                // With number 100, the first accepted row gets "101" and the next gets "102".
                outRecord.DSZLNO = Convert.ToString(this.number += 1);
                outRecord.CORPNO = arrayRecord[index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                // The pre-increment sits inside the null test, so the false branch reads the same
                // index, already advanced. Each line takes exactly one column, in order, so adding
                // a column means inserting a line at its position.
                outRecord.SNAME = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.SACCOUNT = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.ANAME = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.AACCOUNT = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.COBNAME = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.CBRA = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BNAME = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BACCOUNT = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BCOBNAME = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BCBRA = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BPHONE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BADDR = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BFAX = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BPOST = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();

                decimal resultValue;
                // Index 15, the sixteenth column, holds the amount.
                string strValue = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                // TryParse uses the current culture; on failure, including an empty cell,
                // resultValue stays 0 and the amount becomes "0.00".
                decimal.TryParse(strValue, out resultValue);
                // N2 rounds to two decimals and adds the current culture's group separators, so
                // "1234.5" is stored as "1,234.50" where comma grouping applies.
                outRecord.OAMOUNT = resultValue.ToString("N2");

                outRecord.AGREENO = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.OVERRATE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.MDATE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.CTYPE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.PTYPE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.PCRBA = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.PNAME = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.TRANMODE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.PTRANS = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.TFLAG = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.AADDR = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.SADDR = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.EADDR = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.DLDATE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.PDATE = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                outRecord.BPAYMENT = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                // Index 32, the thirty-third and last column read.
                outRecord.CARGODES = arrayRecord[++index] == null ? string.Empty : arrayRecord[index].ToString().Trim();
                return true;
            }
            return false;
        }

        // 查找到错误
        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            // 记录错误信息，用于向用户反馈
            this.AddError(e.RecordIndex + 2, e.Message);
        }
    }
}

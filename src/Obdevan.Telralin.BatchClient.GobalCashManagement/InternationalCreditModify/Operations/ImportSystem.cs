/*
 * Turns one spreadsheet row (an object array of at least 14 cells) into a credit-modify data row
 * and collects per-row error messages for the import. The reader passed to the constructor is kept
 * as the base class Reader, and ImportChecker is set as its Checker. For each valid input row,
 * ToValidRecord copies the cells in fixed column order and stamps a running sequence number.
 * Errors reported by the base class through OnAfterFindError go into ErrorTable with spreadsheet
 * row numbers, so they can be shown to the user.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify.Operations
{
    /// <summary>
    /// definition of converting the import data.
    /// </summary>
    internal class ImportSystem : TransferSystem<InternationalCreditModifyDataSet.InternationalCreditModifyDataTable>
    {

        /// <summary>
        /// Running sequence counter, seeded by the constructor; only ToValidRecord advances it.
        /// </summary>
        private ulong number;
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();
        /// <summary>
        /// Collects one row per error found, keyed by spreadsheet row; a caller may replace the
        /// table.
        /// </summary>
        public GobalVariable.ErrorDataTable ErrorTable
        {
            get { return errorTable; }
            set { errorTable = value; }
        }

        private void AddError(int line, string error)
        {
            errorTable.AddErrorRow(line, error);
        }

        public int ReadRowCount
        {
            get
            {
                // Only valid while Reader is an ImportReader, which the constructor guarantees
                // unless Reader is reassigned.
                return (this.Reader as ImportReader).TotalRead;
            }
        }

        /// <summary>
        /// Generate a new instance of <see cref="ImportSystem"/>.
        /// </summary>
        /// <param name="reader"><see cref="ImportReader"/>.</param>
        public ImportSystem(ImportReader reader, ulong number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            Object[] start = inRecord as Object[];
            InternationalCreditModifyDataSet.InternationalCreditModifyRow or = record as InternationalCreditModifyDataSet.InternationalCreditModifyRow;

            if (or == null)
            {
                return false;
            }

            // Rows shorter than 14 cells are rejected without using a sequence number.
            if (start != null && start.Length >= 14)
            {
                int index = 0;
                // Increments before formatting, so a seed of 100 gives the first record DSZLNO
                // "101", the next "102".
                or.DSZLNO = Convert.ToString(number = number + 1);
                // Cells map by position: 0 CORPNO, 1 EDATE, 2 CREDITNO, and so on through 13 DESC.
                // Null cells become empty strings and all text is trimmed.
                or.CORPNO = start[index] == null ? String.Empty : start[index].ToString().Trim();
                or.EDATE = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.CREDITNO = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.ANAME = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.SCBRA = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.BACCOUNT = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.BNAME = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.CURCODE = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                string snum = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                decimal num;
                // If parsing fails, num is left at 0, so unreadable or empty amounts become "0.00"
                // rather than an error.
                decimal.TryParse(snum, out num);
                // N2 uses the current culture's group and decimal separators, e.g. 1234.5 becomes
                // "1,234.50" under a comma-grouping culture.
                or.AMOUNT = num.ToString("N2");
                or.CCURCODE = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                snum= start[++index] == null ? String.Empty : start[index].ToString().Trim();
                // Unlike AMOUNT, an empty CAMOUNT stays empty instead of becoming "0.00".
                if (snum == "")
                {
                    or.CAMOUNT = "";
                }
                else
                {
                    decimal.TryParse(snum, out num);
                    or.CAMOUNT = num.ToString("N2");
                }
                or.CLDATE = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.CMDATE = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                or.DESC = start[++index] == null ? String.Empty : start[index].ToString().Trim();
                return true;
            }
            return false;
        }

        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            // The offset of 2 matches ImportReader, whose first data row is sheet row 2, so
            // messages point at spreadsheet rows.
            this.AddError((int)(e.RecordIndex) + 2, e.Message);
        }
    }
}

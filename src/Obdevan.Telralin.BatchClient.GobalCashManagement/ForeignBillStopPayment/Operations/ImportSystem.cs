/*
 * Maps imported records into foreign bill stop-payment rows and collects per-line errors. The
 * constructor sets an ImportReader and an ImportChecker on the base TransferSystem and seeds a
 * running sequence number. ToValidRecord fills one typed row from an object array.
 * OnAfterFindError appends each reported error message to ErrorTable.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment.Operations
{
    class ImportSystem : TransferSystem<ForeignBillStopPaymentDataSet.ForeignBillStopPaymentDataTable>
    {
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();
        /// <summary>
        /// Last sequence number handed out; it is pre-incremented per mapped record, so a start
        /// value of 100 gives the first record DSZLNO "101".
        /// </summary>
        ulong number;
        public ImportSystem(ImportReader reader, ulong number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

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
            // The cast holds because the constructor only accepts an ImportReader.
            get { return ((ImportReader)this.Reader).TotalRead; }
        }
        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            object[] import=inRecord as object[];
            ForeignBillStopPaymentDataSet.ForeignBillStopPaymentRow row = record as ForeignBillStopPaymentDataSet.ForeignBillStopPaymentRow;
            if (row == null)
                return false;
            // Arrays with fewer than 15 elements are rejected before the row is touched; fields
            // occupy indices 0 through 14.
            if (import != null && import.Length >= 15)
            {
                int column = 0;
                row.DSZLNO = Convert.ToString(++number);
                // Each later field advances column inside the index, and the null check runs
                // before ToString, so both read the same element and a null yields an empty
                // string.
                row.CORPNO = import[column] == null ? string.Empty : import[column].ToString().Trim();
                row.BUSSNO= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.HPNUM= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.ODATE= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.ONAME = import[++column] == null ? string.Empty : import[column].ToString().Trim();                
                row.OACCOUNT= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.DRKIND= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.DRNO= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.DRNAME= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.RNAME= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.CURRTYPE = import[++column] == null ? string.Empty : import[column].ToString().Trim();
                string strAmount = import[++column] == null ? string.Empty : import[column].ToString().Trim();
                decimal amount;
                // The parse result is ignored, so an empty or non-numeric amount stores 0
                // formatted; both parse and "N2" use the current culture, e.g. "1234.5" becomes
                // "1,234.50" under en-US.
                decimal.TryParse(strAmount, out amount);
                row.AMOUNT = amount.ToString("N2");
                row.PSTEXT = import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.SDATE= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                row.INITDATE= import[++column] == null ? string.Empty : import[column].ToString().Trim();
                return true;
            }
            return false;
        }

        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            AddError(e.RecordIndex + 2, e.Message);
        }
    }
}

using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.Operations
{
    /// <summary>
    /// Turns each parsed import record into a InternationalCreditOpen table row, numbering the accepted rows in
    /// sequence and keeping the errors reported for this import.
    /// </summary>
    class ImportSystem : TransferSystem<InternationalCreditOpenDataSet.InternationalCreditOpenDataTable>
    {
        /// <summary>
        /// 编号的种子，第一条导入的记录为种子加1
        /// </summary>
        private ulong number;

        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();

        public ImportSystem(ImportReader reader, ulong number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

        private void AddError(int line, string error)
        {
            errorTable.AddErrorRow(line, error);
        }

        public GobalVariable.ErrorDataTable ErrorTable
        {
            get { return this.errorTable; }
        }

        public int ReadRowCount
        {
            get { return (this.Reader as ImportReader).TotalRead; }
        }

        /// <summary>
        /// Fields are read by position in the template's column order; a record that is not an
        /// object array of at least 31 items is refused.
        /// </summary>
        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            Object[] values = inRecord as Object[];
            InternationalCreditOpenDataSet.InternationalCreditOpenRow row = record as InternationalCreditOpenDataSet.InternationalCreditOpenRow;
            if (row == null)
            {
                return false;
            }
            if (values != null && values.Length >= 31)
            {
                int index = 0;
                row.DSZLNO = Convert.ToString(number += 1);
                row.CORPNO = values[index] == null ? string.Empty : values[index].ToString().Trim();	//集团编号
                row.CTYPE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Form of documentary credit
                row.EDATE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Expiry Date
                row.ADATE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Date of application
                row.AADDR = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Place of expiry
                row.SACCOUNT = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Applicant account
                row.SBIC = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Advising bank BIC
                row.ANAMEADR = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Applicant name and address
                row.BACCOUNT = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Beneficiary account
                row.BNAMEADR = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Beneficiary name and address
                row.CURCODE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Currency code
                string amount = values[++index] == null ? string.Empty : values[index].ToString().Trim();
                decimal decAmount;
                // A blank or unparsable amount leaves decAmount at 0 and is stored as "0.00".
                decimal.TryParse(amount, out decAmount);
                row.AMOUNT = decAmount.ToString("N2");	//Amount
                row.TOFQANDC = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Quantity and Credit amount tolerance
                row.USECRE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Available with
                row.CREBY = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Available by
                row.DRAFTAT = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Drafts at
                row.DRAWFLAG = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Draw on flag
                row.DWAYFLAG = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Payment details
                row.DRAWBIC = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Draw on BIC
                row.DRAWADR = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Draw on address
                row.PARTSHIP = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Partial shipments
                row.TRANSHIP = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Transhipment
                row.SPLACE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Place of taking in charge
                row.AIMADDR = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Place of final destination
                row.EPLACE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Port of loading
                row.FEPLACE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Port of discharge
                row.RULE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Applicable rules
                row.DESRULE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Rules narrative
                row.LDATE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Latest shipment date
                row.DESGOOD = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Description of goods
                row.DOCUMENT = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//Documents required
                return true;
            }
            return false;
        }

        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            // 第1行为标题行，数据从第2行开始
            this.AddError(e.RecordIndex + 2, e.Message);
        }
    }
}

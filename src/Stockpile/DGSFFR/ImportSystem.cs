/*
 * Converts raw imported records into rows of a DGSFFR data table and records per-record errors in
 * an error table. The constructor sets the given reader and a checker for 15 fields, and the
 * overridden hooks map each input array into a row and log each reported error with a line number.
 */
using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.DGSFFR
{
	class ImportSystem : Obdevan.Gab.Common.RecordUtilities.TransferSystem<DGSFFRDataSet.DGSFFRDataTable>
	{
		private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();
        
		public ImportSystem(ImportReader reader)
		{
			Reader = reader;
			// The field count 15 matches the fifteen columns copied in ToValidRecord.
			Checker = new ImportChecker(15, Stockpile.Common.ConstantInfo.DGSFFRCheckPath);
		}

		public ErrorDataSet.ErrorDataTable ErrorTable
		{
			get{ return errorTable; }
			set{ errorTable = value; }
		}

		private void AddError(int line, string error)
		{
			errorTable.AddErrorRow(line, error);
		}

		public uint ReadRowCount
		{
			// The cast fails with an InvalidCastException if Reader has been replaced with
			// something other than an ImportReader.
			get{ return ((ImportReader)Reader).TotalRead;}
		}

		/// <summary>
		/// Returns false when the target is not a DGSFFRRow or the input is not an object array of
		/// at least 15 elements; elements past the fifteenth are ignored.
		/// </summary>
		protected override bool ToValidRecord(DataRow record, object inRecord)
		{
			DGSFFRDataSet.DGSFFRRow row = record as DGSFFRDataSet.DGSFFRRow;
			if(row == null)
			{
				return false;
			}
            
			object[] outArray = inRecord as object[];
			if(outArray != null && outArray.Length >= 15)
			{
				int index = 0;
				// Each column turns null into an empty string and otherwise trims ToString(); the
				// pre-increment reads positions 0 through 14 in order, so reordering these lines
				// shifts the mapping.
				row.ACCNO = outArray[index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.BUSCURR = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.PRODID = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.SUBPRONO = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.FEEKDNO = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.FEETYPE = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.WORKDATE = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.AMOUNT = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.PAYACCNO = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.CURRTYPE = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.FEEAMT = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.PAYDATE = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.ZONENO = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.BRNO = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();
				row.BACKUP1 = outArray[++index] == null ? string.Empty : outArray[index].ToString().Trim();

				return true;
			}
			return false;
		}

		protected override void OnFindError(object sender, RecordEventArgs e)
		{
			base.OnFindError(sender, e);
			AddError(e.RecordIndex + 2, e.Message);
		}
	}
}

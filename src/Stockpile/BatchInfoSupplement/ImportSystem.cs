using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.BatchInfoSupplement
{
	/// <summary>
	/// 批量补录客户信息导入：按检查规则检查源文件的每一行，正确的行转为补录记录，错误的行记入错误明细
	/// </summary>
	class ImportSystem : Obdevan.Gab.Common.RecordUtilities.TransferSystem<BatchInfoSupplementDataSet.BatchInfoSupplementDataTable>
	{
		private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();

		public ImportSystem(ImportReader reader)
		{
			Reader = reader;
			// The field count passed to the checker must stay equal to the 17 columns copied in
			// ToValidRecord.
			Checker = new ImportChecker(17, Stockpile.Common.ConstantInfo.BatchInfoSupplementCheckPath);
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
			get{ return ((ImportReader)Reader).TotalRead;}
		}

		protected override bool ToValidRecord(DataRow record, object inRecord)
		{
			BatchInfoSupplementDataSet.BatchInfoSupplementRow row = record as BatchInfoSupplementDataSet.BatchInfoSupplementRow;
			if(row == null)
			{
				return false;
			}

			object[] inArray = inRecord as object[];
			if(inArray != null && inArray.Length >= 17)
			{
				int index = 0;
				// Columns in template order; a null value becomes an empty string.
				row.TYPE = inArray[index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.ACCNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.CINO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.CHNSNAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LGLDOCTP = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LGLDOCNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.SEX = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.NATIDNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.BEGINDATE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LGEPIRD = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LONGFLAG = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.MOBILENO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PROF = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EMPLOYER_TYPE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PRINCPROLE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.COUNTRY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.ADDRESS = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();

				return true;
			}
			return false;
		}

		protected override void OnFindError(object sender, RecordEventArgs e)
		{
			base.OnFindError(sender, e);
			// Record index 0 is the first row under the header, line 2 of the sheet.
			AddError(e.RecordIndex + 2, e.Message);
		}
	}
}

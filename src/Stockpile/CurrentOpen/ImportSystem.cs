using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.CurrentOpen
{
	/// <summary>
	/// 批量开活期及活期专户导入：按检查规则检查源文件的每一行，正确的行转为开户记录，错误的行记入错误明细
	/// </summary>
	class ImportSystem : Obdevan.Gab.Common.RecordUtilities.TransferSystem<CurrentOpenDataSet1.CurrentOpenDataTable>
	{
		private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();

		public ImportSystem(ImportReader reader)
		{
			Reader = reader;
			// The field count passed to the checker must stay equal to the 42 columns copied in
			// ToValidRecord.
			Checker = new ImportChecker(42, Stockpile.Common.ConstantInfo.CurrentOpenCheckPath);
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
			CurrentOpenDataSet1.CurrentOpenRow row = record as CurrentOpenDataSet1.CurrentOpenRow;
			if(row == null)
			{
				return false;
			}

			object[] inArray = inRecord as object[];
			if(inArray != null && inArray.Length >= 42)
			{
				int index = 0;
				// Columns in template order; a null value becomes an empty string.
				row.CHNSNAME = inArray[index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.ENGLNAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PYNAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RACE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.BIRTHDATE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EDUCLV = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.MARITALSTAT = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PROF = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EMPLLOYER = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.ORGOWNERECONOMICTY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LGLDOCTP = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.NATIDNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LGLDOCNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.SEX = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LONGFLAG = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.LGEPIRD = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.AUTHREF = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.ADDRESS = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PZIP = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PHONE1 = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.PRINCPROLE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.MOBILENO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EMAILADDRESS = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.FAX = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.JHSEX = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.JHDOCTP = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.JHPHONE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.JHIDCODE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.JHCHNAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._TAX_RES_IDENT_FLAG = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._BIRTH_COUNTRY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._TAX_COUNTRY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._TAX_NO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.REASON = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._REASON_NOTES = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._CHN_FAMILY_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._CHN_GIVEN_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._EN_FAMILY_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._EN_MIDDLE_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._EN_GIVEN_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._EN_CITY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row._EN_ADDR = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();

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

using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.SSJM
{
	/// <summary>
	/// 税收居民身份信息补录导入：按检查规则检查源文件的每一行，正确的行转为补录记录，错误的行记入错误明细
	/// </summary>
	class ImportSystem : Obdevan.Gab.Common.RecordUtilities.TransferSystem<SSJMDataSet.SSJMDataTable>
	{
		private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();

		public ImportSystem(ImportReader reader)
		{
			Reader = reader;
			// The field count passed to the checker must stay equal to the 19 columns copied in
			// ToValidRecord.
			Checker = new ImportChecker(19, Stockpile.Common.ConstantInfo.SSJMCheckPath);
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
			SSJMDataSet.SSJMRow row = record as SSJMDataSet.SSJMRow;
			if(row == null)
			{
				return false;
			}

			object[] inArray = inRecord as object[];
			if(inArray != null && inArray.Length >= 19)
			{
				int index = 0;
				// Columns in template order; a null value becomes an empty string.
				row.CINO = inArray[index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.REG_TYPE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.REG_NO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.NATIDNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.TAX_RES_IDENT_FLAG = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.BIRTHDATE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.BIRTH_COUNTRY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.TAX_COUNTRY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.TAX_NO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.REASON = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.REASON_NOTES = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.CHN_FAMILY_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.CHN_GIVEN_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EN_FAMILY_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EN_MIDDLE_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EN_GIVEN_NAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EN_CITY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.EN_ADDR = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();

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

using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common.Import;

namespace Stockpile.QYKJHH
{
	/// <summary>
	/// 企业跨境汇款明细导入：按检查规则检查汇款明细的每一行(汇总信息先由ImportTotalSystem读入)，正确的行转为明细记录，错误的行记入错误明细
	/// </summary>
	class ImportSystem : Obdevan.Gab.Common.RecordUtilities.TransferSystem<QYKJHHDataSet.QYKJHHDataTable>
	{
		private ErrorDataSet.ErrorDataTable errorTable = new ErrorDataSet.ErrorDataTable();

		public ImportSystem(ImportReader reader)
		{
			Reader = reader;
			// The field count passed to the checker must stay equal to the 15 columns copied in
			// ToValidRecord.
			Checker = new ImportChecker(15, Stockpile.Common.ConstantInfo.QYKJHHCheckPath);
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
			QYKJHHDataSet.QYKJHHRow row = record as QYKJHHDataSet.QYKJHHRow;
			if(row == null)
			{
				return false;
			}

			object[] inArray = inRecord as object[];
			if(inArray != null && inArray.Length >= 15)
			{
				int index = 0;
				// Columns in template order; a null value becomes an empty string.
				row.AMOUNT = inArray[index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RACNAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RAC = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RACADDRESS = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.COUNTRY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RBANKCODE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RBANKCCNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RBANKNAME = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.RBANKADDRESS = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.AGENTBIC = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.CHARGETYPE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.FULLPAY = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.TXCODE = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.CONTRNO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();
				row.INVOINO = inArray[++index] == null ? string.Empty : inArray[index].ToString().Trim();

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

/*
 * Imports summary rows for QYKJHH. The reader supplies each record as an object array, and
 * ToValidRecord copies its first eleven elements, in order, into a QYKJHHTotalRow. The checker is
 * built from the reader's TotalLines and a check layout path. Errors the checker finds reach
 * OnFindError and are collected in ErrorTable with a line number for display. ReadRowCount reports
 * how many records the reader has read.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
using Stockpile.Common;
using Stockpile.Common.Import;

namespace Stockpile.QYKJHH
{
    class ImportTotalSystem : TransferSystem<QYKJHHDataSet.QYKJHHTotalDataTable>
    {              
        public ImportTotalSystem(ImportTotalReader reader)
        {            
            Reader = reader;
            // The checker needs the reader's TotalLines, so the reader must be ready before this
            // constructor runs.
            Checker = new ImportChecker(reader.TotalLines, ConstantInfo.QYKJHHTotalCheckPath);
        }

        /// <summary>
        /// Each instance starts with an empty error table; the setter replaces it as a whole.
        /// </summary>
        ErrorDataSet.ErrorDataTable errorTable = new Stockpile.Common.Import.ErrorDataSet.ErrorDataTable();
        public Stockpile.Common.Import.ErrorDataSet.ErrorDataTable ErrorTable
        {
            get
            {
                return errorTable;
            }
            set
            {
                errorTable = value;
            }
        }

        private void AddError(int line, string error)
        {
            errorTable.AddErrorRow(line, error);
        }

        public uint ReadRowCount
        {
            get
            {
                // The cast assumes Reader is still the ImportTotalReader passed to the
                // constructor; any other reader type throws InvalidCastException.
                return ((ImportTotalReader)Reader).TotalRead;
            }
        }
        #region TransferSystem<T>抽象方法的实现
        /// <summary>
        /// 将各种原始读入格式转换为数据库数据行
        /// </summary>
        /// <param name="record">数据库行</param>
        /// <param name="inRecord">原始数据</param>
        /// <returns>是否转换成功可用记录</returns>
        protected override bool ToValidRecord(System.Data.DataRow record, object inRecord)
        {
            //将inRecord 转换成合适记录格式
            QYKJHHDataSet.QYKJHHTotalRow writeRow = record as QYKJHHDataSet.QYKJHHTotalRow; //转换为具体的行类型
            if (writeRow == null)
            {
                return false;
            }
            object[] rds = inRecord as object[];
            // A non-array record, or an array with fewer than 11 elements, is rejected; elements
            // beyond the eleventh are ignored.
            if (rds != null && rds.Length >= 11)
            {
                // Because index is pre-incremented on each following line, elements 0 through 10
                // map in column order.
                int index = 0;

                // A null element becomes an empty string, and any other value is converted with
                // ToString and trimmed.
                writeRow.CHI_SACCNAME = rds[index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.ENG_SACCNAME = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.SAC_ACCNO = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.ACC_SCURRTYPE = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.OUTFLAG = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.RE_CURRTYPE = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.SACADDRESS1 = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.SACADDRESS2 = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.SACADDRESS3 = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.CRTUSER = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();
                writeRow.INPTELC = rds[++index] == null ? string.Empty : rds[index].ToString().Trim();

                return true;
            }
            return false;
        }
        #endregion

        protected override void OnFindError(object sender, RecordEventArgs e)
        {
            // The base handler runs first, then the error is added to the table.
            base.OnFindError(sender, e);

            AddError(e.RecordIndex+2,"汇总信息列："+e.Message);
        }
    }
}

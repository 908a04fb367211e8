/*
 * Converts the rows read by the protest ImportReader into typed InternationalCreditProtest rows on
 * the TransferSystem base. The constructor wires up the reader, a new ImportChecker and the
 * starting number. ToValidRecord copies six cells by position and numbers each converted record.
 * OnAfterFindError logs each error with its sheet row into errorTable, which stays the same table
 * for the life of the instance.
 */
using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;


namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.Operations
{
    /// <summary>
    /// 读取Excel文件，完成导入系统。
    /// </summary>
    class ImportSystem : TransferSystem<InternationalCreditProtestDataSet.InternationalCreditProtestDataTable>
    {
        /// <summary>
        /// 错误的表。
        /// </summary>
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();

        /// <summary>
        /// 构造函数。
        /// </summary>
        public ImportSystem(ImportReader reader, UInt64 number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

        /// <summary>
        /// 获得错误的表。
        /// </summary>
        public GobalVariable.ErrorDataTable ErrorTable
        {
            get
            {
                // There is only a getter, so errors always go to the table created with the
                // instance.
                return errorTable;
            }
        }

        /// <summary>
        /// 将读取到的记录转换为待保存的记录。
        /// </summary>
        /// <param name="record">储存到dataTable的哪一行。</param>
        /// <param name="inRecord">读取到的行。</param>
        /// <returns>是否转换成功。</returns>
        protected override bool ToValidRecord(DataRow record, Object inRecord)
        {
            Object[] newRecord = inRecord as Object[];

            InternationalCreditProtestDataSet.InternationalCreditProtestRow tr = record as InternationalCreditProtestDataSet.InternationalCreditProtestRow;

            if (tr == null)
            {
                return false;
            }

            // A row that is not the typed row, or that has fewer than six values, returns false;
            // extra values are ignored.
            if (newRecord != null && newRecord.Length >= 6)
            {
                int i = 0;

                // The prefix increment advances the field, so a starting number of 100 gives 101
                // to the first record and 102 to the next.
                tr.DSZLNO = Convert.ToString(++number);
                // Positions 0 to 5 map to CORPNO, CREDITNO, AGREENO, BILLNO, BILLDATE and REASON.
                // Null cells become empty strings, and all others become trimmed text.
                tr.CORPNO = newRecord[i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.CREDITNO = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.AGREENO = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.BILLNO = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.BILLDATE = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.REASON = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();

                return true;
            }
            else
            {
                return false;
            }

        }
        /// <summary>
        /// 设置错误的行。
        /// </summary>
        /// <param name="line">错误发生的行。</param>
        /// <param name="error">具体的错误。</param>
        private void AddError(int line, string error)
        {
            errorTable.AddErrorRow(line, error);
        }

        /// <summary>
        /// 当检查遇到错误时被调用。
        /// </summary>
        /// <param name="e">遇到的错误。</param>
        protected override void OnAfterFindError(RecordEventArgs e)
        {
            // After the base handler, the error is logged as RecordIndex + 2, so index 0 is
            // reported as sheet row 2.
            base.OnAfterFindError(e);

            //因为第1行为文件的标题行，所以此处需要跳过，第一行被加载进来为第二行。
            AddError(e.RecordIndex + 2, e.Message);
        }
        /// <summary>
        /// 获得读取的行数。
        /// </summary>
        public int ReadRowCount
        {
            get
            {
                return (this.Reader as ImportReader).TotalRead;
            }
        }

        /// <summary>
        /// 16位的唯一标识。
        /// </summary>
        UInt64 number;
    }
}

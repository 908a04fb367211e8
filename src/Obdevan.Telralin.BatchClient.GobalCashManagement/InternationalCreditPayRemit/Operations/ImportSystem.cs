/*
 * Turns the rows read by ImportReader into typed InternationalCreditPayRemit rows and collects
 * validation errors, building on the TransferSystem base. The constructor wires up the reader, a
 * new ImportChecker and the starting number. ToValidRecord copies ten cells by position and gives
 * each converted record the next number. OnAfterFindError logs each error against its sheet row in
 * errorTable, which ErrorTable exposes together with ReadRowCount.
 */
using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;



namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit.Operations
{
    /// <summary>
    /// 读取Excel文件，完成导入系统。
    /// </summary>
    class ImportSystem : TransferSystem<InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataTable>
    {

        /// <summary>
        /// 构造函数。
        /// </summary>
        public ImportSystem(ImportReader reader, UInt64 number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }

        #region Property
        /// <summary>
        /// 获得错误的表。
        /// </summary>
        public GobalVariable.ErrorDataTable ErrorTable
        {
            get
            {
                return errorTable;
            }
            set
            {
                // Replacing the table redirects all later errors to the new one; the initial table
                // is created with the instance.
                errorTable = value;
            }
        }
        /// <summary>
        /// 获得读取的行数。
        /// </summary>
        public int ReadRowCount
        {
            get
            {
                // Relies on Reader being this namespace's ImportReader, as the constructor sets
                // it.
                return (this.Reader as ImportReader).TotalRead;
            }
        }
        #endregion

        /// <summary>
        /// 将读取到的记录转换为待保存的记录。
        /// </summary>
        /// <param name="record">储存到dataTable的哪一行。</param>
        /// <param name="inRecord">读取到的行。</param>
        /// <returns>是否转换成功。</returns>
        protected override bool ToValidRecord(DataRow record, Object inRecord)
        {

            Object[] newRecord = inRecord as Object[];

            InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow tr;

            tr = record as InternationalCreditPayRemitDataSet.InternationalCreditPayRemitRow;

            if (tr == null)
            {
                return false;
            }

            // A row that is not the typed row, or that holds fewer than ten values, returns false;
            // any values beyond ten are ignored.
            if (newRecord != null && newRecord.Length >= 10)
            {
                int i = 0;

                // The prefix increment updates the field, so numbers keep rising across records: a
                // starting number of 100 gives 101, then 102, and so on.
                tr.DSZLNO = Convert.ToString(++number);
                // Cells map by position: 0 CORPNO through 5 CURRENCY, 6 the amount, 7 ACCOUNT, 8
                // PAYDATE and 9 BACKUP. Null cells become empty strings, and all others become
                // trimmed text.
                tr.CORPNO = newRecord[i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.CREDITNO = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.AGREENO = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.BILLNO = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.BILLDATE = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.CURRENCY = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();

                decimal decValue;
                string strModifiedAmount = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                // A failed parse leaves decValue at 0, so a blank or non-numeric amount is stored
                // as "0.00". N2 adds the current culture's group separators, so 1234.5 becomes
                // "1,234.50" where the separator is a comma.
                decimal.TryParse(strModifiedAmount, out decValue);
                tr.AMOUNT = decValue.ToString("N2");


                tr.ACCOUNT = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.PAYDATE = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();
                tr.BACKUP = newRecord[++i] == null ? String.Empty : newRecord[i].ToString().Trim();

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
            // The base handler runs first. The error is then logged as RecordIndex + 2, so index 3
            // is reported as sheet row 5.
            base.OnAfterFindError(e);

            //因为第1行为文件的标题行，所以此处需要跳过，第一行被加载进来为第二行。
            AddError(e.RecordIndex + 2, e.Message);
        }

        /// <summary>
        /// 错误的表。
        /// </summary>
        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();

        /// <summary>
        /// 16位的唯一标识。
        /// </summary>
        UInt64 number;
    }
}

using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque.Operations
{
    /// <summary>
    /// Turns each parsed import record into a CashierCheque table row, numbering the accepted rows in
    /// sequence and keeping the errors reported for this import.
    /// </summary>
    class ImportSystem : TransferSystem<CashierChequeDataSet.CashierChequeDataTable>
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
        /// object array of at least 16 items is refused.
        /// </summary>
        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            Object[] values = inRecord as Object[];
            CashierChequeDataSet.CashierChequeRow row = record as CashierChequeDataSet.CashierChequeRow;
            if (row == null)
            {
                return false;
            }
            if (values != null && values.Length >= 16)
            {
                int index = 0;
                row.DSZLNO = Convert.ToString(number += 1);
                row.CORPNO = values[index] == null ? string.Empty : values[index].ToString().Trim();	//集团编号
                row.SDATE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//签发日期
                row.SNAME = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//发起人户名
                row.ONAME = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//出票人名称
                row.OACCOUNT = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//出票人账号
                row.OCOBNAME = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//出票人开户行行名
                row.OCBRA = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//出票人开户行行号
                row.RNAME = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//收款人名称
                row.RACCOUNT = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//收款人账号
                row.CURRTYPE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//币种
                row.PFLAG = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//现金/转账标志
                string amount = values[++index] == null ? string.Empty : values[index].ToString().Trim();
                decimal decAmount;
                // A blank or unparsable amount leaves decAmount at 0 and is stored as "0.00".
                decimal.TryParse(amount, out decAmount);
                row.AMOUNT = decAmount.ToString("N2");	//金额
                row.PAYDATE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//付款日期
                row.USE = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//用途
                row.NOTES = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//附言
                row.ADDR = values[++index] == null ? string.Empty : values[index].ToString().Trim();	//邮寄地址
                row.PAIDCBRA = string.Empty;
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

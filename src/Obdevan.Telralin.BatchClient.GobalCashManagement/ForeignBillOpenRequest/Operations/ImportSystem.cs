/*
 * Converts records read by ImportReader, each an object array of at least 25 fields, into foreign
 * bill open rows. Each accepted record takes the next sequence number from a counter seeded by the
 * constructor. Its fields are trimmed into columns in fixed order, and its amounts are reformatted
 * with two decimals. Errors found while checking go into an error table with the record's line,
 * which callers read through ErrorTable.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest.Operations
{
    class ImportSystem : TransferSystem<ForeignBillOpenDataSet.ForeignBillOpenDataTable>
    {
        /// <summary>
        /// Last sequence number handed out; it is pre-incremented, so a constructor value of 100
        /// gives rows 101, 102 and so on.
        /// </summary>
        private ulong number;
        //存放错误信息记录
        GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();
        public ImportSystem(ImportReader reader, ulong number)
        {
            this.Reader = reader;
            this.number = number;
        }

        /// <summary>
        /// Replacing the table sends later errors from AddError to the new one.
        /// </summary>
        public GobalVariable.ErrorDataTable ErrorTable
        {
            get
            {
                return this.errorTable;
            }
            set
            {
                this.errorTable = value;
            }
        }
        private void AddError(int line, string error)
        {
            this.errorTable.AddErrorRow(line, error);
        }
        /// <summary>
        /// 读取的记录数
        /// </summary>
        public int ReadRowCount
        {
            get
            {
                // Relies on Reader being the ImportReader passed to the constructor; any other
                // reader makes the cast yield null and this getter throw.
                return (Reader as ImportReader).TotalRead;
            }
        }

        /// <summary>
        /// 读取文件转换为数据行
        /// 同时记录信息序号
        /// </summary>
        /// <param name="record"></param>
        /// <param name="inRecord"></param>
        /// <returns></returns>
        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            object[] fileObj = inRecord as object[];
            ForeignBillOpenDataSet.ForeignBillOpenRow foreignBillOpenRow = record as ForeignBillOpenDataSet.ForeignBillOpenRow;
            if (foreignBillOpenRow == null) { return false; }
            // Fields 0 to 24 fill one column each, with BUSSNO always blank. A shorter array or a
            // row of another type is rejected without using up a sequence number.
            if (fileObj != null && fileObj.Length >= 25)
            {
                int index = 0;
                foreignBillOpenRow.DSZLNO = Convert.ToString(++number);
                foreignBillOpenRow.CORPNO = fileObj[index] == null ? string.Empty : fileObj[index].ToString().Trim();
                // Each ++index moves to the next field before it is read, so the order of these
                // lines fixes the expected field order.
                foreignBillOpenRow.SDATE = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.BUSSNO = "";
                foreignBillOpenRow.SNAME = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.SACCOUNT = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.ONAME = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.OACCOUNT = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.OCOBNAME = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.OCBRA = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.OBIC = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.DRKIND = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.DRNAME = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.RNAME = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.RACCOUNT = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.SCBRA = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();

                foreignBillOpenRow.CURRTYPE = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                string strAmount = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                decimal amount;
                // A failed parse leaves amount at 0, so an empty or invalid value becomes "0.00";
                // "N2" follows the current culture, giving "1,234.50" for 1234.5 under en-US.
                decimal.TryParse(strAmount, out amount);
                foreignBillOpenRow.AMOUNT = amount.ToString("N2");
                foreignBillOpenRow.PAIDNAME = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.PAIDSYS = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.PAIDCBRA = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();

                foreignBillOpenRow.PAIDBIC = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.USE = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                strAmount = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                // Unlike AMOUNT, a blank CHELMT stays blank instead of becoming "0.00"; a
                // non-blank value that fails to parse still becomes "0.00".
                if (strAmount == "")
                {
                    foreignBillOpenRow.CHELMT = "";
                }
                else
                {
                    decimal.TryParse(strAmount, out amount);
                    foreignBillOpenRow.CHELMT = amount.ToString("N2");
                }
                foreignBillOpenRow.PASSWORD = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.VOUHTYPE = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                foreignBillOpenRow.VOUHNO = fileObj[++index] == null ? string.Empty : fileObj[index].ToString().Trim();
                return true;
            }
            return false;
        }

        /// <summary>
        /// 获取检查错误时的错误行并保存错误信息
        /// </summary>
        /// <param name="e"></param>
        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            AddError(e.RecordIndex + 2, e.Message);
        }
    }
}

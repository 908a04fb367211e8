/*
 * Turns raw imported records into rows of the bank draft data table. It plugs an ImportReader and
 * an ImportChecker into the TransferSystem base and overrides that base's record conversion and
 * error hook. Each converted record gets the next sequence number from a counter seeded by the
 * constructor. Conversion failures reported by the base accumulate in an ErrorDataTable, which
 * callers read together with the reader's row count.
 */
using System;
using System.Data;

using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft.Operations
{
    class ImportSystem : TransferSystem<BankDraftDataSet.BankDraftDataTable>
    {
        /// <summary>
        /// The last sequence number issued. Each successful conversion pre-increments it, so with a
        /// seed of 100 the first row gets 101 and the next gets 102.
        /// </summary>
        private ulong number;

        private GobalVariable.ErrorDataTable errorTable = new GobalVariable.ErrorDataTable();
        public ImportSystem(ImportReader reader,ulong number)
        {
            this.Reader = reader;
            this.Checker = new ImportChecker();
            this.number = number;
        }
        /// <summary>
        /// Appends a line number and message to the shared error table; it is called only from the
        /// error hook below.
        /// </summary>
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
            // Casts Reader back to ImportReader, which is the type the constructor assigns, and
            // returns its total read count.
            get { return (this.Reader as ImportReader).TotalRead; }
        }
        protected override bool ToValidRecord(DataRow record, object inRecord)
        {
            Object[] record1 = inRecord as Object[];
            BankDraftDataSet.BankDraftRow record2 = record as BankDraftDataSet.BankDraftRow;
            // If the target row is not a BankDraftRow, the method rejects the record without
            // touching the counter.
            if (record2 == null)
            {
                return false;
            }
            // The method needs at least 16 input cells and reads indices 0 to 15; any extra cells
            // are ignored. A shorter array returns false and uses no sequence number.
            if (record1 != null && record1.Length >= 16)
            {
                int index = 0;
                record2.DSZLNO = number += 1;
                // Every mapped cell follows this pattern: null becomes an empty string, and
                // anything else is converted with ToString and trimmed.
                record2.CORPNO = record1[index] == null?string.Empty:record1[index].ToString().Trim();             //集团客户号
                record2.SDATE = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();             //订单签发时间
                record2.SNAME = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();             //发起人账号名称
                record2.ONAME = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();             //汇款人名称
                record2.OACCOUNT = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();           //汇款人账号
                record2.DRKIND = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();             //汇票类型
                record2.OCOBNAME = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();           //汇款人开户行名称
                record2.OCBRA = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();              //汇款人开户行号
                // Not read from input, and index does not advance, so cell 8 goes to RNAME.
                record2.SCBRA = "";                                                                                      //集团总公司号


                record2.RNAME = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();               //   收款人名称
                record2.RACCOUNT = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();              //收款人账号
                // Also not taken from input; cell 10 therefore goes to CURRTYPE.
                record2.PAIDCBRA = string.Empty;                                                                                    //  交款行号

                record2.CURRTYPE = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();                  //   币种
                record2.PFLAG = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();                     //现/转账标识

                string amount = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();
                decimal iAmount;
                // The result of TryParse is ignored. Text that does not parse leaves 0, which
                // becomes "0.00", and "1234.5" becomes "1,234.50". Both the parse and the "N2"
                // format follow the current culture.
                decimal.TryParse(amount, out iAmount);
                record2.AMOUNT = iAmount.ToString("N2");                         //金额
                record2.USE = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();              //用途
                record2.NOTES = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();            //附言
                record2.ADDR = record1[++index] == null ? string.Empty : record1[index].ToString().Trim();             //邮寄地址
                return true;
            }
            return false;
        }
        protected override void OnAfterFindError(RecordEventArgs e)
        {
            base.OnAfterFindError(e);
            this.AddError(e.RecordIndex + 2, e.Message);
        }
    }

}

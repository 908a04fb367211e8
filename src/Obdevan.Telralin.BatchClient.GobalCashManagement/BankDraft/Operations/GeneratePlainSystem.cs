/*
 * Turns bank draft rows into rows for the plain output format, then appends one summary row. For
 * each input record, ToValidRecord fills every output column through GetValue and adds the
 * stripped amount to a running total. GetValue fixes some codes, maps others through the
 * BankDraftDataMapper tables and removes separators from the amount. Summarize must run after all
 * records are converted, because it reads the row count and the total at that moment.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper;
using System.Globalization;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft.Operations
{
    class GeneratePlainSystem : FileTransferSystem<BankDraftDataSet.BankDraftDataDataTable>
    {
        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            this.Reader = reader;
            this.GolbalVar = agent;
        }
        /// <summary>
        /// Running sum shared by ToValidRecord and Summarize; nothing resets it, so one instance
        /// serves one output.
        /// </summary>
        private long totalAmount = 0;
        /// <summary>
        /// Input that is not a BankDraftRow is rejected; otherwise every column of the output table
        /// is filled by name.
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            BankDraftDataSet.BankDraftRow row = inRecord as BankDraftDataSet.BankDraftRow;
            if (row == null)
            {
                return false;
            }
            int columns = this.Records.Columns.Count;
            for (int i = 0; i < columns; i++)
            {
                string columnName = this.Records.Columns[i].ColumnName;
                outRecord[columnName] = this.GetValue(row, columnName);
            }
            // AMOUNT has already lost its dots and commas, so "1,234.50" adds 123450; an empty or
            // non-integer result makes long.Parse throw.
            totalAmount += long.Parse(outRecord["AMOUNT"].ToString(), NumberStyles.Integer);
            return true;
        }

        /// <summary>
        /// Column names are compared upper-cased. Detail rows always get RECORDF 2 and COUNTER 1,
        /// apart from the summary row.
        /// </summary>
        protected object GetValue(DataRow dataRow, string columnName)
        {
            if (columnName.ToUpper() == "RECORDF")
            {
                return 2;
            }
            if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }
            if (columnName.ToUpper() == "DRKIND")
            {
                // A value found in DraftTypeMap is replaced by its mapped code; anything else
                // falls back to 102, as CURRTYPE falls back to 1 and PFLAG to 2.
                if (dataRow[columnName] != null && Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper.BankDraftDataMapper.DraftTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                { return Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper.BankDraftDataMapper.DraftTypeMap[dataRow[columnName.ToUpper()].ToString()]; }
                return 102;
            }
            if (columnName.ToUpper() == "CURRTYPE")
            {
                if (dataRow[columnName] != null && Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper.BankDraftDataMapper.CurrencyTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                { return Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper.BankDraftDataMapper.CurrencyTypeMap[dataRow[columnName.ToUpper()].ToString()]; }
                return 1;
            }
            if (columnName.ToUpper() == "AMOUNT")
            {
                // "1,234.50" becomes "123450" while "100" stays "100"; the result is returned as a
                // string.
                string strAmount = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return strAmount.Replace(",", "");

            }
            if (columnName.ToUpper() == "PFLAG")//转账标志为默认2-通过返程清算系统办理转账
            {
                if (dataRow[columnName] != null && Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper.BankDraftDataMapper.CashTransferMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                { return Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper.BankDraftDataMapper.CashTransferMap[dataRow[columnName.ToUpper()].ToString()]; }
                return 2;
            }

            return dataRow[columnName];
        }
        /// <summary>
        /// RECORDF "1" sets the trailer apart from detail rows; the other fields hold fixed values.
        /// </summary>
        public override void Summarize()
        {
            BankDraftDataSet.BankDraftDataRow outRecord = this.Records.NewBankDraftDataRow();
            outRecord.RECORDF = "1";
            outRecord.CORPNO = "0";
            // Counted before the trailer is added, so three detail rows give COUNTER 3.
            outRecord.COUNTER = (uint)this.Records.Rows.Count;
            outRecord.ADDR = string.Empty;
            outRecord.AMOUNT = System.Convert.ToString(totalAmount);
            outRecord.CURRTYPE = 1;
            outRecord.DRKIND = 102;
            outRecord.DSZLNO = "0";
            outRecord.NOTES = string.Empty;
            outRecord.OACCOUNT = "0";
            outRecord.OCBRA = string.Empty;
            outRecord.OCOBNAME = string.Empty;
            outRecord.ONAME = "0";
            outRecord.PAIDCBRA = string.Empty;
            outRecord.PFLAG = 2;
            outRecord.RACCOUNT = "0";
            outRecord.RNAME = "0";
            outRecord.SCBRA = string.Empty;
            outRecord.SNAME = string.Empty;
            outRecord.SDATE = System.DateTime.Now.ToString("yyyy-MM-dd");
            outRecord.USE = "0";
            this.Records.AddBankDraftDataRow(outRecord);
        }
    }
}

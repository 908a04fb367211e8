/*
 * Copies each input DataRow into the foreign-bill-open output table, normalising a few columns on
 * the way, then appends one summary row. ToValidRecord handles one record and adds its AMOUNT to a
 * running total. GetValue supplies the value for each output column. Summarize is meant to run
 * after every record is processed: it reads the row count and the running total to build the
 * summary row.
 */
using System;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement;
using Obdevan.Gab.Common;
using System.Globalization;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest.Operations
{
    class GeneratePlainSystem : FileTransferSystem<ForeignBillOpenDataSet.ForeignBillOpenDataDataTable>
    {
        /// <summary>
        /// Holds the running total of AMOUNT across ToValidRecord calls; Summarize reads it and
        /// nothing resets it.
        /// </summary>
        private long totalAmount;

        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader,GlobalCashAgent agent)
        {
            Reader = reader;
            GolbalVar = agent;

        }
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DataRow record = inRecord as DataRow;
            if(record == null)
            {
                return false;
            }

            // Loops over the output table's columns, so the input row needs a column of each such
            // name or the DataRow indexer throws.
            int cols = Records.Columns.Count;
            for (int i = 0; i < cols; i++)
            {
                
                 string colName = Records.Columns[i].ColumnName;
                 outRecord[colName] = GetValue(record, colName);
                 
            }

            // AMOUNT already has its separators stripped, so "1,234.50" is parsed as 123450; an
            // empty or non-numeric value makes long.Parse throw.
            totalAmount = totalAmount + long.Parse(outRecord["AMOUNT"].ToString(), NumberStyles.Integer);
            return true;
        }

        protected object GetValue(DataRow dataRow, string columnName)
        {
            // Each detail row gets record flag 2 and counter 1, while the summary row uses "1" and
            // the row count.
            if (columnName.ToUpper() == "RECORDF") return 2;
            if (columnName.ToUpper() == "COUNTER") return 1;
            
            if (columnName.ToUpper() == "CURRTYPE") 
            {
                // Currency codes missing from the map fall back to 1.
                if (dataRow[columnName] != null 
                    && GeneralMapper.CurrencyTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                return GeneralMapper.CurrencyTypeMap[dataRow[columnName.ToUpper()].ToString()];
                else
                    return 1;
            };

            if (columnName.ToUpper() == "AMOUNT" || columnName.ToUpper() == "CHELMT")
            {
                // Removes dots and commas alike, so "12.50" becomes "1250" and "12.5" becomes
                // "125".
                string notpdot = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return notpdot.Replace(",", "");
            };

            if (columnName.ToUpper() == "PAIDSYS")
            {
                // Paid-system values missing from the map fall back to 1.
                if (dataRow[columnName] != null 
                    && ForeignBillDataMapper.CashSysIOFlagMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                return ForeignBillDataMapper.CashSysIOFlagMap[dataRow[columnName.ToUpper()].ToString()];
                else return 1;
            }
            
            //通用
            return dataRow[columnName];
        }    

        public override void Summarize()
        {
             ForeignBillOpenDataSet.ForeignBillOpenDataRow row = Records.NewForeignBillOpenDataRow();

             row.RECORDF = "1";
             // Counted before the summary row is added, so this is the number of detail rows only.
             row.COUNTER = Convert.ToString(Records.Count);
             row.DSZLNO = "0";
             row.CORPNO = "0";
             // Uses the local clock's date at the moment Summarize runs.
             row.SDATE = DateTime.Now.ToString("yyyy-MM-dd");
             row.BUSSNO = string.Empty;
             row.SNAME = "0";
             row.SACCOUNT = "0";
             row.ONAME = string.Empty;
             row.OACCOUNT = string.Empty;
             row.OCOBNAME = string.Empty;
             row.OCBRA = string.Empty;
             row.OBIC = string.Empty;
             row.DRKIND = "1";
             row.DRNAME = string.Empty;
             row.RNAME = "0";
             row.RACCOUNT = string.Empty;
             row.SCBRA = "0";
             row.CURRTYPE = "014";
             row.AMOUNT = Convert.ToString(totalAmount);
             row.PAIDNAME = "0";
             row.PAIDSYS = "1";
             row.PAIDCBRA = "00000000";
             row.PAIDBIC = string.Empty;
             row.USE = string.Empty;
             row.CHELMT = string.Empty;
             row.PASSWORD = string.Empty;
             row.VOUHTYPE = string.Empty;
             row.VOUHNO = string.Empty;


             Records.AddForeignBillOpenDataRow(row);
        }
    }
}

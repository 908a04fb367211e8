/*
 * Builds the rows of a plain-text batch for credit modifications. ToValidRecord fills each output
 * row by asking GetValue for every column of Records, then adds the cleaned AMOUNT to a running
 * total. GetValue marks detail rows with flag 2 and counter 1, strips separators from amounts, and
 * fills blank currencies, amounts and dates. Summarize then appends one total row flagged 1. It
 * must run after every record has passed through ToValidRecord, or the sum it writes is
 * incomplete.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Gab.Common.Excel;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify.Operations
{
    /// <summary>
    /// 代客境外跨境开证修改生成纯文本文件
    /// </summary>
    class GeneratePlainSystem : FileTransferSystem<InternationalCreditModifyDataSet.InternationalCreditModifyDataDataTable>
    {
        /// <summary>
        /// Running sum of the digit-only AMOUNT of every accepted row, written by Summarize as the
        /// total row's amount.
        /// </summary>
        private long totalAmount1;

        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            this.Reader = reader;
            this.GolbalVar = agent;
        }

        /// <summary>
        /// Returns false without touching outRecord when inRecord is not a DataRow. Otherwise each
        /// output column is read by the same name from the source row, so the source must carry
        /// every one of them except RECORDF and COUNTER, or the DataRow indexer throws.
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DataRow dataRow = inRecord as DataRow;
            if (dataRow == null)
            {
                return false;
            }
            for (int i = 0, count = Records.Columns.Count; i < count; i++)
            {
                String columnName = Records.Columns[i].ColumnName;
                outRecord[columnName] = this.GetValue(dataRow, columnName);
            }
            // AMOUNT is already stripped of '.' and ','. For example, "1,234.56" becomes "123456"
            // and adds 123456. An empty or non-numeric amount makes Int64.Parse throw a
            // FormatException after outRecord has already been filled.
            totalAmount1 = totalAmount1 + Int64.Parse(outRecord["AMOUNT"].ToString(), System.Globalization.NumberStyles.Integer);
            return true;
        }

        /// <summary>
        /// Names are compared after ToUpper, so matching ignores case. Any column without a rule is
        /// copied unchanged from the source row.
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
            if (columnName.ToUpper() == "CCURCODE")
            {
                // A DBNull cell prints as an empty string, so it also falls back to the row's
                // CURCODE.
                if (dataRow[columnName] != null && dataRow[columnName].ToString().Trim() == "")
                {
                    return dataRow["CURCODE"].ToString();
                }
                else return dataRow[columnName.ToUpper()].ToString();
            }
            if (columnName.ToUpper() == "AMOUNT")
            {
                // Removing both the decimal point and the thousands separators leaves the plain
                // integer text that the running total parses.
                String temp = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return temp.Replace(",", "");
            }
            if (columnName.ToUpper() == "CAMOUNT")
            {
                String temp = "";
                // A blank CAMOUNT takes the source AMOUNT, cleaned the same way.
                if (dataRow[columnName] != null && dataRow[columnName].ToString().Trim() == "")
                {
                    temp = dataRow["AMOUNT"].ToString().Replace(".", "");
                     return  temp.Replace(",", "");

                }
                temp = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return temp.Replace(",", "");

            }
            if (columnName.ToUpper() == "CLDATE" || columnName.ToUpper() == "CMDATE")
            {
                if (dataRow[columnName] != null)
                {
                    // Blank or DBNull dates are written as 9999-12-31 instead of being left empty.
                    if (dataRow[columnName.ToUpper()].ToString() == "")
                        return "9999-12-31";
                    else
                        return dataRow[columnName.ToUpper()].ToString();
                }
                else return"9999-12-31";

            }
            return dataRow[columnName];
        }

        public override void Summarize()
        {
            // The total row reuses the detail layout. COUNTER is Records.Count read before this
            // row is added, AMOUNT is the accumulated sum, both currencies are USD, the dates are
            // today as yyyy-MM-dd, and the other fields hold "0" or empty strings.
            InternationalCreditModifyDataSet.InternationalCreditModifyDataRow totalRecord = Records.NewInternationalCreditModifyDataRow() as InternationalCreditModifyDataSet.InternationalCreditModifyDataRow;

            totalRecord.RECORDF = "1";
            totalRecord.COUNTER = Convert.ToString(Records.Count);

            totalRecord.DSZLNO = "0";
            totalRecord.CORPNO = "0";

            totalRecord.EDATE = DateTime.Now.ToString("yyyy-MM-dd");    
            totalRecord.CREDITNO = "0";
            totalRecord.ANAME = "0";
            totalRecord.SCBRA = "0"; 
            totalRecord.BACCOUNT = String.Empty;

            totalRecord.BNAME = "0";
            totalRecord.CURCODE = "USD";
            totalRecord.AMOUNT = Convert.ToString(totalAmount1);
            totalRecord.CCURCODE = "USD";

            totalRecord.CAMOUNT = "0";
            totalRecord.CLDATE = DateTime.Now.ToString("yyyy-MM-dd");
            totalRecord.CMDATE = DateTime.Now.ToString("yyyy-MM-dd");
            totalRecord.DESC = String.Empty;

            Records.AddInternationalCreditModifyDataRow(totalRecord);
        }
    }
}

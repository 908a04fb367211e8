/*
 * Builds the rows of a plain-text batch for remittance payments. ToValidRecord fills each output
 * row from a source DataRow through GetValue and adds the row's cleaned AMOUNT to a running total.
 * GetValue marks detail rows with flag 2 and counter 1, removes separators from amounts, and
 * replaces blank bill and pay dates with 9999-12-31. Summarize then appends one total row flagged
 * 1, so it must follow all ToValidRecord calls to include every amount.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Gab.Common.Excel;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit.Operations
{
    /// <summary>
    /// 代客境外跨境付汇汇往汇率生成纯文本文件
    /// </summary>
    class GeneratePlainSystem : FileTransferSystem<InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataDataTable>
    {
        /// <summary>
        /// Sum of the integer AMOUNT values of accepted rows, used as the total row's amount.
        /// </summary>
        private long totalAmount;

        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            this.Reader = reader;
            this.GolbalVar = agent;
        }

        /// <summary>
        /// Returns false for any input that is not a DataRow. Every output column is read by name
        /// from the source row, so missing columns other than RECORDF and COUNTER make the indexer
        /// throw.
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
            // For example, "12,500.75" has already become "1250075", so 1250075 is added. An empty
            // amount makes Int64.Parse throw a FormatException.
            totalAmount = totalAmount + Int64.Parse(outRecord["AMOUNT"].ToString(), System.Globalization.NumberStyles.Integer);
            return true;
        }

        protected object GetValue(DataRow dataRow, string columnName)
        {
            if (columnName.ToUpper()=="RECORDF")
            {
                return 2;
            }
            if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }
            // Matching is done in upper case, so column case does not matter. Dropping '.' and ','
            // yields the integer text the running total parses.
            if (columnName.ToUpper()=="AMOUNT")
            {
                String temp = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return temp.Replace(",", "");
            }

            if (columnName.ToUpper() == "BILLDATE" || columnName.ToUpper() == "PAYDATE")
            {
                // A DBNull cell prints as an empty string, so both blank and DBNull dates become
                // 9999-12-31.
                if (dataRow[columnName] != null)
                {
                    if (dataRow[columnName.ToUpper()].ToString() == "")
                        return "9999-12-31";
                    else
                        return dataRow[columnName.ToUpper()].ToString();
                }
                else return "9999-12-31";
                
            }
            return dataRow[columnName];
        }

        public override void Summarize()
        {
            // The total row reuses the detail schema. COUNTER is Records.Count read before the row
            // is added, AMOUNT is the running sum, CURRENCY is USD, BILLDATE and PAYDATE are today
            // as yyyy-MM-dd, and the remaining fields are "0" or empty.
            InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow totalRecord = Records.NewInternationalCreditPayRemitDataRow() as InternationalCreditPayRemitDataSet.InternationalCreditPayRemitDataRow;

            totalRecord.RECORDF = "1";
            totalRecord.COUNTER = Convert.ToString(Records.Count);

            totalRecord.DSZLNO = "0";
            totalRecord.CORPNO = "0";
            totalRecord.CREDITNO = "0";
            totalRecord.AGREENO = String.Empty;
            totalRecord.BILLNO = String.Empty;
            totalRecord.BILLDATE = DateTime.Now.ToString("yyyy-MM-dd");


            totalRecord.CURRENCY = "USD";
            totalRecord.AMOUNT = Convert.ToString(totalAmount);


            totalRecord.ACCOUNT = String.Empty;
            totalRecord.PAYDATE = DateTime.Now.ToString("yyyy-MM-dd");
            totalRecord.BACKUP = String.Empty;


            Records.AddInternationalCreditPayRemitDataRow(totalRecord);
        }
    }
}

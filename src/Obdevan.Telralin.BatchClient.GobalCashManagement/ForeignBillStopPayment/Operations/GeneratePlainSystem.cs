/*
 * Turns imported foreign bill stop-payment rows into the output data table. ToValidRecord copies
 * each column of Records from the input DataRow through GetValue, which fixes or normalises
 * certain fields. It also adds each row's amount to a running total. Summarize then appends one
 * summary row holding the record count and that total, so it must run after every detail row has
 * been converted.
 */
using System;
using System.Linq;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using System.Data;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment.Operations
{
    class GeneratePlainSystem : FileTransferSystem<ForeignBillStopPaymentDataSet.ForeignBillStopPaymentDataDataTable>
    {
        /// <summary>
        /// Sum of the AMOUNT values of converted rows, in the digit-only form GetValue produces. It
        /// is not reset anywhere in this class.
        /// </summary>
        private long totalAmount;
        public GeneratePlainSystem(Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            base.Reader = reader;
            this.GolbalVar = agent;
        }

        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DataRow dataRow = inRecord as DataRow;
            if (dataRow == null)
            {
                return false;
            }
            // The output table's columns drive the copy, so every column of Records must also
            // exist in the input row.
            int columnCount = Records.Columns.Count;
            for (int i = 0; i < columnCount; i++)
            {
                string columnName = Records.Columns[i].ColumnName;
                outRecord[columnName] = this.GetValue(dataRow, columnName);
            }
            // long.Parse throws if the stripped amount is empty or holds anything other than an
            // optional sign and digits with surrounding whitespace.
            totalAmount += long.Parse(outRecord["AMOUNT"].ToString(), System.Globalization.NumberStyles.Integer);
            return true;
        }

        protected object GetValue(DataRow dataRow, string columnName)
        {
            // Detail rows get RECORDF 2 and COUNTER 1, while the row built by Summarize uses 1 and
            // the number of detail rows.
            if (columnName.ToUpper() == "RECORDF")
            {
                return 2;
            }
            if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }            
            if (columnName.ToUpper() == "CURRTYPE")
            {
                // Codes found in CurrencyTypeMap are translated, and any other value falls back to
                // 1.
                if (dataRow[columnName] != null && Data.DataMapper.GeneralMapper.CurrencyTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                    return Data.DataMapper.GeneralMapper.CurrencyTypeMap[dataRow[columnName.ToUpper()].ToString()];
                else
                    return 1;
            }
            if (columnName.ToUpper() == "AMOUNT")
            {
                // Removes the decimal point and the thousands separators, so "1,234.50" becomes
                // "123450", an amount in hundredths when two decimals are given.
                string amount = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return amount.Replace(",", "");                
            }
            if (columnName.ToUpper() == "DRKIND")
            {
                // A blank DRKIND becomes 0, and other values pass through unchanged.
                if (dataRow[columnName] != null && dataRow[columnName].ToString().Trim()!=string.Empty)
                    return dataRow[columnName];
                else                
                    return 0;
            }
            return dataRow[columnName];
           
        }
        public override void Summarize()
        {
            // The row is counted before it is added, so COUNTER covers only detail rows. For
            // example, three converted rows give COUNTER "3".
            ForeignBillStopPaymentDataSet.ForeignBillStopPaymentDataRow foreignBillStopPaymentData = base.Records.NewForeignBillStopPaymentDataRow();
            foreignBillStopPaymentData.RECORDF = "1";
            foreignBillStopPaymentData.COUNTER = Convert.ToString(base.Records.Count);
            foreignBillStopPaymentData.DSZLNO = "0";
            foreignBillStopPaymentData.CORPNO = "0";
            foreignBillStopPaymentData.BUSSNO = "0";
            foreignBillStopPaymentData.HPNUM = "0";
            // The dates use the local clock at summary time, formatted as yyyy-MM-dd.
            foreignBillStopPaymentData.ODATE = DateTime.Now.ToString("yyyy-MM-dd");
            foreignBillStopPaymentData.ONAME = string.Empty;
            foreignBillStopPaymentData.OACCOUNT = string.Empty;

            foreignBillStopPaymentData.DRKIND = "000";
            foreignBillStopPaymentData.DRNO = string.Empty;
            foreignBillStopPaymentData.DRNAME = string.Empty;
            foreignBillStopPaymentData.RNAME = string.Empty;
            foreignBillStopPaymentData.CURRTYPE = "014";
            foreignBillStopPaymentData.AMOUNT = Convert.ToString(totalAmount);
            foreignBillStopPaymentData.PSTEXT = string.Empty;
            foreignBillStopPaymentData.SDATE = DateTime.Now.ToString("yyyy-MM-dd");
            foreignBillStopPaymentData.INITDATE = DateTime.Now.ToString("yyyy-MM-dd");
            base.Records.AddForeignBillStopPaymentDataRow(foreignBillStopPaymentData);
        }

    }
}

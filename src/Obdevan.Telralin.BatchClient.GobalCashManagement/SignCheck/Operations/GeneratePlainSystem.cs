/*
 * Builds SignCheck export rows from source DataRows. For each source row, ToValidRecord fills
 * every target column through GetValue and adds the row's amount to a running total. Summarize
 * then appends one summary row with RECORDF 1, the row count and that total. totalAmount is never
 * reset, so the instance must handle one batch, with Summarize called once after all records.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck.Operations
{
    class GeneratePlainSystem : FileTransferSystem<SignCheckDataSet.SignCheckDataDataTable>
    {
        /// <summary>
        /// Sum of the detail amounts with '.' and ',' removed, such as 123456 for "1,234.56".
        /// </summary>
        private long totalAmount;

        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            this.Reader = reader;
            this.GolbalVar = agent;
        }

        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DataRow orginRecord = inRecord as DataRow;
            if (orginRecord == null)
            {
                return false;
            }

            // Every target column is copied by name. Except for RECORDF and COUNTER, each name
            // must also exist in the source row.
            int targetColumnCount = Records.Columns.Count;
            for (int loop = 0; loop < targetColumnCount; ++loop)
            {
                string tragetName = Records.Columns[loop].ColumnName;
                outRecord[tragetName] = GetValue(orginRecord, tragetName);
            }

            // The stripped amount must parse as an integer, or long.Parse throws. Rows that fail
            // GetValue or parsing never reach the total.
            totalAmount+=long.Parse(outRecord["AMOUNT"].ToString(), System.Globalization.NumberStyles.Integer);

            return true;
        }

        /// <summary>
        /// Column names are compared case-insensitively through ToUpper. Columns without a special
        /// case are copied unchanged.
        /// </summary>
        protected object GetValue(DataRow dataRow, string columnName)
        {
            if (columnName.ToUpper() == "RECORDF")
            {
                // Detail rows get RECORDF 2 and COUNTER 1, while the summary row written by
                // Summarize gets RECORDF 1.
                return (int)2;
            }

            if (columnName.ToUpper() == "COUNTER")
            {
                return (int)1;
            }

            if (columnName.ToUpper() == "CURRTYPE")
            {
                // The source currency code is looked up in NewCurrencyTypeMap. A code not in the
                // map gives 1.
                if ((dataRow[columnName] != null) &&
                    (GeneralMapper.NewCurrencyTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString())))
                    return GeneralMapper.NewCurrencyTypeMap[dataRow[columnName.ToUpper()].ToString()];
                return (int)1;
            }

            if (columnName.ToUpper() == "AMOUNT")
            {
                // Both separators are removed. For example, "1,234.56" becomes "123456", which
                // ToValidRecord then adds to totalAmount.
                string DotRemoved = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return DotRemoved.Replace(",", "");
            }

            return dataRow[columnName];
        }

        public override void Summarize()
        {
            SignCheckDataSet.SignCheckDataRow infoRow = Records.NewSignCheckDataRow();
            infoRow.RECORDF = 1;
            // The count is taken before the summary row is added, so it counts the rows already in
            // Records.
            infoRow.COUNTER = (uint)Records.Rows.Count;
            infoRow.CORPNO = "0";
            infoRow.ADDR = string.Empty;
            // The total is written in the same separator-free form as the detail amounts.
            infoRow.AMOUNT = Convert.ToString(totalAmount);
            infoRow.CURRTYPE = 1;
            infoRow.DSZLNO = "0";
            infoRow.OACCOUNT = "0";
            infoRow.OBIC = "0";
            infoRow.OCBRA = string.Empty;
            infoRow.OCOBNAME = string.Empty;
            infoRow.ONAME = "0";
            // OUTDATE and SDATE are set to the current local date in yyyy-MM-dd form.
            infoRow.OUTDATE = System.DateTime.Now.ToString("yyyy-MM-dd");
            infoRow.PASSWORD = string.Empty;
            infoRow.RNAME = "0";
            infoRow.SDATE = System.DateTime.Now.ToString("yyyy-MM-dd");
            infoRow.SNAME = string.Empty;
            infoRow.USE = "0";
            infoRow.VOUHNO = "0";
            this.Records.AddSignCheckDataRow(infoRow);
        }      
    }    
}

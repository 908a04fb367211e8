/*
 * Copies input data rows into a credit-protest output table, taking each output column by name
 * from the source row. Three columns are handled specially: RECORDF is fixed at 2, COUNTER at 1,
 * and an empty BILLDATE is filled with 9999-12-31. Summarize then appends one summary row, marked
 * RECORDF "1", whose COUNTER holds the number of rows already in the table.
 */
using System;
using System.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.Operations
{
    /// <summary>
    /// definition of converting the import data.
    /// </summary>
    internal class GeneratePlainSystem : FileTransferSystem<InternationalCreditProtestDataSet.InternationalCreditProtestDataDataTable>
    {
        /// <summary>
        /// Generate a new instance of <see cref="GeneratePlainSystem"/>.
        /// </summary>
        /// <param name="reader"><see cref="Obdevan.Gab.Common.RecordUtilities.DataTableReader"/>.</param>
        /// <param name="agent"><see cref="Obdevan.Telralin.BatchClient.GobalCashManagement.Data.GlobalCashAgent"/>.</param>
        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, Obdevan.Telralin.BatchClient.GobalCashManagement.Data.GlobalCashAgent agent)
        {
            this.Reader = reader;
            this.GolbalVar = agent;
        }

        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DataRow inRecordConvert = inRecord as DataRow;

            if (inRecordConvert == null)
            {
                return false;
            }

            // Every output column must also exist in the source row, or the DataRow indexer
            // throws.
            int valueCount = this.Records.Columns.Count;
            for (int i = 0; i < valueCount; i++)
            {
                string columnName = this.Records.Columns[i].ColumnName;
                outRecord[columnName] = this.GetValue(inRecordConvert, columnName);
            }

            return true;
        }

        protected object GetValue(DataRow dataRow, string columnName)
        {
            // Names are compared after ToUpper, so "recordf" and "RECORDF" both match.
            if (columnName.ToUpper() == "RECORDF")
            {
                return 2;
            }

            if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }

            if (columnName.ToUpper() == "BILLDATE")
            {
                if (dataRow[columnName] != null)
                {
                    // A DBNull cell converts to an empty string, so it also receives the
                    // 9999-12-31 date.
                    if (dataRow["BILLDATE"].ToString() == "")
                    {
                        return "9999-12-31";
                    }
                    else
                    {
                        return dataRow["BILLDATE"].ToString();
                    }
                }
                else
                {
                    return "9999-12-31";
                }
            }



            return dataRow[columnName];
        }

        public override void Summarize()
        {
            // The new row is not yet added here, so the count below covers only the rows already
            // in the table.
            InternationalCreditProtestDataSet.InternationalCreditProtestDataRow newRow = this.Records.NewInternationalCreditProtestDataRow();

            newRow.RECORDF = "1";
            // For example, three copied rows give COUNTER "3", and the table then holds four rows.
            newRow.COUNTER = Convert.ToString(this.Records.Count);
            newRow.DSZLNO = "0";
            newRow.CORPNO = "0";
            newRow.CREDITNO = "0";
            newRow.AGREENO = String.Empty;
            newRow.BILLNO = String.Empty;
            // The summary row carries today's local date, unlike the detail rows, whose BILLDATE
            // comes from the source rows.
            newRow.BILLDATE = DateTime.Now.ToString("yyyy-MM-dd");
            newRow.REASON = String.Empty;

            this.Records.AddInternationalCreditProtestDataRow(newRow);
        }
    }
}

/*
 * Builds output rows for a domestic credit opening file from the rows of a DataTableReader, one
 * output row per input row, filled column by column. GetValue sets the value of each output
 * column. RECORDF and COUNTER get fixed values, OAMOUNT is stripped of "." and ",", and CTYPE,
 * PTYPE, PTRANS and TFLAG are translated through DomesticCreditOpenDataMapper dictionaries,
 * falling back to 1. Every converted amount is added to totalAmount. Summarize then appends one
 * total row holding the detail count and that sum, so it must run after all records have been
 * converted.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Gab.Common;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.Operations
{
    class GeneratePlainSystem : FileTransferSystem<DomesticCreditOpenDataSet.DomesticCreditOpenDataDataTable>
    {
        /// <summary>
        /// Sum of OAMOUNT over every converted row; nothing shown resets it, so one instance serves
        /// one generation run.
        /// </summary>
        private long totalAmount; 

        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            Reader = reader;
            GolbalVar = agent;

        }

        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DataRow row = inRecord as DataRow;
            if (row == null)
            {
                return false;
            }
            // Every column of the output table is read from the input row by the same name, so the
            // input row must contain all of them, or the DataRow indexer throws.
            for (int i = Records.Columns.Count, j = 0; j < i; j++)
            {
                string key = Records.Columns[j].ColumnName;
                outRecord[key] = GetValue(row, key);
            }
            // OAMOUNT has already lost its separators here, e.g. "1,234.50" becomes "123450" and
            // adds 123450; empty or non-digit text makes long.Parse throw.
            totalAmount += long.Parse(outRecord["OAMOUNT"].ToString(), System.Globalization.NumberStyles.Integer);
            return true;
        }

        protected object GetValue(DataRow dataRow, string columnName)
        {
            if (columnName.ToUpper() == "RECORDF")
            {
                // Detail rows are tagged "2", and the total row from Summarize is tagged "1".
                return 2;
            }
            else if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }
            else if (columnName.ToUpper() == "OAMOUNT")
            {               
                // Removing both "." and "," keeps the decimal digits in the number, e.g. "12.5"
                // becomes "125" and "1,000.00" becomes "100000".
                string strT = dataRow[columnName.ToUpper()].ToString().Replace(".", "");                                
                return strT.Replace(",", "");
            }
            else if (columnName.ToUpper() == "CTYPE")
            {
                // Cell text that is not a key of the map falls back to code 1; the same pattern is
                // used for PTYPE, PTRANS and TFLAG with their own maps.
                if (dataRow[columnName] != null && Data.DataMapper.DomesticCreditOpenDataMapper.CreditTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.DomesticCreditOpenDataMapper.CreditTypeMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else
                {
                    return 1;
                }
            }
            else if (columnName.ToUpper() == "PTYPE")
            {
                if (dataRow[columnName] != null && Data.DataMapper.DomesticCreditOpenDataMapper.PayTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.DomesticCreditOpenDataMapper.PayTypeMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else
                {
                    return 1;
                }
            }
            else if (columnName.ToUpper() == "PTRANS")
            {
                if (dataRow[columnName] != null && Data.DataMapper.DomesticCreditOpenDataMapper.BatchShippingMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.DomesticCreditOpenDataMapper.BatchShippingMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else
                {
                    return 1;
                }
            }
            else if (columnName.ToUpper() == "TFLAG")
            {
                if (dataRow[columnName] != null && Data.DataMapper.DomesticCreditOpenDataMapper.TransportFlagMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.DomesticCreditOpenDataMapper.TransportFlagMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else
                {
                    return 1;
                }
            }         
            // Any column not named above is copied from the input row unchanged.
            return dataRow[columnName];
        }

        /// <summary>
        /// The total row fills the mapped code columns with "1", several text fields with "0" or
        /// empty, and the three date fields with today's date as yyyy-MM-dd.
        /// </summary>
        public override void Summarize()
        {
            DomesticCreditOpenDataSet.DomesticCreditOpenDataRow row = Records.NewDomesticCreditOpenDataRow();
            row.RECORDF = "1";
            // Records.Count is read before this row is added, so it counts only detail rows: 3
            // detail rows give COUNTER "3", and the table then holds 4.
            row.COUNTER = Convert.ToString(Records.Count);
            row.DSZLNO = "0";
            row.CORPNO = "0";
            row.SNAME = "0";
            row.SACCOUNT = "0";
            row.ANAME = string.Empty;
            row.AACCOUNT = string.Empty;
            row.COBNAME = string.Empty;
            row.CBRA = string.Empty;
            row.BNAME = "0";
            row.BACCOUNT = "0";
            row.BCOBNAME = string.Empty;
            row.BCBRA = string.Empty;
            row.BPHONE = string.Empty;
            row.BADDR = string.Empty;
            row.BFAX = string.Empty;
            row.BPOST = string.Empty;
            row.OAMOUNT = Convert.ToString(totalAmount);
            row.AGREENO = string.Empty;
            row.OVERRATE = "1";
            row.MDATE = DateTime.Now.ToString("yyyy-MM-dd");
            row.CTYPE = "1";
            row.PTYPE = "1";
            row.PCRBA = string.Empty;
            row.PNAME = string.Empty;
            row.TRANMODE = string.Empty;
            row.PTRANS = "1";
            row.TFLAG = "1";
            row.AADDR = string.Empty;
            row.SADDR = "0";
            row.EADDR = "0";
            row.DLDATE = DateTime.Now.ToString("yyyy-MM-dd");
            row.PDATE = DateTime.Now.ToString("yyyy-MM-dd");
            row.BPAYMENT = string.Empty;
            row.CARGODES = string.Empty;            
            // Appended last, so the total row follows all detail rows in Records.
            Records.AddDomesticCreditOpenDataRow(row);          
        }

    }//class
}

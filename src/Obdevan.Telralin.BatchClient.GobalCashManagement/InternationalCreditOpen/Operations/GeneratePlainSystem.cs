/*
 * Builds the rows of a plain-text batch for opening letters of credit. ToValidRecord copies each
 * source DataRow into an output row through GetValue, column by column, and sums the cleaned
 * AMOUNT. GetValue marks detail rows with flag 2 and counter 1, strips separators from amounts,
 * and translates five coded columns through the dictionaries in InterCreditOpenDataMapper, using 1
 * when a value is not a key. Summarize appends a single total row flagged 1 that carries that sum,
 * so it belongs after the last ToValidRecord call.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
using Obdevan.Gab.Common.Excel;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.Operations
{
    /// <summary>
    /// 代客境外跨境开立信用证生成纯文本文件
    /// </summary>
    class GeneratePlainSystem : FileTransferSystem<InternationalCreditOpenDataSet.InternationalCreditOpenDataDataTable>
    {
        /// <summary>
        /// Accumulated integer amount of the accepted detail rows, read only by Summarize.
        /// </summary>
        private long totalAmount;

        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            this.Reader = reader;
            this.GolbalVar = agent;
        }

        /// <summary>
        /// A non-DataRow input is rejected with false before any column is written. Each column of
        /// Records is then looked up by name in the source row, so a source missing one of them
        /// (other than RECORDF and COUNTER) makes the indexer throw.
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
            // The parsed text is the separator-free amount from GetValue, e.g. "5,000.00" becomes
            // "500000" and adds 500000. Empty or non-digit text throws a FormatException here.
            totalAmount = totalAmount + Int64.Parse(outRecord["AMOUNT"].ToString(), System.Globalization.NumberStyles.Integer);
            return true;
        }

        /// <summary>
        /// Column names are matched in upper case, so the rules ignore case. Unmatched columns are
        /// copied as they are.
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
            if (columnName.ToUpper() == "CTYPE")
            {
                // The raw cell text is the dictionary key. A value that is not a key, including a
                // DBNull cell that prints as an empty string unless such a key exists, yields the
                // integer 1. USECRE, CREBY, PARTSHIP and TRANSHIP below follow the same pattern
                // with their own maps.
                if (dataRow[columnName] != null && Data.DataMapper.InterCreditOpenDataMapper.CreditTypeLetterMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.InterCreditOpenDataMapper.CreditTypeLetterMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else return 1;
            }
            if (columnName.ToUpper() == "AMOUNT")
            {
                // Both '.' and ',' are removed, leaving only the digits the running total needs.
                String temp = dataRow[columnName.ToUpper()].ToString().Replace(".", "");

                 return temp.Replace(",", "");
            }
            if (columnName.ToUpper() == "USECRE")
            {
                if (dataRow[columnName] != null && Data.DataMapper.InterCreditOpenDataMapper.CreditAvaliableMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.InterCreditOpenDataMapper.CreditAvaliableMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else return 1;
            }
            if (columnName.ToUpper() == "CREBY")
            {
                if (dataRow[columnName] != null && Data.DataMapper.InterCreditOpenDataMapper.ByMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.InterCreditOpenDataMapper.ByMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else return 1;
            }
            if (columnName.ToUpper() == "PARTSHIP")
            {
                if (dataRow[columnName] != null && Data.DataMapper.InterCreditOpenDataMapper.PartShipMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.InterCreditOpenDataMapper.PartShipMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else return 1;
            }
            if (columnName.ToUpper() == "TRANSHIP")
            {
                if (dataRow[columnName] != null && Data.DataMapper.InterCreditOpenDataMapper.TranShipMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return Data.DataMapper.InterCreditOpenDataMapper.TranShipMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else return 1;
            }
            // Every column without a rule above, dates included, is passed through with no
            // defaulting.
            return dataRow[columnName];
        }

        public override void Summarize()
        {
            // The total row is built on the same schema. COUNTER is Records.Count taken before
            // this row is added, AMOUNT is the running sum, and most other fields get fixed "0",
            // "1", "USD" or empty values, with today's date as yyyy-MM-dd for EDATE, ADATE and
            // LDATE.
            InternationalCreditOpenDataSet.InternationalCreditOpenDataRow totalRecord = Records.NewInternationalCreditOpenDataRow() as InternationalCreditOpenDataSet.InternationalCreditOpenDataRow;

            totalRecord.RECORDF = "1";
            totalRecord.COUNTER = Convert.ToString(Records.Count);

            totalRecord.DSZLNO = "0";
            totalRecord.CORPNO = "0";

            // This is the same value GetValue returns for CTYPE when the mapping misses. USECRE,
            // CREBY, PARTSHIP and TRANSHIP below are also set to 1.
            totalRecord.CTYPE = "1";
         
            totalRecord.EDATE = DateTime.Now.ToString("yyyy-MM-dd");
            totalRecord.ADATE = DateTime.Now.ToString("yyyy-MM-dd"); 

            totalRecord.AADDR = "0";
            totalRecord.SACCOUNT = "0";
            totalRecord.SBIC = String.Empty;

            totalRecord.ANAMEADR = "0";
            totalRecord.BACCOUNT = "0";
            totalRecord.BNAMEADR = "0";
            totalRecord.CURCODE = "USD";
            totalRecord.AMOUNT = Convert.ToString(totalAmount);
            totalRecord.TOFQANDC = String.Empty;
            totalRecord.USECRE = "1";   
            totalRecord.CREBY = "1";    
            totalRecord.DRAFTAT = "1";

            totalRecord.DRAWFLAG = "D";

            totalRecord.DWAYFLAG = "1"; 
            totalRecord.DRAWBIC="1";    
            totalRecord.DRAWADR="1";
            totalRecord.PARTSHIP="1";
            totalRecord.TRANSHIP="1";
            totalRecord.SPLACE="1";
            totalRecord.AIMADDR="1";
            totalRecord.EPLACE="1";
            totalRecord.FEPLACE = String.Empty;
            totalRecord.RULE = "0";
            totalRecord.DESRULE = String.Empty; 
            totalRecord.LDATE = DateTime.Now.ToString("yyyy-MM-dd");
            totalRecord.DESGOOD = "0";
            totalRecord.DOCUMENT = "0";

            Records.AddInternationalCreditOpenDataRow(totalRecord);
        }
    }
}

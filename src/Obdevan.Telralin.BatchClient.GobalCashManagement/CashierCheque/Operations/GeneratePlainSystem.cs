/*
 * Turns imported cashier-cheque rows into output records and then appends one summary row. For
 * each input row, ToValidRecord fills every column of the typed Records table through GetValue and
 * adds the row's AMOUNT into totalAmount. GetValue sets or maps some columns and copies the rest.
 * Summarize must run after the last row, because it reads the row count and totalAmount. It builds
 * a row with RECORDF "1", while each detail row carries 2.
 */
using System;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data.DataMapper;
using Obdevan.Gab.Common.RecordUtilities;
using System.Data;
using System.Globalization;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.CashierCheque.Operations
{
    class GeneratePlainSystem : FileTransferSystem<CashierChequeDataSet.CashierChequeDataDataTable>
    {        
        /// <summary>
        /// Accumulated by ToValidRecord on this instance and read by Summarize as the summary
        /// AMOUNT.
        /// </summary>
        private long totalAmount;

        /// <summary>
        /// 生成一条记录
        /// </summary>
        /// <param name="outRecord">输出记录</param>
        /// <param name="inRecord">输入记录</param>
        /// <returns>true转换成功，否则失败</returns>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            //非法输入模式，跳过本行
            DataRow dataRow = inRecord as DataRow;

            // Input that is not a DataRow is rejected without touching totalAmount.
            if (dataRow == null)
            {
                return false;
            }

            int fieldCount = Records.Columns.Count;
            // The output columns drive the copy, so each column of Records is looked up by the
            // same name in the input row.
            for (int index = 0; index < fieldCount; index++)
            {
                String columnName = Records.Columns[index].ColumnName;
                outRecord[columnName] = GetValue(dataRow, columnName);
            }
            // GetValue has already removed '.' and ',' from AMOUNT, e.g. "1,234.50" becomes
            // "123450", which long.Parse then reads; an empty or non-numeric amount makes
            // long.Parse throw.
            totalAmount += long.Parse(outRecord["AMOUNT"].ToString(), NumberStyles.Integer);
            return true;
        }

        protected object GetValue(DataRow dataRow, string columnName)
        {
            // Column names are compared in upper case; every detail row gets RECORDF 2 and COUNTER
            // 1 whatever the input holds.
            if (columnName.ToUpper() == "RECORDF")
            {
                return 2;
            }
            else if (columnName.ToUpper() == "COUNTER")
            {
                return 1;    
            }
            else if (columnName.ToUpper() == "CURRTYPE")
            {
                // The input code is looked up in CurrencyTypeMap; a code not in the map falls back
                // to 1.
                if (dataRow[columnName] != null
                    && CashierChequeDataMapper.CurrencyTypeMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                    {
                        return CashierChequeDataMapper.CurrencyTypeMap[dataRow[columnName.ToUpper()].ToString()];
                    }
                    else
                    {
                        return 1;
                    }
            }
            else if (columnName.ToUpper() == "AMOUNT")
            {
                // Separators are removed, not parsed, so "12.5" and "1.25" both give "125"; the
                // digits are simply joined as written.
                string strTmp = dataRow[columnName.ToUpper()].ToString().Replace(".", "");
                return strTmp.Replace(",", "");
            }
            else if (columnName.ToUpper() == "PFLAG")
            {
                // Same lookup pattern as CURRTYPE, but against CashTransferMap with 2 as the
                // fallback.
                if (dataRow[columnName] != null
                    && CashierChequeDataMapper.CashTransferMap.ContainsKey(dataRow[columnName.ToUpper()].ToString()))
                {
                    return CashierChequeDataMapper.CashTransferMap[dataRow[columnName.ToUpper()].ToString()];
                }
                else
                {
                    return 2;
                }
            }
            // Any other column is copied unchanged, so the input row must have a column of that
            // name.
            return dataRow[columnName];

        }
        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader, GlobalCashAgent agent)
        {
            this.Reader =reader ;
            this.GolbalVar = agent;
        }
        public override void Summarize()
        {
            // COUNTER is read before this row is added, so it counts only the detail rows.
            CashierChequeDataSet.CashierChequeDataRow dataRow = Records.NewCashierChequeDataRow();
            dataRow.RECORDF = "1";
            dataRow.COUNTER = Convert.ToString(Records.Count);
            dataRow.DSZLNO = "0";
            dataRow.CORPNO = "0";      //委托人账号
            // SDATE and PAYDATE both take the local current date in yyyy-MM-dd form.
            dataRow.SDATE = DateTime.Now.ToString("yyyy-MM-dd");
            dataRow.SNAME = string.Empty;
            dataRow.ONAME = "0";                          //付款人名称
            dataRow.OACCOUNT = "0";                       //付款人账号
            dataRow.OCOBNAME = string.Empty;              //付款人开户行行名			(optional)
            dataRow.OCBRA = string.Empty;                 //付款人开户行行号
            dataRow.RNAME = "0";                          //收款人名称
            dataRow.RACCOUNT = "0";                       //收款人账号
            dataRow.PAIDCBRA = string.Empty;              //收款人开户行地区号
            dataRow.CURRTYPE = "001";             //币种（optional）
            dataRow.PFLAG = "2";                  //划拨方式（optional）
            dataRow.AMOUNT = Convert.ToString(totalAmount);              //金额                   
            dataRow.PAYDATE = DateTime.Now.ToString("yyyy-MM-dd");           //委托日期
            dataRow.USE = "0";                       //支付使用
            dataRow.NOTES = string.Empty;
            dataRow.ADDR = string.Empty;
            Records.AddCashierChequeDataRow(dataRow);
        }
    }
}

/*
 * Turns rows from a source table into detail rows of the domestic credit modification table, then
 * appends one trailer row. ToValidRecord copies each target column by name through GetValue, which
 * forces the record type and counter columns on detail rows. Summarize must run after all detail
 * rows are in, because it counts the rows before adding the trailer.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Data;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.Operations
{
    /// <summary>
    /// 生成文件操作接口
    /// </summary>
    class GeneratePlainSystem : FileTransferSystem<DomesticCreditModifyDataSet.DomesticCreditModifyDataDataTable>
    {
        // 构造函数
        public GeneratePlainSystem(Obdevan.Gab.Common.RecordUtilities.DataTableReader reader,GlobalCashAgent agent)
        {
            // Both values go into inherited members rather than fields of this class.
            this.Reader = reader;
            this.GolbalVar = agent;
        }

        /// <summary>
        /// 从读入的记录中生成有效记录，只有这样生成的记录才能被检查/操作
        /// </summary>
        /// <param name="inRecord">输入记录</param>
        /// <param name="outRecord">要输出的记录，你必须根据你的模板完成其生成工作</param>
        /// <returns>生成的记录是否有效，若有效，该记录会被添加</returns>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            // Anything other than a DataRow is rejected by returning false, so it never becomes an
            // output row.
            DataRow reader = inRecord as System.Data.DataRow;
            if (reader == null)
            {
                return false;
            }
            // The loop is driven by the target table's columns, so the source row needs a column
            // of the same name for every target column except RECORDF and COUNTER; otherwise the
            // DataRow indexer throws.
            int n = this.Records.Columns.Count;
            for (int i = 0; i < n; i++)
            {
                string name = this.Records.Columns[i].ColumnName;
                outRecord[name] = this.GetValue(reader, name);
            }
            return true;
        }

        protected object GetValue(System.Data.DataRow dataRow, string columnName)
        {
            // Names are compared in upper case, so "recordf" also matches. Every detail row gets
            // record type 2 and counter 1, whatever the source row holds.
            if (columnName.ToUpper() == "RECORDF")
            {
                return 2;
            }
            if (columnName.ToUpper() == "COUNTER")
            {
                return 1;
            }
            else
            {
                return dataRow[columnName];
            }
        }

        /// <summary>
        /// 处理记录汇总的接口
        /// 最常规的，有些ACH交易要求分别统计借贷记录和金额
        /// </summary>
        public override void Summarize()
        {
            DomesticCreditModifyDataSet.DomesticCreditModifyDataRow dataRow = this.Records.NewDomesticCreditModifyDataRow();
            // The trailer row is marked with record type "1", unlike the detail rows, which get 2.
            dataRow.RECORDF = "1";
            // Counts only the rows already in the table, since the trailer is added afterwards;
            // with three detail rows COUNTER becomes "3".
            dataRow.COUNTER = Convert.ToString(this.Records.Count);
            // The identifying fields and the first change group are filled with "0".
            dataRow.DSZLNO = "0";
            dataRow.CORPNO = "0";
            dataRow.ONAME = "0";
            dataRow.OCBRA = "0";
            dataRow.CAGRRENO = "0";
            dataRow.CHANGNO1 = "0";
            dataRow.BACKCON1 = "0";
            dataRow.CONTENT1 = "0";
            dataRow.CDES1 = "0";
            // Change groups two to seven are left as empty strings in the trailer.
            dataRow.CHANGNO2 = string.Empty;
            dataRow.BACKCON2 = string.Empty;
            dataRow.CONTENT2 = string.Empty;
            dataRow.CDES2 = string.Empty;
            dataRow.CHANGNO3 = string.Empty;
            dataRow.BACKCON3 = string.Empty;
            dataRow.CONTENT3 = string.Empty;
            dataRow.CDES3 = string.Empty;
            dataRow.CHANGNO4 = string.Empty;
            dataRow.BACKCON4 = string.Empty;
            dataRow.CONTENT4 = string.Empty;
            dataRow.CDES4 = string.Empty;
            dataRow.CHANGNO5 = string.Empty;
            dataRow.BACKCON5 = string.Empty;
            dataRow.CONTENT5 = string.Empty;
            dataRow.CDES5 = string.Empty;
            dataRow.CHANGNO6 = string.Empty;
            dataRow.BACKCON6 = string.Empty;
            dataRow.CONTENT6 = string.Empty;
            dataRow.CDES6 = string.Empty;
            dataRow.CHANGNO7 = string.Empty;
            dataRow.BACKCON7 = string.Empty;
            dataRow.CONTENT7 = string.Empty;
            dataRow.CDES7 = string.Empty;
            this.Records.AddDomesticCreditModifyDataRow(dataRow);
        }
    }
}

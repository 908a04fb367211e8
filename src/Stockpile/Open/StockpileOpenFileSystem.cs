/*
 * Builds the card-opening send file. ToValidRecord maps each source OpenRow into an OpenMapRow
 * detail line with RECORDF "2" and a zero amount. Summarize then appends one summary row with
 * RECORDF "1". Both take their SERNO from the shared serialNo counter, so detail rows are numbered
 * in conversion order and the summary row gets the next number. Summarize therefore belongs after
 * every detail row is converted.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.Check;
using System.Windows.Forms;
using Obdevan.Gab.Common.RecordUtilities;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.Open
{
    /// <summary>
    /// 实物开卡文件系统: OpenMap记录文件
    /// </summary>  
    class StockpileOpenFileSystem : SendFileSystemBase<OpenDataSet.OpenMapDataTable>
    {
        private int serialNo;
        public StockpileOpenFileSystem(Agent agent, DataTable table)
            : base(agent, table, ConstantInfo.StockpileOpenSendPath)
        {
            // Numbering restarts at 1 for each instance, so one instance covers one file.
            serialNo = 1;
        }

        /// <summary>
        /// 将数据库数据行转换为目的格式
        /// </summary>
        /// <param name="outRecord">目的记录</param>
        /// <param name="inRecord">原始记录</param>
        /// <returns>是否转换成功</returns>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            OpenDataSet.OpenMapRow outRow = outRecord as OpenDataSet.OpenMapRow;
            if (outRow == null)
            {
                // A false result rejects the record.
                return false;
            }

            OpenDataSet.OpenRow openMapRow = inRecord as OpenDataSet.OpenRow;
            if (openMapRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.COUNTER = "1";
            outRow.AMOUNT = "0";
            // Post-increment: the first detail row gets 1, and the counter then points at the next
            // free number.
            outRow.SERNO = serialNo++;
            //客户名称中输入的全角空格转换成半角
            outRow.CHNSNAME = openMapRow.CHNSNAME.ToUpper().Replace('\u3000',' ');
            outRow.SEX = DataMapper.SexMap[openMapRow.SEX].ToString();
            outRow.LGLDOCTP = DataMapper.CertTypeMap[openMapRow.LGLDOCTP].ToString();
            outRow.LGLDOCNO = openMapRow.LGLDOCNO;
            outRow.CARDNO = openMapRow.CARDNO;
            outRow.SUMMARY = openMapRow.SUMMARY;
            // A null or empty sales code is written as an empty string.
            if (!string.IsNullOrEmpty(openMapRow.SALECODE))
            {
                outRow.SALECODE = openMapRow.SALECODE;
            }
            else
            {
                outRow.SALECODE = string.Empty;
            }
           
            return true;
        }

        /// <summary>
        /// 增加汇总行
        /// </summary>
        public override void Summarize()
        {
            OpenDataSet.OpenMapRow sum = Records.NewOpenMapRow();

            sum.RECORDF = "1";
            // The count is taken before the summary row is added, so it covers only the detail
            // rows. For example, with 3 details, COUNTER is "3" and this row's SERNO is 4.
            sum.COUNTER = Records.Rows.Count.ToString("G");
            sum.AMOUNT = "0";
            sum.SERNO = serialNo++;
            sum.CHNSNAME = "0";
            sum.SEX = "1";//使用默认值1
            sum.LGLDOCTP = "7";
            sum.LGLDOCNO = "0";
            sum.CARDNO = "0";
            sum.SUMMARY = string.Empty;//使用默认值
            sum.SALECODE = string.Empty;//使用默认值

            this.Records.AddOpenMapRow(sum);//新增行，会触发该行改变事件
        }
    }
}

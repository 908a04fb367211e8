using System;
using System.Data;

using Stockpile.Common.Generate;

namespace Stockpile.DGSFFR
{
    /// <summary>
    /// 生成对公收费分润送银行文件，使用基类<see cref="Stockpile.Common.Generate.SendFileSystemBase{T}"/>实现生成文件操作
    /// </summary>
    internal class DGSFFRFileSystem : SendFileSystemBase<DGSFFRDataSet.DGSFFRMapDataTable>
    {
        /// <summary>
        /// 明细记录序号，自1起
        /// </summary>
        private int _serialNo = 1;

        public DGSFFRFileSystem(Agent agent, DataTable table) :
            base(agent, table, Common.ConstantInfo.DGSFFRSendPath)
        {
        }

        /// <summary>
        /// 源文件的一行转为一条明细记录：金额以分为单位，分润金额计入汇总
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            DGSFFRDataSet.DGSFFRMapRow outRow = outRecord as DGSFFRDataSet.DGSFFRMapRow;
            DGSFFRDataSet.DGSFFRRow inRow = inRecord as DGSFFRDataSet.DGSFFRRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.SERIALNO = string.Format("{0}", _serialNo++);
            outRow.COUNTER = "1";
            outRow.ACCNO = inRow.ACCNO;
            outRow.BUSCURR = inRow.BUSCURR;
            outRow.PRODID = inRow.PRODID;
            outRow.SUBPRONO = inRow.SUBPRONO;
            outRow.FEEKDNO = inRow.FEEKDNO;
            outRow.FEETYPE = inRow.FEETYPE;
            outRow.WORKDATE = inRow.WORKDATE;
            outRow.AMOUNT = ConvertAmount(inRow.AMOUNT).ToString();
            outRow.PAYACCNO = inRow.PAYACCNO;
            outRow.CURRTYPE = inRow.CURRTYPE;
            long feeAmount = ConvertAmount(inRow.FEEAMT);
            outRow.FEEAMT = feeAmount.ToString();
            TotalAmount += feeAmount;
            outRow.PAYDATE = inRow.PAYDATE;
            outRow.ZONENO = inRow.ZONENO;
            outRow.BRNO = inRow.BRNO;
            outRow.BACKUP1 = inRow.BACKUP1;
            return true;
        }

        /// <summary>
        /// 增加汇总记录(在全部明细之后)：笔数及分润总金额
        /// </summary>
        public override void Summarize()
        {
            DGSFFRDataSet.DGSFFRMapRow newRow = Records.NewDGSFFRMapRow();
            newRow.RECORDF = "1";
            newRow.SERIALNO = "0";
            newRow.COUNTER = Records.Rows.Count.ToString("G");
            newRow.AMOUNT = "0";
            newRow.FEEAMT = TotalAmount.ToString();
            Records.AddDGSFFRMapRow(newRow);
        }
    }
}

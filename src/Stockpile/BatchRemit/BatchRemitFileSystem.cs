using System.Data;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.BatchRemit
{
    /// <summary>
    /// 批量开汇款套餐送银行文件系统: BatchRemitMap记录文件
    /// </summary>
    class BatchRemitFileSystem : SendFileSystemBase<BatchRemitDataSet.BatchRemitMapDataTable>
    {
        private int serialNo;
        private string sumCardNo;

        public BatchRemitFileSystem(Agent agent, DataTable table, string sumCardNo)
            : base(agent, table, ConstantInfo.BatchRemitSendPath)
        {
            serialNo = 1;
            this.sumCardNo = sumCardNo;
        }

        /// <summary>
        /// 将源记录转换为送银行记录
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            BatchRemitDataSet.BatchRemitMapRow outRow = outRecord as BatchRemitDataSet.BatchRemitMapRow;
            BatchRemitDataSet.BatchRemitRow inRow = inRecord as BatchRemitDataSet.BatchRemitRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.COUNTER = "1";
            outRow.SERNO = serialNo++;
            outRow.OPERFLAG = inRow.OPERFLAG;
            outRow.MDCARDNO = inRow.MDCARDNO;
            outRow.PRODID = inRow.PRODID;
            outRow.VALUEDATE = inRow.VALUEDATE;
            outRow.EXFLAG = inRow.EXFLAG;
            outRow.PPSEQNO = inRow.PPSEQNO;
            outRow.SUMCARDNO = sumCardNo;
            return true;
        }

        /// <summary>
        /// 增加汇总行
        /// </summary>
        public override void Summarize()
        {
            BatchRemitDataSet.BatchRemitMapRow sum = Records.NewBatchRemitMapRow();
            sum.RECORDF = "1";
            sum.COUNTER = Records.Rows.Count.ToString("G");
            sum.SERNO = serialNo++;
            sum.OPERFLAG = string.Empty;
            sum.MDCARDNO = string.Empty;
            sum.PRODID = string.Empty;
            sum.VALUEDATE = string.Empty;
            sum.EXFLAG = string.Empty;
            sum.PPSEQNO = string.Empty;
            sum.SUMCARDNO = sumCardNo;
            Records.AddBatchRemitMapRow(sum);
        }
    }
}

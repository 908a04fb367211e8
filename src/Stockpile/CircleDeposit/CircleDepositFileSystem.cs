using System.Data;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.CircleDeposit
{
    /// <summary>
    /// 批量圈存送银行文件系统: CircleDepositMap记录文件，金额以分为单位
    /// </summary>
    class CircleDepositFileSystem : SendFileSystemBase<CircleDepositDataSet.CircleDepositMapDataTable>
    {
        private int serialNo;
        private string cardNo;

        public CircleDepositFileSystem(Agent agent, DataTable table, string cardNo)
            : base(agent, table, ConstantInfo.CircleDepositSendPath)
        {
            serialNo = 1;
            this.cardNo = cardNo;
        }

        /// <summary>
        /// 将源记录转换为送银行记录
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            CircleDepositDataSet.CircleDepositMapRow outRow = outRecord as CircleDepositDataSet.CircleDepositMapRow;
            CircleDepositDataSet.CircleDepositRow inRow = inRecord as CircleDepositDataSet.CircleDepositRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            long amount = ConvertAmount(inRow.AMOUNT);
            TotalAmount += amount;

            outRow.RECORDF = "2";
            outRow.COUNTER = "1";
            outRow.SERNO = serialNo++;
            outRow.ACCNO = inRow.ACCNO;
            outRow.AMOUNT = amount.ToString("G");
            outRow.SERIALNO = inRow.SERIALNO;
            outRow.SUMMARY = inRow.SUMMARY;
            outRow.CARDNO = cardNo;
            return true;
        }

        /// <summary>
        /// 增加汇总行：笔数及总金额
        /// </summary>
        public override void Summarize()
        {
            CircleDepositDataSet.CircleDepositMapRow sum = Records.NewCircleDepositMapRow();
            sum.RECORDF = "1";
            sum.COUNTER = Records.Rows.Count.ToString("G");
            sum.SERNO = serialNo++;
            sum.ACCNO = string.Empty;
            sum.AMOUNT = TotalAmount.ToString("G");
            sum.SERIALNO = string.Empty;
            sum.SUMMARY = string.Empty;
            sum.CARDNO = cardNo;
            Records.AddCircleDepositMapRow(sum);
        }
    }
}

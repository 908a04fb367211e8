using System.Data;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.CancelCard
{
    /// <summary>
    /// 军保卡销卡送银行文件系统: CancelCardMap记录文件
    /// </summary>
    class CancelCardFileSystem : SendFileSystemBase<CancelCardDataSet.CancelCardMapDataTable>
    {
        private int serialNo;
        private string sumCardNo;
        private string closFlag;

        public CancelCardFileSystem(Agent agent, DataTable table, string sumCardNo, string closFlag)
            : base(agent, table, ConstantInfo.CancelCardSendPath)
        {
            serialNo = 1;
            this.sumCardNo = sumCardNo;
            this.closFlag = closFlag;
        }

        /// <summary>
        /// 将源记录转换为送银行记录
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            CancelCardDataSet.CancelCardMapRow outRow = outRecord as CancelCardDataSet.CancelCardMapRow;
            CancelCardDataSet.CancelCardRow inRow = inRecord as CancelCardDataSet.CancelCardRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.COUNTER = "1";
            outRow.SERNO = serialNo++;
            outRow.CARDNO = inRow.CARDNO;
            outRow.CHNSNAME = inRow.CHNSNAME.ToUpper().Replace('\u3000', ' ');
            outRow.LGLDOCNO = inRow.LGLDOCNO;
            outRow.SUMCARDNO = sumCardNo;
            outRow.CLOSFLAG = closFlag;
            outRow.SUMMARY = inRow.SUMMARY;
            return true;
        }

        /// <summary>
        /// 增加汇总行
        /// </summary>
        public override void Summarize()
        {
            CancelCardDataSet.CancelCardMapRow sum = Records.NewCancelCardMapRow();
            sum.RECORDF = "1";
            sum.COUNTER = Records.Rows.Count.ToString("G");
            sum.SERNO = serialNo++;
            sum.CARDNO = string.Empty;
            sum.CHNSNAME = string.Empty;
            sum.LGLDOCNO = string.Empty;
            sum.SUMCARDNO = sumCardNo;
            sum.CLOSFLAG = closFlag;
            sum.SUMMARY = string.Empty;
            Records.AddCancelCardMapRow(sum);
        }
    }
}

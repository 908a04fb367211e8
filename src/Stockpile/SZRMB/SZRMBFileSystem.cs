using System.Data;
using Stockpile.Common;
using Stockpile.Common.Generate;

namespace Stockpile.SZRMB
{
    /// <summary>
    /// 个人钱包批量业务送银行文件系统: SZRMBMap记录文件，金额以分为单位
    /// </summary>
    class SZRMBFileSystem : SendFileSystemBase<SZRMBDataSet.SZRMBMapDataTable>
    {
        private int serialNo;
        private string sumCardNo;

        public SZRMBFileSystem(Agent agent, DataTable table, string sumCardNo)
            : base(agent, table, ConstantInfo.SZRMBSendPath)
        {
            serialNo = 1;
            this.sumCardNo = sumCardNo;
        }

        /// <summary>
        /// 将源记录转换为送银行记录
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            SZRMBDataSet.SZRMBMapRow outRow = outRecord as SZRMBDataSet.SZRMBMapRow;
            SZRMBDataSet.SZRMBRow inRow = inRecord as SZRMBDataSet.SZRMBRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            long amount = ConvertAmount(inRow.AMOUNT);
            TotalAmount += amount;

            outRow.RECORDF = "2";
            outRow.COUNTER = "1";
            outRow.SERNO = serialNo++;
            outRow.WALLETID = inRow.WALLETID;
            //客户名称中输入的全角空格转换成半角
            outRow.CHNSNAME = inRow.CHNSNAME.ToUpper().Replace('\u3000', ' ');
            outRow.AMOUNT = amount.ToString("G");
            outRow.SUMMARY = inRow.SUMMARY;
            outRow.SUMCARDNO = sumCardNo;
            return true;
        }

        /// <summary>
        /// 增加汇总行：笔数及总金额
        /// </summary>
        public override void Summarize()
        {
            SZRMBDataSet.SZRMBMapRow sum = Records.NewSZRMBMapRow();
            sum.RECORDF = "1";
            sum.COUNTER = Records.Rows.Count.ToString("G");
            sum.SERNO = serialNo++;
            sum.WALLETID = string.Empty;
            sum.CHNSNAME = string.Empty;
            sum.AMOUNT = TotalAmount.ToString("G");
            sum.SUMMARY = string.Empty;
            sum.SUMCARDNO = sumCardNo;
            Records.AddSZRMBMapRow(sum);
        }
    }
}

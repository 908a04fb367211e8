using System;
using System.Data;

using Stockpile.Common.Generate;

namespace Stockpile.QYKJHH
{
    /// <summary>
    /// 生成企业跨境汇款送银行文件，使用基类<see cref="Stockpile.Common.Generate.SendFileSystemBase{T}"/>实现生成文件操作。
    /// 明细记录带收款信息，汇总记录带汇款人信息、笔数及总金额。
    /// </summary>
    internal class QYKJHHFileSystem : SendFileSystemBase<QYKJHHDataSet.QYKJHHMapDataTable>
    {
        /// <summary>
        /// 明细记录序号，自1起
        /// </summary>
        private int _serialNo = 1;

        /// <summary>
        /// 汇款人汇总信息
        /// </summary>
        private QYKJHHDataSet.QYKJHHTotalRow _total;

        public QYKJHHFileSystem(Agent agent, DataTable table, QYKJHHDataSet.QYKJHHTotalRow total) :
            base(agent, table, Common.ConstantInfo.QYKJHHSendPath)
        {
            _total = total;
        }

        /// <summary>
        /// 汇款明细转为一条明细记录：金额以分为单位并计入总金额，国家(地区)及交易编码转为代码
        /// </summary>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            QYKJHHDataSet.QYKJHHMapRow outRow = outRecord as QYKJHHDataSet.QYKJHHMapRow;
            QYKJHHDataSet.QYKJHHRow inRow = inRecord as QYKJHHDataSet.QYKJHHRow;
            if (outRow == null || inRow == null)
            {
                return false;
            }

            outRow.RECORDF = "2";
            outRow.SERIALNO = string.Format("{0}", _serialNo++);
            outRow.COUNTER = "1";
            long amount = ConvertAmount(inRow.AMOUNT);
            outRow.AMOUNT = amount.ToString();
            TotalAmount += amount;
            outRow.RACNAME = inRow.RACNAME;
            outRow.RAC = inRow.RAC;
            outRow.RACADDRESS = inRow.RACADDRESS;
            outRow.COUNTRY = string.IsNullOrEmpty(inRow.COUNTRY) ? "" : DataMapper.NATIDCODEDictionary[inRow.COUNTRY].Code;
            outRow.RBANKCODE = inRow.RBANKCODE;
            outRow.RBANKCCNO = inRow.RBANKCCNO;
            outRow.RBANKNAME = inRow.RBANKNAME;
            outRow.RBANKADDRESS = inRow.RBANKADDRESS;
            outRow.AGENTBIC = inRow.AGENTBIC;
            outRow.CHARGETYPE = inRow.CHARGETYPE;
            outRow.FULLPAY = "是".Equals(inRow.FULLPAY) ? "1" : "0";
            outRow.TXCODE = string.IsNullOrEmpty(inRow.TXCODE) ? "" : DataMapper.TXCODEDictionary[inRow.TXCODE].Code;
            outRow.CONTRNO = inRow.CONTRNO;
            outRow.INVOINO = inRow.INVOINO;
            return true;
        }

        /// <summary>
        /// 增加汇总记录(在全部明细之后)：汇款人信息(币种转为代码)、笔数及总金额
        /// </summary>
        public override void Summarize()
        {
            QYKJHHDataSet.QYKJHHMapRow newRow = Records.NewQYKJHHMapRow();
            newRow.RECORDF = "1";
            newRow.SERIALNO = "0";
            newRow.COUNTER = Records.Rows.Count.ToString("G");
            newRow.AMOUNT = TotalAmount.ToString();
            newRow.CHI_SACCNAME = _total.CHI_SACCNAME;
            newRow.ENG_SACCNAME = _total.ENG_SACCNAME;
            newRow.SAC_ACCNO = _total.SAC_ACCNO;
            newRow.ACC_SCURRTYPE = string.IsNullOrEmpty(_total.ACC_SCURRTYPE) ? "" : DataMapper.CURRTYPE_CODE_Dictionary[_total.ACC_SCURRTYPE].Code;
            newRow.OUTFLAG = _total.OUTFLAG;
            newRow.RE_CURRTYPE = string.IsNullOrEmpty(_total.RE_CURRTYPE) ? "" : DataMapper.CURRTYPE_CODE_Dictionary[_total.RE_CURRTYPE].Code;
            newRow.SACADDRESS1 = _total.SACADDRESS1;
            newRow.SACADDRESS2 = _total.SACADDRESS2;
            newRow.SACADDRESS3 = _total.SACADDRESS3;
            newRow.CRTUSER = _total.CRTUSER;
            newRow.INPTELC = _total.INPTELC;
            Records.AddQYKJHHMapRow(newRow);
        }
    }
}

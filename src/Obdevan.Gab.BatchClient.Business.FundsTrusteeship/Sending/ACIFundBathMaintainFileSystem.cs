namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending
{
    using System.Data;

    /// <summary>
    /// 安心账户附加控制信息批量维护文件系统。
    /// </summary>
    internal class ACIFundBathMaintainFileSystem : SendFileSystemBase<SendDataSet.ACIFundBathMaintainDataTable>
    {
        /// <summary>
        /// 初始化ACIFundBathMaintainFileSystem的新实例。
        /// </summary>
        /// <param name="agent">关联的委托协议。</param>
        /// <param name="table">记录数据对象。</param>
        public ACIFundBathMaintainFileSystem(AgentDocument agent, DataTable table)
            : base(agent, table, "ACIFundBathMaintain.xml")
        {
        }

        /// <summary>
        /// 把输入记录生成输出记录：选择项按 DataMapper 转为代码。
        /// </summary>
        /// <returns>成功返回true，否则返回false。</returns>
        protected override bool ToValidRecord(DataRow outRecord, object inRecord)
        {
            SendDataSet.ACIFundBathMaintainRow valid_row = outRecord as SendDataSet.ACIFundBathMaintainRow;
            if (valid_row == null)
            {
                return false;
            }

            FundsTrusteeshipDataSet.ACIFundBathMaintainRow row = inRecord as FundsTrusteeshipDataSet.ACIFundBathMaintainRow;
            if (row == null)
            {
                return false;
            }

            valid_row.RECORDF = "2";
            valid_row.COUNTER = "1";
            valid_row.PRONO = row.PRONO;
            valid_row.ACCNO = row.ACCNO;
            valid_row.CURRTYPE = DataMapper.CURRTYPEMap[row.CURRTYPE];
            valid_row.OPERTYPE = DataMapper.OPERTYPEMap[row.OPERTYPE];
            valid_row.SETTYPE = DataMapper.SETTYPEMap[row.SETTYPE];
            valid_row.CTLTYPE = DataMapper.CTLTYPEMap[row.CTLTYPE];
            valid_row.PRFLAG = DataMapper.PRFLAGMap[row.PRFLAG];
            valid_row.REPACCLOF = DataMapper.RELOFTypeMp[row.REPACCLOF];
            // 对方账号类型只在本行时填写
            valid_row.REPACCTYPE = string.IsNullOrEmpty(row.REPACCTYPE) ? string.Empty : DataMapper.REPACCTYPEMap[row.REPACCTYPE];
            valid_row.RECIPACC = row.RECIPACC;
            valid_row.RECIPNAM = row.RECIPNAM;
            valid_row.RECIPBKN = row.RECIPBKN;
            valid_row.RECIPBNA = row.RECIPBNA;
            valid_row.USECHANL = string.IsNullOrEmpty(row.USECHANL) ? string.Empty : DataMapper.USECHANLMap[row.USECHANL];
            valid_row.TOTBAL = row.TOTBAL;
            valid_row.NOTES = row.NOTES;

            return true;
        }

        /// <summary>
        /// 总结：汇总记录的COUNTER为明细条数。
        /// </summary>
        public override void Summarize()
        {
            SendDataSet.ACIFundBathMaintainRow last_row = this.Records.NewACIFundBathMaintainRow();
            last_row.RECORDF = "1";
            last_row.COUNTER = this.Records.Rows.Count.ToString("G");
            last_row.PRONO = string.Empty;
            last_row.ACCNO = string.Empty;
            last_row.CURRTYPE = DataMapper.CURRTYPEMap["人民币元"];
            last_row.OPERTYPE = string.Empty;
            last_row.SETTYPE = string.Empty;
            last_row.CTLTYPE = string.Empty;
            last_row.PRFLAG = string.Empty;
            last_row.REPACCLOF = string.Empty;
            last_row.REPACCTYPE = string.Empty;
            last_row.RECIPACC = string.Empty;
            last_row.RECIPNAM = string.Empty;
            last_row.RECIPBKN = string.Empty;
            last_row.RECIPBNA = string.Empty;
            last_row.USECHANL = string.Empty;
            last_row.TOTBAL = string.Empty;
            last_row.NOTES = string.Empty;
            this.Records.AddACIFundBathMaintainRow(last_row);
        }
    }
}

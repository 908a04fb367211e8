using System;
using System.Data;
using System.IO;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Sending
{
    /// <summary>
    /// 资金托管送银行文件系统基类：从记录表读入，按 SendProfile 下的报文结构写出定长文本。
    /// </summary>
    internal abstract class SendFileSystemBase<T> : FileTransferSystem<T> where T : DataTable, new()
    {
        private long totalAmount;

        /// <summary>
        /// 明细的总金额（分）
        /// </summary>
        public long TotalAmount
        {
            get { return totalAmount; }
            protected set { totalAmount = value; }
        }

        /// <summary>
        /// 初始化文件传输系统
        /// </summary>
        /// <param name="agent">委托协议（报文的全局字段）</param>
        /// <param name="table">记录数据</param>
        /// <param name="xmlName">报文结构文件名</param>
        protected SendFileSystemBase(AgentDocument agent, DataTable table, string xmlName)
        {
            this.GolbalVar = agent;
            Reader = new Obdevan.Gab.Common.RecordUtilities.DataTableReader() { DataTable = table };
            RecordXml = Path.Combine(ConstantPaths.SendProfileStructurePath, xmlName);
        }

        /// <summary>
        /// 明细的业务流水号（COUNTER）按加入顺序编为1、2、3……，不能相同且必须连续
        /// </summary>
        protected override DataRow ImportRecord(object record)
        {
            DataRow row = base.ImportRecord(record);
            if (row != null)
            {
                row["COUNTER"] = this.Records.Rows.Count.ToString("G");
            }
            return row;
        }

        /// <summary>
        /// 将字符串金额转换为以分为单位，如“123.3”为12330
        /// </summary>
        protected long ConvertAmount(string amount)
        {
            return Int64.Parse(((decimal.Parse(amount)).ToString("F2")).Replace(".", string.Empty));
        }
    }
}

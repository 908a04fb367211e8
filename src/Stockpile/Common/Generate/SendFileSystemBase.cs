/*
 * Base class for building outgoing record files. The constructor hands the base class the agent, a
 * reader over the source table and the XML layout path. ValidCount is the current row count of
 * Records. TotalAmount can be set only by subclasses. ConvertAmount turns decimal amount text into
 * whole cents.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Stockpile.Common.Generate
{
    internal abstract class SendFileSystemBase<T> : FileTransferSystem<T> where T : DataTable,new()
    {
        #region 属性

        /// <summary>
        /// 发送记录条数
        /// </summary>
        public int ValidCount
        {
            get { return this.Records.Rows.Count; }
        }

        /// <summary>
        /// 拼记录的总金额
        /// </summary>

        public long TotalAmount
        {
            get { return totalAmount; }
            protected set { totalAmount = value; }
        }
        #endregion

        private long totalAmount;

        /// <summary>
        /// 初始化文件传输系统
        /// </summary>
        public SendFileSystemBase(Agent agent, DataTable table, string xmlFilePath)
        {
            this.GolbalVar = agent;
            Reader = new Obdevan.Gab.Common.RecordUtilities.DataTableReader() { DataTable = table };
            RecordXml = xmlFilePath;
        }

        /// <summary>
        /// 将字符串类型的金额转换成以分为单位的形式
        /// </summary>
        /// <param name="amount">字符串类型的金额，可以是“123.3”，例如“123.3”将会被格式化为“12330”</param>
        protected long ConvertAmount(string amount)
        {
            // The amount is formatted to two decimals and the point is dropped. For example,
            // "123.3" becomes "123.30", then "12330"; "5" becomes "5.00", then 500.
            return Int64.Parse(((decimal.Parse(amount)).ToString("F2")).Replace(".", string.Empty));
        }
    }
}

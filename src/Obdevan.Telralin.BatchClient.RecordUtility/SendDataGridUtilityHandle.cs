using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.RecordUtility
{
    /// <summary>
    /// 表格录入记录转送银行文件：Read读出有效记录（ReadToValid），Summerize加汇总记录，
    /// Write用写入器逐条写出。写入器的记录结构与全局量（单位信息）由调用者设置。
    /// </summary>
    /// <typeparam name="TTable">记录表</typeparam>
    /// <typeparam name="TRow">记录行</typeparam>
    /// <typeparam name="TAgent">单位信息</typeparam>
    /// <typeparam name="TSchema">记录格式</typeparam>
    public abstract class SendDataGridUtilityHandle<TTable, TRow, TAgent, TSchema>
        where TTable : DataTable, new()
        where TRow : DataRow
    {
        private readonly IRecordReader recordReader;
        private readonly IRecordWriter recordWriter;
        private readonly TTable validRecords = new TTable();

        protected SendDataGridUtilityHandle(IRecordReader reader, IRecordWriter writer)
        {
            recordReader = reader;
            recordWriter = writer;
        }

        public IRecordReader RecordReader
        {
            get { return recordReader; }
        }

        public IRecordWriter RecordWriter
        {
            get { return recordWriter; }
        }

        /// <summary>
        /// 有效记录（Summerize之后含汇总记录）
        /// </summary>
        public TTable ValidRecords
        {
            get { return validRecords; }
        }

        /// <summary>
        /// 每读出一条记录时
        /// </summary>
        public event EventHandler ReadProgress;

        protected void DoReadProgress()
        {
            if (ReadProgress != null)
            {
                ReadProgress(this, EventArgs.Empty);
            }
        }

        protected void SaveRecord(TRow row)
        {
            if (row.Table == validRecords)
            {
                validRecords.Rows.Add(row);
            }
            else
            {
                validRecords.ImportRow(row);
            }
        }

        /// <summary>
        /// 读取有效记录，返回有效记录数
        /// </summary>
        public int Read()
        {
            validRecords.Clear();
            return ReadToValid();
        }

        protected abstract int ReadToValid();

        /// <summary>
        /// 加汇总记录
        /// </summary>
        public abstract void Summerize();

        /// <summary>
        /// 写出全部有效记录，返回写出的记录数
        /// </summary>
        public int Write()
        {
            int result = 0;
            recordWriter.Begin();
            try
            {
                foreach (DataRow row in validRecords.Rows)
                {
                    if (recordWriter.Write(row))
                    {
                        result++;
                    }
                }
            }
            finally
            {
                recordWriter.Close();
            }
            return result;
        }
    }
}

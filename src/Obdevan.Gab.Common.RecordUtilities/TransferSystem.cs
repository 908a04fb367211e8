/*
 * Runs a two-phase transfer. Read pulls raw records from an IRecordReader, validates each through
 * an optional IRecordChecker and converts accepted ones into rows of an in-memory table; Write
 * pushes every row of that table to an IRecordWriter. The record structure and global object are
 * held here and forwarded to the writer whenever either side changes, so they can be assigned
 * before or after the writer. Subclasses supply the conversion in ToValidRecord and may hook the
 * read, write and error notifications, and FileTransferSystem adds a lazily created file writer
 * and its file name.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.RecordUtilities.Entities;
using System.ComponentModel;
using Obdevan.Gab.Common.Utility;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 转换系统
    /// </summary>
    /// <typeparam name="TData"></typeparam>
    public abstract class TransferSystem<TData> where TData : DataTable, new()
    {
        /// <summary>
        /// 写入器
        /// </summary>
        IRecordWriter writer;
        /// <summary>
        /// 读取器
        /// </summary>
        IRecordReader reader;
        /// <summary>
        /// 检查器
        /// </summary>
        IRecordChecker checker;
        /// <summary>
        /// 记录结构
        /// </summary>
        RecordStucture recordStucture;
        /// <summary>
        /// 全局变量
        /// </summary>
        object golbalVar;

        /// <summary>
        /// 写入器
        /// </summary>
        public virtual IRecordWriter Writer
        {
            get
            {
                return writer;
            }
            set
            {
                Guard.ArgumentNotNull(value, "value");
                writer = value;
                // Copies the current structure and global object into the new writer, overwriting
                // values already set on it, even with null when none is set here.
                writer.RecordStucture = this.recordStucture;
                writer.GolbalVar = this.golbalVar;
            }
        }
        /// <summary>
        /// 读取器
        /// </summary>
        public IRecordReader Reader
        {
            get { return reader; }
            set { Guard.ArgumentNotNull(value, "value"); reader = value; }
        }
        /// <summary>
        /// 记录
        /// </summary>
        TData records = new TData();
        /// <summary>
        /// 记录
        /// </summary>
        public TData Records
        {
            get { return records; }
            // Replacing the table changes what Read fills and what Write sends; Read clears
            // whichever table is current.
            set { records = value; }
        }
        /// <summary>
        /// 检查器
        /// </summary>
        public IRecordChecker Checker
        {
            get { return checker; }
            set
            {
                Guard.ArgumentNotNull(value, "value");
                checker = value;
                // Each assignment adds this handler to the checker; a previously assigned checker
                // keeps its subscription, and assigning the same checker twice makes OnFindError
                // run twice per error.
                value.FindError += OnFindError;
            }
        }

        /// <summary>
        /// 输出记录结构
        /// </summary>
        public RecordStucture RecordStucture
        {
            get
            {
                return recordStucture;
            }
            set
            {
                Guard.ArgumentNotNull(value, "value");
                recordStucture = value;
                if (writer != null)
                {
                    // The writer receives the new structure at once; without a writer, the
                    // structure is passed on when one is assigned.
                    writer.RecordStucture = value;
                }
            }
        }

        /// <summary>
        /// 获取或设置记录结构
        /// </summary>
        public string RecordXml
        {
            get
            {
                if (recordStucture == null) return string.Empty;
                // Reports the path recorded by RecordStucture.ReadFrom, which is null for a
                // structure assigned in code.
                return recordStucture.XmlPath;

            }
            set
            {
                // Load errors surface as RecordExpcetion from ReadFrom and leave the current
                // structure unchanged.
                RecordStucture = RecordStucture.ReadFrom(value);
            }
        }

        /// <summary>
        /// 全局变量
        /// </summary>
        public virtual object GolbalVar
        {
            get
            {
                return golbalVar;
            }
            set
            {
                golbalVar = value;
                // Null is stored here but not pushed to the writer, which keeps its previous
                // global object until a writer is assigned again.
                if (value != null && writer != null)
                {
                    writer.GolbalVar = value;
                }
            }
        }

        /// <summary>
        /// 当读取开始执行时
        /// </summary>
        public event EventHandler<RecordEventArgs> ReadingRecord;

        /// <summary>
        /// 当读取写入执行时
        /// </summary>
        public event EventHandler<RecordEventArgs> WritingRecord;


        /// <summary>
        /// 读取文件
        /// </summary>
        /// <returns></returns>
        public virtual int Read()
        {
            // Runs without a worker, so there is no progress reporting and no cancellation.
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            return Read(null, e);
        }

        /// <summary>
        /// 读取文件
        /// </summary>
        /// <returns></returns>
        public virtual int Read(BackgroundWorker worker, DoWorkEventArgs e)
        {
            if (reader == null)
            {
                throw new RecordExpcetion("reader is not set");
            }

            // Earlier rows are removed first, so each Read replaces the table's contents rather
            // than appending.
            records.Clear();
            object record;
            int result = 0;
            // The result of Begin is not checked; a reader that returns null at once yields zero
            // records.
            reader.Begin();
            // The loop stops at the reader's null end marker or when the worker asks to cancel;
            // since the cancellation test runs after ReadLine, the record just read is dropped.
            while ((record = reader.ReadLine()) != null && (worker == null || (!worker.CancellationPending)))
            {
                if (worker != null && worker.WorkerReportsProgress)
                {
                    // The zero-based record index is passed as the percentage argument of
                    // ReportProgress.
                    worker.ReportProgress(result, record);
                }
                RecordEventArgs arg = new RecordEventArgs(string.Empty, result, record);
                OnReadingRecord(arg);

                // The checker gets the same index and record, and its FindError handlers set
                // Cancel on this parameter.
                CheckParameter param = new CheckParameter(result, record);

                bool error = this.HasError(param);
                if (error)
                {
                    // A failing record is never imported; it ends the loop only when a handler
                    // asked to cancel, and it is then left out of the count.
                    if (param.Cancel)
                        break;
                }
                else
                {
                    ImportRecord(record);
                }
                // The count includes records that failed validation without cancelling and records
                // ToValidRecord rejected, so it can exceed the number of rows added.
                result++;
            }
            return result;
        }

        /// <summary>
        /// 写入到文件中
        /// </summary>
        /// <param name="worker"></param>
        /// <param name="e"></param>
        /// <returns>写入的记录数</returns>
        public virtual int Write(BackgroundWorker worker , DoWorkEventArgs e)
        {
            int total = this.records.Rows.Count;
            int result = 0;
            // Requires a writer; FileTransferSystem creates one on first access to FileWriter or
            // FileName.
            writer.Begin();

            for (int j = 0; j < total; j++)
            {
                // Cancellation is checked before each row, so rows already written stay written.
                if ( worker!=null&&worker.CancellationPending )
                {
                    break;
                }
                DataRow record = records.Rows[j];

                RecordEventArgs arg = new RecordEventArgs(string.Empty, j, record);

                OnWritingRecord(arg);
                // Only rows the writer accepts count toward the result.
                if (WriteRecord(record))
                {
                    result++;
                }

                if (worker!=null&&worker.WorkerReportsProgress)
                {
                    worker.ReportProgress(j, record);
                }
            }

            // Close runs after the loop even when cancelled, but not when a write throws.
            writer.Close();
            return result;
        }

        /// <summary>
        /// 写入到文件中
        /// </summary>
        public virtual int Write()
        {
            DoWorkEventArgs e = new DoWorkEventArgs(null);
            return Write(null, e);
        }
        /// <summary>
        /// 合计信息
        /// </summary>
        public virtual void Summarize()
        {

        }

        #region 事件区

        /// <summary>
        /// 在发生错误时(入口)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        protected virtual void OnFindError(object sender, RecordEventArgs e)
        {
            // A subclass can set e.Cancel in OnAfterFindError to stop Read, since
            // RecordCheckerBase copies Cancel back into the CheckParameter after raising the
            // event.
            OnAfterFindError(e);
        }

        /// <summary>
        /// 在发生错误之后
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnAfterFindError(RecordEventArgs e)
        {

        }

        /// <summary>
        /// 判断当前的记录是否有未通过验证的部分
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        protected virtual bool HasError(CheckParameter e)
        {
            // With no checker every record passes.
            return checker != null && (!checker.Check(e));
        }
        #endregion

        #region 转换方法区

        /// <summary>
        /// 从内存中的记录到用户自定义记录
        /// </summary>
        /// <param name="outRecord"></param>
        /// <param name="inRecord"></param>
        /// <returns></returns>
        protected abstract bool ToValidRecord(DataRow outRecord, object inRecord);

        #endregion

        #region 信息处理区


        /// <summary>
        /// 导入记录
        /// </summary>
        /// <param name="record">原始记录</param>
        protected virtual DataRow ImportRecord(object record)
        {
            // The row comes from the current table so it carries its columns; it is added only
            // when ToValidRecord returns true, otherwise null is returned and nothing is added.
            DataRow outRecord = this.records.NewRow();
            if (ToValidRecord(outRecord, record))
            {
                records.Rows.Add(outRecord);
                return outRecord;
            }
            return null;
        }
        #endregion

        #region 读写事件区

        /// <summary>
        /// 读取的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnReadingRecord(RecordEventArgs e)
        {
            if (ReadingRecord != null)
            {
                ReadingRecord(this, e);
            }
        }
        /// <summary>
        /// 写入的事件
        /// </summary>
        /// <param name="e"></param>
        protected virtual void OnWritingRecord(RecordEventArgs e)
        {
            if (WritingRecord != null)
            {
                WritingRecord(this, e);
            }
        }

        /// <summary>
        /// 写入记录
        /// </summary>
        /// <param name="row"></param>
        /// <returns></returns>
        protected virtual bool WriteRecord(DataRow row)
        {
            return writer.Write(row);
        }
        #endregion

    }

    /// <summary>
    /// 文件导入导出类
    /// </summary>
    /// <typeparam name="TData"></typeparam>
    public abstract class FileTransferSystem<TData> : TransferSystem<TData> where TData : DataTable, new()
    {
        /// <summary>
        /// 文件写入器
        /// </summary>
        public FileRecordWriter FileWriter
        {

            get
            {
                // Creating the writer through the Writer setter also pushes the current structure
                // and global object into it.
                if (Writer == null)
                {
                    Writer = new FileRecordWriter();
                }
                // Returns null when Writer holds a writer of another type.
                return (Writer as FileRecordWriter);
            }
            set
            {
                Writer = value;
            }
        }

        /// <summary>
        /// 文件名转存
        /// </summary>
        public string FileName
        {
            get
            {
                // Reading or setting the file name creates the file writer if none exists yet.
                return FileWriter.FileName;
            }
            set
            {
                FileWriter.FileName = value;
            }
        }
    }
}

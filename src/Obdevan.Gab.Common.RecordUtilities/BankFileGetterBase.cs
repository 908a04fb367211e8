/*
 * Reads a fixed-layout text file into a typed DataTable and leaves the layout itself to
 * subclasses. GetFrom checks the path, lets the subclass parse the file name, then reads the file
 * line by line in the current encoding. Each non-blank line is re-encoded to bytes and sent either
 * to the subclass's sum reader or, past the NeedFilter check, to the subclass's detail reader,
 * which fills a fresh row. Rows pile up in the one table the instance holds, and nothing here
 * clears it, so reading several files through one instance appends their details.
 */
using System;
using System.Text;
using System.Data;
using System.IO;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 银行文件基础
    /// </summary>
    public abstract class BankFileGetterBase<T> : IBankFileGetter<T> where  T:DataTable, new ()
    {
        /// <summary>
        /// 只读取摘要信息
        /// </summary>
        bool onlyReadSum = false;

        /// <summary>
        /// 预读取文件名中的信息
        /// </summary>
        protected abstract void ReadFileNameInformation(string file);

        /// <summary>
        /// 验证给出的行信息是否是一个合计信息
        /// </summary>
        /// <param name="valueOfLine">行的字节</param>
        /// <param name="numberOfLine">行号</param>
        /// <returns></returns>
        protected abstract bool IsSum(byte[] valueOfLine, int numberOfLine);

        /// <summary>
        /// 读取合计信息
        /// </summary>
        /// <param name="valueOfLine">行的字节</param>
        /// <param name="numberOfLine">行号</param>
        protected abstract void ReadSumInformations(byte[] valueOfLine, int numberOfLine);

        /// <summary>
        /// 读取明细信息
        /// </summary>
        /// <param name="row"></param>
        /// <param name="valueOfLine"></param>
        /// <param name="numberOfLine"></param>
        /// <returns></returns>
        protected abstract bool GetDetailInformations(DataRow row, byte[] valueOfLine, int numberOfLine);

        /// <summary>
        /// 存储数据的数据表
        /// </summary>
        T dataTable = new T();

        /// <summary>
        /// 表示文件读取后的数据
        /// </summary>
        public T DataTable
        {
            get {
                return dataTable;
            }
        }

        /// <summary>
        /// 默认的文件编码为GB18030
        /// </summary>
        Encoding encoding = Encoding.GetEncoding ("gb18030");

        /// <summary>
        /// 读取文件时或文件获取字节的编码
        /// </summary>
        public virtual Encoding Encoding
        {
            get {
                return encoding;
            }
            set {
                // Null is refused because every line is decoded and re-encoded with this value;
                // GetRecordInformation reads the backing field directly, so overriding this
                // property does not change how the file is read.
                Guard.ArgumentNotNull(value, "value");
                encoding = value;
            }
        }

        /// <summary>
        /// 从文件获取信息
        /// </summary>
        /// <param name="file"></param>
        public virtual void GetFrom(string file)
        {
            Guard.ArgumentNotNull(file, "file");
            Guard.FileExists (file ); 
            // File-name information is parsed before the file is opened, so an exception there
            // ends the call before any line is read.
            ReadFileNameInformation(file);
            GetRecordInformation(file);
        }

        /// <summary>
        /// 读取文件中的记录信息
        /// </summary>
        /// <param name="file"></param>
        protected virtual void GetRecordInformation(string file)
        {
            // The default is GB18030, where common Chinese characters take two bytes each, so byte
            // offsets used later depend on which encoding decodes and re-encodes the line.
            using (StreamReader reader = new StreamReader(file, encoding))
            {
                string line = string.Empty;
                int lineNumber = 0;
                while ((line = reader.ReadLine()) != null)
                {
                    // The counter also advances on blank lines, so reported numbers match physical
                    // lines in the file, starting at 1.
                    lineNumber++;
                    if (line.Trim().Length > 0)
                    {
                        // A rejected line aborts the whole read with RecordExpcetion; rows added
                        // from earlier lines stay in the table.
                        if (this.IsLineAccepted(line, lineNumber))
                            this.GetRecordInformation(line, lineNumber);
                        else
                            throw new RecordExpcetion(string.Format(System.Globalization.CultureInfo.InvariantCulture, "line {0} is not correct", lineNumber));
                    }
                }
            }
        }

        /// <summary>
        /// 只读取合计信息
        /// </summary>
        public bool OnlyReadSum
        {
            get { return onlyReadSum; }
            set { onlyReadSum = value; }
        }

        /// <summary>
        /// 判断给出的行是否满足条件，如果还是空白，此方法需重写
        /// </summary>
        /// <param name="valueOfLine">行的字节</param>
        /// <param name="numberOfLine">行号</param>
        /// <returns></returns>
        protected virtual bool IsLineAccepted(string valueOfLine, int numberOfLine)
        {
            return true;
        }

        /// <summary>
        /// 读取值的拆分
        /// </summary>
        /// <param name="valueOfLine"></param>
        /// <param name="numberOfLine"></param>
        protected virtual void GetRecordInformation(string valueOfLine, int numberOfLine)
        {
            // The line is turned back into bytes so that field positions count bytes, not
            // characters: under GB18030 a line starting with two Chinese characters puts the next
            // field at byte 4, not character 2.
            byte[] valueOfL = encoding.GetBytes(valueOfLine);
            // Sum lines are read even when OnlyReadSum is set, because the filter sits only on the
            // detail path.
            if (IsSum(valueOfL, numberOfLine))
            {
                ReadSumInformations(valueOfL, numberOfLine);
                return;
            }
            GetDetailInformations(valueOfL, numberOfLine);
        }

        /// <summary>
        /// 是否需要过滤值, 虚方法，
        /// </summary>
        /// <param name="valueOfLine"></param>
        /// <param name="numberOfLine"></param>
        /// <returns></returns>
        protected virtual bool NeedFilter(byte[] valueOfLine, int numberOfLine)
        {
            // 只读取合计时过滤明细
          if (        onlyReadSum )
            {
                return true;
            }

          return false;
        }
        /// <summary>
        /// 读取明细信息
        /// </summary>
        /// <param name="valueOfLine"></param>
        /// <param name="numberOfLine"></param>
        protected virtual void GetDetailInformations(byte[] valueOfLine, int numberOfLine)
        {
            // Filtering happens before a row is created, so skipped detail lines never touch the
            // table.
            if (NeedFilter(valueOfLine, numberOfLine))
            {
                return;
            }
            DataRow row = dataTable.NewRow();
            // The row is attached only when the subclass reports success; otherwise it is dropped
            // without being added.
            if (GetDetailInformations(row, valueOfLine, numberOfLine))
            {
                dataTable.Rows.Add(row);
            }
        }
    }
}

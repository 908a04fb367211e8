using System;
using System.Collections;
using System.IO;
using ZenveRex;

namespace BatchClient.Reader
{
	/// <summary>
	/// FileReader 代表文件读取器，如清算返回读取器
	/// </summary>
	internal abstract class FileReader
	{
		/// <summary>
		/// default constructor
		/// </summary>
		protected FileReader()
		{
		}

        /// <summary>
        /// 标识数据库表名
        /// </summary>
        private string tableName;
        /// <summary>
        /// 标识文件读取
        /// </summary>
        private StreamReader streamReader;

        /// <summary>
        /// 标识数据库表名
        /// </summary>
        protected string TableName
        {
            get { return this.tableName; }
            set { this.tableName = value; }
        }

        /// <summary>
        /// 标识文件读取
        /// </summary>
        protected StreamReader StreamReader
        {
            get
            {
                return this.streamReader;
            }
            set
            {
                this.streamReader = value;
            }
        }

        /// <summary>
        /// 判断是否为合计记录
        /// </summary>
        /// <param name="str">一行记录</param>
        /// <returns>是否为合计记录</returns>
        protected abstract bool IsSumRecord(byte[] str);

        /// <summary>
        /// 读出流水号
        /// </summary>
        /// <param name="str">记录</param>
        /// <returns>流水号</returns>
        protected abstract int ReadSerialNo(byte[] str);

        /// <summary>
        /// 判断是否是工行系统记录(用于建行)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        protected abstract bool IsOBDEVANRecord(byte[] str);

        /// <summary>
        /// 打开文件, 同时设置streamReader指向文件
        /// </summary>
        /// <param name="file">文件名</param>
        protected void OpenFile(string file)
        {
            this.streamReader = new StreamReader(file, Constant.AppConstant.AppEncoding);
        }

        /// <summary>
        /// 关闭文件
        /// </summary>
        protected void CloseFile()
        {
            // Guards against a call before OpenFile has set the reader.
            if (this.streamReader != null)
            {
                this.streamReader.Close();
            }
        }

        /// <summary>
        /// 重载记录
        /// </summary>
        /// <param name="action">返回文件还是交易文件</param>
        /// <returns>一个用SerialNo作为key，一行记录作为value的列表</returns>
        protected SortedList ReloadRecord(FileAction action)
        {
            SortedList reloadRec = new SortedList();
            string rec;
            // Reading stops at the first blank or whitespace-only line as well as at end of file,
            // so any records after a blank line are never loaded.
            while ((rec = this.streamReader.ReadLine()) != null && rec.Trim().Length > 0)
            {
                // Lengths are checked in encoded bytes, not characters, so a line with multibyte
                // characters has a different length here than its string length.
                byte[] recBytes = Constant.AppConstant.AppEncoding.GetBytes(rec);
                if (action == FileAction.Return)
                {
                    // Return files accept only these exact byte lengths; any line of another
                    // length is skipped without error.
                    if (recBytes.Length == 201 || recBytes.Length == 546 || recBytes.Length == 535
                        || recBytes.Length == 2058 || recBytes.Length == 1099 || recBytes.Length == 606
                        || recBytes.Length == 1918 || recBytes.Length == 1917)
                    {
                        //do nothing
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (action == FileAction.Send)
                {
                    // Send files accept a different set of byte lengths; 546, 606 and 1918
                    // are valid in both kinds of file.
                    if (recBytes.Length == 319 || recBytes.Length == 156 || recBytes.Length == 546 
                        || recBytes.Length == 263 || recBytes.Length == 1907  || recBytes.Length == 606
                        || recBytes.Length == 1918)
                    {
                        //do nothing
                    }
                    else
                    {
                        continue;
                    }
                }
                // Summary lines are left out of the result; LoadSumRecord reads them separately.
                if (!IsSumRecord(recBytes))
                {
                    int no = ReadSerialNo(recBytes);
                    // On a duplicate serial number the first line wins and later lines are
                    // dropped, because SortedList.Add would throw on a repeated key.
                    if (reloadRec.IndexOfKey(no) < 0)
                    {
                        reloadRec.Add(no, recBytes);
                    }
                }
            }
            // The SortedList is ordered by serial number, not by the order of lines in the file.
            return reloadRec;
        }

        /// <summary>
        /// 根据银行标记读取合计记录
        /// </summary>
        /// <param name="flag">银行标记</param>
        /// <returns>记录</returns>
        protected byte[] LoadSumRecord(BankFlag flag)
        {
            string line; 
            // Like ReloadRecord, this stops at the first blank line and continues from the
            // reader's current position, so a summary line already read past is not found.
            while ((line = this.streamReader.ReadLine()) != null && line.Trim().Length > 0)
            {
                byte[] bLine = Constant.AppConstant.AppEncoding.GetBytes(line);
                // A summary line matches only when its IsOBDEVANRecord result equals whether the
                // flag is OBDEVAN; for any other flag it must be a non-OBDEVAN line.
                if (IsSumRecord(bLine) && (IsOBDEVANRecord(bLine) == (flag == BankFlag.OBDEVAN)))
                {
                    return bLine;
                }
            }
            // Null means no matching summary line was found before end of file or a blank line.
            return null;
        }
	}
}

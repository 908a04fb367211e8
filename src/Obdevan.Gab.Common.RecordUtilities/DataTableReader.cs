/*
 * Presents the rows of an in-memory DataTable through the record-reader interface, one DataRow per
 * ReadLine call. A single cursor, reset by Begin and advanced by ReadLine, tracks the position,
 * and a null return marks the end.
 */
using System;
using System.Linq;
using System.Data;


namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 从数据表中读取数据行的读取表
    /// </summary>
    public class DataTableReader : IRecordReader
    {
        /// <summary>
        /// 数据表
        /// </summary>
        DataTable dataTable;
        /// <summary>
        /// 当前行
        /// </summary>
        int currentRow = 0;

        /// <summary>
        /// 数据表
        /// </summary>
        public DataTable DataTable
        {
            get {
                return dataTable;
            }
            set {
                dataTable = value;
            }
        }

        #region IRecordReader 成员

        /// <summary>
        /// 读取文件行
        /// </summary>
        /// <returns></returns>
        public object ReadLine()
        {
            if (dataTable == null)
            {
                // Reading without a table throws, while Begin only returns false in that case.
                throw new RecordExpcetion ( "dataTable is not set" );
            }
            if (currentRow < dataTable.Rows.Count)
            {
                // The row count is checked on each call, so rows added to the table beyond the
                // cursor are still returned.
                return dataTable.Rows[currentRow++];
            }
            return null;
        }

        /// <summary>
        /// 关闭读取器
        /// </summary>
        public void Close()
        {
            
        }

        /// <summary>
        /// 开始读取
        /// </summary>
        /// <returns></returns>
        public bool Begin()
        {
            if (dataTable==null)
            {
                return false;
            }
            // Begin has to be called again to reread the table; the cursor is not reset after the
            // end is reached.
            currentRow = 0;
            return true;
        }
        /// <summary>
        /// 读取总的记录数
        /// </summary>
        public int TotalLines
        {
            get {
                if ( dataTable != null )
                {
                    return dataTable.Rows.Count;
                }
                return 0;
            }
        }
        #endregion
    }
}

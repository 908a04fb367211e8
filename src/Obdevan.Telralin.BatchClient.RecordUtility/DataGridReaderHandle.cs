using System;
using System.Data;
using System.Windows.Forms;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.RecordUtility
{
    /// <summary>
    /// 表格数据读取：按行读出DataGridView中录入的记录，每个记录列取同名表格列的值
    /// （子类重写GetValue做代码转换）。表格末尾的新增行不读。
    /// </summary>
    /// <typeparam name="TTable">记录表</typeparam>
    /// <typeparam name="TRow">记录行</typeparam>
    public abstract class DataGridReaderHandle<TTable, TRow> : IRecordReader
        where TTable : DataTable, new()
        where TRow : DataRow
    {
        private readonly DataGridView currentData;
        private int currentRecord;

        protected DataGridReaderHandle(DataGridView data)
        {
            currentData = data;
        }

        /// <summary>
        /// 录入数据的表格
        /// </summary>
        public DataGridView CurrentData
        {
            get { return currentData; }
        }

        /// <summary>
        /// 当前读取的表格行号（0起）
        /// </summary>
        public int CurrentRecord
        {
            get { return currentRecord; }
        }

        /// <summary>
        /// 当前行中列名为columnName的单元格的文字（去掉前后空格）；表格没有该列或单元格为空时为空串
        /// </summary>
        protected virtual object GetValue(string columnName)
        {
            if (!currentData.Columns.Contains(columnName))
            {
                return string.Empty;
            }
            object value = currentData[columnName, currentRecord].Value;
            return value == null ? string.Empty : value.ToString().Trim();
        }

        /// <summary>
        /// 把当前表格行读入row（row所在表的每一列），然后移到下一行；已无数据行时返回false
        /// </summary>
        public bool ReadLine(TRow row)
        {
            if (currentRecord >= TotalLines)
            {
                return false;
            }
            foreach (DataColumn column in row.Table.Columns)
            {
                row[column] = GetValue(column.ColumnName) ?? DBNull.Value;
            }
            currentRecord++;
            return true;
        }

        #region IRecordReader 成员

        public object ReadLine()
        {
            TRow row = (TRow)new TTable().NewRow();
            return ReadLine(row) ? row : null;
        }

        /// <summary>
        /// 录入的数据行数（不含新增行）
        /// </summary>
        public int TotalLines
        {
            get { return currentData.AllowUserToAddRows ? currentData.Rows.Count - 1 : currentData.Rows.Count; }
        }

        public bool Begin()
        {
            currentData.EndEdit();
            currentRecord = 0;
            return true;
        }

        public void Close()
        {
        }

        #endregion
    }
}

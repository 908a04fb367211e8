/*
 * Wraps an inner Excel editor opened on one file and passes reads, sheet listing, sheet selection,
 * row counts and saving through to it after checking arguments. Row and column positions are
 * 1-based. Close releases the inner editor, after which GetSheetsName, SetCurrentSheetByName and
 * TotalLines fall back to null, doing nothing and 0.
 */
using System;

namespace Obdevan.Telralin.BatchClient.Common
{
    /// <summary>
    /// 处理excel文件格式
    /// 重写ExcelEditor的几个公用方法
    /// </summary>
	public class ExcelEditor
	{
        public const int SheetMaxRows=65536;
        private string excelFileName = String.Empty;
        private Gab.Common.Excel.ExcelEditor excelEditor;

        /// <summary>
        ///  初始化类实例
        /// </summary>
        /// <param name="fileName">文件路径</param>
        public ExcelEditor(string fileName)
        {
            // Names made only of whitespace are rejected too, since "  " trims to length 0.
            if (fileName == null || fileName.Trim().Length == 0)
            {
                throw new ArgumentNullException("fileName");
            }
            excelFileName = fileName;//电子表原始文件名称；

            // The inner editor is created once here and shared by every member until Close.
            excelEditor = new Gab.Common.Excel.ExcelEditor(fileName);
        }

        /// <summary>
		/// 读取指定单元格的数据(数值或字符串)
		/// </summary>
		/// <param name="row">整数行坐标(数据从第一行开始,传入的范围从1开始)</param>
		/// <param name="column">整数列坐标(数据从第一列开始,传入的范围从1开始)</param>
		/// <returns>返回单元格数据</returns>
		public string ReadData(int row, int column)
		{
            if (row <= 0) { throw new ArgumentOutOfRangeException("row"); }
            if (column <= 0) { throw new ArgumentOutOfRangeException("column"); }


            return excelEditor.ReadData(row, column);

		}

        /// <summary>
        /// Returns an object[] of the columnCount cells that run rightward along one row from
        /// startColumn. For example, startRow 2, startColumn 3 and columnCount 3 read cells (2,3),
        /// (2,4) and (2,5).
        /// </summary>
        public object ReadLineData(int startRow, int startColumn, int columnCount)
        {
            if (startRow <= 0) { throw new ArgumentOutOfRangeException("row"); }
            if (startColumn <= 0) { throw new ArgumentOutOfRangeException("column"); }
            if (columnCount == 0) { throw new ArgumentOutOfRangeException("columnCount"); }
            if (startRow == -1 || startColumn == -1) { throw new OverflowException("偏移溢出。"); }
            object[] o = new object[columnCount];
            for (int i = 0; i < columnCount; i++)
            {
                // Each cell is read on its own through the inner editor, so the cost grows with
                // columnCount.
                o[i] = excelEditor.ReadData(startRow, startColumn + i);
            }
            return o;
        }

        /// <summary>
        /// 获取当前EXCEL中工作表的名称
        /// </summary>
        public string[] GetSheetsName()
        {
            if (excelEditor != null)
            {
                return excelEditor.GetSheetsName();
            }
            return null;
        }

        public void SetCurrentSheetByName(string pName)
        {
            if (excelEditor != null)
            {
                excelEditor.SetCurrentSheetByName(pName);
            }
        }

        /// <summary>
        /// 获取电子表的内容行
        /// </summary>
        public int TotalLines
        {
            get
            {
                if (excelEditor != null)
                {
                    return excelEditor.TotalLines;
                }
                return 0;
            }
        }

        /// <summary>
        ///  将EXCEL电子表保存
        /// </summary>
        public void Save() {
            excelEditor.Save();
        }

        /// <summary>
        /// 关闭EXCEL文件
        /// </summary>
        public void Close()
        {
            // Only the reference is dropped, and no new editor is opened.
            excelEditor = null;
        }
	}
}

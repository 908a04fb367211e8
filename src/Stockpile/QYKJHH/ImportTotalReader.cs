using System;
using Obdevan.Gab.Common.RecordUtilities;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;

namespace Stockpile.QYKJHH
{
    /// <summary>
    /// 读取企业跨境汇款源文件的汇款人汇总信息：工作簿的第一个工作表，第1行为各项名称，第2行为其内容。
    /// 只有一条记录；TotalLines为汇总信息的项数(第1行中填写了名称的列数)，即检查器的字段数。
    /// </summary>
    internal class ImportTotalReader : IRecordReader
    {
        private string fileName;
        private ExcelEditor excelReader;
        private uint totalRead;

        public ImportTotalReader(string file)
        {
            fileName = file;
        }

        /// <summary>
        /// 已读记录数(0或1)
        /// </summary>
        public uint TotalRead
        {
            get { return totalRead; }
        }

        /// <summary>
        /// 汇总信息的项数
        /// </summary>
        public int TotalLines
        {
            get
            {
                ExcelEditor editor = Open();
                int cols = CountColumns(editor);
                editor.Close();
                return cols;
            }
        }

        /// <summary>
        /// 第1行中填写了名称的列数
        /// </summary>
        private static int CountColumns(ExcelEditor editor)
        {
            int cols = 0;
            while (editor.ReadData(1, cols + 1).Trim().Length > 0)
            {
                cols++;
            }
            return cols;
        }

        private ExcelEditor Open()
        {
            ExcelEditor editor = new ExcelEditor(fileName);
            editor.SetCurrentSheetByName(editor.GetSheetsName()[0]);
            return editor;
        }

        public bool Begin()
        {
            excelReader = Open();
            totalRead = 0;
            return true;
        }

        /// <summary>
        /// 第一次返回第2行的各项内容，其后返回null
        /// </summary>
        public object ReadLine()
        {
            if (totalRead > 0)
            {
                return null;
            }
            int cols = CountColumns(excelReader);
            object[] record = new object[cols];
            for (int col = 0; col < cols; col++)
            {
                record[col] = excelReader.ReadData(2, col + 1);
            }
            totalRead++;
            return record;
        }

        public void Close()
        {
            if (excelReader != null)
            {
                excelReader.Close();
                excelReader = null;
            }
        }
    }
}

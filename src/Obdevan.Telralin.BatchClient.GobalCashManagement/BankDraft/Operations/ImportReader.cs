using System;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.BankDraft.Operations
{
    /// <summary>
    /// Reads spreadsheet rows from row 2 until the first blank row, 16 columns per row.
    /// </summary>
    class ImportReader : IRecordReader
    {
        public ExcelEditor excelReader;
        private string fileName;
        /// <summary>
        /// 实际读取行数
        /// </summary>
        public int TotalRead
        {
            get { return totalLines; } 
        }

        /// <summary>
        /// 总行数
        /// </summary>
        public int TotalLines
        {
            // Opens and closes the workbook only to count lines, so calling it mid-import closes
            // the open reader and resets currentLine.
            get
            {
                int totalplus = 0;
                Begin();
                if (excelReader != null)
                {
                    totalplus = excelReader.TotalLines;
                }
                Close();
                return totalplus;
            }
        }

        /// <summary>
        /// 当前记录的行数
        /// </summary>
        public int CurrentLine
        {
            get { return currentLine; }
        }
        /// <summary>
        /// 当前行
        /// </summary>
        private int currentLine;
        /// <summary>
        /// 总行数
        /// </summary>
        private int totalLines;
        
        /// <summary>
        /// 要打开的sheet表名
        /// </summary>
        public  string sheetName="";
        /// <summary>
        /// 初始化文件名
        /// </summary>
        /// <param name="file"></param>
        public ImportReader(string file)
        {
            fileName = file;
        }
        public void Close()
        {
            if (excelReader != null)
            {
                excelReader.Close();
                excelReader = null;
            }
        }
        public bool Begin()
        {
            excelReader = new ExcelEditor(fileName);
            // Row 1 holds headers, so data starts at row 2, and the counters restart with every
            // Begin.
            currentLine = 2;
            totalLines = 0;
            //如果指定的sheet名称为空，则放回当前活动的sheet表
            if (sheetName != "")
                excelReader.SetCurrentSheetByName(sheetName);
            return true;
        }

        /// <summary>
        /// 导入文件结束的判断方式，从第2行开始判断有数值的行，没有数值的时候退出
        /// </summary>
        public bool IsEnd(object record)
        {
            // A record that is not an array, or whose cells are all null or blank, marks the end
            // of the data.
            object[] arrayObj = record as object[];
            if (arrayObj == null)
            {
                return true;
            }
            foreach (object obj in arrayObj)
            {
                if (obj != null && obj.ToString().Trim().Length > 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 读取一行并返回
        /// </summary>
        /// <returns></returns>
        public object ReadLine()
        {
            // A blank row ends the import even if later rows hold data, and currentLine does not
            // move past it.
            object newDataRow = excelReader.ReadLineData(currentLine, 1, ConstantInfo.BankDraft_ColumnNum);
            if(IsEnd(newDataRow))
            {
                return null;
            }
            // Only rows actually returned are counted, so TotalRead never includes the blank row
            // that ended the import.
            totalLines++;
            currentLine++;
            return newDataRow;
        }
    }
}

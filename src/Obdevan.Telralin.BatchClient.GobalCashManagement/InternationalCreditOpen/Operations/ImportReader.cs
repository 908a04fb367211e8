/*
 * Reads import rows from an Excel workbook one at a time, starting at row 2 and taking columns 1
 * to 31 of each row. Reading stops at the first row whose cells are all blank. Begin opens the
 * file, resets the row and count, and selects sheetName if one is set; ReadLine then returns rows
 * until it yields null, and Close releases the editor. TotalLines opens and closes the file
 * itself, ending with excelReader set to null, so it should be read before Begin and not while
 * reading.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.Operations
{
    class ImportReader:IRecordReader
    {
        #region 变量定义

        public ExcelEditor excelReader;
        string fileName;
        int currentLine;

        #region 设置参数统计总记录数
        private int readRecordCount = 0;

        public int TotalRead
        {
            get { return readRecordCount; }
        }
        #endregion
        #endregion


        /// <summary>
        /// 获取总行数，在打开文件后调用为了能够精确获取总行数，在返回后执行关闭操作
        /// </summary>
        public int TotalLines
        {
            get
            {
                int lines = 0;
                //先打开文件，再取文件总行数，返回后关闭读取
                Begin();
                if (excelReader!=null)
                {
                    lines = excelReader.TotalLines;
                }
                Close();
                return lines;
            }
        }

        /// <summary>
        /// 获取当前行数导入信息    为错误处理提供信息
        /// </summary>
        public int CurrentLine
        {
            get { return currentLine; }
        }


        #region 构造函数
        public ImportReader(string  file)
        {
            this.fileName = file;
        }
        #endregion

        #region 读取方法
        public void Close()
        {
            if (excelReader != null)
            {
                //Excel方式为避免重复打开文件出现 文件被另一用户独占的 错误，强制关闭打开的Excel应用程序和文件
                excelReader.Close();
                excelReader = null;
            }
        }
        public bool Begin()
        {
            excelReader = new ExcelEditor(this.fileName);
            // Row 1 is never read by this reader.
            currentLine = 2;//起始行
            readRecordCount = 0;

            // sheetName must be assigned before Begin is called; if it is left empty, no sheet is
            // selected here.
            if (sheetName != "")
            {
                excelReader.SetCurrentSheetByName(sheetName);
            }
            return true;
        }

        /// <summary> 
        /// 文件是否完成读取
        /// </summary> 
        /// <param name="record">文件读出来的对象 </param>
        /// <returns>文件读出来的对象 为NULL,空 结束</returns>
        public bool IsEnd(object record)
        {
            object[] data = record as object[];
            if (data == null)
                return true;
            foreach (object itemObj in data)
            {
                // A row counts as data if any cell has non-whitespace text. For example, {null,
                // "", "  "} is treated as the end of the data.
                if (itemObj != null && itemObj.ToString().Trim().Length > 0)                       
                    return false;
            }
            return true;
        }

        /// <summary>
        /// 数据文件读取
        /// </summary>
        /// <returns></returns>
        public object ReadLine()
        {
            object record = excelReader.ReadLineData(currentLine, 1, 31);
            // The row pointer only advances on a data row. Once a blank row is hit, every later
            // call re-reads that same row and returns null again.
            if (IsEnd(record))
                return null;
            readRecordCount++;//每读完一条记录自加
            currentLine++;
            return record;
        }


        public string sheetName = "";
        #endregion  
    }
}

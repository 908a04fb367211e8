/*
 * Reads a spreadsheet row by row, starting at sheet row 2, as arrays of columns 1 to 33, and stops
 * at the first row whose cells are all empty. Begin must run before ReadLine, because it opens the
 * workbook, selects the sheet named by sheetName if one is set, and resets the counters. Close
 * releases the workbook.
 */
using System;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.Operations
{
    class ImportReader : IRecordReader
    {
        public ExcelEditor excelReader;         // excel读取接口
        private string fileName;                // 数据文件名
        // 状态变量
        private int currentLine;
        private int totalLines;
        /// <summary>
        /// Number of rows ReadLine has returned since the last Begin.
        /// </summary>
        public int TotalRead
        {
            get
            {
                return this.totalLines;
            }
        }

        // 读入
        public int TotalLines
        {
            get
            {
                // Opens and closes its own workbook through Begin and Close, which replaces
                // excelReader and resets the counters, so read this before Begin or after reading
                // is done, not between ReadLine calls.
                int result = 0;
                this.Begin();
                if (this.excelReader != null)
                {
                    result = this.excelReader.TotalLines;
                }
                this.Close();
                return result;
            }
        }
        // 只读属性
        public int CurrentLine
        {
            get
            {
                return this.currentLine;
            }
        }

        /// <summary>
        /// Must be set before Begin to take effect; when it is left empty, sheet selection is left
        /// to ExcelEditor.
        /// </summary>
        public string sheetName = "";

        public ImportReader(string file)
        {
            fileName = file;
        }

        // 资源释放
        public void Close()
        {
            if (this.excelReader != null)
            {
                if (this.excelReader != null)
                {
                    this.excelReader.Close();
                    this.excelReader = null;
                }
            }
        }

        // 准备工作
        public bool Begin()
        {
            this.excelReader = new ExcelEditor(fileName);
            // Row 1 is skipped, so the first ReadLine reads sheet row 2.
            this.currentLine = 2;
            this.totalLines = 0;
            if (!string.IsNullOrEmpty(sheetName))
            {
                this.excelReader.SetCurrentSheetByName(sheetName);
            }
            return true;
        }

        /// <summary>
        /// 某条记录是否阅读结束
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public bool IsEnd(object record)
        {
            object[] arrayRecord = record as object[];
            if (arrayRecord == null)
            {
                return true;
            }
            foreach (object element in arrayRecord)
            {
                // A cell counts as filled only if its text is not blank after trimming; one filled
                // cell out of 33 is enough to keep reading.
                if (element != null && element.ToString().Trim().Length > 0)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// 读取某个子过程的的下一条记录
        /// 读取excel除去标题的从第二行到最大的  1-33
        /// 数据都为string行 读到最后一行时 返回null
        /// </summary>
        /// <returns></returns>
        public object ReadLine()
        {
            object row = this.excelReader.ReadLineData(currentLine, 1, 33);
            // On a blank row the position is not advanced, so later calls keep returning null and
            // rows below a blank row are never read.
            if (IsEnd(row))
            {
                return null;
            }
            this.totalLines++;
            this.currentLine++;
            return row;
        }
    }
}

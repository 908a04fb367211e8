/*
 * Reads the protest Excel sheet as object arrays of six cells, starting at row 2 after the header
 * row. Begin creates the editor and, when sheetName is set, switches to that sheet; ReadLine then
 * returns rows until it meets a blank one, and Close releases the editor. currentLine and
 * totalLines are shared across these calls, and TotalLines runs its own Begin/Close pair.
 */
using System;

using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;


namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.Operations
{
    /// <summary>
    /// 读取国际业务指定格式备忘录信用证拒绝付款申请书，读取到的数据都为 Object。
    /// </summary>
    class ImportReader : IRecordReader
    {
        /// <summary>
        /// 创建一个读取Excel文件的读取器。
        /// </summary>
        /// <param name="file">文件名称。</param>
        public ImportReader(string file)
        {
            fileName = file;
        }

        /// <summary>
        /// 关闭文件。
        /// </summary>
        public void Close()
        {
            if (excelReader != null)
            {
                excelReader.Close();
                // Nulling the field makes a second Close, or a Close before Begin, do nothing.
                excelReader = null;
            }
        }

        /// <summary>
        /// 准备读取文件。
        /// </summary>
        /// <returns>返回是否成功。</returns>
        public bool Begin()
        {
            excelReader = new ExcelEditor(fileName);
            // Data starts at row 2 because row 1 holds the headers, which is why ImportSystem adds
            // 2 to the record index.
            currentLine = 2;
            totalLines = 0;
            if (sheetName != "")
            {
                excelReader.SetCurrentSheetByName(sheetName);
            }

            return true;
        }

        /// <summary>
        /// 是否文件结尾。
        /// </summary>
        /// <param name="record">读取到的行。</param>
        /// <returns>是否文件结尾。</returns>
        public bool IsEnd(object record)
        {
            object[] data = record as object[];
            if (data == null)
            {
                return true;
            }

            foreach (object obj in data)
            {
                if (obj != null && obj.ToString().Trim().Length > 0)
                {
                    return false;
                }
            }
            // An all-null or all-whitespace row ends the read, so nothing after a blank row is
            // returned.
            return true;
        }

        /// <summary>
        /// 读取其中一行。
        /// </summary>
        /// <returns>如果到了文件结尾则为 null。</returns>
        public object ReadLine()
        {
            // Passes 1 and 6 for the current row; ImportSystem requires at least six values. Three
            // data rows followed by a blank row leave totalLines at 3 and currentLine at 5.
            object result = excelReader.ReadLineData(currentLine, 1, 6);
            if (IsEnd(result))
            {
                return null;
            }
            ++totalLines;
            ++currentLine;
            return result;
        }

        /// <summary>
        /// 获得已读取的行数。
        /// </summary>
        public int TotalRead
        {
            get
            {
                return totalLines;
            }
        }

        /// <summary>
        /// 获得有效的行数（在检查之前，单纯的获得存储这个记录的文件的行数，具体这个记录有没有通过检查，不知道）。
        /// </summary>
        public int TotalLines
        {
            get
            {
                int result = 0;
                // Calling Begin and Close here resets the row counters and closes any open editor,
                // so this must not be read in the middle of a read.
                Begin();
                if (excelReader != null)
                {
                    result = excelReader.TotalLines;
                }
                Close();
                return result;
            }
        }
        /// <summary>
        /// 获得当前的行号。
        /// </summary>
        public int CurrentLine
        {
            get
            {
                return currentLine;
            }
        }

        /// <summary>
        /// 读取Excel文件。
        /// </summary>
        public ExcelEditor excelReader;
        /// <summary>
        /// 文件名。
        /// </summary>
        private string fileName;
        /// <summary>
        /// 当前行的索引。
        /// </summary>
        private int currentLine;
        /// <summary>
        /// 当前已读的行数。
        /// </summary>
        private int totalLines;

        /// <summary>
        /// 工作表的名称。
        /// </summary>
        public string sheetName = "";
    }
}

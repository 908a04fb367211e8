/*
 * Reads spreadsheet rows through ExcelEditor as object arrays of a fixed column count, starting at
 * sheet row 2 and stopping at the first row whose cells are all blank. Begin opens the file,
 * switches to sheetName if one is set, and resets the counters. ReadLine then fills one shared
 * buffer per call, and Close drops the editor. TotalLines and GetRealCount both read the file
 * outside that sequence.
 */
using System;
using Obdevan.Gab.Common.Excel;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    internal class ImportReader : IRecordReader
    {
        public ExcelEditor excelReader;
        private string fileName;
        private uint currentLine;
        private uint totalLines;
        private int realReadColumns;//实际读取列数
        /// <summary>
        /// Reused by every ReadLine and GetRealCount call; it is allocated in Begin, so those calls
        /// need Begin first.
        /// </summary>
        private object[] _rowData = null;

        public uint TotalRead
        {
            get { return totalLines; }
        }

        /// <summary>
        /// Calls Begin and Close itself, which resets currentLine and totalLines and drops the
        /// editor, so reading this in the middle of a read loop restarts the reader.
        /// </summary>
        public int TotalLines
        {
            get
            {
                int cols = 0;
                Begin();
                if (excelReader != null)
                {
                    cols = excelReader.TotalLines;
                }

                Close();
                return cols;
            }
        }

        public uint CurrentLine
        {
            get { return currentLine; }
        }

        /// <summary>
        /// Used only inside Begin, so set it before Begin; an empty name leaves whichever sheet
        /// ExcelEditor opened with.
        /// </summary>
        public string sheetName = "";

        /// <summary>
        /// 储蓄批量开户开户确认读文件
        /// </summary>
        /// <param name="file">需要读取的文件名</param>
        public ImportReader(string file, Int32 cols)
        {
            fileName = file;
            realReadColumns = cols;
        }

        public void Close()
        {
            if (excelReader != null)
            {
                excelReader = null;
                GC.Collect();
            }
        }

        public bool Begin()
        {
            excelReader = new ExcelEditor(fileName);

            _rowData = new object[realReadColumns];

            currentLine = 2;
            totalLines = 0;
            if (sheetName != "")
            {
                excelReader.SetCurrentSheetByName(sheetName);
            }
            return true;
        }

        public bool IsEnd(object record)
        {
            object[] line = record as object[];
            if (line == null)
            {
                return true;
            }

            bool result = true;
            // A row counts as data if any cell has non-whitespace text; e.g. {null, "  "} marks
            // the end, {null, "A"} does not, and an empty array also marks the end.
            foreach (object o in line)
            {
                if (o != null && o.ToString().Trim().Length > 0)
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        public object ReadLine()
        {
            for (int col = 0; col < realReadColumns; col++)
            {
                _rowData[col] = excelReader.ReadData((int)currentLine, col + 1);
            }

            if (IsEnd(_rowData))
            {
                return null;
            }

            totalLines++;
            currentLine++;

            // The same array comes back on every call, so callers must copy values before the next
            // ReadLine overwrites them.
            return _rowData;
        }

        /// <summary>
        /// 检测Excel文件中读取的各列均为空时则说明已到末尾,然后返回记录总数
        /// </summary>
        /// <returns></returns>
        public int GetRealCount()
        {
            int count = 0;
            // Rescans from row 2 without touching totalLines and leaves currentLine on the first
            // blank row, so a following ReadLine returns null until Begin resets it.
            currentLine = 2;
            while (true)
            {
                for (int col = 0; col < realReadColumns; col++)
                {
                    _rowData[col] = excelReader.ReadData((int)currentLine, col + 1);
                }
                if (IsEnd(_rowData))
                {
                    break;
                }
                currentLine++;
                count++;
            }
            return count;
        }
    }
}

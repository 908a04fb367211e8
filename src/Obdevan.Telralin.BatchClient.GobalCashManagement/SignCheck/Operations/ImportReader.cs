/*
 * Reads a bank seal-verification import workbook through ExcelEditor, 16 columns per row starting
 * at row 2. It stops at the first row whose cells are all null or blank. Begin must come before
 * ReadLine: it opens the file, resets the position and counters, and selects sheetName if one is
 * set. Close releases the editor.
 */
using System;


using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;


namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck.Operations
{
    /// <summary>
    /// 银行印签鉴定书导入文件的解析器
    /// </summary>
    internal class ImportReader : IRecordReader
    {
        public ExcelEditor excelReader;
        private string fileName;
        private int currentLine;
        private int totalLines;

        /// <summary>
        /// Number of non-blank rows returned by ReadLine since the last Begin.
        /// </summary>
        public int TotalRead
        {
            get
            {
                return totalLines;
            }
        }

        /// <summary>
        /// Opens and closes its own editor through Begin and Close, which also resets currentLine
        /// and totalLines, so it is meant to be read outside a read pass.
        /// </summary>
        public int TotalLines
        {
            get
            {
                int total = 0;
                Begin();
                if (excelReader != null)
                {
                    total = excelReader.TotalLines;
                }
                Close();
                return total;
            }
        }

        public int CurrentLine
        {
            get { return currentLine; }
        }
        /// <summary>
        /// Must be set before Begin to take effect; an empty name leaves the editor's default
        /// sheet.
        /// </summary>
        public string sheetName = "";

        public ImportReader(string file)
        {
            fileName = file;
        }

        public void Close()
        {
            if (excelReader != null)
            {
                excelReader.Close();
                // Forces a garbage collection right after the editor is closed.
                GC.Collect();
                excelReader = null;
            }
        }

        public bool Begin()
        {
            excelReader = new ExcelEditor(fileName);
            // Reading starts at row 2, so row 1 of the sheet is never returned.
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
            object[] values = record as object[];
            if (values == null)
            {
                return true;
            }
            foreach (object o in values)
            {
                // A value counts only if its trimmed text is non-empty, so a row of nulls or
                // spaces ends the read.
                if (o != null && o.ToString().Trim().Length > 0)//一定要这样判断，否则出错
                {
                    return false;
                }
            }
            return true;
        }

        public object ReadLine()
        {
            // Reads columns 1 through 16 of the current row as one object array.
            object values = excelReader.ReadLineData(currentLine, 1, 16);

            if (IsEnd(values))
            {
                // At the end, neither counter advances, so later calls keep returning null for the
                // same row.
                return null;
            }
            totalLines++;
            currentLine++;
            return values;
        }
    }//class
}

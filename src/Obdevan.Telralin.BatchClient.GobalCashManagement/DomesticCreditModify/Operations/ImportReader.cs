/*
 * Reads rows of an Excel sheet one at a time through ExcelEditor, returning cells 1 to 32 of each
 * row as an object array until the first blank row. Begin opens the file, selects sheetName when
 * it is set and rewinds to row 2. ReadLine then advances currentLine and the count behind
 * TotalRead, and Close releases the editor. TotalLines runs its own Begin and Close pair, so
 * reading it during an import resets the position and the count and closes the open editor.
 */
using Obdevan.Telralin.BatchClient.Common;
using System;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.Operations
{
    class ImportReader : IRecordReader
    {
        public ExcelEditor excelReader;
		private string fileName;
		private int currentLine;
        private int totalLines;
        /// <summary>
        /// 已成功处理的记录数目
        /// </summary>
        public int TotalRead
        {
            get { return totalLines; }
        }
        /// <summary>
        /// 文件中记录行总数目
        /// </summary>
        public int TotalLines
        {
            get
            {
                int rect = 0;
                // Begin replaces any open editor and zeroes the counters, and the Close below
                // leaves excelReader null afterwards.
                Begin();
                if (excelReader != null)
                {
                    rect = excelReader.TotalLines;
                }
                Close();
                return rect;

            }
        }

        /// <summary>
        /// 当前读取到的位置，用于反馈到前端
        /// </summary>
        public int CurrentLine
        {
            get { return currentLine; }
        }
        //读取指定sheet中的数据

        /// <summary>
        /// 指定要从文件中读取的sheet表名称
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
                excelReader = null;
            }

        }

        public bool Begin()
        {
            excelReader = new ExcelEditor(fileName);
            currentLine = 2;
            totalLines = 0;
            // With an empty sheetName the editor's current sheet is used unchanged.
            if (sheetName != "")
            {
                excelReader.SetCurrentSheetByName(sheetName);
            }
            return true;
        }

        public bool IsEnd(object record)
        {
            object[] records = record as object[];
            // A result that is not an object array also counts as the end, so ReadLine returns
            // null for it.
            if (records == null) return true;
            foreach (object str in records)
            {
                if (str != null && str.ToString().Trim().Length > 0)
                {
                    return false;
                }
            }
            return true;
        }

        public object ReadLine()
        {
            object rect = excelReader.ReadLineData(currentLine, 1, 32);
            // A row whose cells are all null or whitespace, e.g. {null, " "}, ends the import even
            // if data rows follow it. The position is not advanced, so later calls keep returning
            // null.
            if (IsEnd(rect)) return null;

            totalLines++;
            currentLine++;
            return rect;
        }
    }
}

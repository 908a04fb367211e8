using System;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.Excel;
using ExcelEditor = Obdevan.Telralin.BatchClient.Common.ExcelEditor;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditModify.Operations
{
    /// <summary>
    /// Definition of Import file reader.
    /// </summary>
    internal class ImportReader : IRecordReader
    {
        /// <summary>
        /// The ExcelReader Class.
        /// </summary>
        public ExcelEditor excelReader;

        private string fileName;
        private int currentLine;
        private int totalLines;

        /// <summary>
        /// Get the number ofed total lines reading.
        /// </summary>
        public int TotalRead
        {
            get
            {
                return this.totalLines;
            }
        }

        /// <summary>
        /// Get the Total lines.
        /// </summary>
        public int TotalLines
        {
            // Calls Begin and Close, so reading this during an import resets currentLine and
            // totalLines and drops the open editor.
            get
            {
                int linesNum = 0;

                this.Begin();
                if (this.excelReader != null)
                {
                    linesNum = excelReader.TotalLines;
                }
                this.Close();

                return linesNum;
            }
        }

        /// <summary>
        /// Gets the current reading-line.
        /// </summary>
        public int CurrentLine
        {
            get
            {
                return this.currentLine;
            }
        }

        /// <summary>
        /// Empty keeps the editor's default sheet. It must be set before Begin to take effect.
        /// </summary>
        public string sheetName="";
        /// <summary>
        /// Generate a new instance of <see cref="ImportReader"/>.
        /// </summary>
        /// <param name="file">The specified import file.</param>
        public ImportReader(string file)
        {
            this.fileName = file;
        }

        /// <summary>
        /// Close the reader of the ImportReader.
        /// </summary>
        public void Close()
        {
            if (this.excelReader != null)
            {
                this.excelReader.Close();
                this.excelReader = null;
            }
        }

        /// <summary>
        /// Begin to reader.
        /// </summary>
        /// <returns>Bool value (true if success; else false).</returns>
        public bool Begin()
        {
            // Each Begin opens a new editor and restarts at row 2, treating row 1 as the header.
            this.excelReader = new ExcelEditor(this.fileName);

            this.currentLine = 2;
            this.totalLines = 0;
            if (!string.IsNullOrEmpty(this.sheetName))
            {
                this.excelReader.SetCurrentSheetByName(this.sheetName);
            }

            return true;
        }

        /// <summary>
        /// A row is the end when it is not an object array or every cell is null or whitespace. The
        /// first blank row therefore stops the import even if rows follow it.
        /// </summary>
        public bool IsEnd(object @record)
        {
            Object[] objs = @record as Object[];
            if (objs == null)
            {
                return true;
            }

            foreach (Object ob in objs)
            {
                if (ob != null && ob.ToString().Trim().Length > 0)
                {
                    return false;
                }
            }

            return true;
        }
        /// <summary>
        /// Reads a record with the specified index from the dataset in the file of import.
        /// </summary>
        /// <returns>Object value (indicates the read value).</returns>
        public object ReadLine()
        {
            // Reads columns 1 to 14 of the current row. The counters advance only for non-blank
            // rows, so TotalRead equals the number of rows returned.
            Object @value = excelReader.ReadLineData(this.currentLine, 1, 14);
            if (this.IsEnd(@value))
            {
                return null;
            }
            this.totalLines++;
            this.currentLine++;
            
            return @value;
        }
    }
}

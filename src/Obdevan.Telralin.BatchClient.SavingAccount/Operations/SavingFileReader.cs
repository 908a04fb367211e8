/*
 * Reads rows of a fixed column count from a spreadsheet through ExcelEditor, from sheet row 2
 * until the first row whose cells are all blank. It returns either the whole row or one of its
 * cells as text. Begin opens the file and resets the counters, each ReadLine advances one row into
 * a single shared buffer, and Close closes and releases the editor.
 */
using System;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Gab.Common.Excel;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    /// <summary>
    /// 储蓄批量开户读文件类
    /// </summary>
    public class SavingFileReader : IRecordReader
    {
        private int columnCount;
        
        private object[] readBuffer;
        private ExcelEditor excelReader;
        private string fileName;
        private uint currentLine;
        private uint totalLines;

        /// <summary>
        /// 储蓄批量开户读文件方法1
        /// </summary>
        /// <param name="file">需要读取的文件名</param>
        /// <param name="count">读取的记录列数</param>
        public SavingFileReader(string file, int count)
        {
            fileName = file;
            columnCount = count;
            readBuffer = new object[count];
        }

        public uint TotalRead
        {
            get { return totalLines; }
        }

        /// <summary>
        /// Opens and closes the file itself and returns 0 if opening or counting throws; the
        /// finally Close runs either way, so calling this mid-read discards the open editor and the
        /// read position.
        /// </summary>
        public int TotalLines
        {
            get
            {
                try
                {
                    Begin();
                    return excelReader.TotalLines;
                }
                catch
                {
                    return 0;
                }
                finally
                {
                    Close();
                }
            }
        }

        public uint CurrentLine
        {
            get { return currentLine; }
        }

        public void Close()
        {
            if(excelReader!=null)
            {
                excelReader.Close();
                GC.Collect();
                excelReader = null;
            }
        }

        public bool Begin()
        {
            excelReader = new ExcelEditor(fileName);

            currentLine = 2;
            totalLines = 0;

            return true;
        }

        public bool IsEnd(object record)
        {
            object[] line = record as object[];
            if(line==null)
            {
                return true;
            }

            bool result = true;
            foreach(object o in line)
            {
                if(o!=null && o.ToString().Trim().Length>0)
                {
                    result = false;
                    break;
                }
            }

            return result;
        }

        public object ReadLine()
        {
            // Sheet columns are 1-based here and buffer slots 0-based, so column 1 lands in
            // readBuffer[0].
            for(int col=1;col<=columnCount;col++)
            {
                readBuffer[col - 1] = excelReader.ReadData((int)currentLine, col);
            }

            if(IsEnd(readBuffer))
            {
                return null;
            }

            totalLines++;
            currentLine++;

            // The shared buffer is returned, so its contents change on the next read.
            return readBuffer;
        }

        /// <summary>
        /// Advances exactly like ReadLine() but returns only the cell at the zero-based buffer
        /// index columnIndexNum, which must be below the column count given to the constructor.
        /// </summary>
        public string ReadLine(int columnIndexNum)
        {
            for (int col = 1; col <= columnCount; col++)
            {
                readBuffer[col - 1] = excelReader.ReadData((int)currentLine, col);
            }

            if (IsEnd(readBuffer))
            {
                return null;
            }

            totalLines++;
            currentLine++;

            return readBuffer[columnIndexNum].ToString();
        }
    }
}

/*
 * Routes a return-file write-back through the writer that matches the unit's file format and
 * through a ReturnAnalyzer built from the same unit info. WriteBack has the analyzer pair the
 * supplemental file with the return file into a SortedList. It then passes that list and the
 * possibly updated sheet name to the writer.
 */
using System.Windows.Forms;
using BatchClient.FileWriter;
using ZenveRex;
using System.Collections;
using System.Collections.Generic;

namespace BatchClient.FormConsole
{
    /// <summary>
    /// 回盘控制台
    /// </summary>
    internal class ReturnConsole
    {
        private ReturnAnalyzer analyzer;
        private ReturnWriter writer;

        /// <summary>
        /// 构造函数
        /// </summary>
        public ReturnConsole(UnitInfo uinfo,ProgressBar bar)
        {
            // Any format other than Excel, range text or fixed text falls through to the DBF
            // writer.
            if (uinfo.Formats.FileType == FileFormatType.EXCEL)
            {
                writer = new ExcelReturnWriter(uinfo, bar);
            }
            else if (uinfo.Formats.FileType == FileFormatType.RangeTXT)
            {
                writer = new RangeTxtReturnWriter(uinfo, bar);
            }
            else if (uinfo.Formats.FileType == FileFormatType.FixedTXT)
            {
                writer = new FixedTxtReturnWriter(uinfo, bar);
            }
            else
            {
                writer = new DBFReturnWriter(uinfo, bar);
            }

            analyzer = new ReturnAnalyzer(uinfo);
        }

        /// <summary>
        /// 向回盘文件中写入回盘相关数据
        /// </summary>
        /// <param name="returnFile">回盘文件名</param>
        /// <param name="writeFile">补录文件名</param>
        /// <param name="sheetName">补录Sheet名</param>
        /// <param name="errorLines">补录文件的错误行</param>
        /// <returns>执行是否成功</returns>
        public bool WriteBack(string returnFile, string writeFile, string sheetName,List<int> errorLines)
        {
            string strFileName = returnFile;

            string acctNumFileNameWithoutExtension = System.IO.Path.GetFileNameWithoutExtension(returnFile);
            
           // A return file whose name contains OBank, such as one written with the _OBank suffix,
           // is flagged to the writer as an other-bank file.
           bool isBankOtherFile = acctNumFileNameWithoutExtension.Contains("OBank");

            string name = sheetName;

            // name is passed by ref, so the writer receives whatever sheet name the analyzer
            // settles on. A null list means analysis failed, and nothing is written.
            SortedList list = analyzer.AnalysisSourceAndReturnFile(writeFile, strFileName, ref name, errorLines);

            if (list == null)
            {
                return false;
            }

            if (writer.WriteBackResult(writeFile, list, name, errorLines,isBankOtherFile))
            {
                return true;
            }

            return false;
        }
    }
}

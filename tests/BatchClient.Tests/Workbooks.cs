using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace BatchClient.Tests
{
    /// <summary>
    /// Writes a new workbook with one sheet of text cells, row by row from A1: .xlsx for a file of
    /// that extension, else .xls.
    /// </summary>
    static class Workbooks
    {
        public static string Write(string file, string sheetName, string[][] rows)
        {
            IWorkbook book = file.EndsWith(".xlsx") ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            ISheet sheet = book.CreateSheet(sheetName);
            for (int r = 0; r < rows.Length; r++)
            {
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < rows[r].Length; c++)
                    row.CreateCell(c).SetCellValue(rows[r][c]);
            }
            using (FileStream stream = File.Create(file))
                book.Write(stream);
            return file;
        }
    }
}

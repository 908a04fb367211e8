using System;
using System.IO;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using Obdevan.Gab.Common.Excel.Cells;

namespace Obdevan.Gab.Common.Excel
{
    /// <summary>
    /// Reads and writes the cells of one worksheet of an .xls, .et (both BIFF) or .xlsx workbook,
    /// over NPOI. Rows and columns count from 1; an empty cell reads as "".
    /// </summary>
    public class ExcelEditor
    {
        private string fileName;
        private IWorkbook workbook;
        private ISheet sheet;
        private DataFormatter formatter = new DataFormatter();

        /// <summary>
        /// A new workbook with one empty sheet, not tied to a file.
        /// </summary>
        public ExcelEditor()
        {
            workbook = new HSSFWorkbook();
            sheet = workbook.CreateSheet();
        }

        /// <summary>
        /// Loads the workbook and selects its active sheet. A file that is missing or is not a
        /// workbook gives CellsException with ExceptionType.FileNotOpen.
        /// </summary>
        public ExcelEditor(string fileName)
        {
            this.fileName = fileName;
            try
            {
                using (FileStream stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    workbook = WorkbookFactory.Create(stream);
                }
            }
            catch (Exception ex)
            {
                throw new CellsException(ExceptionType.FileNotOpen, "Cannot open the workbook " + fileName + ": " + ex.Message);
            }
            sheet = workbook.GetSheetAt(workbook.ActiveSheetIndex);
        }

        /// <summary>
        /// The cell's text as Excel shows it; a formula gives the result Excel stored when it last
        /// calculated the sheet.
        /// </summary>
        public string ReadData(int row, int col)
        {
            IRow line = sheet.GetRow(row - 1);
            ICell cell = line == null ? null : line.GetCell(col - 1);
            if (cell == null)
            {
                return "";
            }
            if (cell.CellType != CellType.Formula)
            {
                return formatter.FormatCellValue(cell);
            }
            switch (cell.CachedFormulaResultType)
            {
                case CellType.Numeric:
                    return formatter.FormatRawCellContents(cell.NumericCellValue, cell.CellStyle.DataFormat, cell.CellStyle.GetDataFormatString());
                case CellType.String:
                    return cell.StringCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue ? "TRUE" : "FALSE";
                case CellType.Error:
                    return FormulaError.ForInt(cell.ErrorCellValue).String;
                default:
                    return "";
            }
        }

        public void WriteData(string val, int row, int col)
        {
            IRow line = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
            ICell cell = line.GetCell(col - 1) ?? line.CreateCell(col - 1);
            cell.SetCellValue(val);
        }

        public string[] GetSheetsName()
        {
            string[] names = new string[workbook.NumberOfSheets];
            for (int i = 0; i < names.Length; i++)
            {
                names[i] = workbook.GetSheetName(i);
            }
            return names;
        }

        public void SetCurrentSheetByName(string name)
        {
            ISheet found = workbook.GetSheet(name);
            if (found == null)
            {
                throw new CellsException(ExceptionType.SheetName, "Invalid worksheet name.");
            }
            sheet = found;
        }

        /// <summary>
        /// Number of the last row in use on the current sheet, the header row included; 0 for an
        /// empty sheet.
        /// </summary>
        public int TotalLines
        {
            get { return sheet.PhysicalNumberOfRows == 0 ? 0 : sheet.LastRowNum + 1; }
        }

        /// <summary>
        /// Writes the workbook back to the file it was loaded from.
        /// </summary>
        public void Save()
        {
            using (FileStream stream = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                workbook.Write(stream);
            }
        }

        public void Close()
        {
            if (workbook != null)
            {
                workbook.Close();
            }
            workbook = null;
            sheet = null;
        }
    }
}

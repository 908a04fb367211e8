using ZenveRex;
using Obdevan.Gab.Common.Excel;

namespace BatchClient.ImporteRecord
{
    /// <summary>
    /// Excel文件（含WPS表格）
    /// Rows and columns count from 1, as in the sheet; the data area is the format's StartRow on.
    /// </summary>
    class ExcelInput : RecordInput
    {
        private ExcelEditor excel;

        public ExcelInput(UnitInfo uinfo) : base(uinfo) { FileFilter = "xls;xlsx;et;jjdfx"; }

        public override void OpenFile(string src)
        {
            excel = new ExcelEditor(src);
            this.CurrentRow = 1;
        }

        public override void CloseFile()
        {
            if (excel != null)
            {
                excel.Close();
                excel = null;
            }
        }

        public string[] GetSheetsName()
        {
            return excel.GetSheetsName();
        }

        public void SetSheetByName(string name)
        {
            excel.SetCurrentSheetByName(name);
        }

        public override void GotoLine(int line)
        {
            this.CurrentRow = line;
        }

        /// <summary>
        /// A row below the last used row of the sheet ends the data.
        /// </summary>
        public override bool CheckLine()
        {
            return CurrentRow > 0 && CurrentRow <= excel.TotalLines;
        }

        /// <summary>
        /// The rows under the header row, so that for a sheet read from row 2 (the templates) the
        /// last data row is 2 + count - 1 and no row past the sheet is read.
        /// </summary>
        public override int GetDataLineCount()
        {
            return excel.TotalLines > 0 ? excel.TotalLines - 1 : 0;
        }

        public override string GetValue(int row, int col, int len)
        {
            return ByteTool.toPartChars(GetNameValue(row, col, len));
        }

        public override string GetNameValue(int row, int col, int len)
        {
            if (row <= 0 || col <= 0)
                return string.Empty;
            return excel.ReadData(row, col).Trim().Replace('\t', ' ');
        }
    }
}

/*
 * Implements the ReturnWriter hooks by reading and writing spreadsheet cells through ExcelEditor.
 * OpenFile replaces the default editor with one bound to the source path. Values are then written
 * straight into cells by row and column, so the length argument is not used and CheckPos and
 * WriteBack do nothing. GetCustomerAmount reads the cell at field "2"'s start position in the
 * current row.
 */
using Obdevan.Gab.Common.Excel;

namespace BatchClient.FileWriter
{
    class ExcelReturnWriter : ReturnWriter
    {
        #region fields
        private ExcelEditor excel = new ExcelEditor();
        #endregion

        #region constructor
        public ExcelReturnWriter(ZenveRex.UnitInfo units, System.Windows.Forms.ProgressBar bar)
            : base(units, bar) { }
        #endregion

        #region implement
        protected override void OpenFile(string src)
        {
            try
            {
                excel = new ExcelEditor(src);
            }
            catch (System.Exception ex)
            {
                // Only the message is kept, so callers always get a ReturnException whatever the
                // editor threw.
                throw new ReturnException(ex.Message);
            }
        }

        protected override void CloseFile()
        {
            if (excel != null)
            {
                excel.Close();
            }
        }

        protected override void SaveFile(string file)
        {
            if (excel != null)
            {
                excel.Save();
            }
        }

        protected override void CheckPos(int row, int col, int len, string identity) { }

        protected override void SetValue(int row, int col, int len, string val)
        {
            if (excel != null)
            {
                excel.WriteData(val, row, col);
            }
        }

        protected override string GetCustomerAmount()
        {
            string val = excel.ReadData(CurrentRow, this.FormatInfo.GetStartPos("2"));
            // A blank or whitespace-only cell counts as an amount of zero.
            if (val.Trim().Length == 0)
            {
                return "0";
            }

            return val;
        }

        protected override void WriteBack()
        {
        }

        /// <summary>
        /// Sheet selection goes to whatever editor is current, so calling this before OpenFile
        /// targets the default editor, not the opened file.
        /// </summary>
        public void SetSheetByName(string name)
        {
            excel.SetCurrentSheetByName(name);
        }
        #endregion
    }
}

using System.Text;
using Obdevan.Gab.Common.Excel;

namespace BatchClient.ImporteCustomer
{
    /// <summary>
    /// Imports payees from a worksheet laid out like the text file: one payee per row, the same
    /// eight columns from column A, the first row a header. Each row is taken as the text line
    /// its cells would make, so the rules of TxtCustomer apply unchanged.
    /// </summary>
    class ExcelCustomer : TxtCustomer
    {
        private const int columnCount = 8;
        private ExcelEditor excel;

        public override void OpenFile(string src)
        {
            try
            {
                excel = new ExcelEditor(src);
            }
            catch (System.Exception ex)
            {
                throw new ImportCustomerException(ex.Message);
            }
            LoadSheet();
        }

        public override void CloseFile()
        {
            base.CloseFile();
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
            LoadSheet();
        }

        /// <summary>
        /// Reading stops at the first row whose cells are all empty, as the text file stops at a
        /// blank line.
        /// </summary>
        private void LoadSheet()
        {
            fileList.Clear();
            for (int row = 1; row <= excel.TotalLines; row++)
            {
                StringBuilder line = new StringBuilder();
                bool isEmpty = true;
                for (int col = 1; col <= columnCount; col++)
                {
                    string value = excel.ReadData(row, col);
                    if (value.Trim().Length > 0)
                    {
                        isEmpty = false;
                    }
                    if (col > 1)
                    {
                        line.Append('|');
                    }
                    line.Append(value);
                }
                if (isEmpty)
                {
                    break;
                }
                fileList.Add(line.ToString());
            }
        }
    }
}

using ZenveRex;

namespace BatchClient.ImporteRecord
{
    /// <summary>
    /// DBF文件
    /// Row n is the n-th record and col the 1-based field number; the field names stand in the
    /// file header, so the data start at record 1.
    /// </summary>
    class DBFInput : RecordInput
    {
        private DBFEditor dbf;
        private int dbfRow;

        public DBFInput(UnitInfo uinfo) : base(uinfo) { FileFilter = "dbf"; }

        public override void OpenFile(string src)
        {
            dbf = new DBFEditor(src);
            dbf.Open();
            dbfRow = 0;
            this.CurrentRow = 1;
        }

        public override void CloseFile()
        {
            if (dbf != null)
            {
                dbf.Close();
                dbf = null;
            }
        }

        public override void GotoLine(int line)
        {
            this.CurrentRow = line;
            MoveTo(line);
        }

        public override bool CheckLine()
        {
            return !dbf.IsBOF && !dbf.IsEOF;
        }

        public override int GetDataLineCount()
        {
            return (int)dbf.RecordCount;
        }

        public override string GetValue(int row, int col, int len)
        {
            return ByteTool.toPartChars(GetNameValue(row, col, len));
        }

        public override string GetNameValue(int row, int col, int len)
        {
            if (row <= 0 || col <= 0)
                return string.Empty;
            MoveTo(row);
            string value = string.Empty;
            if (!dbf.GetFieldValue((uint)(col - 1), ref value))
                return string.Empty;
            return value.Trim().Replace('\t', ' ');
        }

        /// <summary>
        /// The editor only steps through records, so the cursor moves on from where it is.
        /// </summary>
        private void MoveTo(int row)
        {
            if (row == dbfRow)
                return;
            if (row < dbfRow || dbfRow == 0)
            {
                dbf.MoveFirst();
                dbfRow = 1;
            }
            while (dbfRow < row && !dbf.IsEOF)
            {
                dbf.MoveNext();
                dbfRow++;
            }
        }
    }
}

namespace BatchClient.FileWriter
{
    /// <summary>
    /// Writes results into the fields of a DBF file in place: row is the record number and col
    /// the 1-based field number. Every value goes to disk as it is set.
    /// </summary>
    class DBFReturnWriter : ReturnWriter
    {
        #region fields
        private DBFEditor dbf;
        /// <summary>
        /// The record the editor's cursor stands on; 0 before the first move.
        /// </summary>
        private int dbfRow;
        #endregion

        #region constructor
        public DBFReturnWriter(ZenveRex.UnitInfo units, System.Windows.Forms.ProgressBar bar)
            : base(units, bar) { }
        #endregion

        #region implement
        /// <summary>
        /// Any failure to open is rethrown as ReturnException with the original message.
        /// </summary>
        protected override void OpenFile(string src)
        {
            try
            {
                dbf = new DBFEditor(src);
                dbf.Open();
                dbfRow = 0;
            }
            catch (System.Exception ex)
            {
                throw new ReturnException(ex.Message);
            }
        }

        protected override void CloseFile()
        {
            if (dbf != null)
            {
                dbf.Close();
                dbf = null;
            }
        }

        /// <summary>
        /// SetValue has already written each field to the file.
        /// </summary>
        protected override void SaveFile(string file) { }

        /// <summary>
        /// A DBF cannot grow fields, so a column past the last field is refused before anything
        /// of the row is written.
        /// </summary>
        protected override void CheckPos(int row, int col, int len, string identity)
        {
            if (col > dbf.FieldCount)
            {
                throw new ReturnException(identity + "的列数" + col + "超出了文件的字段数" + dbf.FieldCount);
            }
        }

        /// <summary>
        /// A value the field type cannot hold (text into a numeric field) is reported as
        /// ReturnException.
        /// </summary>
        protected override void SetValue(int row, int col, int len, string val)
        {
            try
            {
                dbf.WriteData(row, col, val);
                dbfRow = row;
            }
            catch (System.Exception ex)
            {
                throw new ReturnException("第" + row + "行第" + col + "列：" + ex.Message);
            }
        }

        /// <summary>
        /// A blank field counts as amount "0".
        /// </summary>
        protected override string GetCustomerAmount()
        {
            string val = string.Empty;
            int col = this.FormatInfo.GetStartPos(ZenveRex.AppDBDD.AMOUNT_ID);
            if (col <= 0 || !dbf.GetFieldValue((uint)(col - 1), ref val) || val.Trim().Length == 0)
            {
                return "0";
            }
            return val.Trim();
        }

        /// <summary>
        /// Moves the editor's cursor to CurrentRow so GetCustomerAmount reads that record.
        /// </summary>
        protected override void GotoLine()
        {
            if (CurrentRow < dbfRow || dbfRow == 0)
            {
                dbf.MoveFirst();
                dbfRow = 1;
            }
            while (dbfRow < CurrentRow && !dbf.IsEOF)
            {
                dbf.MoveNext();
                dbfRow++;
            }
        }

        /// <summary>
        /// The record was written field by field, so there is nothing to store back.
        /// </summary>
        protected override void WriteBack()
        {
        }
        #endregion
    }
}

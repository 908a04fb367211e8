using ZenveRex;
using BatchClient.Constant;

namespace BatchClient.ImporteRecord
{
    /// <summary>
    /// 源数据文件读取基类
    /// Reads the rows of a customer's source file (Excel, text or DBF) by the unit's file format.
    /// Call OpenFile, then GotoLine and CheckLine for each row before reading it, then CloseFile.
    /// </summary>
    abstract class RecordInput
    {
        private readonly UnitInfo unitInfo;
        private string fileFilter = string.Empty;
        private int currentRow;

        protected RecordInput(UnitInfo uinfo)
        {
            unitInfo = uinfo;
        }

        protected UnitInfo UnitInfo
        {
            get { return unitInfo; }
        }

        /// <summary>
        /// Extensions the reader accepts, separated by ';', for Analyzer.IsFileTypeMatch.
        /// </summary>
        public string FileFilter
        {
            get { return fileFilter; }
            protected set { fileFilter = value; }
        }

        public int CurrentRow
        {
            get { return currentRow; }
            set { currentRow = value; }
        }

        public abstract void OpenFile(string src);
        public abstract void CloseFile();
        public abstract void GotoLine(int line);
        public abstract bool CheckLine();
        public abstract int GetDataLineCount();

        /// <summary>
        /// The value of a field of the current row: col is the column (or byte position for fixed
        /// text) and len its length where the format has one. A field the format does not place
        /// (col 0) reads as "".
        /// </summary>
        public virtual string GetValue(int row, int col, int len)
        {
            return string.Empty;
        }

        /// <summary>
        /// Like GetValue, for names, whose full-width characters are kept.
        /// </summary>
        public virtual string GetNameValue(int row, int col, int len)
        {
            return GetValue(row, col, len);
        }

        public string GetCustomerAccount()
        {
            return GetField(AppDBDD.ACCOUNT_ID);
        }

        public string GetCustomerAmount()
        {
            return GetField(AppDBDD.AMOUNT_ID);
        }

        /// <summary>
        /// Reads the current row into a record. A field the format does not have is "", never
        /// null, so the record's checks see every field.
        /// </summary>
        public Record ReadRecord()
        {
            DataFormat format = unitInfo.Formats.DataFormat;
            string gdtlNote = GetField(AppDBDD.GDTLNOTE_ID);
            Record record = new Record();
            record.Init(unitInfo.AgentTp,
                GetNameValue(currentRow, format.GetStartPos(AppDBDD.NAME_ID), format.GetLength(AppDBDD.NAME_ID)),
                GetField(AppDBDD.ACCOUNT_ID),
                GetField(AppDBDD.AMOUNT_ID),
                GetField(AppDBDD.BANKF_ID),
                GetField(AppDBDD.BANKNUM_ID),
                GetField(AppDBDD.BUSITP_ID),
                GetField(AppDBDD.PRTCL_ID),
                GetField(AppDBDD.ACCOUNTADDR_ID),
                GetField(AppDBDD.NOTES_ID),
                GetField(AppDBDD.SUMMARRY_ID),
                GetField(AppDBDD.BACKMARK_ID),
                gdtlNote.Length > 0 ? AppConstant.GDTLFLAG.Send : AppConstant.GDTLFLAG.NOSEND,
                gdtlNote,
                GetField(AppDBDD.MSGSUMMARY_ID),
                GetField(AppDBDD.ACCOUNT_SEQ),
                GetField(AppDBDD.CUSTREMARKS_ID),
                GetField(AppDBDD.BANKNAME_ID));
            return record;
        }

        private string GetField(string id)
        {
            DataFormat format = unitInfo.Formats.DataFormat;
            string value = GetValue(currentRow, format.GetStartPos(id), format.GetLength(id));
            return value == null ? string.Empty : value;
        }
    }
}

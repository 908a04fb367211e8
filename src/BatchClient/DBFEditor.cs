/*
 * Reads and edits dBase-style table files through a record cursor. Open reads the 32-byte file
 * header, counts and reads the 32-byte field descriptors, and leaves the cursor before the first
 * record. The Move methods then seek to HeaderLength + RecordLength × index and load that record
 * into a shared byte buffer. GetFieldValue decodes one field from that buffer by its type letter,
 * SetFieldValue encodes into it, and WriteData writes the changed buffer back at the same
 * position. GetDataTable walks the records into a DataTable, and Close resets all state so Open
 * must run again.
 */
using System;
using System.Text;
using System.IO;
using BatchClient.Constant;
using System.Data;

namespace BatchClient
{
    public class DBFEditor : IDisposable
    {
        /// <summary>
        /// Format string for the exception Open throws when OpenFile fails; {0} receives the file
        /// name.
        /// </summary>
        private const string MSG_OPEN_FILE_FAIL = "不能打开文件{0}";

        private bool _isFileOpened = false;

        /// <summary>
        /// Bytes of the current record. ReadCurrentRecord replaces it with a new array on each
        /// move, Open allocates one only when it is null, and Dispose sets it back to null.
        /// </summary>
        private byte[] _recordBuffer = null;
        private string _fileName = string.Empty;

        /// <summary>
        /// Cursor position: -1 means before the first record (IsBOF), _recordCount means past the
        /// last one (IsEOF), and values in between select a zero-based record.
        /// </summary>
        private int _recordIndex = -1;

        private DBFField[] _dbfFields = null;

        /// <summary>
        /// The reader wraps this same stream, so a Seek on _fileStream decides where the next
        /// _binaryReader read starts; ReadFields and ReadCurrentRecord depend on that.
        /// </summary>
        private FileStream _fileStream = null;
        private BinaryReader _binaryReader = null;

        /// <summary>
        /// _fieldCount is the number of descriptors ReadFileHeader counts before the 0x0D
        /// terminator; _recordCount is copied from the header's RecordCount.
        /// </summary>
        private uint _fieldCount = 0;
        private uint _recordCount = 0;
        private DBFHeader _dbfHeader = null;

        #region constructs
        /// <summary>
        /// A null or empty name leaves _fileName empty, so a later Open() with no name fails in
        /// OpenFile and throws the open-failure exception.
        /// </summary>
        public DBFEditor(string fileName)
        {
            if (fileName != null && fileName.Length != 0)
            {
                _fileName = fileName;
            }
        }
        #endregion
        #region IDisposable Members

        /// <summary>
        /// Returns the editor to its unopened state: it drops the header, descriptors and buffer,
        /// closes the stream and reader if a file is open, and parks the cursor at BOF. Close and
        /// IDisposable.Dispose both route here; a second call finds nothing open and only clears
        /// the fields again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                //free managed resources

                _recordBuffer = null;
                _dbfHeader = null;
                _dbfFields = null;

                if (this.IsFileOpened && _fileStream != null)
                {
                    //flush any in-memory data and buffers to data file
                    _fileStream.Close();
                    _binaryReader.Close();
                }

                _fileStream = null;
                _binaryReader = null;

                _isFileOpened = false;

                _fieldCount = 0;
                _recordCount = 0;
                _recordIndex = -1;
            }
        }

        #endregion

        #region public function

        /// <summary>
        /// Open the DBF file.
        /// </summary>
        /// <returns>Open file successfuly</returns>
        public bool Open()
        {
            try
            {
                // Passing null keeps the file name given to the constructor or to an earlier
                // Open(string).
                return Open(null);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Open the DBF file with new file name.
        /// </summary>
        /// <param name="fileName">fileName</param>
        /// <returns>Open file successfuly</returns>
        public bool Open(string fileName)
        {
            // A non-null name replaces the stored one for this open and later ones; null keeps the
            // current name.
            if (fileName != null)
            {
                _fileName = fileName;
            }

            bool bRet = false;

            try
            {
                // OpenFile first closes any file already open, which also discards its header,
                // descriptors and buffer, so the reads below start from a clean state.
                if (!this.OpenFile())
                {
                    throw new Exception(string.Format(MSG_OPEN_FILE_FAIL, _fileName));
                }

                // The header has to be read first because it sets _dbfHeader and _fieldCount,
                // which ReadFields needs to size and fill the descriptor array.
                bRet = this.ReadFileHeader();

                if (bRet)
                {
                    bRet = this.ReadFields();
                }

                // The buffer is sized from the header's RecordLength; Dispose clears it, so every
                // new open allocates one sized for its own file.
                if (bRet && _recordBuffer == null)
                {
                    //initialize data buffer
                    _recordBuffer = new byte[_dbfHeader.RecordLength];
                    if (_recordBuffer == null)
                        bRet = false;
                }

                // After a failed header or descriptor read the file is closed again, so the editor
                // is not left half opened.
                if (!bRet)
                {
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

            // The cursor starts at BOF, so MoveFirst or another move is needed before any field
            // can be read or set.
            _recordIndex = -1;

            return bRet;
        }

        /// <summary>
        /// fieldIndex begin with 0.
        /// </summary>
        /// <param name="fieldIndex">the index of field</param>
        /// <param name="fieldName">return the name of field</param>
        /// <returns>get field name successfuly</returns>
        public bool GetFieldName(uint fieldIndex, ref string fieldName)
        {
            if (!this.IsFileOpened)
                return false;

            // The index is zero-based and bounded by _fieldCount; an out-of-range index clears
            // fieldName and returns false, while a closed file returns false and leaves fieldName
            // untouched.
            if (fieldIndex >= _fieldCount)
            {
                fieldName = string.Empty;
                return false;
            }

            try
            {
                // The name is decoded without its NUL padding, as GetFieldIndex matches it.
                fieldName = AppConstant.AppEncoding.GetString(_dbfFields[fieldIndex].Name).TrimEnd('\0');
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// fieldIndex begin with 0.
        /// </summary>
        /// <param name="fieldIndex">the index of specified field</param>
        /// <param name="fieldValue">the value of specified field</param>
        /// <returns>get field value successfuly</returns>
        public bool GetFieldValue(uint fieldIndex, ref string fieldValue)
        {
            // Values come from the record buffer, so they can only be read while the cursor is on
            // a record, not at BOF or EOF.
            if (!this.IsFileOpened || this.IsBOF || this.IsEOF || _recordBuffer == null)
                return false;

            if (fieldIndex >= _fieldCount)
            {
                fieldValue = string.Empty;
                return false;
            }

            try
            {
                // Offset is used as an index into the whole record buffer, whose byte 0
                // IsRecordDeleted reads as the deletion flag; Length bytes are cut from there.
                byte[] bytes = GetSubBytes(_recordBuffer, _dbfFields[fieldIndex].Offset, _dbfFields[fieldIndex].Length);
                
                if ('I' == _dbfFields[fieldIndex].Type)
                {                    
                    int l = Byte2Int32(bytes);                  
                    fieldValue = l.ToString();
                }
                else if ('B' == _dbfFields[fieldIndex].Type)
                {
                    double l = Byte2Double(bytes);
                    fieldValue = l.ToString();
                }
                else if ('Y' == _dbfFields[fieldIndex].Type)
                {
                    Int64 l = Byte2Int64(bytes);
                    fieldValue = ((decimal)l / 10000).ToString();
                }
                else if ('D' == _dbfFields[fieldIndex].Type)
                {
                    DateTime l = Byte2Date(bytes);
                    fieldValue = l.ToString();
                }
                else if ('T' == _dbfFields[fieldIndex].Type)
                {
                    DateTime l = Byte2DateTime(bytes);
                    fieldValue = l.ToString();
                }
                else
                {
                    fieldValue = AppConstant.AppEncoding.GetString(bytes);
                }
                // N and F text is normalised: empty text or "." gives "0"; otherwise
                // Convert.ToDecimal parses it with the current culture and ignores the padding
                // spaces, so "  12.50" gives "12.50". Text that does not parse, such as an
                // all-blank field, also gives "0".
                if ('N' == _dbfFields[fieldIndex].Type || 'F' == _dbfFields[fieldIndex].Type)
                {
                    if (fieldValue.Length == 0)
                    {
                        fieldValue = "0";
                    }
                    else if ("." == fieldValue)
                    {
                        fieldValue = "0";
                    }
                    else
                    {
                        try
                        {
                            fieldValue = Convert.ToDecimal(fieldValue).ToString();
                        }
                        catch (Exception)
                        {
                            fieldValue = "0";
                        }
                    }
                }
                else if ('L' == _dbfFields[fieldIndex].Type)
                {
                    // Only a field whose whole text is exactly "T" reads as "true"; anything else,
                    // including lower-case or padded text, reads as "false".
                    if ("T" != fieldValue)
                    {
                        fieldValue = "false";
                    }
                    else
                    {
                        fieldValue = "true";
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
       
        /// <summary>
        /// fieldIndex begin with 0.
        /// </summary>
        /// <param name="fieldIndex">the index of specified field</param>
        /// <param name="fieldValue">the value of specified field</param>
        /// <returns>set field value successfuly</returns>
        public bool SetFieldValue(uint fieldIndex, string fieldValue)
        {
            if (!this.IsFileOpened || this.IsBOF || this.IsEOF || _recordBuffer == null)
                return false;

            if (fieldIndex >= _fieldCount)
            {
                return false;
            }

            try
            {
                // Only the in-memory record changes here; nothing reaches the file until WriteData
                // writes the buffer back at the record's position.
                byte[] bytes;
                // Parsing uses the current culture and throws FormatException or OverflowException
                // on bad input; the exception propagates before the buffer is touched, so the
                // record stays unchanged.
                if ('I' == _dbfFields[fieldIndex].Type)
                {
                    bytes = BitConverter.GetBytes(int.Parse(fieldValue, System.Globalization.NumberStyles.Integer));
                }
                else if ('B' == _dbfFields[fieldIndex].Type)
                {
                    bytes = BitConverter.GetBytes(double.Parse(fieldValue, System.Globalization.NumberStyles.Float));
                }
                else if ('Y' == _dbfFields[fieldIndex].Type)
                {
                    // Currency is stored as a 64-bit count of ten-thousandths, so "12.5" becomes
                    // 125000. The cast drops digits past the fourth decimal, so 1.23456 is stored
                    // as 12345. BitConverter uses the machine's byte order, which matches
                    // Byte2Int64 on little-endian machines.
                    decimal l = decimal.Parse(fieldValue, System.Globalization.NumberStyles.Currency);
                    l *= 10000;
                    bytes = BitConverter.GetBytes((Int64)l);
                }
                else if ('D' == _dbfFields[fieldIndex].Type)
                {
                    // A D value is stored as its raw text, so callers must pass the yyyyMMdd
                    // digits that Byte2Date parses.
                    bytes = AppConstant.AppEncoding.GetBytes(fieldValue);
                }
                else if ('T' == _dbfFields[fieldIndex].Type)
                {
                    bytes = DateTime2Byte(ConvertTool.StringToDateTime(fieldValue));
                }
                else if ('N' == _dbfFields[fieldIndex].Type || 'F' == _dbfFields[fieldIndex].Type)
                {
                    // N and F values are reformatted with as many decimals as the field's
                    // Precision; with Precision 2, "3.14159" is written as "3.14".
                    int dec = Convert.ToInt32(_dbfFields[fieldIndex].Precision);
                    string f = "F" + dec.ToString("D");
                    bytes = AppConstant.AppEncoding.GetBytes(double.Parse(fieldValue, System.Globalization.NumberStyles.Currency).ToString(f));
                }
                else
                {
                    bytes = AppConstant.AppEncoding.GetBytes(fieldValue);
                }

                // Shorter N and F values are right-aligned with leading spaces, other shorter values
                // left-justified with trailing spaces, and longer ones keep only their first Length
                // bytes. A numeric field of length 6 holding "42" becomes "    42", a character
                // field "42    ".
                int copyBytesCount = _dbfFields[fieldIndex].Length > bytes.Length ? bytes.Length : _dbfFields[fieldIndex].Length;
                long emptyFillCount = ('N' == _dbfFields[fieldIndex].Type || 'F' == _dbfFields[fieldIndex].Type) ? _dbfFields[fieldIndex].Length - copyBytesCount : 0;
                int i, j;
                for (i = 0, j = 0; i < _dbfFields[fieldIndex].Length; i++)
                {
                    _recordBuffer[_dbfFields[fieldIndex].Offset + i] = i < emptyFillCount || j >= copyBytesCount ? (byte)' ' : bytes[j++];
                }

                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Write data to specified field
        /// </summary>
        /// <param name="row">1, 2, 3,...</param>
        /// <param name="col">1, 2, 3,...</param>
        /// <returns>Write data to specified field</returns>
        public bool WriteData(int row, int col, string value)
        {
            if (!this.IsFileOpened || this.IsBOF && this.IsEOF)
                return false;

            try
            {
                // row and col are one-based. Record row − 1 is loaded, field col − 1 is changed in
                // the buffer, and the whole record is written back at HeaderLength + RecordLength
                // × (row − 1); with HeaderLength 97, RecordLength 20 and row 3 that is byte 137.
                // The cursor stays on that row, and the header's record count and date are not
                // touched.
                _recordIndex = row - 1;
                ReadCurrentRecord();

                SetFieldValue((uint)col - 1, value);

                _fileStream.Seek(_dbfHeader.HeaderLength + _dbfHeader.RecordLength * _recordIndex, SeekOrigin.Begin);
                _fileStream.Write(_recordBuffer, 0, _recordBuffer.Length);
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return false;
        }

        /// <summary>
        /// Copies length bytes starting at startIndex and shortens the copy when it would run past
        /// the end, so a 10-byte buffer with start 8 and length 5 gives 2 bytes. A start at or
        /// beyond the end, or a length of zero, throws.
        /// </summary>
        private static byte[] GetSubBytes(byte[] buf, uint startIndex, long length)
        {
            if (buf == null)
            {
                throw new ArgumentNullException("buf");
            }
            if (startIndex >= buf.Length)
            {
                throw new ArgumentOutOfRangeException("startIndex");
            }
            if (0 == length)
            {
                throw new ArgumentOutOfRangeException("length", "参数length必须大于0");
            }
            if (length > (buf.Length - startIndex))
            {
                length = (buf.Length - startIndex);
            }
            byte[] result = new byte[(int)length];
            for (uint i = 0; i < length; ++i)
            {
                result[i] = buf[startIndex + i];
            }
            return result;
        }

        private static int Byte2Int32(byte[] buf)
        {
            if (buf == null)
            {
                throw new ArgumentNullException("buf");
            }
            if (4 != buf.Length)
            {
                ArgumentException ae = new ArgumentException("函数Byte2Int32(byte[])的参数必须是长度为4的有效byte数组", "buf");
                throw ae;
            }
            return (int)(buf[0] & 0xff)
                | (int)(buf[1]) << 8
                | (int)(buf[2]) << 16
                | (int)(buf[3]) << 24;
        }

        /// <summary>
        /// Builds the value from two little-endian 32-bit halves, bytes 0–3 low and 4–7 high.
        /// Holding the low half as uint means it is zero-extended, not sign-extended, before the
        /// OR.
        /// </summary>
        private static Int64 Byte2Int64(byte[] buf)
        {
            if (buf == null)
            {
                throw new ArgumentNullException("buf");
            }
            if (8 != buf.Length)
            {
                throw new ArgumentException("函数Byte2Int64(byte[])的参数必须是长度为8的有效byte数组", "buf");
            }
            uint low = (uint)buf[0]
                | (uint)(buf[1]) << 8
                | (uint)(buf[2]) << 16
                | (uint)(buf[3]) << 24;
            uint high = (uint)buf[4]
                | (uint)(buf[5]) << 8
                | (uint)(buf[6]) << 16
                | (uint)(buf[7]) << 24;
            return (Int64)(((Int64)high << 32) | (Int64)low);
        }

        /// <summary>
        /// Reinterprets the 8 bytes as a double in the machine's byte order through a pinned
        /// pointer, which needs the project to allow unsafe code.
        /// </summary>
        private static unsafe double Byte2Double(byte[] buf)
        {
            if (buf == null)
            {
                throw new ArgumentNullException("buf");
            }
            if (8 != buf.Length)
            {
                throw new ArgumentException("函数Byte2Double(byte[])的参数必须是长度为8的有效byte数组", "buf");
            }
            double result = 0;
            fixed (byte* pBuf = buf)
            {
                result = *((double*)pBuf);
            }
            return result;
        }

        /// <summary>
        /// Byte array to date
        /// </summary>
        /// <param name="buf">byte array</param>
        /// <returns>return a date time</returns>
        private static DateTime Byte2Date(byte[] buf)
        {
            // The 8 bytes are read as text: a four-digit year, a two-digit month and a two-digit
            // day. Blank, non-numeric or impossible values land in the catch and return
            // DateTime.MinValue instead of throwing.
            if (buf == null)
                throw new ArgumentNullException("buf");
            if (8 != buf.Length)
                throw new ArgumentException("函数Byte2DateTime(byte[])的参数必须是长度为8的有效byte数组", "buf");

            try
            {
                string s = AppConstant.AppEncoding.GetString(buf);
                int year = int.Parse(s.Substring(0, 4));
                int month = int.Parse(s.Substring(4, 2));
                int day = int.Parse(s.Substring(6, 2));

                return new DateTime(year, month, day);
            }
            catch (Exception)
            {
                return DateTime.MinValue;
            }
        }

        /// <summary>
        /// Byte array to date
        /// </summary>
        /// <param name="buf">byte array</param>
        /// <returns>return a date time</returns>
        private static DateTime Byte2DateTime(byte[] buf)
        {
            if (buf == null)
                throw new ArgumentNullException("buf");
            if (8 != buf.Length)
                throw new ArgumentException("函数Byte2DateTime(byte[])的参数必须是长度为8的有效byte数组", "buf");

            try
            {
                // Bytes 0–3 hold a day number and bytes 4–7 the milliseconds since midnight, both
                // little-endian. Subtracting 1721426 counts days from DateTime.MinValue, so a
                // stored day of 1721427 with 3600000 ms gives one day and one hour after
                // DateTime.MinValue. All-zero bytes also give DateTime.MinValue.
                byte[] day = GetSubBytes(buf, 0, 4);
                day.Initialize();
                int intDay = Byte2Int32(day);
                byte[] time = GetSubBytes(buf, 4, 4);
                int intTime = Byte2Int32(time);
                if (intDay == 0 && intTime == 0)
                    return DateTime.MinValue;
                DateTime dtTime = DateTime.MinValue;
                dtTime = dtTime.AddDays(intDay - 1721426);
                dtTime = dtTime.AddMilliseconds(intTime);
                return dtTime;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Inverse of Byte2DateTime: the whole days since DateTime.MinValue plus 1721426, then the
        /// time of day in milliseconds with sub-millisecond ticks dropped. Each is taken as four
        /// BitConverter bytes and appended day first, so one day and one hour after MinValue
        /// becomes day 1721427 and 3600000 ms.
        /// </summary>
        private static byte[] DateTime2Byte(DateTime time)
        {
            try
            {
                //Generate a TimeSpan object 
                TimeSpan ts = time - DateTime.MinValue;
                int intDay = ts.Days + 1721426;

                //Convert day to binary
                byte[] day = BitConverter.GetBytes(intDay);
                int length_day = day.Length;

                //Convert millisecond to binary
                int intMillisecond = (int)(ts.Ticks % TimeSpan.TicksPerDay / TimeSpan.TicksPerMillisecond);
                byte[] millisecond = BitConverter.GetBytes(intMillisecond);

                //Concat two binary arraies
                Array.Resize(ref day, day.Length + millisecond.Length);
                Array.Copy(millisecond, 0, day, length_day, millisecond.Length);
                return day;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 1.fieldName can not be empty.
        /// 2.lenght of fieldName must less than 11.
        /// 3.fieldName support string format like:"ID_NO "
        /// </summary>
        /// <param name="fieldName">specified field name</param>
        /// <param name="fieldValue">specified field value</param>
        /// <returns>get field value successfuly</returns>
        public bool GetFieldValue(string fieldName, ref string fieldValue)
        {
            if (!this.IsFileOpened)
                return false;

            if (this.IsBOF || this.IsEOF)
                return false;

            if (_recordBuffer == null || fieldName == null || fieldName.Length == 0)
                return false;

            // GetFieldIndex trims both names and compares them case-sensitively, so "ID_NO "
            // matches a field stored as ID_NO but "id_no" does not. An unknown name clears
            // fieldValue and returns false.
            int fieldIndex = GetFieldIndex(fieldName);
            if (-1 == fieldIndex)
            {
                fieldValue = string.Empty;
                return false;
            }

            try
            {
                return GetFieldValue((uint)fieldIndex, ref fieldValue);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Get the entire record value
        /// </summary>
        /// <param name="record"> the entire record</param>
        /// <returns>get the entire record</returns>
        public bool GetRecordValue(ref string record)
        {
            if (!this.IsFileOpened || this.IsBOF || this.IsEOF || _recordBuffer == null)
                return false;

            try
            {
                // The whole record is returned as text with no per-type decoding, including the
                // leading deletion-flag byte and the raw bytes of any binary fields.
                record = AppConstant.AppEncoding.GetString(_recordBuffer);
                return true;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Move cursor to the first record.
        /// </summary>
        public void MoveFirst()
        {
            if (!this.IsFileOpened)
                return;

            if (this.IsBOF && this.IsEOF)
                return;

            // With zero records, index 0 equals the record count, so the cursor ends at EOF
            // instead of on a record.
            _recordIndex = 0;
            try
            {
                this.ReadCurrentRecord();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Move cursor to the previous record.
        /// </summary>
        public void MovePrevious()
        {
            if (!this.IsFileOpened)
                return;

            if (this.IsBOF)
                return;

            // From the first record the index drops to -1 (BOF). ReadCurrentRecord then reads
            // nothing and the buffer keeps the old record, which the field accessors refuse to use
            // at BOF.
            _recordIndex--;
            try
            {
                this.ReadCurrentRecord();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Move cursor to the next record.
        /// </summary>
        public void MoveNext()
        {
            if (!this.IsFileOpened)
                return;

            if (this.IsEOF)
                return;

            // From the last record the index reaches _recordCount (EOF). The read still runs, but
            // every field accessor checks IsEOF before touching the buffer, and further MoveNext
            // calls at EOF do nothing.
            _recordIndex++;

            try
            {
                this.ReadCurrentRecord();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Move cursor to the last record.
        /// </summary>
        public void MoveLast()
        {
            if (!this.IsFileOpened)
                return;

            if (this.IsBOF && this.IsEOF)
                return;

            // With zero records this sets -1, which is BOF.
            _recordIndex = (int)_recordCount - 1;
            try
            {
                this.ReadCurrentRecord();
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public void Close()
        {
            Dispose(true);
        }

        public DataTable GetDataTable()
        {
            if (!this.IsFileOpened || (this.IsBOF && this.IsEOF))
            {
                return null;
            }

            DataTable dt = new DataTable(Path.GetFileNameWithoutExtension(_fileName));
            try
            {
                for (uint i = 0; i < _fieldCount; i++)
                {
                    DataColumn dtColumn = new DataColumn();

                    string strFieldName = string.Empty;
                    if (this.GetFieldName(i, ref strFieldName))
                    {

                        dtColumn.ColumnName = strFieldName;
                        dtColumn.Caption = strFieldName;
                    }

                    // The column type follows the descriptor's type letter; letters without a case
                    // of their own become String columns.
                    switch ((char)(_dbfFields[i].Type))
                    {
                        case 'C':
                            dtColumn.DataType = System.Type.GetType("System.String");
                            break;
                        case 'Y':
                            dtColumn.DataType = System.Type.GetType("System.Decimal");
                            break;
                        case 'N':
                            dtColumn.DataType = System.Type.GetType("System.Decimal");
                            break;
                        case 'F':
                            dtColumn.DataType = System.Type.GetType("System.Decimal");
                            break;
                        case 'D':
                            dtColumn.DataType = System.Type.GetType("System.DateTime");
                            break;
                        case 'T':
                            dtColumn.DataType = System.Type.GetType("System.DateTime");
                            break;
                        case 'B':
                            dtColumn.DataType = System.Type.GetType("System.Double");
                            break;
                        case 'I':
                            dtColumn.DataType = System.Type.GetType("System.Int32");
                            break;
                        case 'L':
                            dtColumn.DataType = System.Type.GetType("System.Boolean");
                            break;
                        case 'M':
                            dtColumn.DataType = System.Type.GetType("System.String");
                            break;
                        case 'G':
                            dtColumn.DataType = System.Type.GetType("System.String");
                            break;
                        case 'P':
                            dtColumn.DataType = System.Type.GetType("System.String");
                            break;
                        default:
                            dtColumn.DataType = System.Type.GetType("System.String");
                            break;
                    }

                    dt.Columns.Add(dtColumn);
                }

                // Rows are read from the first record until EOF, including records flagged as
                // deleted, so the cursor is left at EOF afterwards. A file with zero records gives
                // a table with columns but no rows.
                this.MoveFirst();

                while (this.IsEOF == false)
                {
                    DataRow newRow = dt.NewRow();
                    for (uint i = 0; i < this._fieldCount; ++i)
                    {
                        string strFieldValue = string.Empty;
                        if (this.GetFieldValue(i, ref strFieldValue))
                        {
                            // The value is assigned as the string GetFieldValue produces, and the
                            // DataRow converts it to the column type chosen above; a string that
                            // cannot be converted makes the assignment throw.
                            newRow[(int)i] = strFieldValue;
                        }
                    }

                    dt.Rows.Add(newRow);
                    this.MoveNext();
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }


            return dt;
        }

        #endregion //public function


        #region properties

        public bool IsRecordDeleted
        {
            get
            {
                if (!this.IsFileOpened)
                    return false;

                if (this.IsBOF || this.IsEOF)
                    return false;

                // Byte 0 of each record is the deletion flag, and '*' marks a deleted record.
                return ('*' == _recordBuffer[0]);
            }
        }

        public uint RecordLength
        {
            get
            {
                if (!this.IsFileOpened)
                    return 0;

                return _dbfHeader.RecordLength;
            }
        }

        public uint FieldCount
        {
            get
            {
                if (!this.IsFileOpened)
                    return 0;

                return _fieldCount;
            }
        }

        public uint RecordCount
        {
            get
            {
                if (!this.IsFileOpened)
                    return 0;

                return _recordCount;
            }
        }

        public bool IsBOF
        {
            get { return (-1 == _recordIndex); }
        }

        public bool IsEOF
        {
            // True once the cursor has moved one past the last record; for a file with zero
            // records that is index 0.
            get { return (_recordIndex == _recordCount); }
        }

        #endregion //properties

        #region private function

        private int GetFieldIndex(string fieldName)
        {
            if (!this.IsFileOpened)
            {
                return -1;
            }

            if (fieldName == null || fieldName.Length == 0)
                return -1;

            int nFieldPos = -1;

            fieldName = fieldName.Trim();

            // Stored names are decoded, stripped of NUL padding and trimmed, then compared
            // exactly. The first match wins, and -1 means no field matched.
            for (uint i = 0; i < _fieldCount; ++i)
            {
                string s = AppConstant.AppEncoding.GetString(_dbfFields[i].Name);
                s = s.TrimEnd('\0').Trim();

                if (fieldName.Equals(s))
                {
                    nFieldPos = (int)i;
                    break;
                }
            }

            return nFieldPos;
        }

        private bool OpenFile()
        {
            if (this.IsFileOpened)
            {
                this.Close();
            }

            if (_fileName == null || _fileName.Length == 0)
                return false;

            _isFileOpened = false;

            try
            {
                // The file is opened read-write, and other processes may only open it for reading
                // meanwhile. A missing or locked file throws here rather than making OpenFile
                // return false.
                _fileStream = File.Open(_fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.Read);
                _binaryReader = new BinaryReader(_fileStream, AppConstant.AppEncoding);
                _isFileOpened = true;
            }
            catch (Exception ex)
            {
                throw ex;
            }

            return _isFileOpened;
        }

        private void ReadCurrentRecord()
        {
            if (!this.IsFileOpened)
                return;

            if (this.IsBOF)
                return;

            try
            {
                // The record sits at HeaderLength + RecordLength × _recordIndex, e.g. 97 + 20 × 2
                // = 137 for the third record under a 97-byte header. ReadBytes returns a new
                // array, shorter than RecordLength if the file ends early.
                _fileStream.Seek(_dbfHeader.HeaderLength + _dbfHeader.RecordLength * _recordIndex, SeekOrigin.Begin);
                _recordBuffer = _binaryReader.ReadBytes((int)_dbfHeader.RecordLength);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private bool ReadFields()
        {
            if (!this.IsFileOpened)
                return false;

            if (_dbfHeader == null)
                return false;

            // The array is created only when none exists; Close discards it, so each open sizes it
            // from the newly counted _fieldCount.
            if (_dbfFields == null)
                _dbfFields = new DBFField[_fieldCount];//initialize fields buffer


            try
            {
                //read fields data from the second sector.
                _fileStream.Seek(32, SeekOrigin.Begin);

                for (int i = 0; i < _fieldCount; ++i)
                {
                    _dbfFields[i] = new DBFField();
                    _dbfFields[i].Name = _binaryReader.ReadBytes(11);
                    _dbfFields[i].Type = _binaryReader.ReadSByte();
                    _dbfFields[i].Offset = _binaryReader.ReadUInt32();
                    _dbfFields[i].Length = _binaryReader.ReadByte();
                    _dbfFields[i].Precision = _binaryReader.ReadByte();
                    _dbfFields[i].Reserved = _binaryReader.ReadBytes(2);
                    _dbfFields[i].DbaseivID = _binaryReader.ReadSByte();
                    _dbfFields[i].Reserved2 = _binaryReader.ReadBytes(10);
                    _dbfFields[i].ProductionIndex = _binaryReader.ReadSByte();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }


            return true;
        }

        private bool ReadFileHeader()
        {
            if (!this.IsFileOpened)
                return false;

            if (_dbfHeader == null)
                _dbfHeader = new DBFHeader();

            try
            {
                // The stream is still at position 0 after OpenFile, so these sequential reads
                // consume exactly the 32 header bytes.
                _dbfHeader.Version = _binaryReader.ReadSByte();
                _dbfHeader.LastModifyYear = _binaryReader.ReadByte();
                _dbfHeader.LastModifyMonth = _binaryReader.ReadByte();
                _dbfHeader.LastModifyDay = _binaryReader.ReadByte();
                _dbfHeader.RecordCount = _binaryReader.ReadUInt32();
                _dbfHeader.HeaderLength = _binaryReader.ReadUInt16();
                _dbfHeader.RecordLength = _binaryReader.ReadUInt16();
                _dbfHeader.Reserved = _binaryReader.ReadBytes(16);
                _dbfHeader.TableFlag = _binaryReader.ReadSByte();
                _dbfHeader.CodePageFlag = _binaryReader.ReadSByte();
                _dbfHeader.Reserved2 = _binaryReader.ReadBytes(2);
            }
            catch (Exception ex)
            {
                throw ex;
            }


            _recordCount = _dbfHeader.RecordCount;

            // The header space after the 32-byte header and one terminator byte is split into
            // 32-byte slots; a HeaderLength of 97 gives (97 − 33) / 32 = 2 slots.
            uint fieldSectorsCount = (uint)((_dbfHeader.HeaderLength - DBFHeader.DBFHeaderSize - 1) / DBFField.DBFFieldSize);

            _fieldCount = 0;
            try
            {
                for (uint i = 0; i < fieldSectorsCount; ++i)
                {
                    // The first byte of each slot is probed, and counting stops at the 0x0D
                    // terminator, so header bytes that follow the terminator are not taken as
                    // fields.
                    _fileStream.Seek(DBFHeader.DBFHeaderSize * 1 + DBFField.DBFFieldSize * i, SeekOrigin.Begin);

                    Byte b = _binaryReader.ReadByte();

                    if (0x0D == b)
                    {
                        break;
                    }

                    ++_fieldCount;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }        
            
            return true;
        }

        private bool IsFileOpened
        {
            get { return _isFileOpened; }
        }
     
        #endregion //private function        
           
        #region IDisposable Members

        /// <summary>
        /// Explicit implementation, reached through a using statement or a cast to IDisposable;
        /// Close has the same effect.
        /// </summary>
        void IDisposable.Dispose()
        {
            Dispose(true);
        }
        #endregion
    }
}

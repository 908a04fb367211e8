/*
 * Writes processed results from a list of raw return records back into the rows of a source data
 * file. WriteBackResult opens the file and walks the records in ascending serial-number order. For
 * each record, MatchSerialNumber moves the shared row cursor forward. The record's status, amount,
 * count, date and message are then decoded from its bytes, and each target cell is checked with
 * CheckPos and filled with SetValue before WriteBack runs. Subclasses supply file access, row
 * positioning and amount reading, while this class owns the row cursor, progress bar and skipped
 * error lines. The file is saved only after every record is written, and CloseFile runs whether or
 * not an exception is raised.
 */
namespace BatchClient.FileWriter
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Windows.Forms;
    using BatchClient.Controller;
    using Obdevan.Gab.Common;
    using Obdevan.Gab.Common.Forms;
    using NLog;

    internal abstract class ReturnWriter
    {
        #region Fields

        /// <summary>
        /// Cached from the UnitInfo passed in, so the format definition and data format are fixed
        /// for the writer's lifetime.
        /// </summary>
        private readonly ZenveRex.UnitInfo unitInfo;
        private readonly ZenveRex.FileFormat formatsDefine;
        private readonly ZenveRex.DataFormat formatInfo;

        private int currentRow;

        private ProgressBar progress;

        /// <summary>
        /// Replaced on each WriteBackResult call; rows listed here are stepped over without
        /// counting as a serial number, and null means no rows are skipped.
        /// </summary>
        private List<int> errorLines;

        Logger log = LogManager.GetCurrentClassLogger();

        #endregion // Fields

        #region Constructors

        protected ReturnWriter(ZenveRex.UnitInfo units, ProgressBar bar)
        {
            this.unitInfo = units;
            this.formatsDefine = units.Formats;
            this.formatInfo = this.formatsDefine.DataFormat;

            this.currentRow = this.formatsDefine.StartRow - 1; // -1 用于简化循环
            this.progress = bar;
        }

        #endregion // Constructors

        #region Properties

        protected ZenveRex.UnitInfo UnitInfo
        {
            get { return this.unitInfo; }
        }

        protected ZenveRex.FileFormat FormatsDefine
        {
            get { return this.formatsDefine; }
        }

        protected ZenveRex.DataFormat FormatInfo
        {
            get
            {
                return this.formatInfo;
            }
        }

        protected int CurrentRow
        {
            get
            {
                return this.currentRow;
            }

            set
            {
                this.currentRow = value;
            }
        }

        #endregion // Properties

        #region Private Methods

        /// <summary>
        /// With no bar, nothing is shown; otherwise the bar is reset to the range 0..total so that
        /// one PerformStep per record fills it.
        /// </summary>
        private void InitializeBar(int total)
        {
            if (this.progress != null)
            {
                this.progress.Maximum = total;
                this.progress.Value = this.progress.Minimum = 0;
                this.progress.Parent.Refresh();
            }
        }

        private void PerformStep()
        {
            if (this.progress != null)
            {
                this.progress.PerformStep();
            }
        }

        /// <summary>
        /// Advances currentRow until the count of counted source rows reaches returnSerialNum. With
        /// no error lines or zero filtering, source 0 and return 3 visit rows StartRow, StartRow+1
        /// and StartRow+2 and leave source at 3. A row in errorLines moves the cursor without
        /// counting. When IsFilterZero is set, a row whose amount is zero is also passed over. If
        /// returnSerialNum is not greater than sourceSerialNum, the cursor stays put.
        /// </summary>
        protected virtual void MatchSerialNumber(ref int sourceSerialNum, int returnSerialNum)
        {
            while (returnSerialNum > sourceSerialNum)
            {
                currentRow++;
                if (this.errorLines != null&&this.errorLines.Contains(currentRow))
                {
                    continue;
                }

                // Lets the subclass position itself on the new row before GetCustomerAmount reads
                // it.
                this.GotoLine();

                if (!formatsDefine.IsFilterZero)
                {
                    sourceSerialNum++;
                }
                else
                {
                    string amount = GetCustomerAmount();
                    if (!Judger.IsZeroAmount(amount))
                    {
                        sourceSerialNum++;
                    }
                }
            }
        }

        /// <summary>
        /// No-op by default, for subclasses that can address any row directly.
        /// </summary>
        protected virtual void GotoLine()
        {
        }

        #endregion // Private Methods

        #region Proctected Methods

        protected abstract void OpenFile(string src);

        protected abstract void CloseFile();

        protected abstract void SaveFile(string file);

        protected abstract void WriteBack();

        /// <summary>
        /// Called before each SetValue with a label for the target field; row, column and length
        /// come from the data format.
        /// </summary>
        protected abstract void CheckPos(int row, int col, int len, string identity);

        protected abstract void SetValue(int row, int col, int len, string val);

        protected abstract string GetCustomerAmount();

        #endregion // Private Methods

        #region Public Methods

        /// <summary>
        /// Returns true only when every record was written and SaveFile finished. ReturnException
        /// and IOException are shown to the user and logged, and the method then returns false.
        /// When the format is Excel, the sheet named sheetName is selected right after OpenFile.
        /// </summary>
        public bool WriteBackResult(string file, SortedList list, string sheetName, List<int> errorLines, bool isOtherFromHost)
        {
            this.errorLines = errorLines;
            bool flag = false;
            // Stays -1 until the loop starts, which lets the ReturnException handler tell a
            // failure while opening the file or selecting the sheet from one during writing.
            int errorIndex = -1;
            try
            {
                this.OpenFile(file);

                // 处理Excel格式文件时，在此处查找要回写的工作表
                if (this.formatsDefine.FileType == ZenveRex.FileFormatType.EXCEL)
                {
                    ((ExcelReturnWriter)this).SetSheetByName(sheetName);
                }

                int sourceSerialNum = 0;
                int returnSerialNum = 0;
                this.InitializeBar(list.Count);

                // SortedList keeps keys in ascending order, so serial numbers only grow and
                // MatchSerialNumber only ever moves the cursor forward.
                for(errorIndex = 0; errorIndex < list.Count; errorIndex++)
                {
                    PerformStep();
                    returnSerialNum = (int)list.GetKey(errorIndex);
                    MatchSerialNumber(ref sourceSerialNum, returnSerialNum);

                    // Indexes the SortedList by key, which reaches the same entry as the key just
                    // read.
                    byte[] strByte = (byte[])list[returnSerialNum];

                    string actCount = string.Empty;
                    string actAmount = string.Empty;
                    string actDate = string.Empty;
                    bool isOBDEVAN = true;
                    string actErrMsg = string.Empty;

                    isOBDEVAN = IsOBDEVANCustomer(strByte);
                    actCount = GetActCount(strByte);
                    string actStatus = Controller.ReturnFileController.ReadActStatusDescription(strByte,isOtherFromHost, isOBDEVAN, true);

                    // Only records of these two exact lengths carry a message; any other length
                    // leaves actErrMsg empty.
                    if (strByte.Length == 1918)
                    {
                        actErrMsg = GetErrMsg(strByte, isOBDEVAN);
                    }

                    if (strByte.Length == 1917)
                    {
                        actErrMsg = GetDisposeDetail(strByte, isOBDEVAN);

                    }
                    // NumberStyles.Integer strips leading zeros, so "0005" becomes "5"; text that
                    // will not parse is written as "0".
                    try
                    {
                        actCount = long.Parse(actCount, System.Globalization.NumberStyles.Integer).ToString();
                    }
                    catch (Exception)
                    {
                        actCount = "0";
                    }
                    // An amount that fails to parse or convert is written as "0", so the row is
                    // still written.
                    try
                    {
                        actAmount = GetActAmount(strByte, isOBDEVAN, formatsDefine.Unit);
                    }
                    catch (Exception)
                    {
                        actAmount = "0";
                    }
                    actDate = GetActlDate(strByte);

                    // Status and amount are written for every record; message, date and count are
                    // written only when the format gives those fields a start position above zero.
                    CheckActSattusPos();
                    CheckActAmountPos();
                    SetActStatus(actStatus);
                    SetActAmount(actAmount);

                    if (this.formatInfo.GetStartPos("23") > 0)
                    {
                        CheckErrMsgPos();
                        SetErrMsg(actErrMsg);
                    }
                    if (this.formatInfo.GetStartPos("6") > 0)
                    {
                        CheckActDatePos();
                        SetActDate(actDate);
                    }
                    if (this.formatInfo.GetStartPos("5") > 0)
                    {
                        CheckActCountPos();
                        SetActCount(actCount);
                    }
                    // Runs once per record, after all of that record's cells are set; the file is
                    // saved only after the loop ends.
                    WriteBack();
                }

                SaveFile(file);
                flag = true;
            }
            catch (ReturnException ex)
            {
                // Before the loop, the exception's own message is shown; during writing, a prefix
                // is added to it.
                if (errorIndex < 0)
                {
                    SimpleMessageBox.Warn(ex.Message);
                    log.Warn(ex);
                }
                else
                {
                    SimpleMessageBox.Warn("回写回盘文件出错：　" + ex.Message);
                    log.Warn(ex);
                }
                
                flag = false;
            }
            catch (IOException ex)
            {
                // The user is asked to close the file, since an IOException here is reported as
                // the file being in use.
                SimpleMessageBox.Warn(string.Format("回写回盘文件出错，请关闭文件{0}", file));
                log.Warn(ex);
                flag = false;
            }
            finally
            {
                // Runs on success and on every exception, including ones not caught here that
                // continue up to the caller.
                this.CloseFile();
            }

            return flag;
        }

        private void SetErrMsg(string errMsg)
        {
            SetValue(this.currentRow, this.formatInfo.GetStartPos("23"), this.formatInfo.GetLength("23"), errMsg);
        }

        /// <summary>
        /// The first 8 bytes hold a numeric code, for example "00000002" becomes "2". Byte 1917 is
        /// the extra status byte. For a non-OBDEVAN record with code 2 and status 1, a fixed
        /// pending-credit text replaces the 100-byte detail read from offset 174.
        /// </summary>
        private string GetErrMsg(byte[] strByte, bool isOBDEVAN)
        {
            string errMsg = string.Empty;
            string processStatus = string.Empty;

            errMsg = FileController.ReadByte(strByte, 0, 8);
            errMsg = int.Parse(errMsg, System.Globalization.NumberStyles.Number).ToString("G");
            processStatus = FileController.ReadByte(strByte, 1917, 1);

            if (!isOBDEVAN && errMsg == "2"
                && processStatus == "1")
            {
                return "本行已处理完毕，待对方行入账";
            }

            return FileController.ReadByte(strByte, 174, 100);
        }


        /// <summary>
        /// Reads the first 8 bytes as an integer code and byte 173 as a flag. For a record that is
        /// not OBDEVAN and not a sum record, with flag "2" and code 2, it returns a fixed text.
        /// Otherwise it returns the 100 bytes from offset 174, and for any length other than 1917
        /// it returns an empty string.
        /// </summary>
        private string GetDisposeDetail(byte[] strByte, bool isOBDEVAN)
        {
            string errMsg = string.Empty;
            string processStatus = string.Empty;

            //基金信托事业部
            if (strByte.Length == 1917)
            {
                processStatus = FileController.ReadByte(strByte, 0, 8);
                processStatus = int.Parse(processStatus, System.Globalization.NumberStyles.Number).ToString("G");
                string flag = FileController.ReadByte(strByte, 173, 1);
                bool isSum = ReturnFileController.IsSumRecord(strByte);

                if (!isOBDEVAN && !isSum
                    && flag == "2"
                    && processStatus == "2")
                {
                    errMsg = "本行已处理完毕，待对方行入账";
                }
                else
                {
                    errMsg = FileController.ReadByte(strByte, 174, 100);
                }
            }

            return errMsg;
        }
        protected void CheckErrMsgPos()
        {
            this.CheckPos(this.currentRow, this.formatInfo.GetStartPos("23"), this.formatInfo.GetLength("23"), "处理标志");
        }


        /// <summary>
        /// For YUAN the raw amount goes through MoneyFormatTool. Otherwise it is parsed as a long
        /// and printed without leading zeros, so "000150" becomes "150". Parse failures throw to
        /// the caller.
        /// </summary>
        protected string GetActAmount(byte[] strByte, bool flag, ZenveRex.AmountUnit unit)
        {
            string actAmount = ReturnFileController.ReadActAmount(strByte);
            if (unit == ZenveRex.AmountUnit.YUAN)
            {
                actAmount = MoneyFormatTool.ParseMoneyInYuan(actAmount);
            }
            else
            {
                actAmount = long.Parse(actAmount, System.Globalization.NumberStyles.Number).ToString("G");
            }
            return actAmount;
        }

        protected string GetActCount(byte[] strByte)
        {
            return ReturnFileController.ReadActCount(strByte);
        }

        protected string GetActlDate(byte[] strByte)
        {
            return ReturnFileController.ReadActDate(strByte);
        }

        protected bool IsOBDEVANCustomer(byte[] strByte)
        {
            return ReturnFileController.IsOBDEVANRecord(strByte);
        }

        protected void CheckActSattusPos()
        {
            this.CheckPos(this.currentRow, this.formatInfo.GetStartPos("4"), this.formatInfo.GetLength("4"), "处理标志");
        }

        protected void CheckActAmountPos()
        {
            this.CheckPos(this.currentRow, this.formatInfo.GetStartPos("3"), this.formatInfo.GetLength("3"), "实处理金额");
        }

        protected void CheckActCountPos()
        {
            this.CheckPos(this.currentRow, this.formatInfo.GetStartPos("5"), this.formatInfo.GetLength("5"), "实处理笔数");
        }

        protected void CheckActDatePos()
        {
            this.CheckPos(this.currentRow, this.formatInfo.GetStartPos("6"), this.formatInfo.GetLength("6"), "处理日期");
        }

        /// <summary>
        /// Virtual, so a subclass can change how a value is formatted or placed; the base version
        /// writes into the current row at the field's configured start and length.
        /// </summary>
        protected virtual void SetActStatus(string val)
        {
            this.SetValue(this.currentRow, this.formatInfo.GetStartPos("4"), this.formatInfo.GetLength("4"), val);
        }

        protected virtual void SetActAmount(string val)
        {
            this.SetValue(this.currentRow, this.formatInfo.GetStartPos("3"), this.formatInfo.GetLength("3"), val);
        }

        protected virtual void SetActCount(string val)
        {
            this.SetValue(this.currentRow, this.formatInfo.GetStartPos("5"), this.formatInfo.GetLength("5"), val);
        }

        protected virtual void SetActDate(string val)
        {
            this.SetValue(this.currentRow, this.formatInfo.GetStartPos("6"), this.formatInfo.GetLength("6"), val);
        }

        #endregion // Public Methods

    }
}

/*
 * Writes a bank's batch account-opening return file back into the source spreadsheet. DoWriteBack
 * optionally decrypts the return file first, then AnalyzeReturnFile keys its fixed-length records
 * by serial number, and GetSrcCount checks that the record count matches the spreadsheet's rows.
 * Each record's status, description and mode-specific fields then go into columns chosen by
 * OpenAccountMode. The mode is stored in mOpenMode before parsing, because the record length,
 * serial-number reading and source column count all read that field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Obdevan.Telralin.BatchClient.SavingAccount.Data;
using Obdevan.Gab.Common.Utility;
using System.IO;
using System.ComponentModel;
using Obdevan.Gab.Common.Excel;
using ExcelEditor = Obdevan.Gab.Common.Excel.ExcelEditor;
using Obdevan.Telralin.BatchClient.Common;
using System.Collections;

namespace Obdevan.Telralin.BatchClient.SavingAccount.Operations
{
    class SavingBatchController
    {
        /// <summary>
        /// Set by each DoWriteBack call and read by getReturnLen, GetSrcCount and
        /// AnalyzeReturnFile, so the instance carries the mode of the most recent run.
        /// </summary>
        OpenAccountMode mOpenMode;

        static SavingBatchController _instance;

        public SavingBatchController()
        {
            mOpenMode = OpenAccountMode.Unknown;
        }

        /// <summary>
        /// Creates one shared controller on first access and returns that same object afterwards.
        /// </summary>
        public static SavingBatchController Instance
        {
            get
            {
                if (_instance == null)
                {
                    _instance = new SavingBatchController();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Reports progress on a 0–10000 scale and returns its outcome message through e.Result
        /// instead of throwing. An early return leaves the spreadsheet unsaved.
        /// </summary>
        public void DoWriteBack(string srcFile, string returnFile, bool isDecrypt, SortedList errorCodeList, 
            BackgroundWorker backgroundWorker, DoWorkEventArgs e, OpenAccountMode Mode)
        {
            //加载文件，并回写
            mOpenMode = Mode;
            string requestFile = returnFile;

            // When isDecrypt is false the file is treated as encrypted: it is decoded into a
            // sibling plain-text file, and parsing continues from that copy.
            if (!isDecrypt)
            {
                #region 解密
                string returnFileName = Path.GetFileNameWithoutExtension(returnFile);
                string returnFilePath = Path.GetDirectoryName(returnFile);
                string decryptFile = Path.Combine(returnFilePath, returnFileName + "__(已解密的明文文件).txt");

                try
                {
                    Base64.Decrypt(returnFile, decryptFile);
                    requestFile = decryptFile;
                }
                catch (Exception)
                {
                    // A failed decode removes the partial output file so no half-written plain
                    // text is left behind.
                    System.IO.File.Delete(decryptFile);
                    e.Result = "返传文件解密失败，请确认返传文件是否已解密。";
                    return;
                }
                #endregion
            }

            backgroundWorker.ReportProgress(1000);

            SortedList returnContentList = AnalyzeReturnFile(requestFile);

            backgroundWorker.ReportProgress(4000);

            // An empty result means no line had the byte length expected for this mode, which here
            // is taken as the wrong kind of return file.
            if (returnContentList.Count == 0)
            {
                //      解析后为空，到此结束
                e.Result = "选择的银行返传文件的种类错误，请选择正确的返传文件种类。";
                return;
            }

            int srcCount = GetSrcCount(srcFile);

            // Rows are matched by position, not by key, so the counts must agree before any write.
            if (returnContentList.Count != srcCount)
            {
                //      记录数不同，到此结束
                e.Result = "返传文件与源文件记录数不一致，请确认。";
                returnContentList.Clear();
                return;
            }

            ExcelEditor excelEditPad = new ExcelEditor(srcFile);

            for (int i = 0; i < returnContentList.Count; i++)
            {
                //读取返回文件
                byte[] buffers = (byte[])returnContentList[(int)returnContentList.GetKey(i)];
                string status = SavingBatchReturnReader.GetStatus(buffers, mOpenMode);
                string description = SavingBatchReturnReader.GetAccount(buffers, mOpenMode);

                //WriteBack
                int statusGreed = 0;
                int descriptionGreed = 0;

                // Column numbers depend on the mode; status and description always sit just before
                // the mode's extra columns. For example, card mode puts status in 50, description
                // in 51, card number in 52 and account type text in 53.
                switch (Mode)
                {
                    case OpenAccountMode.BatchOpenCard:
                        statusGreed = 50;
                        descriptionGreed = 51;
                        excelEditPad.WriteData(SavingBatchReturnReader.GetCardNo(buffers), i + 2, 52);
                        #region 账户类型描述
                        string accountType = SavingBatchReturnReader.GetAccountType(buffers);
                        // The account type text is written only when both the raw code and its
                        // mapped description are non-blank; otherwise the cell is left as it was.
                        if (!string.IsNullOrEmpty(accountType.Trim()))
                        {
                            string accountTypeDesp = GetAccountTypeDesp(accountType.Trim());
                            if (!string.IsNullOrEmpty(accountTypeDesp.Trim()))
                            {
                                excelEditPad.WriteData(accountTypeDesp, i + 2, 53);
                            }
                        }
                        #endregion
                        break;
                    case OpenAccountMode.BatchOpenDeposit:
                        statusGreed = 48;
                        descriptionGreed = 49;
                        excelEditPad.WriteData(SavingBatchReturnReader.GetFLORATE(buffers), i + 2, 50);
                        excelEditPad.WriteData(SavingBatchReturnReader.GetNEXTFLO(buffers), i + 2, 51);
                        break;
                    case OpenAccountMode.BatchOpenPension:
                        statusGreed = 47;
                        descriptionGreed = 48;
                        excelEditPad.WriteData(SavingBatchReturnReader.GetCardNo(buffers), i + 2, 49);
                        excelEditPad.WriteData(SavingBatchReturnReader.GetPensionAccountOpenResult(buffers), i + 2, 51);
                        excelEditPad.WriteData(SavingBatchReturnReader.GetPensionAccountSyncResult(buffers), i + 2, 52);
                        #region 账户类型描述
                        accountType = SavingBatchReturnReader.GetAccountType(buffers);
                        if (!string.IsNullOrEmpty(accountType.Trim()))
                        {
                            string accountTypeDesp = GetAccountTypeDesp(accountType.Trim());
                            if (!string.IsNullOrEmpty(accountTypeDesp.Trim()))
                            {
                                excelEditPad.WriteData(accountTypeDesp, i + 2, 50);
                            }
                        }
                        #endregion
                        break;
                }

                excelEditPad.WriteData(GetStatusDesp(status, errorCodeList), i + 2, statusGreed);
                excelEditPad.WriteData(description, i + 2, descriptionGreed);

                // The loop fills 4000–10000 of the progress range. For example, with 10 records
                // the fifth (i = 4) reports 4000 + 30000·5/50 = 7000, and the last reaches 10000.
                backgroundWorker.ReportProgress(4000 + 30000 * (i + 1) / (5 * returnContentList.Count));
            }

            excelEditPad.Save();

            returnContentList.Clear();

            e.Result = "已成功回写完毕。";
        }

        /// <summary>
        /// Returns a serial number → raw bytes list. A record is kept only if its encoded byte
        /// length matches getReturnLen and it is not a summary record; a repeated serial number
        /// keeps the first occurrence.
        /// </summary>
        SortedList AnalyzeReturnFile(string returnFile)
        {
            SortedList returnContentList = new SortedList();
            string str;
            System.IO.StreamReader reader = new StreamReader(returnFile, AppEnvironment.TextEncoding);
            // Reading stops at the first blank or whitespace-only line, so any records after it
            // are ignored.
            while ((str = reader.ReadLine()) != null && str.Trim().Length > 0)
            {
                // The length check counts bytes in AppEnvironment.TextEncoding, not characters, so
                // multibyte text affects whether a line qualifies.
                byte[] buffer = AppEnvironment.TextEncoding.GetBytes(str);
                if (buffer.Length != getReturnLen())
                    continue;
                if (SavingBatchReturnReader.IsSumRecord(buffer))
                    continue;
                int serialNo = SavingBatchReturnReader.ReadSerialNo(buffer, mOpenMode);
                if (returnContentList.IndexOfKey(serialNo) < 0)
                    returnContentList.Add(serialNo, buffer);
            }

            if (reader != null)
                reader.Close();

            return returnContentList;
        }

        int getReturnLen()
        {
            switch(mOpenMode)
            {
                case OpenAccountMode.BatchOpenCard:
                // Unknown or any other mode falls through to the card record length of 1187 bytes.
                default:
                    return 1187;
                case OpenAccountMode.BatchOpenDeposit:
                    return 1018;
                case OpenAccountMode.BatchOpenPension:
                    return 1597;
            }
        }

        /// <summary>
        /// Counts data rows in the source file using the column count of the current mode; any mode
        /// other than the three listed passes a count of 0.
        /// </summary>
        int GetSrcCount(string srcFile)
        {
            int columnCount = 0;
            switch (mOpenMode)
            {
                case OpenAccountMode.BatchOpenCard:
                    columnCount = 49;
                    break;
                case OpenAccountMode.BatchOpenDeposit:
                    columnCount = 47;
                    break;
                case OpenAccountMode.BatchOpenPension:
                    columnCount = 48;
                    break;
            }

            ImportReader splitor = new ImportReader(srcFile, columnCount);

            splitor.Begin();

            int count = splitor.GetRealCount();

            splitor.Close();
            return count;
        }

        /// <summary>
        /// Normalises a numeric code before lookup so that leading zeros and surrounding spaces do
        /// not matter, e.g. " 0012 " becomes "12". A code that does not parse, or has no entry in
        /// the list, is returned unchanged.
        /// </summary>
        string GetStatusDesp(string errorCode, SortedList list)
        {
            try
            {
                errorCode = int.Parse(errorCode, System.Globalization.NumberStyles.Number).ToString("G");
            }
            catch (System.Exception)
            {
                return errorCode;
            }
            if (list.ContainsKey(errorCode))
            {
                return (string)list[errorCode];
            }
            return errorCode;
        }

        /// <summary>
        /// Returns an empty string when the code is not a valid ushort or has no entry in
        /// DataMapper.ACCTYPEMap; callers treat that empty string as "write nothing".
        /// </summary>
        string GetAccountTypeDesp(string accountType)
        {
            ushort iVal = 0;

            try
            {
                iVal = ushort.Parse(accountType.Trim());
            }
            catch (System.Exception)
            {
                return "";
            }

            if (DataMapper.ACCTYPEMap.ContainsKey(iVal))
            {
                return DataMapper.ACCTYPEMap[iVal];
            }

            return "";
        }
    }
}

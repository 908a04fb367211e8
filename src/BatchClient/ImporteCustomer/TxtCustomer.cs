/*
 * Reads a GB18030 text file into memory, one string per line, and turns any line into a
 * CustomerInfo by splitting it on '|'. OpenFile must run before GetCustomer or GetDataCount;
 * CloseFile empties the stored lines. The fourth column picks the bank: empty or "2" gives this
 * bank and clears cross-bank fields, "1" keeps columns five to eight, and any other value is
 * reported through the out error code.
 */
using System;
using System.IO;
using System.Collections;
using System.Windows.Forms;

using ZenveRex;
using BatchClient.Controller;
using BatchClient.Constant;
using Obdevan.Gab.Common.Forms;

namespace BatchClient.ImporteCustomer
{
    class TxtCustomer : CustomerImporter
    {
        /// <summary>
        /// Shared by OpenFile, GetCustomer and GetDataCount; OpenFile does not clear it first, so
        /// opening twice without CloseFile adds the second file's lines after the first.
        /// </summary>
        protected  ArrayList fileList = new ArrayList();

        #region CustomerImport 成员

        public override void OpenFile(string src)
        {
            System.IO.StreamReader sr = null;
            try
            {
                sr = new StreamReader(src, AppConstant.AppEncoding);
                string line = string.Empty;
                // Reading stops at end of file or at the first empty or whitespace-only line, so
                // for lines "a|1", "", "b|2" only "a|1" is kept.
                while ((line = sr.ReadLine()) != null && line.Trim().Length > 0)
                {
                    fileList.Add(line);
                }
                sr.Close();
            }
            catch
            {
                // Any read failure closes the stream and discards the lines read so far, so the
                // list is never left half-filled.
                FileController.CloseStream(sr);
                fileList.Clear();
                throw new ImportCustomerException("文件有误。");
            }
            // Also reached when the file's first line is blank, because reading stops there.
            if (fileList.Count < 1)
            {

                SimpleMessageBox.Warn(CustomerImporter.InputFormatErrMsg);
                throw new ImportCustomerException("文件格式不对");
            }
        }


        public override void CloseFile()
        {
            fileList.Clear();
        }


        public override CustomerInfo GetCustomer(int index, out ImportCustomerError.Error errorCode)
        {
            errorCode = ImportCustomerError.Error.NO_ERROR;
            // An index out of range gives an empty CustomerInfo with NO_ERROR, not null.
            if (index < 0 || index >= fileList.Count)
                return new CustomerInfo();
            else
            {
                string strtmp = fileList[index] as string;

                // StringSplitOptions.None keeps empty columns so positions stay fixed: "a||b"
                // yields three columns with an empty second one.
                string[] strCol = strtmp.Split(new char[] { '|' }, StringSplitOptions.None);
                if (strCol.Length == 2)
                {
                    return new CustomerInfo(strCol[0].Trim(), strCol[1].Trim(), string.Empty, AppConstant.BankFlag.OBDEVAN, string.Empty, string.Empty, string.Empty, string.Empty);
                }
                else if (strCol.Length == 3)
                {
                    return new CustomerInfo(strCol[0].Trim(), strCol[1].Trim(), strCol[2].Trim(), AppConstant.BankFlag.OBDEVAN, string.Empty, string.Empty, string.Empty, string.Empty);
                }
                else if (strCol.Length > 3)
                {
                    // For this bank, any text in columns five to eight is flagged but dropped; the
                    // record is still returned.
                    if (strCol[3].Trim() == AppConstant.BankFlag.OBDEVAN || strCol[3].Trim().Length==0)
                    {
                        if ((strCol.Length>4&&strCol[4].Trim().Length>0)||(strCol.Length>5&&strCol[5].Trim().Length>0)||(strCol.Length>6&&strCol[6].Trim().Length > 0) || (strCol.Length > 7 && strCol[7].Trim().Length > 0))
                        {
                            errorCode = ImportCustomerError.Error.OBDEVAN_TOO_MANY_INFORMATION;
                        }
                        return new CustomerInfo(strCol[0].Trim(), strCol[1].Trim(), strCol[2].Trim(), AppConstant.BankFlag.OBDEVAN, string.Empty, string.Empty,string.Empty,string.Empty);
                    }
                    else if (strCol[3].Trim() == AppConstant.BankFlag.Other)
                    {
                        // Trailing columns may be absent; for example "a|b|c|1|x" fills only the
                        // first cross-bank field and leaves the other three empty.
                        return new CustomerInfo(strCol[0].Trim(), strCol[1].Trim(), strCol[2].Trim(), AppConstant.BankFlag.Other, strCol.Length > 4 ? strCol[4].Trim() : string.Empty, strCol.Length > 5 ? strCol[5].Trim() : string.Empty, strCol.Length > 6 ? strCol[6].Trim() : string.Empty, strCol.Length > 7 ? strCol[7].Trim() : string.Empty);
                    }
                    else
                    {
                        // For an unknown flag such as "3", the error is set and the record is
                        // returned as this bank.
                        errorCode = ImportCustomerError.Error.BANK_FLAG_ERROR;
                        return new CustomerInfo(strCol[0].Trim(), strCol[1].Trim(), strCol[2].Trim(), AppConstant.BankFlag.OBDEVAN, string.Empty, string.Empty, string.Empty, string.Empty);
                    }
                }
                else
                {
                    // Only a line without any '|' reaches here, since it gives a single column.
                    errorCode = ImportCustomerError.Error.FORMAT_ERROR;
                    return null;
                }
            }
            
        }

        protected override int GetDataCount()
        {
            return fileList.Count;
        }


        #endregion
    }
}

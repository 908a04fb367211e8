/*
 * Rewrites fixed-width text lines in place, working on their encoded bytes. GotoLine encodes the
 * current line into the newData buffer. CheckPos grows that buffer so a field fits, and the
 * setters write each field at positions looked up by field id. WriteBack decodes the buffer back
 * into the same line. GotoLine must run first for each row, since every other override reads or
 * replaces newData.
 */
using System;
using System.Data;
using Obdevan.Gab.Common.Forms;
using BatchClient.Constant;

namespace BatchClient.FileWriter
{
    class FixedTxtReturnWriter : TxtReturnWriter
    {
        #region fileds
        //缓存
        private byte[] newData;
        #endregion

        #region constructor
        public FixedTxtReturnWriter(ZenveRex.UnitInfo units, System.Windows.Forms.ProgressBar bar)
            : base(units, bar){}
        #endregion

        #region implement
        protected override void WriteBack()
        {
            try
            {
                #region write back
                // CurrentRow is 1-based, so row 1 is index 0. Any error is shown to the user
                // instead of thrown, and that line keeps its old text.
                sourceStrings[CurrentRow - 1] = AppConstant.AppEncoding.GetString(newData);
                #endregion
            }
            catch (Exception ex)
            {
                SimpleMessageBox.Info("回写" + CurrentRow + "行发生错误： " + ex.Message);
            }
        }

        protected override void CheckPos(int row, int col, int len, string identity)
        {
            // A field at 1-based column col with len bytes ends at byte col+len-1. For example,
            // col 10 and len 5 need 14 bytes, so a 12-byte line is extended with zero bytes.
            if (newData.Length < col + len - 1)
            {
                Array.Resize(ref newData, col + len - 1);
            }
        }

        protected override void SetValue(int row, int col, int len, string val)
        {
            // col is 1-based, so col-1 is the zero-based byte offset.
            newData = ByteTool.byteConvert(newData, val, col - 1, len);
        }

        protected override string GetCustomerAmount()
        {
            string customerAmountStr = "0";

            int customerAmountPos = FormatInfo.GetStartPos("2");
            int customerAmountLen = FormatInfo.GetLength("2");

            // A field running past the line end is clipped to the bytes that remain. For example,
            // pos 20 and len 10 on a 24-byte line give 24-20+1 = 5 bytes.
            if (newData.Length < (customerAmountPos + customerAmountLen - 1))
            {
                customerAmountLen = newData.Length - customerAmountPos + 1;
            }

            // A field starting past the line end leaves zero or fewer bytes and is reported as
            // "0".
            if (customerAmountLen <= 0)
            {
                return customerAmountStr;
            }

            // A non-positive start position also falls through to the default "0".
            if (customerAmountPos > 0 && customerAmountLen > 0 &&
                newData.Length >= (customerAmountPos + customerAmountLen - 1))
            {
                byte[] amoutBytes = new byte[customerAmountLen];
                for (int i = 0; i < customerAmountLen; i++)
                {
                    amoutBytes[i] = newData[customerAmountPos + i - 1];
                }

                customerAmountStr = ((string)AppConstant.AppEncoding.GetString(amoutBytes));
                customerAmountStr = customerAmountStr.Trim();
            }

            return customerAmountStr;
        }

        protected override void SetActAmount(string val)
        {
            // The encoded byte count, not the character count, is passed along, because the field
            // widths are measured in bytes. Amount and count pass 0 as the last argument, while
            // date and status pass 1.
            int bytesLength = AppConstant.AppEncoding.GetBytes(val).Length;
            SetValue(CurrentRow, FormatInfo.GetStartPos("3"), FormatInfo.GetLength("3"),
                ByteTool.lengthCheck2(val, bytesLength, FormatInfo.GetLength("3"), 0));
        }

        protected override void SetActDate(string val)
        {
            int bytesLength = AppConstant.AppEncoding.GetBytes(val).Length;
            SetValue(CurrentRow, FormatInfo.GetStartPos("6"), FormatInfo.GetLength("6"),
                ByteTool.lengthCheck2(val, bytesLength, FormatInfo.GetLength("6"), 1));
        }

        protected override void SetActCount(string val)
        {
            int bytesLength = AppConstant.AppEncoding.GetBytes(val).Length;
            SetValue(CurrentRow, FormatInfo.GetStartPos("5"), FormatInfo.GetLength("5"),
                ByteTool.lengthCheck2(val, bytesLength, FormatInfo.GetLength("5"), 0));
        }

        protected override void SetActStatus(string val)
        {
            int bytesLength = AppConstant.AppEncoding.GetBytes(val).Length;
            SetValue(CurrentRow, FormatInfo.GetStartPos("4"), FormatInfo.GetLength("4"),
                ByteTool.lengthCheck2(val, bytesLength, FormatInfo.GetLength("4"), 1));
        }

        protected override void GotoLine()
        {
            // The buffer is reloaded from the stored line, so changes to a previous row's buffer
            // that were not written back are discarded.
            newData = AppConstant.AppEncoding.GetBytes((string)sourceStrings[CurrentRow - 1]);
        }
        #endregion
    }
}

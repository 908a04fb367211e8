/*
 * Holds one payment record and converts it to and from a fixed-width text line. ConverToString
 * builds the line by passing each field through ByteTool.lengthCheck at its column width.
 * ConverFromString cuts the line's encoded bytes back into fields at the same widths and in the
 * same order. Because the two methods must agree on field order and widths, a change to the layout
 * in one needs the same change in the other.
 */
using BatchClient.Constant;

namespace BatchClient.TableData
{
    class AmountRecord
    {
        //文件长度
        private const int NUM_LEN = 10;
        private const int NAME_LEN = 60;
        private const int ACCOUNT_LEN = 32;
        private const int AMOUNT_LEN = 11;
        private const int SUMMARY_LEN = 70;
        private const int NOTES_LEN = 120;
        private const int BANKF_LEN = 1;
        /// <summary>
        /// When a line is read back, these widths are counted in bytes of AppConstant.AppEncoding,
        /// so a full line is 424 bytes (10+1+60+32+11+70+120+120).
        /// </summary>
        private const int BACKMARK_LEN = 120;

        private string num;
        private string name;
        private string account;
        private decimal amount;
        private string summary;
        private string notes;
        private string backMark;
        private string bankFlag;

        public string Num
        {
            set { num = value; }
            get { return num; }
        }

        public string Name
        {
            set { name = value; }
            get { return name; }
        }

        public string Account
        {
            set { account = value; }
            get { return account; }
        }

        public decimal Amount
        {
            set { amount = value; }
            get { return amount; }
        }

        public string Summary
        {
            set { summary = value; }
            get { return summary; }
        }

        public string Notes
        {
            set { notes = value; }
            get { return notes; }
        }
        public string BackMark
        {
            set { backMark = value; }
            get { return backMark; }
        }

        public string BankFlag
        {
            set { bankFlag = value; }
            get { return bankFlag; }
        }

        /// <summary>
        /// Starts every text field empty and the amount at zero; bankFlag is not assigned here and
        /// is set only by the other constructor or by ConverFromString.
        /// </summary>
        public AmountRecord()
        {
            num = string.Empty;
            name = string.Empty;
            account = string.Empty;
            amount = 0;
            summary = string.Empty;
            notes = string.Empty;
            backMark = string.Empty;
        }

        public AmountRecord(string num, string name, string acc, decimal amt, string sum,string notes,string bkMark,bool isOBDEVAN)
        {
            this.num = num;
            this.name = name;
            this.account = acc;
            this.amount = amt;
            this.summary = sum;
            this.notes = notes;
            this.backMark = bkMark;
            // A single-character own-bank marker chosen from the isOBDEVAN argument.
            this.bankFlag=isOBDEVAN?AppConstant.BankFlag.OBDEVAN:AppConstant.BankFlag.Other;
        }

        /// <summary>
        /// Joins the fields in the order num, bank flag, name, account, amount, summary, notes,
        /// back mark. Notes and back mark use the literal width 120, which equals NOTES_LEN and
        /// BACKMARK_LEN, and only the number is requested with FILL_LEFT.
        /// </summary>
        public string ConverToString()
        {
            string strRec =
                ByteTool.lengthCheck(this.num.ToString(), NUM_LEN, FixType.FILL_LEFT, FillMark.Fill_Space) +
                ByteTool.lengthCheck(this.bankFlag.ToString(), 1, FixType.NO_FIXED, FillMark.Fill_Space) +
                ByteTool.lengthCheck(this.name, NAME_LEN, FixType.NO_FIXED, FillMark.Fill_Space) +
                ByteTool.lengthCheck(this.account, ACCOUNT_LEN, FixType.NO_FIXED, FillMark.Fill_Space) +
                ByteTool.lengthCheck(this.amount.ToString(), AMOUNT_LEN, FixType.NO_FIXED, FillMark.Fill_Space) +
                ByteTool.lengthCheck(this.summary, SUMMARY_LEN, FixType.NO_FIXED, FillMark.Fill_Space) +
                ByteTool.lengthCheck(this.notes, 120, FixType.NO_FIXED, FillMark.Fill_Space) + 
                ByteTool.lengthCheck(this.backMark, 120, FixType.NO_FIXED, FillMark.Fill_Space); 
            return strRec;
        }

        /// <summary>
        /// Reads the fields in the same order as ConverToString, with each Decode call moving begin
        /// past its width, then trims the space padding.
        /// </summary>
        public void ConverFromString(string src)
        {
            byte[] byteSrc = AppConstant.AppEncoding.GetBytes(src);
            int begin = 0;
            this.num = Decode(byteSrc, ref begin, NUM_LEN).Trim();
            this.bankFlag = Decode(byteSrc, ref begin, BANKF_LEN).Trim();
            this.name = Decode(byteSrc, ref begin, NAME_LEN).Trim();
            this.account = Decode(byteSrc, ref begin, ACCOUNT_LEN).Trim();
            // If the line ends before the amount columns, Decode returns only spaces, and
            // decimal.Parse then throws a FormatException on the empty string.
            this.amount = decimal.Parse(Decode(byteSrc, ref begin, AMOUNT_LEN).Trim());
            this.summary = Decode(byteSrc, ref begin, SUMMARY_LEN).Trim();
            this.notes = Decode(byteSrc, ref begin, NOTES_LEN).Trim();
            this.backMark = Decode(byteSrc, ref begin, BACKMARK_LEN).Trim(); 
        }

        /// <summary>
        /// Copies len bytes starting at begin and turns positions past the end of src into spaces;
        /// begin always advances by len. For a 5-byte src with begin 0 and len 10, bytes 0 to 4 are
        /// copied, 5 to 9 become spaces, and begin ends at 10.
        /// </summary>
        private string Decode(byte[] src, ref int begin, int len)
        {
            byte[] tmpByte = new byte[len];
            for (int i = 0; i < len; ++i)
            {
                if (begin + i >= src.Length){
                    tmpByte[i] = (byte)' ';
                }else{
                    tmpByte[i] = src[begin + i];
                }
            }
            begin = begin + len;
            return AppConstant.AppEncoding.GetString(tmpByte);
        }
    }
}

/*
 * Holds one imported payment row as strings and turns it into one of several customer entry
 * objects for transfers. A row is filled either by the long constructor or by the parameterless
 * constructor followed by Init. Init can split a combined account into account and AccNum based on
 * a process-wide flag in AppConstant, and it sets the personalized-info format from the selected
 * transfer template. Every Convert method passes moneyInFen as the amount, so MoneyInFen must be
 * set before converting. The Convert methods differ only in which fields they pass on.
 */
using System.Text.RegularExpressions;
using BatchClient.Constant;

namespace BatchClient.ImporteRecord
{
    /// <summary>
    /// One imported payment row, held as strings, that can be turned into each customer entry type
    /// used for transfers.
    /// </summary>
    class Record
    {
        #region fields
        private string name;
        private string account;
        private string amount;
        private string bankf;
        private string bankNumber;
        private string businessType;
        private string protocol;
        private string accountAddress;
        private string notes;
        private string summary;
        private string moneyInFen;

        private string backMark;

        private string bankName;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Account
        {
            get { return account; }
            set { account = value; }
        }

        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }

        public string Bankf
        {
            get { return bankf; }
            set { bankf = value; }
        }

        public string BankNumber
        {
            get { return bankNumber; }
            set { bankNumber = value; }
        }

        public string BusinessType
        {
            get { return businessType; }
            set { businessType = value; }
        }

        public string Protocol
        {
            get { return protocol; }
            set { protocol = value; }
        }

        public string AccountAddress
        {
            get { return accountAddress; }
            set { accountAddress = value; }
        }

        public string Notes
        {
            get { return notes; }
            set { notes = value; }
        }

        public string Summary
        {
            get { return summary; }
            set { summary = value; }
        }

        public string MoneyInFen
        {
            get { return moneyInFen; }
            set { moneyInFen = value; }
        }

        /// <summary>
        /// Starts as true, and nothing in this class reads or changes it except through its
        /// property.
        /// </summary>
        private bool isOBDEVAN = true;

        public bool IsOBDEVAN
        {
            get { return isOBDEVAN; }
            set { isOBDEVAN = value; }
        }

        public string BackMark
        {
            get { return backMark; }
            set { backMark = value; }
        }

        public string BankName
        {
            get { return bankName; }
            set { bankName = value; }
        }


        /// <summary>
        /// These GDTL, summary-message, account-number and remark values are set only by Init.
        /// isGDTLFLAG stays a string and is passed as-is to the personalized-info entry.
        /// </summary>
        private string isGDTLFLAG;
        public string GDTLNOTE;
        public string MSGSUMMARY;
        public string AccNum;
        public string CUSTREMARKS;

        public string IsGDTLFLAG
        {
            get { return isGDTLFLAG; }
            set { isGDTLFLAG = value; }
        }
        /// <summary>
        /// Set only by Init from the selected template index. A row built by the long constructor
        /// keeps the default false.
        /// </summary>
        private bool isPersonalizedInfoFmt;
        public bool IsPersonalizedInfoFmt
        {
            get { return isPersonalizedInfoFmt; }
            set { isPersonalizedInfoFmt = value; }
        }
        #endregion

        #region constructor
        /// <summary>
        /// Leaves every field null, so Init must be called before IsEmpty, which reads name.Length
        /// and would throw on a null name.
        /// </summary>
        public Record() { }

        /// <summary>
        /// account must be non-null because it is trimmed for the pattern check. accNum is used
        /// only when the account is not split.
        /// </summary>
        public void Init(string aAgtTp, string name, string account, string amount, string bank, string number, string business, string protocol, string addr,
            string notes, string sum, string bkMark, string isGDTLFLAG, string gDTLNOTE, string msgSUMMARY, string accNum, string custREMARKS,string bankName)
        {
            // bankf is assigned first because both the flag check and the split decision below
            // read it.
            bankf = bank;
            // The first account of the form 19 digits, a dash and 9 digits with bank flag empty or
            // "2" sets a process-wide flag; once set it stays set for later rows.
            if (!AppConstant.Is19_9Found && System.Text.RegularExpressions.Regex.IsMatch(account.Trim(), @"^[0-9]{19}-[0-9]{9}$"))
            {
                if (string.IsNullOrEmpty(bankf) || "2".Equals(bankf))
                {
                    AppConstant.Is19_9Found = true;
                }
            }
            // Once the flag is set, only rows whose bank flag is empty or "2" can be split. For
            // example, a later row with bankf "1" keeps "1234567890123456789-123456789" whole and
            // takes AccNum from accNum.
            if (AppConstant.Is19_9Found)
            {
                if (string.IsNullOrEmpty(bankf) || "2".Equals(bankf))
                {
                    // Splits "1234567890123456789-123456789" into account "1234567890123456789"
                    // and AccNum "123456789", except when the agent type is "080"; in every other
                    // case the given account and accNum are kept.
                    if (!"080".Equals(aAgtTp) && System.Text.RegularExpressions.Regex.IsMatch(account.Trim(), @"^[0-9]{19}-[0-9]{9}$"))
                    {
                        // The match was made on the trimmed text, but Split works on the original,
                        // so any leading or trailing spaces stay in the two parts.
                        string[] strs = account.Split('-');
                        this.account = strs[0];
                        AccNum = strs[1];
                    }
                    else
                    {
                        this.account = account;
                        AccNum = accNum;
                    }
                }
                else
                {
                    this.account = account;
                    AccNum = accNum;
                }
            }
            else
            {
                this.account = account;
                AccNum = accNum;
            }
            
            // All remaining fields are copied as given, with no trimming or validation.
            this.name = name;
            this.amount = amount;
            this.bankNumber = number;
            this.businessType = business;
            this.protocol = protocol;
            this.accountAddress = addr;
            this.notes = notes;
            this.summary = sum;
            this.backMark = bkMark;
            this.isGDTLFLAG = isGDTLFLAG;
            this.GDTLNOTE = gDTLNOTE;
            this.MSGSUMMARY = msgSUMMARY;
            this.CUSTREMARKS = custREMARKS;
            this.bankName = bankName;

            // Only the fifth transfer template (index 4) marks the row as using the
            // personalized-info format.
            if (AppConstant.TransferTemplate.SelectedIndex == 4)
            {
                // The flag is overwritten on every Init call, so re-initialising a record after
                // the template changes updates it.
                this.isPersonalizedInfoFmt = true;
            }
            else
            {
                this.isPersonalizedInfoFmt = false;
            }
        }

        /// <summary>
        /// Passes moneyInFen, not amount; moneyInFen is not set by Init, so it must be set before
        /// converting.
        /// </summary>
        public BatchClient.CustomerData.PersonalizedInfoCustomer ConvertToPersonalizedInfoCustomer(int serial,bool isCheckName)
        {
            // Rows built by the long constructor pass null for IsGDTLFLAG, GDTLNOTE, MSGSUMMARY,
            // AccNum and CUSTREMARKS here. isCheckName and serial are passed through unchanged.
            return new CustomerData.PersonalizedInfoCustomer(account, moneyInFen, summary, notes, name, serial,IsGDTLFLAG, GDTLNOTE, isCheckName,MSGSUMMARY,AccNum,CUSTREMARKS);
        }

        /// <summary>
        /// This constructor leaves the GDTL, summary-message, remark, AccNum and bank-name fields
        /// null.
        /// </summary>
        public Record(string name, string account, string amount, string bank, string number,
            string business, string protocol, string addr, string notes, string sum, string bkMark)
        {
            // The account is stored exactly as given, so the 19-9 split and the AppConstant flag
            // are never applied on this path. isPersonalizedInfoFmt stays false.
            this.name = name;
            this.account = account;
            this.amount = amount;
            this.bankf = bank;
            this.bankNumber = number;
            this.businessType = business;
            this.protocol = protocol;
            this.accountAddress = addr;
            this.notes = notes;
            this.summary = sum;
            this.backMark = bkMark;
        }

        public BatchClient.CustomerData.OBDEVANCustomChecked ConvertToCustomerChecked(int serial)
        {
            // The checked variant passes the name. The unchecked variant below is otherwise the
            // same but omits it.
            return new CustomerData.OBDEVANCustomChecked(account, moneyInFen, summary, notes,name, serial);
        }

        public BatchClient.CustomerData.OBDEVANCustomUnChecked ConvertToCustomerUnChecked(int serial)
        {
            return new CustomerData.OBDEVANCustomUnChecked(account, moneyInFen, summary, notes, serial);
        }

        public BatchClient.CustomerData.OtherCustomer ConvertToOtherCustomer(int serial)
        {
            // Adds bank number, business type, protocol, address and bank flag, but passes no
            // backMark, AccNum or GDTL fields.
            return new CustomerData.OtherCustomer(account, moneyInFen, summary, notes, name, bankNumber, businessType, protocol, accountAddress, serial, bankf);
        }

        public BatchClient.CustomerData.TwoOtherCustomer ConvertToTwoOtherCustomer(int serial)
        {
            // The only conversion that passes backMark together with GDTLNOTE, MSGSUMMARY and
            // CUSTREMARKS. It does not pass AccNum or IsGDTLFLAG.
            return new CustomerData.TwoOtherCustomer(account, moneyInFen, summary, notes, backMark, bankf, name, bankNumber,
                businessType, protocol, accountAddress, serial, GDTLNOTE, MSGSUMMARY, CUSTREMARKS);
        }

        /// <summary>
        /// Every listed field except GDTLNOTE must be non-null, or this throws; rows built by the
        /// short constructor have a null GDTLNOTE, which counts as empty.
        /// </summary>
        public bool IsEmpty()
        {
            // A row counts as empty only when every listed field has zero length. The && chain
            // stops at the first non-empty field, so with name "A" it returns false without
            // touching account or any later null field. bankName, AccNum, MSGSUMMARY, CUSTREMARKS,
            // IsGDTLFLAG and moneyInFen are not checked.
            return name.Length == 0 && name.Length == 0 &&
           account.Length == 0 &&
           amount.Length == 0 &&
           bankf.Length == 0 &&
           bankNumber.Length == 0 &&
           businessType.Length == 0 &&
           protocol.Length == 0 &&
           accountAddress.Length == 0 &&
           notes.Length == 0 &&
           summary.Length == 0 &&
           backMark.Length == 0 &&
           string.IsNullOrEmpty(GDTLNOTE);
        }
        #endregion
    }
}

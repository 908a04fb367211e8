/*
 * Validates one imported customer record by running checks in a fixed order and returning the
 * first error code met, or NO_ERROR. Along the way it rewrites the ID, account, bank number and
 * business type in place through ByteTool.toPartChars, so the caller's object is changed even when
 * an error is returned partway. The constructor reads the unit's ProxyFlag once to decide whether
 * other-bank agreement numbers are required or forbidden. JudgeUnique compares the record against
 * the customers already accepted and reports a duplicate ID or account.
 */
using ZenveRex;
using System.Collections;

namespace BatchClient.ImporteCustomer
{
    class CustomerJudger
    {
        /// <summary>
        /// This is set only in the constructor. It stays true unless a non-null UnitInfo carries a
        /// ProxyFlag other than DRCRF.LEND.
        /// </summary>
        private bool flag = true;
        public CustomerJudger(UnitInfo info)
        {
            if (info != null)
            {
                flag = (info.ProxyFlag == DRCRF.LEND);
            }
        }
        /// <summary>
        /// Stops at the first match in list order. Within each entry the ID is compared before the
        /// account, so an entry that matches on both reports REPEATED_ID. An empty list returns
        /// true.
        /// </summary>
        public bool JudgeUnique(string custID, string cardNum, ArrayList existedCustomers, out ImportCustomerError.Error error)
        {
            error = ImportCustomerError.Error.NO_ERROR;
            // Each element is cast to CustomerInfo by the foreach, so any other element type
            // throws InvalidCastException.
            foreach (CustomerInfo info1 in existedCustomers)
            {
                if (info1.ID == custID)
                {
                    error = ImportCustomerError.Error.REPEATED_ID;
                    return false;
                }
                else if (cardNum.Length != 0 && info1.Account == cardNum)
                {
                    error = ImportCustomerError.Error.REPEATED_ACCOUNT;
                    return false;
                }
            }
            return true;
        }

        public ImportCustomerError.Error JudgeCustomer(CustomerInfo custInfo,
            ArrayList existedCustomers, string proxyNumber)
        {
            if (!Judger.CheckIDNotNull(custInfo))
            {
                return ImportCustomerError.Error.NULL_ID;
            }
            // The ID is normalized after the null check and before the format check, so CheckIDNum
            // sees the normalized form.
            custInfo.ID = ByteTool.toPartChars(custInfo.ID);
            if (!Judger.CheckIDNum(custInfo))
            {
                return ImportCustomerError.Error.INVALID_ID;
            }
            if (!Judger.CheckCustomerNameNotNull(custInfo))
            {
                return ImportCustomerError.Error.NULL_NAME;
            }
            if (!Judger.CheckCustomerNameLength(custInfo))
            {
                return ImportCustomerError.Error.INVALID_NAME;
            }
            ImportCustomerError.Error error;
            // At this point the ID has already been normalized, but the account passed in is still
            // the value from before the normalization below.
            if (!JudgeUnique(custInfo.ID, custInfo.Account, existedCustomers, out error))
            {
                return error;
            }
            custInfo.Account = ByteTool.toPartChars(custInfo.Account);
            if (custInfo.IsObdevan)
            {
                // An empty same-bank account skips both account checks. Only a failed length check
                // gives INVALID_LENGTH_ACCOUNT.
                if (custInfo.Account.Length > 0 && !Judger.CheckOBDEVANAccountNum(custInfo))
                {
                    return ImportCustomerError.Error.INVALID_LENGTH_ACCOUNT;
                }
                // The validity check is skipped for accounts of exactly 14 characters. So a
                // 14-character account that passed the length check gets no error here, whatever
                // CheckOBDEVANAccountValid would say.
                if (custInfo.Account.Length != 14 && custInfo.Account.Length > 0 && !Judger.CheckOBDEVANAccountValid(custInfo))
                {
                    return ImportCustomerError.Error.INVALID_ACCOUNT;
                }
            }
            else
            {
                // For other-bank customers the account may be empty, but a bank number is
                // required.
                if (custInfo.Account.Length > 0 && !Judger.CheckOtherAccountNum(custInfo))
                {
                    return ImportCustomerError.Error.INVALID_ACCOUNT;
                }
                if (!Judger.CheckBankNumNotNull(custInfo))
                {
                    return ImportCustomerError.Error.NULL_OTHER_BANKNUM;
                }
                custInfo.BankNumber = ByteTool.toPartChars(custInfo.BankNumber);
                if (!Judger.CheckBankNum(custInfo))
                {
                    return ImportCustomerError.Error.INVALID_OTHER_BANKNUM;
                }
                // When flag is set (credit proxy mode, or no unit info), an other-bank agreement
                // number is required and must pass the number and GB2312 checks; otherwise it must
                // be empty.
                if (flag && !Judger.CheckPorotocolNotNull(custInfo))
                {
                    return ImportCustomerError.Error.NULL_OTHER_PROTOCOL;
                }
                if (flag && !Judger.CheckProtocolNum(custInfo))
                {
                    return ImportCustomerError.Error.INVALID_OTHER_PROTOCOL;
                }
                if (flag && !Judger.IsNGB2312Saw(custInfo.Protocol))
                {
                    return ImportCustomerError.Error.INVALID_OTHER_PROTOCOL_CN;
                }
                // When flag is false, any non-empty agreement number is rejected without further
                // checks.
                if (!flag && !string.IsNullOrEmpty(custInfo.Protocol))
                {
                    return ImportCustomerError.Error.NOTNULL_OTHER_PROTOCOL;
                }
                if (!Judger.CheckBusinessTypeNotNull(custInfo))
                {
                    return ImportCustomerError.Error.NULL_OTHER_BUSINESSTYPE;
                }
                // The null check ran before this normalization, and the IsNullOrEmpty test below
                // guards the normalized result.
                custInfo.BusinessType = ByteTool.toPartChars(custInfo.BusinessType);
                if (!string.IsNullOrEmpty(custInfo.BusinessType))
                {
                    if (Judger.IsNumeric(custInfo.BusinessType))
                    {
                        // A numeric type is taken as a code of 5 to 12 characters inclusive and
                        // left unchanged. For example, "1234" returns the length error, while
                        // "12345" passes.
                        if (custInfo.BusinessType.Length < 5 || custInfo.BusinessType.Length > 12)
                        {
                            return ImportCustomerError.Error.OTHER_BUSINESSTYPE_LENGTH_NOT5To12;
                        }
                    }
                    else
                    {
                        // A non-numeric type is treated as a name. It is checked against the table
                        // chosen by AppSetting.IsTwoOtherFlag and then replaced by that table's
                        // number for it.
                        bool istype = AppSetting.IsTwoOtherFlag;
                        if (!Judger.CheckBusinessType(custInfo, istype))
                        {
                            return ImportCustomerError.Error.INVALID_OTHER_BUSINESSTYPE;
                        }
                        else
                        {
                            custInfo.BusinessType = Program.GetAppBusinessType(istype)
                                .GetBusinessTypeNum(custInfo.BusinessType);
                        }
                    }
                }
                // Only the other-bank branch checks address length; same-bank customers skip it.
                if (!Judger.CheckAddressLength(custInfo))
                {
                    return ImportCustomerError.Error.TOO_LARGE_ACCOUNTADDRESS;
                }
            }
            // Reaching this line means every check for the customer's branch passed, and custInfo
            // now holds the normalized field values.
            return ImportCustomerError.Error.NO_ERROR;
        }
    }
}

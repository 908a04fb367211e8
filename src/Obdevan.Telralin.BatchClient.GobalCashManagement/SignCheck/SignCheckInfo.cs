/*
 * Stores sixteen string values describing a remittance: group client number, sign and remit times,
 * initiator and remitter names, remitter account and bank details, payee, amount type and amount,
 * voucher number, payment password, purpose and mailing address. Values come in through the
 * sixteen-argument constructor, or through the setters after the parameterless one. They come out
 * through the getters exactly as given, with nothing parsed, trimmed or validated.
 */
using System;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck
{
    public class SignCheckInfo
    {
        /// <summary>
        /// Every field is a string, the amount and times included, so no numeric or date rules
        /// apply here; each stays null until assigned.
        /// </summary>
        private String groupClientNum;
        private String signTime;
        private String initiatorAccountName;
        private String remitterAccountName;
        private String remitterAccount;
        private String remitterBankName;
        private String remitterBankNum;
        private String remitterBankBIC;
        private String payeeName;
        private String remitTime;
        private String signMoneyType;
        /// <summary>
        /// Kept as text, so a value such as "1000.50" is returned exactly as stored and any
        /// rounding or range check belongs to the code that reads it.
        /// </summary>
        private String signMoney;
        private String voucherNum;
        private String payPwd;
        private String purpose;
        private String mailingAddress;

        /// <summary>
        /// Each property reads and writes its backing field directly, so null or empty strings pass
        /// through without complaint.
        /// </summary>
        public String GroupClientNum
        {
            get { return groupClientNum; }
            set { groupClientNum = value; }
        }

        public String SignTime
        {
            get { return signTime; }
            set { signTime = value; }
        }

        public String InitiatorAccountName 
        {
            get { return initiatorAccountName; }
            set { initiatorAccountName = value; }
        }

        public String RemitterAccountName
        {
            get { return remitterAccountName; }
            set { remitterAccountName = value; }
        }

        public String RemitterAccount
        {
            get { return remitterAccount; }
            set { remitterAccount = value; }
        }

        public String RemitterBankName
        {
            get { return remitterBankName; }
            set { remitterBankName = value; }
        }

        public String RemitterBankNum
        {
            get { return remitterBankNum; }
            set { remitterBankNum = value; }
        }

        public String RemitterBankBIC
        {
            get { return remitterBankBIC; }
            set { remitterBankBIC = value; }
        }

        public String PayeeName
        {
            get { return payeeName; }
            set { payeeName = value; }
        }

        public String RemitTime
        {
            get { return remitTime; }
            set { remitTime = value; }
        }

        public String SignMoneyType
        {
            get { return signMoneyType; }
            set { signMoneyType = value; }
        }

        public String SignMoney
        {
            get { return signMoney; }
            set { signMoney = value; }
        }

        public String VoucherNum
        {
            get { return voucherNum; }
            set { voucherNum = value; }
        }

        /// <summary>
        /// Returns and stores the text unchanged; this class applies no masking or hashing to it.
        /// </summary>
        public String PayPwd
        {
            get { return payPwd; }
            set { payPwd = value; }
        }

        public String Purpose
        {
            get { return purpose; }
            set { purpose = value; }
        }

        public String MailingAddress
        {
            get { return mailingAddress; }
            set { mailingAddress = value; }
        }

        /// <summary>
        /// Leaves all sixteen fields null, so callers must fill what they need through the setters.
        /// </summary>
        public SignCheckInfo()
        { }

        /// <summary>
        /// Arguments are positional and all strings, so two swapped values still compile; note that
        /// the eighth, pRemitterBank, is stored as the BIC, not as the bank name.
        /// </summary>
        public SignCheckInfo(String pGroupClientNum, String pSignTime,
            String pInitiatorAccountName, String pRemitterAccountName,
            String pRemitterAccount, String pRemitterBankName,
            String pRemitterBankNum, String pRemitterBank, String pPayeeName,
            String pRemitTime, String pSignMoneyType, String pSignMoney,
            String pVoucherNum, String pPayPwd, String pPurpose,
            String pMailingAddress)
        {
            groupClientNum = pGroupClientNum;
            signTime = pSignTime;
            initiatorAccountName = pInitiatorAccountName;
            remitterAccountName = pRemitterAccountName;
            remitterAccount = pRemitterAccount;
            remitterBankName = pRemitterBankName;
            remitterBankNum = pRemitterBankNum;
            // Binds the parameter named pRemitterBank to the BIC field that RemitterBankBIC
            // exposes.
            remitterBankBIC = pRemitterBank;
            payeeName = pPayeeName;
            remitTime = pRemitTime;
            signMoneyType = pSignMoneyType;
            signMoney = pSignMoney;
            voucherNum = pVoucherNum;
            payPwd = pPayPwd;
            purpose = pPurpose;
            mailingAddress = pMailingAddress;
        }
    }
}

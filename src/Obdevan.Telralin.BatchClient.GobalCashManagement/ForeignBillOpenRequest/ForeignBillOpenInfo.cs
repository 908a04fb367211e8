/*
 * Carries the data for a foreign bill opening request as 26 plain string values, each kept in a
 * private field behind a public property with no logic. An instance can be built empty and filled
 * through the setters, or filled in one step through the positional constructor. No value is
 * validated, parsed or converted, so amounts, dates, flags and codes stay exactly as supplied. Any
 * checks on format or content must happen where the object is read. Instances share no state and
 * need no particular call order.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest
{

	#region 创建开票信息类
	public class ForeignBillOpenInfo
	{
		/// <summary>
		/// Leaves every field null until its property is set, so a reader must expect null for any
		/// value that was never assigned.
		/// </summary>
		public ForeignBillOpenInfo() { }

		/// <summary>
		/// All 26 parameters are strings matched only by position, so passing two arguments in the
		/// wrong order still compiles and quietly stores each value under the other property; null
		/// arguments are stored as null.
		/// </summary>
		public ForeignBillOpenInfo(string pGroupClientNum, string pSignDate, string pOperaNum
			, string pInitiatorAccountName, string pInitiatorAccount, string pRemitterName
			, string pRemitterAccount, string pRemitterBankName, string pRemitterBankNum
			, string pRemitterBankBIC, string pDraftType, string pDraftName, string pPayeeName
			, string pPayeeAccount, string pSignBankNum, string pCurrencyType, string pAmount
			, string pCashBankName, string pCashSysIOFlag, string pCashBankNum, string pCashBankBIC
			, string pPurpose, string pChequeLimitation, string pVoucherPwd, string pVoucherType, string pVoucherNum)
		{

			// Assignments follow the parameter list one to one, so a new parameter needs both a
			// matching field and a line here, or its value is dropped.
			groupClientNum = pGroupClientNum;
			signDate = pSignDate;
			operaNum = pOperaNum;
			initiatorAccountName = pInitiatorAccountName;
			initiatorAccount = pInitiatorAccount;
			remitterName = pRemitterName;
			remitterAccount = pRemitterAccount;
			remitterBankName = pRemitterBankName;
			remitterBankNum = pRemitterBankNum;
			remitterBankBIC = pRemitterBankBIC;
			draftType = pDraftType;
			draftName = pDraftName;
			payeeName = pPayeeName;
			payeeAccount = pPayeeAccount;
			signBankNum = pSignBankNum;
			currencyType = pCurrencyType;
			amount = pAmount;
			cashBankName = pCashBankName;
			cashSysIOFlag = pCashSysIOFlag;
			cashBankNum = pCashBankNum;
			cashBankBIC = pCashBankBIC;
			purpose = pPurpose;
			chequeLimitation = pChequeLimitation;
			voucherPwd = pVoucherPwd;
			voucherType = pVoucherType;
			voucherNum = pVoucherNum;
		}

        /// <summary>
        /// Each getter returns the stored reference and each setter replaces it, so a value set is
        /// read back unchanged, including null or empty text.
        /// </summary>
        private string groupClientNum;
		public string GroupClientNum
		{
			get { return groupClientNum; }
			set { groupClientNum = value; }
		}

        /// <summary>
        /// Kept as text with no format enforced, so a value such as "2024-01-31" or "20240131" is
        /// stored exactly as given.
        /// </summary>
        private string signDate;
		public string SignDate
		{
			get { return signDate; }
			set { signDate = value; }
		}

        private string operaNum;
		public string OperaNum
		{
			get { return operaNum; }
			set { operaNum = value; }
		}

        private string initiatorAccountName;
		public string InitiatorAccountName
		{
			get { return initiatorAccountName; }
			set { initiatorAccountName = value; }
		}

        private string initiatorAccount;
		public string InitiatorAccount
		{
			get { return initiatorAccount; }
			set { initiatorAccount = value; }
		}

        private string remitterName;
		public string RemitterName
		{
			get { return remitterName; }
			set { remitterName = value; }
		}

        private string remitterAccount;
		public string RemitterAccount
		{
			get { return remitterAccount; }
			set { remitterAccount = value; }
		}

        private string remitterBankName;
		public string RemitterBankName
		{
			get { return remitterBankName; }
			set { remitterBankName = value; }
		}

        private string remitterBankNum;
		public string RemitterBankNum
		{
			get { return remitterBankNum; }
			set { remitterBankNum = value; }
		}

        private string remitterBankBIC;
		public string RemitterBankBIC
		{
			get { return remitterBankBIC; }
			set { remitterBankBIC = value; }
		}

        private string draftType;
		public string DraftType
		{
			get { return draftType; }
			set { draftType = value; }
		}

        private string draftName;
		public string DraftName
		{
			get { return draftName; }
			set { draftName = value; }
		}

        private string payeeName;
		public string PayeeName
		{
			get { return payeeName; }
			set { payeeName = value; }
		}

        private string payeeAccount;
		public string PayeeAccount
		{
			get { return payeeAccount; }
			set { payeeAccount = value; }
		}

        private string signBankNum;
		public string SignBankNum
		{
			get { return signBankNum; }
			set { signBankNum = value; }
		}

        private string currencyType;
		public string CurrencyType
		{
			get { return currencyType; }
			set { currencyType = value; }
		}

        /// <summary>
        /// Stored as the caller's text rather than a number; for example "1,000.50" is held
        /// verbatim, with no rounding and no culture-dependent parsing.
        /// </summary>
        private string amount;
		public string Amount
		{
			get { return amount; }
			set { amount = value; }
		}

        private string cashBankName;
		public string CashBankName
		{
			get { return cashBankName; }
			set { cashBankName = value; }
		}

        /// <summary>
        /// Held as a string rather than a bool, so any text is accepted and its meaning is left to
        /// whoever reads it.
        /// </summary>
        private string cashSysIOFlag;
		public string CashSysIOFlag
		{
			get { return cashSysIOFlag; }
			set { cashSysIOFlag = value; }
		}

        private string cashBankNum;
		public string CashBankNum
		{
			get { return cashBankNum; }
			set { cashBankNum = value; }
		}

        private string cashBankBIC;
		public string CashBankBIC
		{
			get { return cashBankBIC; }
			set { cashBankBIC = value; }
		}

        private string purpose;
		public string Purpose
		{
			get { return purpose; }
			set { purpose = value; }
		}

        private string chequeLimitation;
		public string ChequeLimitation
		{
			get { return chequeLimitation; }
			set { chequeLimitation = value; }
		}

        private string voucherPwd;
		public string VoucherPwd
		{
			get { return voucherPwd; }
			set { voucherPwd = value; }
		}

        private string voucherType;
		public string VoucherType
		{
			get { return voucherType; }
			set { voucherType = value; }
		}

        /// <summary>
        /// Last of the 26 values and the last constructor argument.
        /// </summary>
        private string voucherNum;
		public string VoucherNum
		{
			get { return voucherNum; }
			set { voucherNum = value; }
		}

	}
	#endregion
}

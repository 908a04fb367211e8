/*
 * Carries one domestic credit opening record as 33 plain string values, one backing field per
 * property, with no parsing, validation or derived state. An instance is filled either all at once
 * through the 33-argument constructor, whose parameters map one-to-one and in declaration order
 * onto the fields, or piecemeal through the public setters after the empty constructor. Amounts,
 * ratios and dates are kept as raw text, so any format rule belongs to the code that reads or
 * writes these values. The count of 33 matches the number of cells the import checker requires
 * before it applies its rules.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen
{
    public class DomesticCreditOpenInfo
    {
        /// <summary>
        /// Every backing field starts null and nothing here replaces null with an empty string, so
        /// readers must handle null for any value that was never set or was passed as null.
        /// </summary>
        private string groupClientNum;
        private string initiatorAccountName;
        private string initiatorAccount;
        private string proposerAccountName;
        private string proposerAccount;
        private string openAccountBankName;
        private string openAccountBankNum;
        private string beneficiaryName;
        private string beneficiaryAccount;
        private string beneficiaryBankName;
        private string beneficiaryBankNum;
        private string beneficiaryPhone;
        private string beneficiaryAddr;
        private string beneficiaryFax;
        private string beneficiaryPostalcode;
        private string openCertificateAmount;
        private string tradeBargainNum;
        private string overflowBriefRatio;
        private string validDate;
        private string creditType;
        private string paymentType;
        private string discussPayBankNum;
        private string discussPayBankName;
        private string transportType;
        private string batchShipping;
        private string transportFlag;
        private string avaliablePlace;
        private string goodsStartPlace;
        private string goodsEndPlace;
        private string lastestTransportDate;
        private string handBillDate;
        private string beneficiaryHandBill;
        private string goodsDescription;

        /// <summary>
        /// Each property is a bare get/set pass-through: the getter returns exactly what the setter
        /// last stored, including null, empty or untrimmed text, and nothing is raised when a value
        /// changes.
        /// </summary>
        public string GroupClientNum
        {
            get { return groupClientNum; }
            set { groupClientNum = value; }
        }
        public string InitiatorAccountName
        {
            get { return initiatorAccountName; }
            set { initiatorAccountName = value; }
        }
        public string InitiatorAccount
        {
            get { return initiatorAccount; }
            set { initiatorAccount = value; }
        }
        public string ProposerAccountName
        {
            get { return proposerAccountName; }
            set { proposerAccountName = value; }
        }
        public string ProposerAccount
        {
            get { return proposerAccount; }
            set { proposerAccount = value; }
        }
        /// <summary>
        /// Bank name and bank number are separate fields, with no consistency check between them.
        /// </summary>
        public string OpenAccountBankName
        {
            get { return openAccountBankName; }
            set { openAccountBankName = value; }
        }
        public string OpenAccountBankNum
        {
             get { return openAccountBankNum; }
            set { openAccountBankNum = value; }
        }
        public string BeneficiaryName
        {
             get { return beneficiaryName; }
            set { beneficiaryName = value; }
        }
        public string BeneficiaryAccount
        {
             get { return beneficiaryAccount; }
            set { beneficiaryAccount = value; }
        }
        public string BeneficiaryBankName
        {
             get { return beneficiaryBankName; }
            set { beneficiaryBankName = value; }
        }
        public string BeneficiaryBankNum
        {
             get { return beneficiaryBankNum; }
            set { beneficiaryBankNum = value; }
        }
        public string BeneficiaryPhone
        {
             get { return beneficiaryPhone; }
            set { beneficiaryPhone = value; }
        }
        public string BeneficiaryAddr
        {
             get { return beneficiaryAddr; }
            set { beneficiaryAddr = value; }
        }
        public string BeneficiaryFax
        {
             get { return beneficiaryFax; }
            set { beneficiaryFax = value; }
        }
        public string BeneficiaryPostalcode
        {
             get { return beneficiaryPostalcode; }
            set { beneficiaryPostalcode = value; }
        }
        /// <summary>
        /// The amount is stored as text, so a value such as "1,000.00" or "abc" is kept unchanged;
        /// any numeric conversion or range check must happen outside this object.
        /// </summary>
        public string OpenCertificateAmount
        {
             get { return openCertificateAmount; }
            set { openCertificateAmount = value; }
        }
        public string TradeBargainNum
        {
             get { return tradeBargainNum; }
            set { tradeBargainNum = value; }
        }
        /// <summary>
        /// Held as a string like the rest; no numeric range or percent form is enforced here.
        /// </summary>
        public string OverflowBriefRatio
        {
             get { return overflowBriefRatio; }
            set { overflowBriefRatio = value; }
        }
        /// <summary>
        /// Date values are unparsed strings; no date format, and no ordering against
        /// LastestTransportDate or HandBillDate, is checked in this class.
        /// </summary>
        public string ValidDate
        {
             get { return validDate; }
            set { validDate = value; }
        }
        public string CreditType
        {
             get { return creditType; }
            set { creditType = value; }
        }
        public string PaymentType
        {
             get { return paymentType; }
            set { paymentType = value; }
        }
        /// <summary>
        /// DiscussPayBankNum and DiscussPayBankName are stored independently, like the other
        /// number/name pairs.
        /// </summary>
        public string DiscussPayBankNum
        {
            get { return discussPayBankNum; }
            set { discussPayBankNum = value; }
        }
        public string DiscussPayBankName
        {
            get { return discussPayBankName; }
            set { discussPayBankName = value; }
        }
        public string TransportType
        {
            get { return transportType; }
            set { transportType = value; }
        }
        /// <summary>
        /// Flag-like values such as BatchShipping and TransportFlag are strings too, so the set of
        /// allowed codes is not restricted here.
        /// </summary>
        public string BatchShipping
        {
            get { return batchShipping; }
            set { batchShipping = value; }
        }
        public string TransportFlag
        {
            get { return transportFlag; }
            set { transportFlag = value; }
        }
        public string AvaliablePlace
        {
             get { return avaliablePlace; }
            set { avaliablePlace = value; }
        }
        public string GoodsStartPlace
        {
            get { return goodsStartPlace; }
            set { goodsStartPlace = value; }
        }
        public string GoodsEndPlace
        {
            get { return goodsEndPlace; }
            set { goodsEndPlace = value; }
        }
        /// <summary>
        /// This date is not compared with ValidDate here; any rule that one date must precede
        /// another has to be applied by the caller.
        /// </summary>
        public string LastestTransportDate
        {
            get { return lastestTransportDate; }
            set { lastestTransportDate = value; }
        }
        public string HandBillDate
        {
            get { return handBillDate; }
            set { handBillDate = value; }
        }
        public string BeneficiaryHandBill
        {
            get { return beneficiaryHandBill; }
            set { beneficiaryHandBill = value; }
        }
        /// <summary>
        /// Free text, with no length limit enforced by this class.
        /// </summary>
        public string GoodsDescription
        {
            get { return goodsDescription; }
            set { goodsDescription = value; }
        }
        /// <summary>
        /// Leaves all 33 fields null; callers using this overload must set each needed property
        /// afterwards.
        /// </summary>
        public DomesticCreditOpenInfo()
        { }
        /// <summary>
        /// Takes all 33 values by position, so two adjacent arguments swapped by a caller compile
        /// without error and land in the wrong fields; for example, passing the account before the
        /// account name puts the account into InitiatorAccountName.
        /// </summary>
        public DomesticCreditOpenInfo(string pGroupClientNum,string pInitiatorAccountName,string pInitiatorAccount,string pProposerAccountName,string pProposerAccount,string pOpenAccountBankName,string pOpenAccountBankNum,string pBeneficiaryName,string pBeneficiaryAccount,string pBeneficiaryBankName,string pBeneficiaryBankNum,string pBeneficiaryPhone,string pBeneficiaryAddr,string pBeneficiaryFax,string pBeneficiaryPostalcode,string pOpenCertificateAmount,string pTradeBargainNum,string pOverflowBriefRatio,string pValidDate,string pCreditType,string pPaymentType,string pDiscussPayBankNum,string pDiscussPayBankName,string pTransportType,string pBatchShipping,string pTransportFlag,string pAvaliablePlace,string pGoodsStartPlace,string pGoodsEndPlace,string pLastestTransportDate,string pHandBillDate,string pBeneficiaryHandBill,string pGoodsDescription)
        {
            // Assignments follow the parameter order exactly, one field each; adding a field means
            // adding a parameter here and keeping every caller's argument order in step.
            groupClientNum= pGroupClientNum;
            initiatorAccountName= pInitiatorAccountName;
            initiatorAccount= pInitiatorAccount;
            proposerAccountName= pProposerAccountName;
            proposerAccount= pProposerAccount;
            openAccountBankName= pOpenAccountBankName;
            openAccountBankNum= pOpenAccountBankNum;
            beneficiaryName= pBeneficiaryName;
            beneficiaryAccount= pBeneficiaryAccount;
            beneficiaryBankName= pBeneficiaryBankName;
            beneficiaryBankNum= pBeneficiaryBankNum;
            beneficiaryPhone= pBeneficiaryPhone;
            beneficiaryAddr= pBeneficiaryAddr;
            beneficiaryFax= pBeneficiaryFax;
            beneficiaryPostalcode= pBeneficiaryPostalcode;
            openCertificateAmount= pOpenCertificateAmount;
            tradeBargainNum= pTradeBargainNum;
            overflowBriefRatio= pOverflowBriefRatio;
            validDate= pValidDate;
            creditType= pCreditType;
            paymentType = pPaymentType;
            discussPayBankNum = pDiscussPayBankNum;
            discussPayBankName = pDiscussPayBankName;
            transportType = pTransportType;
            batchShipping= pBatchShipping;
            transportFlag = pTransportFlag;
            avaliablePlace= pAvaliablePlace;
            goodsStartPlace = pGoodsStartPlace;
            goodsEndPlace = pGoodsEndPlace;
            lastestTransportDate= pLastestTransportDate;
            handBillDate= pHandBillDate;
            beneficiaryHandBill = pBeneficiaryHandBill;
            // Last of the 33 assignments; no argument is trimmed or checked, so the instance holds
            // the caller's strings as given.
            goodsDescription = pGoodsDescription;
        }
    }
}

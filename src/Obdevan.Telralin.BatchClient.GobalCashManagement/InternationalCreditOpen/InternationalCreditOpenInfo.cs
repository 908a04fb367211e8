namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen
{
    /// <summary>
    /// 国际信用证开立申请数据实体
    /// </summary>
    public class InternationalCreditOpenInfo
    {
        private string groupClientNum;
        /// <summary>
        /// 集团编号
        /// </summary>
        public string GroupClientNum
        {
            get { return groupClientNum; }
            set { groupClientNum = value; }
        }
        private string creditType;
        /// <summary>
        /// Form of documentary credit
        /// </summary>
        public string CreditType
        {
            get { return creditType; }
            set { creditType = value; }
        }
        private string expiryDate;
        /// <summary>
        /// Expiry Date
        /// </summary>
        public string ExpiryDate
        {
            get { return expiryDate; }
            set { expiryDate = value; }
        }
        private string applyDate;
        /// <summary>
        /// Date of application
        /// </summary>
        public string ApplyDate
        {
            get { return applyDate; }
            set { applyDate = value; }
        }
        private string expiryPlace;
        /// <summary>
        /// Place of expiry
        /// </summary>
        public string ExpiryPlace
        {
            get { return expiryPlace; }
            set { expiryPlace = value; }
        }
        private string applicantAccount;
        /// <summary>
        /// Applicant account
        /// </summary>
        public string ApplicantAccount
        {
            get { return applicantAccount; }
            set { applicantAccount = value; }
        }
        private string advisingBankBIC;
        /// <summary>
        /// Advising bank BIC
        /// </summary>
        public string AdvisingBankBIC
        {
            get { return advisingBankBIC; }
            set { advisingBankBIC = value; }
        }
        private string applicant;
        /// <summary>
        /// Applicant name and address
        /// </summary>
        public string Applicant
        {
            get { return applicant; }
            set { applicant = value; }
        }
        private string beneficiaryAccount;
        /// <summary>
        /// Beneficiary account
        /// </summary>
        public string BeneficiaryAccount
        {
            get { return beneficiaryAccount; }
            set { beneficiaryAccount = value; }
        }
        private string beneficiary;
        /// <summary>
        /// Beneficiary name and address
        /// </summary>
        public string Beneficiary
        {
            get { return beneficiary; }
            set { beneficiary = value; }
        }
        private string currencyCode;
        /// <summary>
        /// Currency code
        /// </summary>
        public string CurrencyCode
        {
            get { return currencyCode; }
            set { currencyCode = value; }
        }
        private string amount;
        /// <summary>
        /// Amount
        /// </summary>
        public string Amount
        {
            get { return amount; }
            set { amount = value; }
        }
        private string tolerance;
        /// <summary>
        /// Quantity and Credit amount tolerance
        /// </summary>
        public string Tolerance
        {
            get { return tolerance; }
            set { tolerance = value; }
        }
        private string availableWith;
        /// <summary>
        /// Available with
        /// </summary>
        public string AvailableWith
        {
            get { return availableWith; }
            set { availableWith = value; }
        }
        private string availableBy;
        /// <summary>
        /// Available by
        /// </summary>
        public string AvailableBy
        {
            get { return availableBy; }
            set { availableBy = value; }
        }
        private string draftsAt;
        /// <summary>
        /// Drafts at
        /// </summary>
        public string DraftsAt
        {
            get { return draftsAt; }
            set { draftsAt = value; }
        }
        private string drawOnFlag;
        /// <summary>
        /// Draw on flag
        /// </summary>
        public string DrawOnFlag
        {
            get { return drawOnFlag; }
            set { drawOnFlag = value; }
        }
        private string paymentDetails;
        /// <summary>
        /// Payment details
        /// </summary>
        public string PaymentDetails
        {
            get { return paymentDetails; }
            set { paymentDetails = value; }
        }
        private string drawOnBIC;
        /// <summary>
        /// Draw on BIC
        /// </summary>
        public string DrawOnBIC
        {
            get { return drawOnBIC; }
            set { drawOnBIC = value; }
        }
        private string drawOnAddress;
        /// <summary>
        /// Draw on address
        /// </summary>
        public string DrawOnAddress
        {
            get { return drawOnAddress; }
            set { drawOnAddress = value; }
        }
        private string partialShipments;
        /// <summary>
        /// Partial shipments
        /// </summary>
        public string PartialShipments
        {
            get { return partialShipments; }
            set { partialShipments = value; }
        }
        private string transhipment;
        /// <summary>
        /// Transhipment
        /// </summary>
        public string Transhipment
        {
            get { return transhipment; }
            set { transhipment = value; }
        }
        private string takingInChargePlace;
        /// <summary>
        /// Place of taking in charge
        /// </summary>
        public string TakingInChargePlace
        {
            get { return takingInChargePlace; }
            set { takingInChargePlace = value; }
        }
        private string finalDestination;
        /// <summary>
        /// Place of final destination
        /// </summary>
        public string FinalDestination
        {
            get { return finalDestination; }
            set { finalDestination = value; }
        }
        private string loadingPort;
        /// <summary>
        /// Port of loading
        /// </summary>
        public string LoadingPort
        {
            get { return loadingPort; }
            set { loadingPort = value; }
        }
        private string dischargePort;
        /// <summary>
        /// Port of discharge
        /// </summary>
        public string DischargePort
        {
            get { return dischargePort; }
            set { dischargePort = value; }
        }
        private string applicableRules;
        /// <summary>
        /// Applicable rules
        /// </summary>
        public string ApplicableRules
        {
            get { return applicableRules; }
            set { applicableRules = value; }
        }
        private string rulesNarrative;
        /// <summary>
        /// Rules narrative
        /// </summary>
        public string RulesNarrative
        {
            get { return rulesNarrative; }
            set { rulesNarrative = value; }
        }
        private string latestShipmentDate;
        /// <summary>
        /// Latest shipment date
        /// </summary>
        public string LatestShipmentDate
        {
            get { return latestShipmentDate; }
            set { latestShipmentDate = value; }
        }
        private string goodsDescription;
        /// <summary>
        /// Description of goods
        /// </summary>
        public string GoodsDescription
        {
            get { return goodsDescription; }
            set { goodsDescription = value; }
        }
        private string documents;
        /// <summary>
        /// Documents required
        /// </summary>
        public string Documents
        {
            get { return documents; }
            set { documents = value; }
        }
    }
}

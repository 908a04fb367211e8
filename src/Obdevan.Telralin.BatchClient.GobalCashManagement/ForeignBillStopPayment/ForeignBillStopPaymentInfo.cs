/*
 * Holds one foreign-bill stop-payment record as plain string fields. Each field is exposed through
 * a get/set property that does no checking, so the lengths and yyyyMMdd formats noted on the
 * fields are not enforced here. A record is either built empty and filled through the properties,
 * or built in one step through the fifteen-argument constructor. That constructor's parameter
 * order differs from both the field order and the sequence-number order.
 */
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment
{
    /// <summary>
    /// The class stores each value exactly as given. Nothing here splits or compares the draft
    /// number, type, count and signer strings, so any alignment between them noted on the fields
    /// must be kept by whoever fills the record.
    /// </summary>
    public class ForeignBillStopPaymentInfo
    {
        #region 成员变量
        /// <summary>
        ///集团客户号          集团时此处输入客户号         序号1，长度：8
        /// </summary>
        private string groupClientNum;

        /// <summary>
        /// 原业务编号  原提交止付时的业务编号                序号2，长度：16
        /// </summary>
        private string originOperaNum;

        /// <summary>
        /// 票据号码，与票据种类排列顺序对应                序号3，长度:30 
        /// </summary>
        private string draftNO;

        /// <summary>
        /// 签发日期 格式为 yyyyMMdd ，生成表格时转换成yyyy-mm-dd格式显示  序号15，长度：8
        /// </summary>
        private string signDate;
        /// <summary>
        /// 付款人全称                                      序号6，长度：60
        /// </summary>
        private string remitterAccountName;

        /// <summary>
        /// 付款人账号                                      序号7，长度：32
        /// </summary>
        private string remitterAccount;

        /// <summary>
        /// 票据种类 记录业务编号的票据种类列表序号，与票据号码排列顺序对应户业务编号10，11排列顺序对应,
        ///              一个业务编号可以有多个票据种类                                 序号4，长度：45
        /// </summary>
        private string draftType;

        /// <summary>
        /// 票据张数 "票据张数 "记录业务编号的票据张数，与票据号码、票据种类排列顺序对应        序号5，长度：30
        /// </summary>
        private string draftNum;

        /// <summary>
        /// 汇票签发人或承兑人全称，序号8-9，这个栏位与票据种类排列相对应，由于汇票要素中          
        ///                  签发人和承兑人顺序不止一种，需要进行转换
        /// </summary>
        private string signJoinDraftName;

        /// <summary>
        /// 收款人全称                                      序号10，长度：60
        /// </summary>
        private string payeeName;

        /// <summary>
        /// 币种                                            序号11，长度：32
        /// </summary>
        private string currencyType;

        /// <summary>
        /// 金额(总金额)，SWIFT格式                          序号12，长度：30
        /// </summary>
        private string amount;

        /// <summary>
        /// 汇票到期日(client)  如果是活期   00000000 格式  序号13，长度：8
        /// </summary>
        private string remitDate;

        /// <summary>
        /// 止付起算日  格式为 yyyyMMdd ，生成表格时转换成yyyy-mm-dd格式显示   
        /// </summary>
        private string startAccrualDate;


        /// <summary>
        /// 备注/电文                                       序号14，长度：250
        /// </summary>
        private string postscript;
        #endregion

        #region 属性

        /// <summary>
        /// 序号1：集团客户分行号
        /// </summary>
        public string GroupClientNum
        {
            // Returns whatever was last assigned, or null if nothing was, since the field has no
            // initializer.
            get { return groupClientNum; }
            // Assigns without trimming or length checks, so a value longer than the limit in the
            // field note is kept as is.
            set { groupClientNum = value; }
        }

        /// <summary>
        /// 序号2：原业务编号
        /// </summary>
        public string OriginOperaNum
        {
            get { return originOperaNum; }
            set { originOperaNum = value; }
        }

        /// <summary>
        /// 序号3：票据号码，与票据种类排列顺序对应
        /// </summary>
        public string DraftNO
        {
            get { return draftNO; }
            set { draftNO = value; }
        }

        /// <summary>
        /// 序号15： 签发日期
        /// </summary>
        public string SignDate
        {
            // Kept in the raw string form it was given. No conversion to yyyy-mm-dd happens in
            // this class, so any display formatting is up to the code reading the property.
            get { return signDate; }
            set { signDate = value; }
        }

        /// <summary>
        /// 序号6：付款人全称
        /// </summary>
        public string RemitterAccountName
        {
            get { return remitterAccountName; }
            set { remitterAccountName = value; }
        }

        /// <summary>
        /// 序号7：付款人账号
        /// </summary>
        public string RemitterAccount
        {
            get { return remitterAccount; }
            set { remitterAccount = value; }
        }

        /// <summary>
        /// 序号4：票据种类 记录票据类型的编号，与票据号码排列顺序对应 1-银行承兑汇票，2-商业承兑汇票，3-旅行支票，4-其他票据
        /// </summary>
        public string DraftType
        {
            // Returned as stored. The type codes listed in the summary are not validated, so any
            // string, including an empty one, passes through.
            get { return draftType; }
            set { draftType = value; }
        }

        /// <summary>
        /// 序号5：票据张数 三联为一张，与票据号码、票据种类排列相对应
        /// </summary>
        public string DraftNum
        {
            // Stored as text rather than a number, so counts are never summed or checked against
            // the draft numbers here.
            get { return draftNum; }
            set { draftNum = value; }
        }

        /// <summary>
        /// 序号8-9：汇票签发人或承兑人全称，这个栏位与票据种类排列相对应
        /// </summary>
        public string SignJoinDraftName
        {
            get { return signJoinDraftName; }
            set { signJoinDraftName = value; }
        }

        /// <summary>
        /// 序号10：收款人全称
        /// </summary>
        public string PayeeName
        {
            get { return payeeName; }
            set { payeeName = value; }
        }

        /// <summary>
        /// 序号11：币种
        /// </summary>
        public string CurrencyType
        {
            get { return currencyType; }
            set { currencyType = value; }
        }

        /// <summary>
        /// 序号12 ：金额
        /// </summary>
        public string Amount
        {
            // The amount stays a string, so no numeric parsing or rounding takes place. The
            // SWIFT-style format noted on the field is whatever the caller supplies.
            get { return amount; }
            set { amount = value; }
        }

        /// <summary>
        /// 序号13：到期日
        /// </summary>
        public string RemitDate
        {
            get { return remitDate; }
            set { remitDate = value; }
        }

        /// <summary>
        /// 止付起算日，为业务编号的SERNO2字段，精确到日，缺省为客户提交止付指令时间的累加N个自然日(22:30以后递交客户，系统则累加N+1个自然日)
        /// </summary>
        public string StartAccrualDate
        {
            // Returned as stored. The default of submission time plus N days described in the
            // summary is not computed in this class, so the value is null unless a caller or the
            // constructor sets it.
            get { return startAccrualDate; }
            set { startAccrualDate = value; }
        }

        /// <summary>
        ///序号14：备注/电文
        /// </summary>
        public string Postscript
        {
            get { return postscript; }
            set { postscript = value; }
        }
        #endregion

        #region 构造函数

        /// <summary>
        /// Leaves every field null, so callers must set each property they need before the record
        /// is used.
        /// </summary>
        public ForeignBillStopPaymentInfo()
        { }

        /// <summary>
        /// The remit date is the fourth parameter, and the postscript comes before the sign date
        /// and start date. Positional arguments must follow this parameter list, not the sequence
        /// numbers; swapping two strings still compiles.
        /// </summary>
        public ForeignBillStopPaymentInfo(string pGroupClientNum, string pOriginOperaNum, string pDraftNO, string pRemitDate,
                                string pRemitterAccountName, string pRemitterAccount, string pDraftType, string pDraftNum,
                                string pSignJoinDraftName, string pPayeeName, string pCurrencyType, string pAmount, string pPostscript,
                                string pSignDate, string pStartAccrualDate)
        {
            // Copies each argument into its field unchanged, with no trimming or null checks, so a
            // null argument leaves the matching property null.
            groupClientNum = pGroupClientNum;
            originOperaNum = pOriginOperaNum;
            draftNO = pDraftNO;
            remitDate = pRemitDate;
            remitterAccountName = pRemitterAccountName;
            remitterAccount = pRemitterAccount;
            draftType = pDraftType;
            draftNum = pDraftNum;
            signJoinDraftName = pSignJoinDraftName;
            payeeName = pPayeeName;
            currencyType = pCurrencyType;
            amount = pAmount;
            signDate = pSignDate;
            startAccrualDate = pStartAccrualDate;
            postscript = pPostscript;
        }

        #endregion
    }
}

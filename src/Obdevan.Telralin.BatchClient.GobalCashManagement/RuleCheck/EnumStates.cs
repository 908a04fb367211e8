namespace Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck
{
    /// <summary>
    /// 域值类型。
    /// </summary>
    enum FieldValueType
    {
        /// <summary>
        /// 其它类型。
        /// </summary>
        others = 0,
        /// <summary>
        /// 纯数字。
        /// </summary>
        numeric = 1,
        /// <summary>
        /// 除空格和unicode之外，ascii码表中的一个或多个字符。
        /// </summary>
        ascii = 2,
        /// <summary>
        /// 除空格和unicode之外，Ascii码表中的一个字符。
        /// </summary>
        singlechar = 3,
        /// <summary>
        /// 日期。
        /// </summary>
        date = 4,
        /// <summary>
        /// SWIFT CODE。
        /// </summary>
        bic = 5,
        /// <summary>
        /// 金额。
        /// </summary>
        amount = 6,
        /// <summary>
        /// 所属行。
        /// </summary>
        cbo=7
    }

    /// <summary>
    /// 日期比较类型。
    /// </summary>
    enum DateCompareType
    {
        /// <summary>
        /// 其它。
        /// </summary>
        others = 0,
        /// <summary>
        /// 不晚于。
        /// </summary>
        nomorethan = 1,
        /// <summary>
        /// 不早于。
        /// </summary>
        nolessthan = 2,
        /// <summary>
        /// 晚于。
        /// </summary>
        morethan = 3,
        /// <summary>
        /// 早于。
        /// </summary>
        lessthan = 4,
        /// <summary>
        /// 等于
        /// </summary>
        equal = 5
    }

    /// <summary>
    /// others is 0, so a default SpecialType means no special check. Every member has an explicit
    /// value, so reordering members does not change their numbers.
    /// </summary>
    enum SpecialType
    {
        others = 0,                 //不进行特殊检查。
        bookpool = 1,               // 只进行取消业务中变更的表中
        signcheck = 2,              // 对标记号验证比对、转换
        bankdraft = 3,              // 银行汇票
        cashiercheque = 4,          // 银行本票
        foreignbillopen = 5,        // 银行国际信用证开立
        foreignbillstoppayment = 6, // 银行国际信用证止付/撤销止付
        domesticcreditopen = 7,     // 境内信用证开立
        domesticcreditmodify=8,     // 境内信用证修改
        intercreditopen = 9,        // 国际信用证开立
        intercreditmodify = 10,     // 国际信用证修改
        intercreditpayremit = 11,   // 国际信用证承付/拒绝/付款
        intercreditprotest = 12     // 国际信用证不符拒付
    }

    /// <summary>
    /// check顺序
    /// </summary>
    enum CheckOrder
    {
        /// <summary>
        /// No member is 0, so default(CheckOrder) is not a named value and must be set explicitly.
        /// all is numerically after | before (1 | 2 = 3).
        /// </summary>
        after = 1,
        before = 2,
        all = 3
    }
}

namespace Obdevan.Gab.Common.Check
{
    /// <summary>
    /// 检测后无错误时的处理也标志  
    /// 执行顺序(特殊->规则)、(规则->特殊)单一执行、全部执行
    /// </summary>
    public enum CheckOrder
    {
        /// <summary>
        /// 全部执行
        /// </summary>
        all = 3,

        /// <summary>
        /// 规则检测之后   (规则->特殊)
        /// </summary>
        after = 1,

        /// <summary>
        /// 规则检测之前  (特殊->规则) 
        /// </summary>
        before = 2
    }


    /// <summary>
    /// No access modifier, so this enum is internal and cannot appear in public signatures.
    /// </summary>
    enum CheckStatus
    {
        /// <summary>
        /// 处于1->2连续检测中
        /// </summary>
        st_sequence = 1,

        /// <summary>
        /// 返回检测前状态
        /// </summary>
        st_return = 2,

        /// <summary>
        /// 继续检测
        /// </summary>
        st_continue = 3
    }

    /// <summary>
    /// 数据类型
    /// </summary>
    public enum FieldValueType
    {
        /// <summary>
        /// 其他类型
        /// </summary>
        others = 0,

        /// <summary>
        /// 是否为数字(包含小数点，不包含前后空格)
        /// </summary>
        numeric = 1,

        /// <summary>
        /// 是英文符(英文字符和，半角空格字符，但不包括回车换行符)
        /// </summary>
        ascii = 2,

        /// <summary>
        /// 单字符
        /// </summary>
        singlechar = 3,

        /// <summary>
        /// 日期类型
        /// </summary>
        date = 4,

        /// <summary>
        /// 输入字符串值只能为11位或者为8位而且只能为英文字符
        /// </summary>
        bic = 5,

        /// <summary>
        /// 金额类型
        /// </summary>
        amount = 6,

        /// <summary>
        /// CBO编号
        /// </summary>
        cbo = 7
    }

    /// <summary>
    /// 日期值比较算法的类型
    /// </summary>
    public enum DateCompareType
    {
        /// <summary>
        /// 其他类型
        /// </summary>
        others = 0,

        /// <summary>
        /// 不大于
        /// </summary>
        nomorethan = 1,

        /// <summary>
        /// 不小于
        /// </summary>
        nolessthan = 2,

        /// <summary>
        /// 大于
        /// </summary>
        morethan = 3,

        /// <summary>
        /// 小于
        /// </summary>
        lessthan = 4,

        /// <summary>
        /// 等于
        /// </summary>
        equal = 5
    }

    /// <summary>
    /// 数值相比较的算法
    /// </summary>
    public enum DataCheckType
    {
        /// <summary>
        /// 等于
        /// </summary>
        Equal = 0,

        /// <summary>
        /// 小于
        /// </summary>
        LessThan = 1,

        /// <summary>
        /// 不大于
        /// </summary>
        NoMoreThan = 2,

        /// <summary>
        /// 大于
        /// </summary>
        MoreThan = 3,

        /// <summary>
        /// 不小于
        /// </summary>
        NoLessThan = 4
    }
}

using System.Xml.Serialization;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 补齐方式
    /// </summary>
    public enum FixType
    {
        /// <summary>
        /// 用空格补齐
        /// </summary>
        SuffixWithSpace=0,
        /// <summary>
        /// 用0补齐
        /// </summary>
        PrefixWithZero=1,
        /// <summary>
        /// 用空格补齐
        /// </summary>
        PrefixWithSpace=2,
        /// <summary>
        /// 非空时用0补齐
        /// </summary>
        PrefixWithZeroExceptEmpty=3,
    }
}

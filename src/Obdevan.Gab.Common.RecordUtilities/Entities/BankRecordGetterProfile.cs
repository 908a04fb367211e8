/*
 * Holds, as XML-serializable settings, where a bank line's sum flag sits and which fields a sum
 * line and a detail line contain. BankFileProfileGetter reads FlagPosition, FlagWidth and
 * SumFlagValue to classify each line, then walks SumInformations or DetailInformations to pull out
 * the values.
 */
using System;
using System.Xml.Serialization;
using System.Collections.ObjectModel;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 银行文件配置文件信息
    /// </summary>
    [Serializable ]
    public class BankRecordGetterProfile
    {
        /// <summary>
        /// 标志位置
        /// </summary>
        int flagPosition = 0;
        /// <summary>
        /// 标志宽度
        /// </summary>
        int flagWidth = 1;
        /// <summary>
        /// 合计标志
        /// </summary>
        string sumFlagValue = "1";

        /// <summary>
        /// 合计标志定义宽度
        /// </summary>
        [XmlAttribute("flag-pos")]
        public int FlagPosition
        {
            get { return flagPosition; }
            set { flagPosition = value; }
        }
        /// <summary>
        /// 合计标志宽度
        /// </summary>
        [XmlAttribute("flag-width")]
        public int FlagWidth
        {
            get { return flagWidth; }
            set { flagWidth = value; }
        }
        /// <summary>
        /// 合计标志值
        /// </summary>
        [XmlAttribute("sum-flag")]
        public string SumFlagValue
        {
            // An empty value loaded from XML makes the reader fall back to "1", the same as this
            // default.
            get { return sumFlagValue; }
            set { sumFlagValue = value; }
        }

        /// <summary>
        /// 合计信息
        /// </summary>
        Collection<PrintField> sumInformations = new Collection<PrintField>();

        /// <summary>
        /// 合计信息
        /// </summary>
        [XmlArray("SumInformations"), XmlArrayItem("Field")]
        public Collection<PrintField> SumInformations
        {
            // The list properties have no setter; XmlSerializer fills the existing collections by
            // adding each Field element, so the lists are never null.
            get {
                return sumInformations;
            }
        }

        /// <summary>
        /// 明细信息定义
        /// </summary>
        Collection<PrintField> detailInformations = new Collection<PrintField>();

        /// <summary>
        /// 明细信息定义
        /// </summary>
        [XmlArray("DetailInformations"), XmlArrayItem("Field")]
        public Collection<PrintField> DetailInformations
        {
            get { return detailInformations; }
        }


    }
}

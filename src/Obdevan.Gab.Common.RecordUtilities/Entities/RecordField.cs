/*
 * Describes one output field of a fixed-width record: where its value comes from, how wide it is
 * and how short values are padded. RecordEvaluator reads the value from the global object or from
 * the record, according to IsGolbal, using Attribute or else Name as the property name. It then
 * cuts or pads the value to Width bytes according to FixType.
 */
using System;
using System.Xml.Serialization;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 记录字段
    /// </summary>
    public class RecordField
    {
        /// <summary>
        /// 对齐方式(相当于解释为0)
        /// </summary>
        FixType fixType;
        //是否是全局量
        bool isGolbal;
        //属性名
        string attribute;
        //名称
        string name;
        //宽度
        int width;
        //起始位置
        int startPosition;

        /// <summary>
        /// 对齐方式(相当于解释为0)
        /// </summary>
        [XmlIgnore]
        public FixType FixType
        {
            get { return fixType; }
            set { fixType = value; }
        }

        /// <summary>
        /// 对齐方式(相当于解释为0)
        /// </summary>
        [XmlAttribute("fix")]
        public int FixTypeValue
        {
            // FixType is stored in XML as an integer under the fix attribute; an absent attribute
            // leaves 0, and the cast accepts any integer, in which case values with no case of
            // their own are padded on the right with spaces by RecordEvaluator.
            get { return (int)fixType; }
            set { fixType = (FixType)value; }
        }

        /// <summary>
        /// 是否是全局量
        /// </summary>
        [XmlAttribute("is-gobal")]
        public bool IsGolbal
        {
            get { return isGolbal; }
            set { isGolbal = value; }
        }
        /// <summary>
        /// 属性名
        /// </summary>
        [XmlAttribute("attribute")]
        public string Attribute
        {
            // When empty or absent, RecordEvaluator falls back to Name to find the property.
            get { return attribute; }
            set { attribute = value; }
        }

        /// <summary>
        /// RecordEvaluator substitutes this when the looked-up value is empty; with the empty
        /// default an empty value stays empty and is then padded.
        /// </summary>
        private string defaultValue = string.Empty;
        /// <summary>
        /// 默认值，如果为空，默认使用空字符
        /// </summary>
        [XmlAttribute("default-value")]
        public string DefaultValue
        {
            get { return defaultValue; }
            set { defaultValue = value; }
        }

        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        [XmlAttribute("width")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// 起始位置
        /// </summary>
        [XmlAttribute("start")]
        public int Start
        {
            // RecordEvaluator does not read this; it writes fields one after another in collection
            // order.
            get { return startPosition; }
            set { startPosition = value; }
        }

        #region override
        /// <summary>
        /// 返回对象的描述串
        /// </summary>
        /// <returns>对象的描述串</returns>
        public override string ToString()
        {
            return name;
        }

        #endregion
    }
}

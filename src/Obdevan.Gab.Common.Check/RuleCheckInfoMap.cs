/*
 * Holds one rule after mapping, filled by CheckerXmlMapManager.Transfer from a RuleCheckInfo. The
 * enum fields are cast from XML integers, Range comes from a semicolon-separated list, and the two
 * special lists hold special-check IDs sorted by each check's order. The properties only get and
 * set values and do no validation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    //规则检测结构对象类
    public class RuleCheckInfoMap
    {
        private string id;
        /// <summary>
        /// 检测对象ID
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private string name;
        /// <summary>
        /// 检测对象名称
        /// </summary>
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// Unsigned, so a negative length cannot be stored.
        /// </summary>
        private uint len;
        /// <summary>
        /// 检测数据长度
        /// </summary>
        public uint Len
        {
            get { return len; }
            set { len = value; }
        }

        private bool bNotNull;
        /// <summary>
        /// 数据不允许为空
        /// </summary>
        public bool NotNull
        {
            get { return bNotNull; }
            set { bNotNull = value; }
        }

        private FieldValueType fieldType;
        /// <summary>
        /// 检测字段类型
        /// </summary>
        public FieldValueType FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        private bool bFixLen;
        /// <summary>
        /// 固定长度值  
        /// </summary>
        public bool FixLen
        {
            get { return bFixLen; }
            set { bFixLen = value; }
        }

        /// <summary>
        /// Starts as an empty list. GetSpecialIdByOrder sets it to null when the rule has no
        /// special attribute, and otherwise appends the IDs whose order is before.
        /// </summary>
        private List<string> specialBefore = new List<string>();
        /// <summary>
        /// 内部固定规则检验之前的用户自定规则
        /// </summary>
        public List<string> SpecialBefore
        {
            get { return specialBefore; }
            set { specialBefore = value; }
        }

        /// <summary>
        /// Receives IDs of every order other than before, including all; it is set to null together
        /// with SpecialBefore.
        /// </summary>
        private List<string> specialAfter = new List<string>();
        /// <summary>
        /// 内部固定检测之后的用户自定义检测
        /// </summary>
        public List<string> SpecialAfter
        {
            get { return specialAfter; }
            set { specialAfter = value; }
        }

        /// <summary>
        /// Null when the range attribute is missing or empty. Otherwise it holds the segments in
        /// source order, and ";;" gives an empty string.
        /// </summary>
        private List<string> range;
        /// <summary>
        /// 固定长度返回值范围
        /// </summary>
        public List<string> Range
        {
            get { return range; }
            set { range = value; }
        }

        /// <summary>
        /// Holds the cast XML integer, so a value outside the named members keeps its number.
        /// </summary>
        private DateCompareType than;
        /// <summary>
        /// 日期值比较类型
        /// </summary>
        public DateCompareType Than
        {
            get { return than; }
            set { than = value; }
        }

        /// <summary>
        /// Copied from the XML with no range check.
        /// </summary>
        private double maxAmount;
        /// <summary>
        /// 表示最大的金额
        /// </summary>
        public double MaxAmount
        {
            get { return maxAmount; }
            set { maxAmount = value; }
        }
    }

}

/*
 * Holds the validation rule for one input field, built from ten strings. The constructor turns
 * each string into a typed value, applying defaults for empty or non-numeric input. RoutineCheck
 * reads these values through the read-only properties. If a conversion throws, the message is
 * shown and logged, and any field not yet assigned keeps its type default.
 */
using System;
using System.Collections.Generic;
using NLog;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck
{
    class FieldRuleCheckInfo
    {
        private readonly string name;
        private readonly UInt32 len;
        private readonly bool bNotNull;
        private readonly FieldValueType fieldType;
        private readonly bool bFixLen;
        private readonly List<string> range;
        private readonly SpecialType specialType;
        private readonly CheckOrder order;
        private readonly DateCompareType than;
        private readonly double maxAmount;
        /// <summary>
        /// This field is not readonly and not static, so each rule instance gets its own logger
        /// reference.
        /// </summary>
        private Logger log = LogManager.GetCurrentClassLogger();

        public string Name
        {
            get
            {
                return name;
            }
        }

        public UInt32 Len
        {
            get
            {
                return len;
            }
        }

        public bool BNotNull
        {
            get
            {
                return bNotNull;
            }
        }

        public FieldValueType FieldType
        {
            get
            {
                return fieldType;
            }
        }

        public bool BFixLen
        {
            get
            {
                return bFixLen;
            }
        }

        public SpecialType Special
        {
            get
            {
                return specialType;
            }
        }

        public CheckOrder Order
        {
            get
            {
                return order;
            }
        }

        /// <summary>
        /// The property returns the same list instance that the constructor filled, split from the
        /// range string.
        /// </summary>
        public List<string> Range
        {
            get
            {
                return range;
            }
        }

        public DateCompareType Than
        {
            get
            {
                return than;
            }
        }

        public double MaxAmount
        {
            get
            {
                return maxAmount;
            }
        }

        /// <summary>
        /// Each argument is a string. A later argument is converted only if every earlier
        /// conversion succeeded.
        /// </summary>
        public FieldRuleCheckInfo(string strName, 
                                  string strLen, 
                                  string strNotNull, 
                                  string strFieldType, 
                                  string strFixLen,
                                  string strSpecialType,
                                  string strCheckOrder,
                                  string strRange,
                                  string strThan,
                                  string strMaxAmount)
        {
            try
            {
                this.name = strName;
                // An empty string means length 0. A non-numeric or negative string makes
                // Convert.ToUInt32 throw, which the catch below handles.
                this.len = strLen == "" ? 0 : Convert.ToUInt32(strLen);
                // Only "0" gives false. Any other value, including an empty string, marks the
                // field as required.
                this.bNotNull = strNotNull == "0" ? false : true;
                // A non-numeric or empty type string gives FieldValueType 0, which is cast without
                // checking that it is a defined member.
                this.fieldType = strFieldType == "" ? 0 : (FieldValueType)(ConstantInfo.IsNumeric(strFieldType) ? Convert.ToInt32(strFieldType) : 0);
                this.bFixLen = strFixLen == "0" ? false : true;
                this.specialType = strSpecialType == "" ? 0 : (SpecialType)(ConstantInfo.IsNumeric(strSpecialType) ? Convert.ToInt32(strSpecialType) : 0);
                // The order defaults to 1 when empty or non-numeric. RoutineCheck tests the value
                // as bit flags against CheckOrder.before and CheckOrder.after.
                this.order = (CheckOrder)(strCheckOrder == "" ? 0x01 : (ConstantInfo.IsNumeric(strCheckOrder) ? Convert.ToInt32(strCheckOrder) : 0x01));
                range = new List<string>();
                this.Parse(strRange);
                if (strThan == "")
                {
                    than = DateCompareType.others;
                }
                else
                {
                    // Unlike the fields above, a non-numeric value throws here instead of falling
                    // back to a default.
                    than = (DateCompareType)(Convert.ToUInt32(strThan));
                }
                if (strMaxAmount == "")
                {
                    // An empty maximum amount defaults to 1000000000.
                    maxAmount = 1000000000;
                }
                else
                {
                    // If parsing fails, TryParse leaves maxAmount at 0.
                    double.TryParse(strMaxAmount, out maxAmount);
                }
            }
            catch (Exception ex)
            {
                ConstantInfo.ShowTipsInfo(ex.Message);
                log.Warn(ex);
            }
        }

        /// <summary>
        /// Splits the range on ';' and appends the pieces to range. Empty middle pieces are kept,
        /// but one trailing separator adds nothing. For example, "A;;B" gives ["A","","B"] and
        /// "A;B;" gives ["A","B"]. A null argument throws, and the constructor catches it. The
        /// return value is always true.
        /// </summary>
        private bool Parse(string strRange)
        {
            int idx = strRange.IndexOf(";");
            while (idx >= 0)
            {
                range.Add(strRange.Substring(0, idx));
                if (idx + 1 < strRange.Length)
                {
                    strRange = strRange.Substring(idx + 1);
                }
                else
                {
                    strRange = "";
                    break;
                }
                idx = strRange.IndexOf(";");
            }

            // The text after the last separator is kept only when it is not empty, so "A" alone
            // gives ["A"].
            if (strRange != "")
            {
                range.Add(strRange);
            }

            return true;
        }
    }
}

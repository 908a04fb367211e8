/*
 * Static validation engine for form input and for import. SingleCheck applies one rule to one
 * string and appends any message to a static error list. Both BatchCheck overloads walk the rules
 * by index against a parallel list and run SpecialCheck before or after each field as the rule's
 * Order flags say. The control overload stops at the first problem, shows it and focuses the
 * control. The string overload collects every error and never stops. Each BatchCheck clears the
 * shared list, so callers must read ImportErrorInfo before the next batch runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck
{
    class RoutineCheck
    {
        /// <summary>
        /// Returns the live static list, which the next BatchCheck call clears and refills.
        /// </summary>
        static public List<string> ImportErrorInfo
        {
            get
            {
                return importErrorInfo;
            }
        }

        /// <summary>
        /// Runs the checks in a fixed order and returns at the first failure, appending exactly one
        /// message for it. A Checker method signals success by returning an empty string. bIsImport
        /// turns on the date format check and the combo-range check.
        /// </summary>
        static public bool SingleCheck(FieldRuleCheckInfo rule, string strJudgeValue, bool bIsImport)
        {
            string errInfo = "";

            // An empty value for an optional field passes without any check, including type
            // checks.
            if (!rule.BNotNull && strJudgeValue.Length == 0)
            {
                return true;
            }

            if (rule.BNotNull)
            {
                errInfo = Checker.CheckNotNull(strJudgeValue, rule.Name);
                if (errInfo != "")
                {
                    importErrorInfo.Add(errInfo);
                    return false;
                }
            }

            // Every non-empty value, and any value of a required field, must pass the line-break
            // and content checks whatever its type.
            errInfo = Checker.CheckNotContainReturnLineFeed(strJudgeValue, rule.Name);
            if (errInfo != "")
            {
                importErrorInfo.Add(errInfo);
                return false;
            }

            errInfo = Checker.CheckContainUnSaw(strJudgeValue, rule.Name);
            if (errInfo != "")
            {
                importErrorInfo.Add(errInfo);
                return false;
            }

            switch (rule.FieldType)
            {
                case FieldValueType.numeric:
                    // For numeric fields, Len means an exact length when BFixLen is set and a
                    // maximum length otherwise.
                    if (rule.BFixLen)
                    {
                        errInfo = Checker.CheckFixLenNumValid(strJudgeValue, rule.Name, rule.Len);
                    }
                    else
                    {
                        errInfo = Checker.CheckAlterableLenNumValid(strJudgeValue, rule.Name, rule.Len);
                    }
                    break;

                case FieldValueType.ascii:
                    errInfo = Checker.CheckNotExceedMaxByteLen(strJudgeValue, rule.Len, rule.Name);
                    break;

                case FieldValueType.singlechar:
                    if (rule.BFixLen)
                    {
                        errInfo = Checker.CheckFixedLenCharValid(strJudgeValue, rule.Name, rule.Len);
                    }
                    else
                    {
                        errInfo = Checker.CheckNotExceedMaxByteLen(strJudgeValue, rule.Len, rule.Name);
                    }
                    // The wide-character check runs only after the length check has passed, so at
                    // most one message is produced.
                    if (errInfo == "")
                    {
                        errInfo = Checker.CheckNotContaintWideByteChar(strJudgeValue, rule.Name);
                    }
                    break;

                case FieldValueType.date:
                    // The date format is checked only on import. The control overload passes
                    // false, and DateTimePicker values there are already formatted as yyyy-MM-dd.
                    if (bIsImport)
                    {
                        errInfo = Checker.CheckDateValid(strJudgeValue, rule.Name);
                        if (errInfo != "")
                        {
                            break;
                        }
                    }
                    // Every date is compared with "1900-01-01" using NoLessThan before any
                    // comparison with the current date.
                    errInfo = Checker.CheckTwoDateRelation(strJudgeValue, rule.Name, "1900-01-01", "1900-01-01", DataCheckType.NoLessThan);
                    if (errInfo == "")
                    {
                        // DateCompareType.others, which FieldRuleCheckInfo uses when the value is
                        // empty, matches no case, so no comparison with the current date is made.
                        switch (rule.Than)
                        {
                            case DateCompareType.nomorethan:
                                errInfo = Checker.CheckNoMoreThanNow(strJudgeValue, rule.Name);
                                break;

                            case DateCompareType.nolessthan:
                                errInfo = Checker.CheckNoLessThanNow(strJudgeValue, rule.Name);
                                break;

                            case DateCompareType.morethan:
                                errInfo = Checker.CheckMoreThanNow(strJudgeValue, rule.Name);
                                break;

                            case DateCompareType.lessthan:
                                errInfo = Checker.CheckLessThanNow(strJudgeValue, rule.Name);
                                break;

                            case DateCompareType.equal:
                                errInfo = Checker.CheckEqualNow(strJudgeValue, rule.Name);
                                break;
                        }
                    }
                    break;

                case FieldValueType.bic:
                    errInfo = Checker.CheckBICLengthValid(strJudgeValue, rule.Name);
                    if (errInfo == "")
                    {
                        errInfo = Checker.CheckNotContaintWideByteChar(strJudgeValue, rule.Name);
                    }
                    break;

                case FieldValueType.amount:
                    errInfo = Checker.CheckAmountValid(strJudgeValue, rule.Name, rule.MaxAmount);
                    break;

                case FieldValueType.cbo:
                    // Membership in the rule's Range list is checked only on import, so form combo
                    // boxes skip this check.
                    if (bIsImport)
                    {
                        errInfo = Checker.CheckComboBoxContain(strJudgeValue, rule.Range, rule.Name);
                    }
                    break;

                // Unknown field types only get the common checks above.
                default:
                    break;
            }

            if (errInfo != "")
            {
                importErrorInfo.Add(errInfo);
                return false;
            }

            return true;
        }

        /// <summary>
        /// ruleList and ctrlList are matched by index, so ctrlList needs at least ruleList.Count
        /// entries. Returns false at the first failure, after showing the message and focusing that
        /// control.
        /// </summary>
        static public bool BatchCheck(List<FieldRuleCheckInfo> ruleList, List<Control> ctrlList)
        {
            importErrorInfo.Clear();

            for (int nLoop = 0; nLoop < ruleList.Count; ++nLoop)
            {
                if ((ruleList[nLoop].Order & CheckOrder.before) == CheckOrder.before)
                {
                    string errInfo = SpecialCheck.CheckSpecial(ruleList, ctrlList, nLoop, CheckOrder.before);
                    if (errInfo != "")
                    {
                        ConstantInfo.ShowTipsInfo(errInfo);
                        ctrlList[nLoop].Focus();

                        return false;
                    }
                }

                // DateTimePicker controls give their value as yyyy-MM-dd. All other controls give
                // their trimmed Text.
                string strJudgeValue = ctrlList[nLoop] is DateTimePicker ? ((DateTimePicker)(ctrlList[nLoop])).Value.ToString("yyyy-MM-dd") : ctrlList[nLoop].Text.Trim();
                if (!RoutineCheck.SingleCheck(ruleList[nLoop], strJudgeValue, false))
                {
                    // The list was cleared at the start, and SpecialCheck errors are not stored in
                    // this overload. Index 0 is therefore the message SingleCheck just added.
                    ConstantInfo.ShowTipsInfo(RoutineCheck.importErrorInfo[0]);
                    ctrlList[nLoop].Focus();

                    return false;
                }

                if ((ruleList[nLoop].Order & CheckOrder.after) == CheckOrder.after)
                {
                    string errInfo = SpecialCheck.CheckSpecial(ruleList, ctrlList, nLoop, CheckOrder.after);
                    if (errInfo != "")
                    {
                        ConstantInfo.ShowTipsInfo(errInfo);
                        ctrlList[nLoop].Focus();

                        return false;
                    }
                }
            }

            return true;
        }
               
        /// <summary>
        /// valueList needs at least ruleList.Count entries, and ImportChecker supplies 32. For
        /// example, if rule 1 fails its before-check and rule 2 is a required empty value, the list
        /// ends with two messages and checking goes on through the last rule.
        /// </summary>
        static public void BatchCheck(List<FieldRuleCheckInfo> ruleList, List<string> valueList)
        {
            importErrorInfo.Clear();

            for (int nLoop = 0; nLoop < ruleList.Count; ++nLoop)
            {
                if ((ruleList[nLoop].Order & CheckOrder.before) == CheckOrder.before)
                {
                    string errInfo = SpecialCheck.CheckSpecial(ruleList, valueList, nLoop, CheckOrder.before);
                    if (errInfo != "")
                    {
                        importErrorInfo.Add(errInfo);
                        // A failed before-check skips this field's SingleCheck and after-check.
                        continue;
                    }
                }

                if (RoutineCheck.SingleCheck(ruleList[nLoop], valueList[nLoop], true))
                {
                    // The after-check runs only when the field passed SingleCheck, so each field
                    // adds at most one message.
                    if ((ruleList[nLoop].Order & CheckOrder.after) == CheckOrder.after)
                    {
                        string errInfo = SpecialCheck.CheckSpecial(ruleList, valueList, nLoop, CheckOrder.after);
                        if (errInfo != "")
                        {
                            importErrorInfo.Add(errInfo);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true for empty text or a valid amount, and rewrites a valid amount in the
        /// control.
        /// </summary>
        static public bool CheckSetAmount(Control ctrl, string strField, double maxAmount)
        {
            // wenn bu jiao yan
            if (ctrl.Text.Trim().Length == 0)
            {
                return true;
            }

            // jiao yan jin e
            string errInfo = Checker.CheckAmountValid(ctrl.Text.Trim(), strField, maxAmount);
            // The message from CheckAmountValid is dropped and nothing is added to
            // importErrorInfo, so the caller only gets false.
            if (errInfo != "")
            {
                return false;
            }

            // jin e geshihua
            decimal dAmount;
            if (!decimal.TryParse(ctrl.Text.Trim(), out dAmount))
            {
                return false;
            }

            // The N2 format uses the current culture. For example, "1234.5" becomes "1,234.50"
            // where ',' groups digits and '.' marks decimals.
            ctrl.Text = dAmount.ToString("N2");

            return true;
        }

        /// <summary>
        /// One list shared by every caller and by both BatchCheck overloads.
        /// </summary>
        static private List<string> importErrorInfo = new List<string>();
    }
}

/*
 * Runs the configured rules against a dictionary of field values keyed by rule ID and reports each
 * failure through CheckErrorHandler. BatchCheck walks the rule list in order. For each rule it
 * runs the special-before methods, then SingleCheck for the rule's field type, then the
 * special-after methods. Each step returns st_sequence to go on, st_continue to skip the rest of
 * that rule, or st_return to stop the whole batch; the last two are chosen by the handler's Handle
 * flag. CheckerInfo must be assigned before BatchCheck is called.
 */
using System;
using System.Collections.Generic;

namespace Obdevan.Gab.Common.Check
{
    public class CheckerHandle
    {

        /// <summary>
        /// Supplies the ordered rule list and the lookup of special-check methods and their
        /// parameter IDs. BatchCheck and SpecialCheck both read it.
        /// </summary>
        public CheckerInfoMap CheckerInfo
        {
            get { return checkerInfoMap; }
            set { checkerInfoMap = value; }
        }

        public string  SingleCheck(RuleCheckInfoMap rule, string strJudgeValue)
        {
            string strErrInfo = "";

            // An optional field left null or empty skips every check and passes.
            if (!rule.NotNull && string.IsNullOrEmpty(strJudgeValue))
                return null;

            // Required fields go through CheckNotNull first, which also rejects whitespace-only
            // values.
            if (rule.NotNull)
            {
                strErrInfo = Checker.CheckNotNull(strJudgeValue, rule.Name);            //非空
                if (!String.IsNullOrEmpty(strErrInfo))
                    return strErrInfo;
            }

            // Runs before CheckContainUnSaw, which would also reject CR and LF as control bytes,
            // so that line breaks get their own message.
            strErrInfo = Checker.CheckNotContainReturnLineFeed(strJudgeValue, rule.Name);   //不含回车换行
            if (!String.IsNullOrEmpty(strErrInfo))
                return strErrInfo;

            strErrInfo = Checker.CheckContainUnSaw(strJudgeValue, rule.Name);               //不含非fullbank字符
            if (!String.IsNullOrEmpty(strErrInfo))
                return strErrInfo;
            // For numeric rules, Len is the exact or maximum digit count, depending on FixLen. For
            // ascii and singlechar rules, Len is a byte limit.
            switch (rule.FieldType)
            {
                case FieldValueType.numeric:
                    if (rule.FixLen)
                        strErrInfo = Checker.CheckFixLenNumValid(strJudgeValue, rule.Name, rule.Len);
                    else
                        strErrInfo = Checker.CheckAlterableLenNumValid(strJudgeValue, rule.Name, rule.Len);
                    break;
                case FieldValueType.ascii:
                    strErrInfo = Checker.CheckNotExceedMaxByteLen(strJudgeValue, rule.Len, rule.Name);
                    break;
                case FieldValueType.singlechar:
                    if (rule.FixLen)
                        strErrInfo = Checker.CheckFixedLenCharValid(strJudgeValue, rule.Name, rule.Len);
                    else
                        strErrInfo = Checker.CheckNotExceedMaxByteLen(strJudgeValue, rule.Len, rule.Name);
                    // The single-byte test runs only if the length test passed, so the method
                    // reports at most one message.
                    if (String.IsNullOrEmpty(strErrInfo))
                        strErrInfo = Checker.CheckNotContaintWideByteChar(strJudgeValue, rule.Name);
                    break;
                case FieldValueType.date:
                    strErrInfo = Checker.CheckDateValid(strJudgeValue, rule.Name);
                    if (String.IsNullOrEmpty(strErrInfo))
                    {
                        // Rejects dates that sort before 1900-01-01. The same literal is passed as
                        // the second field's label, so it appears in the message.
                        strErrInfo = Checker.CheckTwoDateRelation(strJudgeValue, rule.Name,"1900-01-01","1900-01-01", DataCheckType.NoLessThan);                   
                        if(String.IsNullOrEmpty(strErrInfo))
                        { 
                        // rule.Than selects a comparison with today. A value outside the five
                        // listed cases leaves the date unchecked against today.
                        switch (rule.Than)
                        {
                            case DateCompareType.nomorethan:
                                strErrInfo = Checker.CheckNoMoreThanNow(strJudgeValue, rule.Name);
                                break;
                            case DateCompareType.nolessthan:
                                strErrInfo = Checker.CheckNoLessThanNow(strJudgeValue, rule.Name);
                                break;
                            case DateCompareType.morethan:
                                strErrInfo = Checker.CheckMoreThanNow(strJudgeValue, rule.Name);
                                break;
                            case DateCompareType.lessthan:
                                strErrInfo = Checker.CheckLessThanNow(strJudgeValue, rule.Name);
                                break;
                            case DateCompareType.equal:
                                strErrInfo = Checker.CheckEqualNow(strJudgeValue, rule.Name);
                                break;
                            default:
                                break;
                        }
                        }
                    }
                    break;
                case FieldValueType.bic:
                    strErrInfo = Checker.CheckBICLengthValid(strJudgeValue, rule.Name);
                    if (String.IsNullOrEmpty(strErrInfo))
                        strErrInfo = Checker.CheckNotContaintWideByteChar(strJudgeValue, rule.Name);
                    break;
                case FieldValueType.amount:
                    strErrInfo = Checker.CheckAmountValid(strJudgeValue, rule.Name,rule.MaxAmount);
                    break;
                case FieldValueType.cbo:
                    strErrInfo = Checker.CheckComboBoxContain(strJudgeValue, rule.Range, rule.Name);
                    break;
                default:
                    // An unknown field type throws instead of returning a message.
                    throw new Exception(String.Format("FieldValueType {0} is wrong.",rule.FieldType));
            }
            // An empty message is turned into null, so callers only need to test for null.
            if(!String.IsNullOrEmpty(strErrInfo))
                return strErrInfo;

            return null;
        }

        /// <summary>
        /// Turns SingleCheck's message into a flow status. With a subscriber, Handle false stops
        /// the batch and Handle true skips to the next rule. With no error, or with no subscriber,
        /// it returns st_sequence and the batch goes on.
        /// </summary>
        private CheckStatus RunSingleCheck(RuleCheckInfoMap rule, string strJudgeValue, string id)
        {
            string errinfo = SingleCheck(rule, strJudgeValue);    
            if (!string.IsNullOrEmpty(errinfo))
            {
                if (CheckErrorHandler != null)
                {
                    CheckerEventArgs e = new CheckerEventArgs();
                    e.ErrorInfo = errinfo;
                    e.ID = id;

                    CheckErrorHandler(this, e);

                    if (!e.Handle)
                        return CheckStatus.st_return;
                    else
                        return CheckStatus.st_continue;

                }
            }

            return CheckStatus.st_sequence;
        }

        /// <summary>
        /// Every ID that a rule or special check refers to must be a key in data. A missing key
        /// throws rather than being treated as empty.
        /// </summary>
        private string GetValue(string id, Dictionary<string, string> data)
        {
            if (data.ContainsKey(id))
                return data[id];
            else
                throw new Exception("data can not contain the key of " + id);
        }

        private CheckStatus SpecialCheck(List<string> idList, Dictionary<string, string> data,string id)
        {
            // A null ID list means there are no special checks at this position.
            if (idList == null)
                return CheckStatus.st_sequence;

            foreach (string tmpid in idList)
            {
                System.Reflection.MethodInfo mi = checkerInfoMap.GetMethodById(tmpid);
                // IDs with no method registered in the map are skipped without a message.
                if (mi != null)
                {
                    // Arguments are strings: the current field's value first, then the values of
                    // the listed parameter IDs in order. For field A with parameter IDs B and C,
                    // the call is method(data[A], data[B], data[C]). The method must therefore
                    // take that many string parameters and return a string.
                    List<string> paramIdList = checkerInfoMap.GetParamsById(tmpid);

                    string[] param = null;
                    if (paramIdList != null)
                    {
                        param = new string[paramIdList.Count + 1];
                        param[0] = GetValue(id, data);
                        for (int i = 0; i < paramIdList.Count; i++)
                        {
                            param[i + 1] = GetValue(paramIdList[i], data);
                        }
                    }
                    else
                    {
                        param = new string[1];
                        param[0] = GetValue(id, data);
                    }

                    // The null target means only static methods can be invoked. An exception
                    // thrown inside one comes back wrapped in TargetInvocationException.
                    string strErrInfo = (string)mi.Invoke(null, param);
                    
                    // With a subscriber, the first returned message ends the loop under the same
                    // Handle rules as RunSingleCheck. Without a subscriber, the message is dropped
                    // and the next method runs.
                    if (!string.IsNullOrEmpty(strErrInfo))
                    {
                        if (CheckErrorHandler != null)
                        {
                            CheckerEventArgs e = new CheckerEventArgs();
                            e.ErrorInfo = strErrInfo;
                            e.ID = id;

                            CheckErrorHandler(this, e);

                            if (!e.Handle)
                                return CheckStatus.st_return;
                            else
                                return CheckStatus.st_continue;

                        }
                    }
                }
            }

            return CheckStatus.st_sequence;
        }

        public void BatchCheck(Dictionary<string, string> data)
        {
            if (data == null)
                throw new Exception("data is null.");

            for (int i = 0; i < CheckerInfo.RuleCheckInfoMapList.Count; i++)
            {
                string id = CheckerInfo.RuleCheckInfoMapList[i].ID;

                CheckStatus status =  SpecialCheck(CheckerInfo.RuleCheckInfoMapList[i].SpecialBefore, data,id);
                if (status == CheckStatus.st_continue)
                    continue;
                else if (status == CheckStatus.st_return)
                    return;

                // The rule's own value is fetched here, so data must hold every rule ID, even for
                // rules with no special checks.
                status = RunSingleCheck(CheckerInfo.RuleCheckInfoMapList[i], GetValue(id, data), id);
                if (status == CheckStatus.st_continue)
                    continue;
                else if (status == CheckStatus.st_return)
                    return;

                status = SpecialCheck(CheckerInfo.RuleCheckInfoMapList[i].SpecialAfter, data, id);
                // After the last step, st_continue and st_sequence both move on to the next rule,
                // so only st_return needs testing.
                if (status == CheckStatus.st_return)
                    return;
            }
        }

        /// <summary>
        /// A public delegate field, not an event. Subscribers set Handle on the arguments to choose
        /// between skipping the rule and stopping the batch. Leaving it null lets every failure
        /// pass unreported.
        /// </summary>
        public EventHandler<CheckerEventArgs> CheckErrorHandler;

        /// <summary>
        /// Null until CheckerInfo is assigned; SpecialCheck reads this field directly.
        /// </summary>
        private CheckerInfoMap checkerInfoMap = null;
    }
}

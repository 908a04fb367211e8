/*
 * Applies cross-field validation rules for several kinds of bank business forms, where a field's
 * value can only be judged against the values of other fields in the same row. A caller passes the
 * rule row, the field values (or the input controls, which are first turned into strings) and the
 * index of the field being checked. CheckSpecial picks a per-business handler from the rule's
 * Special setting, and that handler picks a field-specific check by the field's Name and by
 * whether the call is made during field checking or after it. Each check finds the fields it
 * depends on by name with GetIndex, so the value list must be in the same order as the rule list.
 * A check returns an empty string when the value passes and a message when it fails; a field name
 * that cannot be found raises an exception, which CheckSpecial catches, reports and turns into an
 * empty result. The pooled collection and payment checks share GetBookPoolType, which classifies
 * the row from its business kind and booking cycle.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Text.RegularExpressions;

using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck
{
    /// <summary>
    /// 处理需要特殊检查的业务类型，以及在特殊检查中引用的函数
    /// </summary>
    internal sealed class SpecialCheck
    {
        #region 与业务相关的进行特殊检查的函数

        /// <summary>
        /// 字段检查是检查特殊规则检查中需要使用的检查
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="ctrlList">通过规则检查确认的输入控件列表</param>
        /// <param name="nField">规则检查中需要使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckSpecial(List<FieldRuleCheckInfo> ruleList, List<Control> ctrlList, int nField, CheckOrder order)
        {
            // Builds one string per control in the same order as ctrlList, so index i here matches
            // index i of the rule list that the GetIndex lookups rely on later.
            List<string> valueList = new List<string>();
            for (int i = 0; i < ctrlList.Count; i++)
            {
                // A DateTimePicker's Text depends on its display format, so its Value is read
                // instead and written with a fixed pattern: four-digit year, two-digit month and
                // two-digit day, joined by hyphens. The picker's Checked state is not consulted,
                // so a picker that was never touched still yields a date string.
                if (ctrlList[i] is DateTimePicker)
                {
                    valueList.Add(((DateTimePicker)(ctrlList[i])).Value.ToString("yyyy-MM-dd"));
                }
                else
                {
                    // Every other control contributes its trimmed Text, so the checks never see
                    // leading or trailing spaces from controls. Values passed directly to the
                    // string overload are not trimmed here.
                    valueList.Add(ctrlList[i].Text.Trim());
                }
            }
            // Delegates to the string overload, which does the dispatch and the error handling for
            // both entry points.
            return CheckSpecial(ruleList, valueList, nField, order);
        }

        /// <summary>
        /// 字段检查是检查特殊规则检查中需要使用的检查
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">通过规则检查确认的输入控件内容列表</param>
        /// <param name="nField">规则检查中需要使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckSpecial(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField, CheckOrder order)
        {
            // Stays empty when the rule's Special type has no matching case, which the caller
            // reads as a pass.
            string checkResult = "";

            try
            {
                // Chooses the business-specific handler from the Special setting of the rule at
                // nField. Each handler then decides what to check from the field name and the call
                // timing.
                switch (ruleList[nField].Special)
                {
                    case SpecialType.bookpool:
                        checkResult = CheckBookPool(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.signcheck:
                        checkResult = CheckSignCheck(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.cashiercheque:
                        checkResult = CheckCashierCheque(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.foreignbillopen:
                        checkResult = CheckForeignBillOpen(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.foreignbillstoppayment:
                        checkResult = CheckForeignBillStopPayment(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.domesticcreditopen:
                        checkResult = CheckDomesticCreditOpen(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.domesticcreditmodify:
                        checkResult = CheckDomesticCreditModify(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.intercreditopen:
                        checkResult = CheckInterCreditOpen(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.intercreditmodify:
                        checkResult = CheckInterCreditModify(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.intercreditpayremit:
                        checkResult = CheckInterCreditPayRemit(ruleList, valueList, nField, order);
                        break;
                    case SpecialType.intercreditprotest:
                        checkResult = CheckInterCreditProtest(ruleList, valueList, nField, order);
                        break;

                    // Special types without a case here perform no check, and the field passes.
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                // Any exception from a handler lands here. This includes those raised when a
                // required field name is missing from the rule row, and index errors when nField
                // or a looked-up index falls outside a list. The exception text is shown first,
                // then a notice that some field checks will be skipped.
                ConstantInfo.ShowErrorInfo(ex.Message);
                ConstantInfo.ShowErrorInfo("出现错误，某些字段规则检查将被忽略。");
                // Returning empty after an exception makes the caller treat the field as passing.
                // The only sign of the problem is the messages shown above.
                return "";
            }

            return checkResult;
        }

        /// <summary>
        /// 得到规则对象对应本字段的名称
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="strValue">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <returns>规则对象对应本字段的名称</returns>
        public static int GetIndex(List<FieldRuleCheckInfo> ruleList, string strValue)
        {
            // Linear search in rule-row order using ordinal string equality, so the name must
            // match exactly, character for character, including full-width punctuation. When two
            // rules share a name, the first one wins.
            for (int i = 0; i < ruleList.Count; i++)
            {
                if (strValue == ruleList[i].Name)
                {
                    return i;
                }
            }
            // -1 means the name is absent. Every caller in this class checks for it and throws an
            // exception that names the misconfigured field.
            return -1;
        }

        /// <summary>
        /// 根据各待检查字段的内容，得到该行业务的类型
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <returns>该行业务的类型</returns>
        private static BookPoolType GetBookPoolType(List<FieldRuleCheckInfo> ruleList, List<string> valueList)
        {
            // Classifies the row into a BookPoolType from the business-kind and booking-cycle
            // fields. Any value outside its Range, or any combination not listed below, yields
            // Wrong.
            int nIndex = -1;

            // 得到业务类型
            nIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
            if (nIndex == -1)
            {
                // A misnamed business-kind rule is a configuration error and is raised as an
                // exception. An invalid value, by contrast, only yields Wrong.
                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
            }
            // A non-empty result from Checker.CheckComboBoxContain is treated as "value not in the
            // rule's Range". That makes the row Wrong before the cycle is even examined.
            string strCheckResult = Checker.CheckComboBoxContain(valueList[nIndex], ruleList[nIndex].Range, "业务种类");
            if (strCheckResult != "")
            {
                // Returning Wrong instead of throwing leaves each caller free to decide how an
                // unclassifiable row is handled.
                return BookPoolType.Wrong;
            }
            // 得到预约付款周期
            int nCircleIndex = SpecialCheck.GetIndex(ruleList, "预约付款周期");
            if (nCircleIndex == -1)
            {
                throw new Exception("“预约付款周期”字段名称设置有误，规则检查时对不上。");
            }
            // An empty cycle skips the range test, because collection rows leave it blank. A
            // non-empty cycle outside its Range makes the row Wrong.
            if (!string.IsNullOrEmpty(valueList[nCircleIndex]))
            {
                strCheckResult = Checker.CheckComboBoxContain(valueList[nCircleIndex], ruleList[nCircleIndex].Range, "预约付款周期");
                if (strCheckResult != "")
                {
                    return BookPoolType.Wrong;
                }
            }

            // Worked cases: kind 集中收款 with an empty cycle gives Gathering. 集中付款 with 非预约 gives
            // Pay. 集中付款 with any other non-empty in-range cycle, such as 按周, gives BookPay. 集中收款
            // with a cycle, or 集中付款 with an empty cycle, falls through to Wrong.
            if (valueList[nIndex].Equals("集中收款") && valueList[nCircleIndex] == "")
            {
                return BookPoolType.Gathering;
            }
            else if (valueList[nIndex] == "集中付款" && valueList[nCircleIndex] == "非预约")
            {
                return BookPoolType.Pay;
            }
            else if (valueList[nIndex] == "集中付款" && valueList[nCircleIndex] != "" && valueList[nCircleIndex] != "非预约")
            {
                return BookPoolType.BookPay;
            }
            else
            {
                // Callers treat Wrong in different ways. Several skip their type rules entirely,
                // while the proxy-number, date, execution-day and e-mail checks treat it like a
                // non-booked row.
                return BookPoolType.Wrong;
            }
        }

        #region 第6行
        /// <summary>
        /// 校验付款币种和汇款币种必须输入相符
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckPayerCurrency(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // The value at nField is the payer currency. It is compared, after trimming, with the
            // remittance currency looked up by name.
            string content = valueList[nField].Trim();
            int nIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
            if (nIndex == -1)
            {
                throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
            }
            string content1 = valueList[nIndex].Trim();

            // Classification can itself throw when its own fields are misnamed. That also ends
            // this check through the catch in CheckSpecial.
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            // Collection and booked payment require the two currencies to be identical; any
            // difference, including letter case, is rejected.
            if (type == BookPoolType.Gathering || type == BookPoolType.BookPay)
            {
                if (!content.Equals(content1))
                {
                    return "集中收款或预约付款时，付款币种必须与汇款币种相同。";
                }
            }
            else if (type == BookPoolType.Pay)
            {
                // Plain pooled payment only constrains the payer currency when the remittance is
                // 人民币. With any other remittance currency the payer currency is free, and the
                // method returns at once.
                if (content1 == "人民币")
                {
                    if (!content.Equals(content1))
                    {
                        return "普通集中付款时，汇款币种为人民币时，付款币种只能为人民币。";
                    }
                }
                else
                {
                    return "";
                }
            }

            // Reached for Wrong rows and for values that passed.
            return string.Empty;
        }

        /// <summary>
        /// 校验“是否部分扣款”为“集中收款”时可填否将外，集中收付款时，是否部分扣款标志还需满足额外规则
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckDeductFlag(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Gathering rows must fill the partial-deduction flag, and Pay or BookPay rows must
            // leave it blank. A Wrong row passes whatever the flag holds.
            string content = valueList[nField].Trim();
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            if (type == BookPoolType.Gathering)
            {
                if (content.Length == 0)
                {
                    return "集中收款时，是否部分扣款标志不能为空。";
                }
            }
            else if (type == BookPoolType.Pay || type == BookPoolType.BookPay)
            {
                // For example, a Pay row with any non-blank flag returns the 'must be empty'
                // message.
                if (content.Length != 0)
                {
                    return "非集中收款时，是否部分扣款标志必须为空。";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 校验代理号的输入内容不能含有中文
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckProxyNo(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            string content = valueList[nField].Trim();

            // For Gathering and BookPay the agent number must be blank. Pay and Wrong rows go on
            // to the character check below.
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            if (type == BookPoolType.Gathering || type == BookPoolType.BookPay)
            {
                if (content.Length != 0)
                {
                    return "集中收款或预约付款时，代理号必须为空。";
                }
            }

            // Blank agent numbers pass for every type. The character rule applies only to
            // non-blank values in Pay and Wrong rows.
            if (content.Length != 0)
            {
                // Only ASCII letters and digits are accepted: 'AB12' passes, while 'AB-12', 'AB
                // 12' or a full-width digit fails.
                Regex r = new Regex("^[A-Za-z0-9]+$");
                if (!r.IsMatch(content.Trim()))
                {
                    return "代理号只能包含数字和字母。";
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// 校验集中收付款时，本方本他行标志：本方本他行标志为本行时，本方境内外只能选择境内或境外；本方本他行标志为他行时，本方境内外只能选择他行。
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolThisBorderIOFlag(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // The value at nField is the own-side domestic/overseas flag and is compared
            // untrimmed. Values that come from controls were already trimmed in CheckSpecial.
            int nIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
            if (nIndex == -1)
            {
                throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
            }

            BookPoolType type = GetBookPoolType(ruleList, valueList);
            // Rule table: for Gathering and Pay, 本行 allows 境内 or 境外, and 他行 allows only 他行. For
            // BookPay, 本行 allows only 境内, and 他行 allows only 他行. Any other own-bank flag value, or
            // a Wrong row, passes.
            switch (type)
            {
                case BookPoolType.Gathering:
                case BookPoolType.Pay:
                    if (valueList[nIndex] == "本行")
                    {
                        if (valueList[nField] != "境内" && valueList[nField] != "境外")
                        {
                            return "集中收付款时，若本方本他行标志为“本行”，则本方境内外标志只能为“境内”和“境外”。";
                        }
                    }
                    else if (valueList[nIndex] == "他行")
                    {
                        if (valueList[nField] != "他行")
                        {
                            return "集中收付款时，若本方本他行标志为“他行”，则本方境内外标志只能为“他行”。";
                        }
                    }
                    break;
                // Booked payment narrows the own-bank case to 境内, so 境外 is rejected here although
                // Gathering and Pay accept it.
                case BookPoolType.BookPay:
                    if (valueList[nIndex] == "本行")
                    {
                        if (valueList[nField] != "境内")
                        {
                            return "预约付款时，若本方本他行标志为“本行”，则本方境内外标志只能为“境内”。";
                        }
                    }
                    else if (valueList[nIndex] == "他行")
                    {
                        if (valueList[nField] != "他行")
                        {
                            return "预约付款时，若本方本他行标志为“他行”时，则本方境内外标志只能为“他行”。";
                        }
                    }
                    break;
                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// 校验集中收付款时，对方本他行标志：对方本他行标志为本行时，对方境内外只能选择境内或境外；对方本他行标志为他行时，对方境内外只能选择他行。
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolOppoBorderIOFlag(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // For Gathering and Pay this has the same shape as the own-side check. For BookPay the
            // allowed values also depend on the own-side bank flag and the remittance currency.
            int nIndex = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
            if (nIndex == -1)
            {
                throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
            }

            BookPoolType type = GetBookPoolType(ruleList, valueList);
            switch (type)
            {
                case BookPoolType.Gathering:
                case BookPoolType.Pay:
                    if (valueList[nIndex] == "本行")
                    {
                        if (valueList[nField] != "境内" && valueList[nField] != "境外")
                        {
                            return "集中收付款时，若对方本他行标志为“本行”，则对方境内外标志只能为“境内”和“境外”。";
                        }
                    }
                    else if (valueList[nIndex] == "他行")
                    {
                        if (valueList[nField] != "他行")
                        {
                            return "集中收付款时，若对方本他行标志为“他行”，则对方境内外标志只能为“他行”。";
                        }
                    }
                    break;
                case BookPoolType.BookPay:
                    // These two lookups happen only for BookPay rows, so a missing own-side flag
                    // or currency name throws only when a booked row is checked.
                    int nThisBankIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
                    if (nThisBankIndex == -1)
                    {
                        throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    int nCountIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                    if (nCountIndex == -1)
                    {
                        throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                    }
                    // check is empty when the currency is inside its Range. It separates a real
                    // foreign currency from an unknown value; an unknown value with an own-side 本行
                    // flag matches no branch below and passes.
                    string check = Checker.CheckComboBoxContain(valueList[nCountIndex], ruleList[nCountIndex].Range, "汇款币种");
                    // Own bank remitting 人民币: a counterpart 本行 must be 境内, and a counterpart 他行
                    // must be 他行.
                    if (valueList[nThisBankIndex] == "本行" && valueList[nCountIndex] == "人民币")
                    {
                        if (valueList[nIndex] == "本行")
                        {
                            if (valueList[nField] != "境内")
                            {
                                return "预约付款时，若本方是本行人民币预约，对方本他行标志为“本行”，则对方境内外标志只能为“境内”。";
                            }
                        }
                        else if (valueList[nIndex] == "他行")
                        {
                            if (valueList[nField] != "他行")
                            {
                                return "预约付款时，若本方是本行人民币预约，对方本他行标志为“他行”，则对方境内外标志只能为“他行”。";
                            }
                        }
                    }
                    else if (valueList[nThisBankIndex] == "本行" && valueList[nCountIndex] != "人民币" && check == "")
                    {
                        if (valueList[nIndex] == "本行")
                        {
                            if (valueList[nField] != "境内" && valueList[nField] != "境外")
                            {
                                return "预约付款时，若本方是本行外币预约，对方本他行标志为“本行”，则对方境内外标志只能为“境内”和“境外”。";
                            }
                        }
                        else if (valueList[nIndex] == "他行")
                        {
                            if (valueList[nField] != "他行")
                            {
                                return "预约付款时，若本方是本行外币预约时，对方本他行标志为“他行”，则对方境内外标志只能为“他行”。";
                            }
                        }
                    }
                    else if (valueList[nThisBankIndex] == "他行")
                    {
                        if (valueList[nIndex] == "本行")
                        {
                            if (valueList[nField] != "境内" && valueList[nField] != "境外")
                            {
                                return "集中收付款时，若对方本他行标志为“本行”，对方境内外标志只能为“境内”和“境外”。";
                            }
                        }
                        else if (valueList[nIndex] == "他行")
                        {
                            if (valueList[nField] != "他行")
                            {
                                return "集中收付款时，若对方本他行标志为“他行”，对方境内外标志只能为“他行”。";
                            }
                        }
                    }
                    break;
                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// 校验集中收付款时，对方开户行行号有特殊要求
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolOppoBankNum(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // content is the counterpart bank number being checked. content1 is the counterpart
            // BIC; only the booked foreign-currency cases use it, but it is looked up first, so
            // the BIC field name must be configured for every row type.
            string content = valueList[nField].Trim();
            int bicIndex = SpecialCheck.GetIndex(ruleList, "对方开户行BIC码");
            if (bicIndex == -1)
            {
                throw new Exception("“对方开户行BIC码”字段名称设置有误，规则检查时对不上。");
            }
            string content1 = valueList[bicIndex].Trim();

            BookPoolType type = GetBookPoolType(ruleList, valueList);
            // Gathering and Pay rows depend on the counterpart bank flag, the counterpart domestic
            // flag and the currency. BookPay rows also depend on the own-side bank flag.
            switch (type)
            {
                case BookPoolType.Gathering:
                case BookPoolType.Pay:
                    int nIndex = -1;
                    nIndex = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
                    if (nIndex == -1)
                    {
                        throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    // Counterpart at this bank: the bank number must be blank whether the
                    // counterpart is 境内 or 境外. Any other domestic flag value applies no rule.
                    if (valueList[nIndex] == "本行")
                    {
                        int nLocalIndex = -1;
                        nLocalIndex = SpecialCheck.GetIndex(ruleList, "对方境内外标志");
                        if (nLocalIndex == -1)
                        {
                            throw new Exception("“对方境内外标志”字段名称设置有误，规则检查时对不上。");
                        }
                        if (valueList[nLocalIndex] == "境内")
                        {
                            if (content.Length != 0)
                            {
                                return "集中收付款时，若对方本他行标志为“本行”，对方境内外标志为“境内”，则对方开户行行号必须为空。";
                            }
                        }
                        else if (valueList[nLocalIndex] == "境外")
                        {
                            if (content.Length != 0)
                            {
                                return "集中收付款时，若对方本他行标志为“本行”，对方境内外标志为“境外”，则对方开户行行号必须为空。";
                            }
                        }
                    }
                    else if (valueList[nIndex] == "他行")
                    {
                        int nCountIndex = -1;
                        nCountIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                        if (nCountIndex == -1)
                        {
                            throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                        }
                        // Range check of the remittance currency. It is used below to tell an
                        // in-range foreign currency from an unknown one.
                        string check = Checker.CheckComboBoxContain(valueList[nCountIndex], ruleList[nCountIndex].Range, "汇款币种");
                        if (valueList[nCountIndex] == "人民币")
                        {
                            // 集中付款时，开户行行号可为空，非空时须为12位数字
                            int nPayTypeIndex = -1;
                            nPayTypeIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
                            if (nPayTypeIndex == -1)
                            {
                                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
                            }
                            // Uses the raw business-kind value rather than the classification.
                            // Only Gathering and Pay reach here, so the else branch is the 集中收款
                            // case, where the number is required.
                            if (valueList[nPayTypeIndex] == "集中付款")
                            {
                                if (content.Length != 0)
                                {
                                    // A non-empty result from Checker.CheckFixLenNumValid is
                                    // replaced by this method's own message, so the text Checker
                                    // builds is never shown.
                                    string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 12);
                                    if (strCheckResult != "")
                                    {
                                        return "对方开户行行号必须为12位数字。";
                                    }
                                }
                            }
                            else
                            {
                                if (content.Length == 0)
                                {
                                    return "集中收款时，若对方本他行标志为“他行”，币种为“人民币”，则对方开户行行号不能为空。";
                                }
                                else
                                {
                                    string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 12);
                                    if (strCheckResult != "")
                                    {
                                        return "集中收款时，若对方本他行标志为“他行”，币种为“人民币”，则对方开户行行号必须为12位数字。";
                                    }
                                }
                            }
                        }
                        else if (valueList[nCountIndex] != "人民币")
                        {
                            if (check == "")
                            {
                                if (content.Length != 0)
                                {
                                    return "集中收付款时，若对方本他行标志为“他行”，汇款币种为外币，则对方开户行行号必须为空。";
                                }
                            }
                        }
                    }
                    break;
                // All four related fields are looked up before any value is tested, so every one
                // of those names must be configured before a booked row can be checked.
                case BookPoolType.BookPay:
                    int nThisCodeIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
                    if (nThisCodeIndex == -1)
                    {
                        throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    int nCountryIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                    if (nCountryIndex == -1)
                    {
                        throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                    }
                    string check2 = Checker.CheckComboBoxContain(valueList[nCountryIndex], ruleList[nCountryIndex].Range, "汇款币种");
                    int nIndex1 = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
                    if (nIndex1 == -1)
                    {
                        throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    int nIndex2 = SpecialCheck.GetIndex(ruleList, "对方境内外标志");
                    if (nIndex2 == -1)
                    {
                        throw new Exception("“对方境内外标志”字段名称设置有误，规则检查时对不上。");
                    }

                    // Own bank with 人民币: counterpart 本行 境内 may give an optional 8-digit number,
                    // and counterpart 他行 must give a 12-digit number. Counterpart 本行 境外 has no
                    // rule in this branch.
                    if (valueList[nThisCodeIndex] == "本行" && valueList[nCountryIndex] == "人民币")
                    {
                        if (valueList[nIndex1] == "本行" && valueList[nIndex2] == "境内")
                        {
                            if (content.Length != 0)
                            {
                                string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 8);
                                if (strCheckResult != "")
                                {
                                    return "预约付款时，若本方是本行人民币预约，对方是本行境内，则对方开户行行号必须为8位数字。";
                                }
                            }
                        }
                        else if (valueList[nIndex1] == "他行")
                        {
                            if (content.Length == 0)
                            {
                                return "预约付款时，若本方是本行人民币预约，对方是他行，则对方开户行行号不能为空。";
                            }
                            else
                            {
                                string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 12);
                                if (strCheckResult != "")
                                {
                                    return "预约付款时，若本方是本行人民币预约，对方是他行，则对方开户行行号必须为12位数字。";
                                }
                            }
                        }
                    }
                    else if (valueList[nThisCodeIndex] == "本行" && valueList[nCountryIndex] != "人民币" && check2 == "")
                    {
                        // Own bank with an in-range foreign currency, counterpart 本行 境内: at most
                        // one of number and BIC may be filled, and a number, when present, must
                        // meet the 8-digit rule.
                        if (valueList[nIndex1] == "本行" && valueList[nIndex2] == "境内")
                        {
                            if (content.Length != 0 && content1.Length != 0)
                            {
                                return "预约付款时，若本方是本行外币预约，对方是本行境内，则对方开户行行号和对方开户行BIC码不能同时输入。";
                            }
                            if (content.Length != 0)
                            {
                                string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 8);
                                if (strCheckResult != "")
                                {
                                    return "预约付款时，若本方是本行外币预约，对方是本行境内，则对方开户行行号必须为8位数字。";
                                }
                            }
                        }
                        // Counterpart 本行 境外 needs exactly one of number and BIC. Both filled gives
                        // the 'not both' message; both blank gives the 'not both empty' message; a
                        // number alone is length-checked; a BIC alone passes.
                        if (valueList[nIndex1] == "本行" && valueList[nIndex2] == "境外")
                        {
                            if (content.Length != 0 && content1.Length != 0)
                            {
                                return "预约付款时，若本方是本行外币预约，对方是本行境外，则对方开户行行号和对方开户行BIC码不能同时输入。";
                            }
                            else if (content.Length == 0 && content1.Trim().Length == 0)
                            {
                                return "预约付款时，若本方是本行外币预约，对方是本行境外，则对方开户行行号和对方开户行BIC码不能都为空。";
                            }
                            else
                            {
                                if (content.Length != 0)
                                {
                                    string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 8);
                                    if (strCheckResult != "")
                                    {
                                        return "预约付款时，若本方是本行外币预约，对方是本行境外，则对方开户行行号必须为8位数字。";
                                    }
                                }
                            }
                        }
                        else if (valueList[nIndex1] == "他行")
                        {
                            if (content.Length != 0)
                            {
                                return "预约付款时，若本方是本行外币预约，对方账户是他行，则对方开户行行号必须为空。";
                            }
                        }
                    }
                    else if (valueList[nThisCodeIndex] == "他行" && valueList[nCountryIndex] == "人民币")
                    {
                        if (content.Length == 0)
                        {
                            return "预约付款时，若本方是他行人民币预约，则对方开户行行号不能为空。";
                        }
                        else
                        {
                            string strCheckResult = Checker.CheckFixLenNumValid(content, "对方开户行行号", 12);
                            if (strCheckResult != "")
                            {
                                return "预约付款时，若本方是他行人民币预约，则对方开户行行号必须为12位数字。";
                            }
                        }
                    }
                    else if (valueList[nThisCodeIndex] == "他行" && valueList[nCountryIndex] != "人民币" && check2 == "")
                    {
                        if (content.Length != 0)
                        {
                            return "预约付款时，若本方是他行外币预约，则对方开户行行号必须为空。";
                        }
                    }
                    break;
                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// 校验集中收付款时，对方开户行BIC码有特殊要求
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolOppoBankBIC(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // The BIC value is trimmed once here. The flag values it is compared against come
            // straight from the list.
            string content = valueList[nField].Trim();
            
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            // Complements the bank-number rules for Gathering and Pay. 本行 境内 leaves both fields
            // blank. 本行 境外, and 他行 with a foreign currency, require the BIC where the number must
            // be blank. 他行 with 人民币 forbids the BIC.
            switch (type)
            {
                case BookPoolType.Gathering:
                case BookPoolType.Pay:
                    int nIndex = -1;
                    nIndex = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
                    if (nIndex == -1)
                    {
                        throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "本行")
                    {
                        int nLocalIndex = -1;
                        nLocalIndex = SpecialCheck.GetIndex(ruleList, "对方境内外标志");
                        if (nLocalIndex == -1)
                        {
                            throw new Exception("“对方境内外标志”字段名称设置有误，规则检查时对不上。");
                        }
                        if (valueList[nLocalIndex] == "境内")
                        {
                            if (content.Length != 0)
                            {
                                return "集中收付款时，若对方本他行标志为“本行”，对方境内外标志为“境内”，则对方开户行BIC码必须为空。";
                            }
                        }
                        else if (valueList[nLocalIndex] == "境外")
                        {
                            // For example, flag 本行 with 境外 and a blank BIC returns the 'cannot be
                            // empty' message.
                            if (content.Length == 0)
                            {
                                return "集中收付款时，若对方本他行标志为“本行”，对方境内外标志为“境外”，则对方开户行BIC码不能为空。";
                            }
                        }
                    }
                    else if (valueList[nIndex] == "他行")
                    {
                        int nCountIndex = -1;
                        nCountIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                        if (nCountIndex == -1)
                        {
                            throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                        }
                        string check = Checker.CheckComboBoxContain(valueList[nCountIndex], ruleList[nCountIndex].Range, "汇款币种");
                        if (valueList[nCountIndex] == "人民币")
                        {
                            if (content.Length != 0)
                            {
                                return "集中收付款时，若对方本他行标志为“他行”，汇款币种为“人民币”，则对方开户行BIC码必须为空。";
                            }
                        }
                        else if (valueList[nCountIndex] != "人民币")
                        {
                            // Only an in-range foreign currency demands the BIC. A currency
                            // outside its Range is left to that field's own check.
                            if (check == "")
                            {
                                if (content.Length == 0)
                                {
                                    return "集中收付款时，若对方本他行标志为“他行”，汇款币种为外币，则对方开户行BIC码不能为空。";
                                }
                            }
                        }
                    }
                    break;
                // BookPay repeats the branch conditions used in the bank-number check, so the two
                // checks agree on each combination.
                case BookPoolType.BookPay:
                    int nThisCodeIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
                    if (nThisCodeIndex == -1)
                    {
                        throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    int nCountryIndex1 = SpecialCheck.GetIndex(ruleList, "汇款币种");
                    if (nCountryIndex1 == -1)
                    {
                        throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                    }
                    string check2 = Checker.CheckComboBoxContain(valueList[nCountryIndex1], ruleList[nCountryIndex1].Range, "汇款币种");
                    int nIndex1 = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
                    if (nIndex1 == -1)
                    {
                        throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
                    }
                    int nIndex2 = SpecialCheck.GetIndex(ruleList, "对方境内外标志");
                    if (nIndex2 == -1)
                    {
                        throw new Exception("“对方境内外标志”字段名称设置有误，规则检查时对不上。");
                    }
                    // Own bank with 人民币: the BIC must be blank for counterpart 本行 境内 and for
                    // counterpart 他行. Counterpart 本行 境外 is not constrained here.
                    if (valueList[nThisCodeIndex] == "本行" && valueList[nCountryIndex1] == "人民币")
                    {
                        if (valueList[nIndex1] == "本行" && valueList[nIndex2] == "境内")
                        {
                            if (content.Length != 0)
                            {
                                return "预约付款时，若本方是本行人民币预约，对方是本行境内，则对方开户行BIC码必须为空。";
                            }
                        }
                        else if (valueList[nIndex1] == "他行")
                        {
                            if (content.Length != 0)
                            {
                                return "预约付款时，若本方是本行人民币预约，对方是他行，则对方开户行BIC码必须为空。";
                            }
                        }
                    }
                    else if (valueList[nThisCodeIndex] == "本行" && valueList[nCountryIndex1] != "人民币" && check2 == "")
                    {
                        // Own bank with a foreign currency: only counterpart 他行 requires a BIC
                        // here. The 本行 cases are governed by the either-or rules in
                        // CheckBookPoolOppoBankNum.
                        if (valueList[nIndex1] == "他行")
                        {
                            if (content.Length == 0)
                            {
                                return "预约付款时，若本方是本行外币预约，对方账户是他行，则对方开户行BIC码不能为空。";
                            }
                        }
                    }
                    else if (valueList[nThisCodeIndex] == "他行" && valueList[nCountryIndex1] == "人民币")
                    {
                        if (content.Length != 0)
                        {
                            return "预约付款时，若本方是他行人民币预约，则对方开户行BIC码必须为空。";
                        }
                    }
                    else if (valueList[nThisCodeIndex] == "他行" && valueList[nCountryIndex1] != "人民币" && check2 == "")
                    {
                        if (content.Length == 0)
                        {
                            return "预约付款时，若本方是他行外币预约，则对方开户行BIC码不能为空。";
                        }
                    }
                    break;
                default:
                    break;
            }

            return "";
        }

        /// <summary>
        /// 校验集中收付款时，本方开户行行号有特殊要求
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolThisBankNum(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Does not classify the row, so these rules hold for every business kind, including
            // rows that GetBookPoolType would call Wrong.
            string content = valueList[nField].Trim();
            
            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
            if (nIndex == -1)
            {
                throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            string content1 = valueList[nIndex].Trim();

            // Own bank: the number must be blank for both 境内 and 境外. Any other domestic flag value
            // passes.
            if (content1 == "本行")
            {
                int nLocalIndex = -1;
                nLocalIndex = SpecialCheck.GetIndex(ruleList, "本方境内外标志");
                if (nLocalIndex == -1)
                {
                    throw new Exception("“本方境内外标志”字段名称设置有误，规则检查时对不上。");
                }
                if (valueList[nLocalIndex] == "境内")
                {
                    if (content.Length != 0)
                    {
                        return "本方本他行标志为本行，本方境内外标志为境内时，本方开户行行号必须为空。";
                    }
                }
                else if (valueList[nLocalIndex] == "境外")
                {
                    if (content.Length != 0)
                    {
                        return "本方本他行标志为本行，本方境内外标志为境外时，本方开户行行号必须为空。";
                    }
                }
            }
            else if (content1 == "他行")
            {
                int nCountIndex = -1;
                nCountIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                if (nCountIndex == -1)
                {
                    throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                }
                string check = Checker.CheckComboBoxContain(valueList[nCountIndex], ruleList[nCountIndex].Range, "汇款币种");
                // Own side at another bank: 人民币 requires a number, with no format check here. An
                // in-range foreign currency requires it to be blank.
                if (valueList[nCountIndex] == "人民币")
                {
                    if (content.Length == 0)
                    {
                        return "本方本他行标志为他行，汇款币种为人民币时，本方开户行行号不能为空。";
                    }
                }
                else if (valueList[nCountIndex] != "人民币")
                {
                    if (check == "")
                    {
                        if (content.Length != 0)
                        {
                            return "本方本他行标志为他行，汇款币种为外币时，本方开户行行号必须为空。";
                        }
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 校验集中收付款时，本方开户行BIC码有特殊要求
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolThisBankBIC(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Independent of the row type, like the bank-number check. Together the two checks
            // mean that 他行 with 人民币 uses the number and 他行 with a foreign currency uses the BIC.
            string content = valueList[nField].Trim();

            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
            if (nIndex == -1)
            {
                throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            string content1 = valueList[nIndex].Trim();

            if (content1 == "本行")
            {
                int nLocalIndex = -1;
                nLocalIndex = SpecialCheck.GetIndex(ruleList, "本方境内外标志");
                if (nLocalIndex == -1)
                {
                    throw new Exception("“本方境内外标志”字段名称设置有误，规则检查时对不上。");
                }
                // 本行 境内 forbids the BIC, and 本行 境外 requires it; any other domestic flag value
                // applies no rule.
                if (valueList[nLocalIndex] == "境内")
                {
                    if (content.Length != 0)
                    {
                        return "本方本他行标志为本行，本方境内外标志为境内时，本方开户行BIC码必须为空。";
                    }
                }
                else if (valueList[nLocalIndex] == "境外")
                {
                    if (content.Length == 0)
                    {
                        return "本方本他行标志为本行，本方境内外标志为境外时，本方开户行BIC码不能为空。";
                    }
                }
            }
            else if (content1 == "他行")
            {
                int nCountIndex = -1;
                nCountIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                if (nCountIndex == -1)
                {
                    throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                }
                string check = Checker.CheckComboBoxContain(valueList[nCountIndex], ruleList[nCountIndex].Range, "汇款币种");
                if (valueList[nCountIndex] == "人民币")
                {
                    if (content.Length != 0)
                    {
                        return "本方本他行标志为他行，汇款币种为人民币时，本方开户行BIC码必须为空。";
                    }
                }
                else if (valueList[nCountIndex] != "人民币")
                {
                    if (check == "")
                    {
                        if (content.Length == 0)
                        {
                            return "本方本他行标志为他行，汇款币种为外币时，本方开户行BIC码不能为空。";
                        }
                    }
                }
            }

            return "";
        }
        #endregion

        #region 第7行
        /// <summary>
        /// 若为预约付款，预约付款周期选择不同的值时，执行校验，确保各string类型的输入格式正确
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolBookPayCircle(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            int nIndex = -1;
            // Reads the business kind directly instead of calling GetBookPoolType. So it still
            // reports a missing or unexpected cycle when classification would give Wrong.
            nIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
            if (nIndex == -1)
            {
                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
            }
            // Example: kind 集中收款 with cycle 按月 returns the 'must be empty' message, and kind 集中付款
            // with an empty cycle returns 'cannot be empty'. Other kinds pass. The cycle's length
            // is tested untrimmed.
            if (valueList[nIndex] == "集中收款")
            {
                if (valueList[nField].Length != 0)
                {
                    return "业务种类选择“集中收款”时，预约付款周期必须为空。";
                }
            }
            else if (valueList[nIndex] == "集中付款")
            {
                if (valueList[nField].Length == 0)
                {
                    return "业务种类选择“集中付款”时，预约付款周期不能为空。";
                }
            }

            return "";
        }

        /// <summary>
        /// Requires a booking payment date only for a one-time booked payment, meaning kind 集中付款
        /// with cycle 一次性预约. It forbids the date in every other case, including rows with
        /// out-of-range values. Both lookups throw when their field names are not configured.
        /// </summary>
        public static string CheckBookPoolPayDate(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
            if (nIndex == -1)
            {
                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
            }
            int nCircleIndex = -1;
            nCircleIndex = SpecialCheck.GetIndex(ruleList, "预约付款周期");
            if (nCircleIndex == -1)
            {
                throw new Exception("“预约付款周期”字段名称设置有误，规则检查时对不上。");
            }
            // Example: 集中付款 with 按周 goes to the else branch, so any date entered there is
            // rejected.
            if (valueList[nIndex] == "集中付款" && valueList[nCircleIndex] == "一次性预约")
            {
                if (valueList[nField].Trim().Length == 0)
                {
                    return "一次性预约时，预约付款日期不能为空。";
                }
            }
            else
            {
                if (valueList[nField].Trim().Length != 0)
                {
                    return "除了一次性预约，其他情况下预约付款日期必须为空。";
                }
            }

            return "";
        }

        /// <summary>
        /// 校验预约生效日期是否为空
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolInureDate(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Only BookPay rows may carry an effective date, and among them only those whose cycle
            // is not 一次性预约 must carry it. Every other classification, Wrong included, requires it
            // blank.
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            int nIndex;
            switch (type)
            {
                case BookPoolType.BookPay:
                    nIndex = -1;
                    nIndex = SpecialCheck.GetIndex(ruleList, "预约付款周期");
                    if (nIndex == -1)
                    {
                        throw new Exception("“预约付款周期”字段名称设置有误，规则检查时对不上。");
                    }
                    // A one-time booking uses the booking payment date instead, so the effective
                    // date must stay blank.
                    if (valueList[nIndex] == "一次性预约")
                    {
                        if (valueList[nField].Trim().Length != 0)
                        {
                            return "一次性预约时，预约生效日期必须为空。";
                        }
                    }
                    else
                    {
                        if (valueList[nField].Trim().Length == 0)
                        {
                            if (valueList[nIndex].Trim() != "一次性预约")
                            {
                                return "预约付款时，若预约付款周期不为“一次性预约”，则预约生效日期不能为空。";
                            }
                        }
                    }
                    break;
                default:
                    if (valueList[nField].Trim().Length != 0)
                    {
                        return "不是预约付款时，预约生效日期必须为空。";
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// 校验预约到期日期是否为空
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolEndDateBefore(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Same rule as the effective date, applied to the end date during field checking. The
            // ordering against the effective date is checked later, in CheckBookPoolEndDateAfter.
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            int nIndex;
            switch (type)
            {
                case BookPoolType.BookPay:
                    nIndex = -1;
                    nIndex = SpecialCheck.GetIndex(ruleList, "预约付款周期");
                    if (nIndex == -1)
                    {
                        throw new Exception("“预约付款周期”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "一次性预约")
                    {
                        if (valueList[nField].Trim().Length != 0)
                        {
                            return "一次性预约时，预约到期日期必须为空。";
                        }
                    }
                    else
                    {
                        if (valueList[nField].Trim().Length == 0)
                        {
                            if (valueList[nIndex].Trim() != "一次性预约")
                            {
                                return "预约付款时，若预约付款周期不为“一次性预约”，则预约到期日期不能为空。";
                            }
                        }
                    }
                    break;
                default:
                    if (valueList[nField].Trim().Length != 0)
                    {
                        return "不是预约付款时，预约到期日期必须为空。";
                    }
                    break;
            }
            
            return "";
        }

        /// <summary>
        /// 校验预约到期日期不能小于预约生效日期
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolEndDateAfter(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Runs in the after phase, once individual fields have been checked, to compare the
            // end date with the effective date for recurring booked payments.
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            int nIndex;
            int nIndex1;
            string strCheckResult;
            switch (type)
            {
                case BookPoolType.BookPay:
                    nIndex = -1;
                    nIndex = SpecialCheck.GetIndex(ruleList, "预约付款周期");
                    if (nIndex == -1)
                    {
                        throw new Exception("“预约付款周期”字段名称设置有误，规则检查时对不上。");
                    }
                    // One-time bookings have no end date, so nothing is compared for them.
                    if (valueList[nIndex] != "一次性预约")
                    {
                        nIndex1 = -1;
                        nIndex1 = SpecialCheck.GetIndex(ruleList, "预约生效日期");
                        if (nIndex1 == -1)
                        {
                            throw new Exception("“预约生效日期”字段名称设置有误，规则检查时对不上。");
                        }
                        // The effective date is validated first. If it is invalid, the comparison
                        // is skipped and this field passes, leaving the effective-date error to
                        // that field's own check.
                        strCheckResult = Checker.CheckDateValid(valueList[nIndex1], "预约生效日期");
                        if (strCheckResult == "")
                        {
                            // The end date is the first operand and the effective date the second,
                            // tested with DataCheckType.MoreThan. The result from
                            // CheckTwoDateRelation is returned unchanged.
                            return Checker.CheckTwoDateRelation(valueList[nField], "预约到期日期", valueList[nIndex1], "预约生效日期",
                                DataCheckType.MoreThan);
                        }
                    }
                    break;
                default:
                    // Non-booked rows repeat the blank-end-date rule, so the same message can
                    // appear in both phases.
                    if (valueList[nField].Trim().Length != 0)
                    {
                        return "不是预约付款时，预约到期日期必须为空。";
                    }
                    break;
            }

            return "";
        }

        /// <summary>
        /// 校验周期内执行日
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns>
        /// 空：未提示任何错误；
        /// 非空：表示具体的提示语句。
        /// </returns>
        public static string CheckBookPoolExeInCircle(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // The execution day depends on the cycle: weekly takes 1-7 and monthly 1-31. Any other
            // booked cycle, and any non-booked row, requires it blank.
            BookPoolType type = GetBookPoolType(ruleList, valueList);
            int nIndex;
            switch (type)
            {
                case BookPoolType.BookPay:
                    nIndex = -1;
                    nIndex = SpecialCheck.GetIndex(ruleList, "预约付款周期");
                    if (nIndex == -1)
                    {
                        throw new Exception("“预约付款周期”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex].Trim() == "按周")
                    {
                        int nResult = 0;
                        try
                        {
                            // Convert.ToInt32 parses the text as an integer and accepts
                            // surrounding whitespace and a sign. Non-numeric text, or a value
                            // beyond the int range, throws; the exception is caught and reported
                            // with the range message.
                            nResult = Convert.ToInt32(valueList[nField]);
                        }
                        catch
                        {
                            return "“按周”预约付款时，周期内执行日输入的值必须在1-7之间，对应周一到周日。";
                        }
                        // Worked cases: '3' passes, '0' and '8' fail the range test, and 'Mon'
                        // fails in the parse.
                        if (nResult > 7 || nResult < 1)
                        {
                            return "“按周”预约付款时，周期内执行日输入的值必须在1-7之间，对应周一到周日。";
                        }
                    }
                    else if (valueList[nIndex].Trim() == "按月")
                    {
                        int nResult = 0;
                        try
                        {
                            nResult = Convert.ToInt32(valueList[nField]);
                        }
                        catch
                        {
                            return "“按月”预约付款时，周期内执行日输入的值必须在1-31之间，对应1号到31号。";
                        }
                        // No per-month day count is consulted, so '31' passes for every month;
                        // '32' fails.
                        if (nResult > 31 || nResult < 1)
                        {
                            return "“按月”预约付款时，周期内执行日输入的值必须在1-31之间，对应1号到31号。";
                        }
                    }
                    else
                    {
                        if (valueList[nField].Trim().Length != 0)
                        {
                            return "不是“按周”或“按月”预约付款时，周期内执行日必须为空。";
                        }
                    }
                    break;
                default:
                    if (valueList[nField].Trim().Length != 0)
                    {
                        return "不是“按周”或“按月”预约付款时，周期内执行日必须为空。";
                    }
                    break;
            }
            return "";
        }
        #endregion

        #region 第8行
        /// <summary>
        /// 汇款币种不是人民币时，外汇统计类型必须不能为空
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns></returns>
        public static string CheckBookPoolForeignStat(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Uses only the remittance currency: 人民币 forbids the foreign-exchange statistic type,
            // and an in-range foreign currency requires it. An unknown currency applies no rule.
            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
            if (nIndex == -1)
            {
                throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
            }
            // The else branch uses this range result to exclude currencies outside the Range.
            string check = Checker.CheckComboBoxContain(valueList[nIndex], ruleList[nIndex].Range, "汇款币种");
            if (valueList[nIndex] == "人民币")
            {
                if (valueList[nField].Trim().Length != 0)
                {
                    return "汇款币种为人民币时，外汇统计类型必须为空。";
                }
            }
            else
            {
                if (check == "")
                {
                    if (valueList[nField].Trim().Length == 0)
                    {
                        return "汇款币种为外币时，外汇统计类型不能为空。";
                    }
                }
            }

            return "";
        }

        /// <summary>
        /// 校验人行业务种类
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns></returns>
        public static string CheckBookPoolDemosOperaType(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Four fields are looked up, and any missing name throws before a value is examined.
            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
            if (nIndex == -1)
            {
                throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
            }
            string check = Checker.CheckComboBoxContain(valueList[nIndex], ruleList[nIndex].Range, "汇款币种");
            int nTypeIndex = -1;
            nTypeIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
            if (nTypeIndex == -1)
            {
                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
            }
            int nThisBankIndex = -1;
            nThisBankIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
            if (nThisBankIndex == -1)
            {
                throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            int nOppoBankIndex = -1;
            nOppoBankIndex = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
            if (nOppoBankIndex == -1)
            {
                throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            // The type is allowed only for pooled payment from this bank to another bank. In that
            // case an in-range foreign currency requires it, while 人民币 or an unknown currency
            // forbids it. Every other combination forbids it.
            if (valueList[nTypeIndex] == "集中付款" && valueList[nThisBankIndex] == "本行" && valueList[nOppoBankIndex] == "他行")
            {
                if (valueList[nIndex] != "人民币" && check == "")
                {
                    if (valueList[nField].Trim().Length == 0)
                    {
                        return "“业务种类”为“集中付款”、本方本他行标志为“本行”、“对方本他行标志”为“他行”、且汇款币种为外币时，人行业务种类必须不能为空。";
                    }
                }
                else
                {
                    if (valueList[nField].Trim().Length != 0)
                    {
                        return "人行业务种类必须为空。";
                    }
                }
            }
            else
            {
                if (valueList[nField].Trim().Length != 0)
                {
                    return "人行业务种类必须为空。";
                }
            }

            return "";
        }

        /// <summary>
        /// 校验人行汇款人账户性质
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns></returns>
        public static string CheckBookPoolDemosAccoutKind(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Same conditions and outcomes as CheckBookPoolDemosOperaType, applied to the remitter
            // account-nature field.
            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
            if (nIndex == -1)
            {
                throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
            }
            string check = Checker.CheckComboBoxContain(valueList[nIndex], ruleList[nIndex].Range, "汇款币种");
            int nTypeIndex = -1;
            nTypeIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
            if (nTypeIndex == -1)
            {
                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
            }
            int nThisBankIndex = -1;
            nThisBankIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
            if (nThisBankIndex == -1)
            {
                throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            int nOppoBankIndex = -1;
            nOppoBankIndex = SpecialCheck.GetIndex(ruleList, "对方本他行标志");
            if (nOppoBankIndex == -1)
            {
                throw new Exception("“对方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            // Example: 集中付款, 本行, 他行 with an in-range foreign currency and a blank value returns
            // the 'must not be empty' message. The same row with 人民币 and a filled value returns
            // 'must be empty'.
            if (valueList[nTypeIndex] == "集中付款" && valueList[nThisBankIndex] == "本行" && valueList[nOppoBankIndex] == "他行")
            {
                if (valueList[nIndex] != "人民币" && check == "")
                {
                    if (valueList[nField].Trim().Length == 0)
                    {
                        return "“业务种类”为“集中付款”、本方本他行标志为“本行”、“对方本他行标志”为“他行”、且汇款币种为外币时，人行汇款人账户性质必须不能为空。";
                    }
                }
                else
                {
                    if (valueList[nField].Trim().Length != 0)
                    {
                        return "人行汇款人账户性质必须为空。";
                    }
                }
            }
            else
            {
                if (valueList[nField].Trim().Length != 0)
                {
                    return "人行汇款人账户性质必须为空。";
                }
            }

            return "";
        }

        /// <summary>
        /// 校验SORT CODE，此处规定其取值类型为数字和空格。
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns></returns>
        public static string CheckBookPoolSortCode(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Only presence is checked here. The characters are checked in the after phase by
            // Checker.CheckContainNumericSpace, called from CheckBookPool.
            int nIndex = -1;
            nIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
            if (nIndex == -1)
            {
                throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
            }
            string check = Checker.CheckComboBoxContain(valueList[nIndex], ruleList[nIndex].Range, "汇款币种");
            int nTypeIndex = -1;
            nTypeIndex = SpecialCheck.GetIndex(ruleList, "业务种类");
            if (nTypeIndex == -1)
            {
                throw new Exception("“业务种类”字段名称设置有误，规则检查时对不上。");
            }
            int nThisBankIndex = -1;
            nThisBankIndex = SpecialCheck.GetIndex(ruleList, "本方本他行标志");
            if (nThisBankIndex == -1)
            {
                throw new Exception("“本方本他行标志”字段名称设置有误，规则检查时对不上。");
            }
            // The sort code may be filled only for pooled payment from another bank in an in-range
            // foreign currency. Outside that combination any non-blank value is rejected; within
            // it, a blank value also passes.
            if (!(valueList[nTypeIndex] == "集中付款" && valueList[nThisBankIndex] == "他行" && valueList[nIndex] != "人民币" && check == ""))
            {
                if (valueList[nField].Trim().Length != 0)
                {
                    return "SORT CODE必须为空。";
                }
            }

            return "";
        }
        #endregion

        #region 第9行
        /// <summary>
        /// 通知邮箱地址检查：多个以;隔开，最多3个。
        /// </summary>
        /// <param name="ruleList"></param>
        /// <param name="valueList"></param>
        /// <param name="nField"></param>
        /// <returns></returns>
        public static string CheckEmail(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Booked payment and collection rows forbid addresses. Pay and Wrong rows validate the
            // address list.
            string content = valueList[nField].Trim();

            BookPoolType type = GetBookPoolType(ruleList, valueList);
            if (type == BookPoolType.BookPay || type == BookPoolType.Gathering)
            {
                if (content.Trim().Length != 0)
                {
                    return "预约付款或集中收款时，通知邮箱地址必须为空。";
                }
            }
            else
            {
                if (content.Trim().Length != 0)
                {
                    if (content.EndsWith(";"))
                    {
                        content = content.Substring(0, content.Length - 1);
                    }
                    string[] addrs = content.Split(';');
                    Regex r = new Regex(@"^\w+([-+.]\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*$");
                    for (int i = 0; i < addrs.Length; i++)
                    {
                        if (!r.IsMatch(addrs[i]))
                        {
                            return "通知邮箱地址不合法。";
                        }
                    }
                    // The count is tested after the format. A list with a malformed entry
                    // therefore reports the format message even when it also has more than three
                    // entries.
                    if (addrs.Length > 3)
                    {
                        return "通知邮箱地址最多只能放3个邮箱，且以';'隔开。";
                    }
                }
            }

            return string.Empty;
        }
        #endregion

        #region 第10行
        /// <summary>
        /// 预约付款或集中收款时，手机号码1为空
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <returns></returns>
        public static string CheckMobilePhone1(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField)
        {
            // Only BookPay and Gathering rows constrain mobile number 1, which must then be blank.
            // Pay and Wrong rows pass with any value, since no format is checked here.
            string content = valueList[nField].Trim();

            BookPoolType type = GetBookPoolType(ruleList, valueList);
            if (type == BookPoolType.BookPay || type == BookPoolType.Gathering)
            {
                if (content.Trim().Length != 0)
                {
                    return "预约付款或集中收款时，手机号码1必须为空。";
                }
            }

            return string.Empty;
        }
        #endregion

        #region 特殊规则检查：集中收付款

        /// <summary>
        /// 特殊规则检查：集中收付款-预约付款
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckBookPool(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField, CheckOrder order)
        {
            // Dispatches on the exact field name. The after phase covers the amount, the two
            // domestic/overseas flags, the end date and SORT CODE; every other supported name is
            // checked during field checking. The end date and SORT CODE appear in both phases,
            // with different checks.
            string fieldName = ruleList[nField].Name;

            int otherIndex = -1;
            // Any CheckOrder value other than after goes to the during-check branch.
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                if (fieldName == "金额")
                {
                    otherIndex = SpecialCheck.GetIndex(ruleList, "汇款币种");
                    if (otherIndex == -1)
                    {
                        throw new Exception("“汇款币种”字段名称设置有误，规则检查时对不上。");
                    }
                    // The amount only needs the extra Checker.CheckJPNAmount test for 日元. Other
                    // currencies fall through to the empty result.
                    if (valueList[otherIndex] == "日元")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "日元", "汇款币种");
                    }
                }
                else if (fieldName == "本方境内外标志")
                {
                    return CheckBookPoolThisBorderIOFlag(ruleList, valueList, nField);
                }
                else if (fieldName == "对方境内外标志")
                {
                    return CheckBookPoolOppoBorderIOFlag(ruleList, valueList, nField);
                }
                else if (fieldName == "预约到期日期")
                {
                    return CheckBookPoolEndDateAfter(ruleList, valueList, nField);
                }
                else if (fieldName == "SORT CODE")
                {
                    return Checker.CheckContainNumericSpace(valueList[nField], ruleList[nField].Name);
                }
                else
                {
                    // A name not listed for this phase is treated as a configuration error.
                    // CheckSpecial turns the exception into shown messages and an empty result.
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
                // Reached only from the amount branch when the currency is not 日元.
                return "";
            }
            else    // 字段检查过程中就会使用的检查
            {
                if (fieldName == "付款币种")
                {
                    return CheckPayerCurrency(ruleList, valueList, nField);
                }
                else if (fieldName == "是否部分扣款标志")
                {
                    return CheckDeductFlag(ruleList, valueList, nField);
                }
                else if (fieldName == "代理号")
                {
                    return CheckProxyNo(ruleList, valueList, nField);
                }
                else if (fieldName == "预约付款周期")
                {
                    return CheckBookPoolBookPayCircle(ruleList, valueList, nField);
                }
                else if (fieldName == "预约付款日期")
                {
                    return CheckBookPoolPayDate(ruleList, valueList, nField);
                }
                else if (fieldName == "预约生效日期")
                {
                    return CheckBookPoolInureDate(ruleList, valueList, nField);
                }
                else if (fieldName == "预约到期日期")
                {
                    return CheckBookPoolEndDateBefore(ruleList, valueList, nField);
                }
                else if (fieldName == "周期内执行日")
                {
                    return CheckBookPoolExeInCircle(ruleList, valueList, nField);
                }
                else if (fieldName == "对方开户行行号")
                {
                    return CheckBookPoolOppoBankNum(ruleList, valueList, nField);
                }
                else if (fieldName == "对方开户行BIC码")
                {
                    return CheckBookPoolOppoBankBIC(ruleList, valueList, nField);
                }
                else if (fieldName == "本方开户行行号")
                {
                    return CheckBookPoolThisBankNum(ruleList, valueList, nField);
                }
                else if (fieldName == "本方开户行BIC码")
                {
                    return CheckBookPoolThisBankBIC(ruleList, valueList, nField);
                }
                else if (fieldName == "外汇统计类型")
                {
                    return CheckBookPoolForeignStat(ruleList, valueList, nField);
                }
                else if (fieldName == "人行业务种类")
                {
                    return CheckBookPoolDemosOperaType(ruleList, valueList, nField);
                }
                else if (fieldName == "人行汇款人账户性质")
                {
                    return CheckBookPoolDemosAccoutKind(ruleList, valueList, nField);
                }
                else if (fieldName == "SORT CODE")
                {
                    return CheckBookPoolSortCode(ruleList, valueList, nField);
                }
                else if (fieldName == "通知邮箱地址")
                {
                    return CheckEmail(ruleList, valueList, nField);
                }
                else if (fieldName == "手机号码1")
                {
                    return CheckMobilePhone1(ruleList, valueList, nField);
                }
                else
                {
                    // Every during-phase name must appear in the chain above, or the row's check
                    // ends in this exception.
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }
        }

        #endregion

        #region 特殊规则检查：业务联系函客户签章样式确认

        /// <summary>
        /// 特殊规则检查：业务联系函客户签章样式确认
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckSignCheck(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField, CheckOrder order)
        {
            // Only after-phase checks exist for this business; the during phase always passes.
            string fieldName = ruleList[nField].Name;

            int otherIndex = -1;
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                if (fieldName == "签发金额")
                {
                    otherIndex = SpecialCheck.GetIndex(ruleList, "签发币种");
                    if (otherIndex == -1)
                    {
                        throw new Exception("“签发币种”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[otherIndex] == "日元")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "日元", "签发币种");
                    }
                }
                else if (fieldName == "出票日期")
                {
                    // The issue-date lookup throws when that name is not configured.
                    otherIndex = SpecialCheck.GetIndex(ruleList, "签发日期");
                    if (otherIndex == -1)
                    {
                        throw new Exception("“签发日期”字段名称设置有误，规则检查时对不上。");
                    }
                    // 出票日期 is the first operand and 签发日期 the second, compared with
                    // DataCheckType.NoLessThan.
                    return Checker.CheckTwoDateRelation(valueList[nField], "出票日期", valueList[otherIndex], "签发日期", DataCheckType.NoLessThan);
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
                return "";
            }
            else    // 字段检查过程中就会使用的检查
            {
                // With no during-phase rule, unknown names pass here instead of throwing.
                return "";
            }
        }

        #endregion

        #region 特殊规则检查：本票解付时印章验证

        /// <summary>
        /// 特殊规则检查：本票解付时印章验证
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckCashierCheque(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField, CheckOrder order)
        {
            // Both phases return the empty string. Reading the field name still requires nField to
            // be a valid rule index; otherwise the indexing exception reaches CheckSpecial.
            string fieldName = ruleList[nField].Name;

            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {

                return "";
            }
            else    // 字段检查过程中就会使用的检查
            {

                return "";
            }
        }

        #endregion

        #region 特殊规则检查：外币票据代收业务发起书

        /// <summary>
        /// 特殊规则检查：外币票据代收业务发起书
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckForeignBillOpen(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField,
            CheckOrder order)
        {
            string fieldName = ruleList[nField].Name;

            int nIndex = -1;
            // The after phase only handles the issue amount in 日元. Any other name in that phase
            // throws.
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                if (fieldName == "签发金额")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "签发币种");
                    if (nIndex == -1)
                    {
                        throw new Exception("“签发币种”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "日元")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "日元", "签发币种");
                    }
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }
            else    // 字段检查过程中就会使用的检查
            {
                if (fieldName == "发起人户名")
                {
                    // All three companion names are looked up before any value is tested, so a
                    // missing one throws even when the first pair is complete.
                    int nHolderAccIndex = SpecialCheck.GetIndex(ruleList, "发起人账号");
                    if (nHolderAccIndex == -1)
                    {
                        throw new Exception("“发起人账号”字段名称设置有误，规则检查时对不上。");
                    }
                    int nDraweeIndex1 = SpecialCheck.GetIndex(ruleList, "出票人名称");
                    if (nDraweeIndex1 == -1)
                    {
                        throw new Exception("“出票人名称”字段名称设置有误，规则检查时对不上。");
                    }
                    int nDraweeAccIndex = SpecialCheck.GetIndex(ruleList, "出票人账号");
                    if (nDraweeAccIndex == -1)
                    {
                        throw new Exception("“出票人账号”字段名称设置有误，规则检查时对不上。");
                    }
                    // At least one complete pair is required: initiator name with initiator
                    // account, or drawer name with drawer account. Initiator name filled,
                    // initiator account blank and both drawer fields filled passes through the
                    // second pair; filling one field of each pair fails.
                    if ((valueList[nField].Trim().Length != 0 && valueList[nHolderAccIndex].Trim().Length != 0)
                        || (valueList[nDraweeIndex1].Trim().Length != 0 && valueList[nDraweeAccIndex].Trim().Length != 0))
                    {
                        return "";
                    }
                    else
                    {
                        return "“发起人户名”和“发起人账号”与“出票人名称”和“出票人账号”应该至少输入一组内容。";
                    }
                }
                else if (fieldName == "兑付行行号")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "兑付方系统内外标志");
                    if (nIndex == -1)
                    {
                        throw new Exception("“兑付方系统内外标志”字段名称设置有误，规则检查时对不上。");
                    }
                    // The settlement-side flag decides which identifier is needed: 系统内 needs the
                    // bank number, and 系统外 needs the BIC. Any other flag value applies no rule.
                    // Field lengths are tested untrimmed.
                    if (valueList[nIndex].Trim() == "系统内")
                    {
                        if (valueList[nField].Length == 0)
                        {
                            return "“兑付方系统内外标志”为“系统内”时，兑付行行号不能为空。";
                        }
                    }
                    else if (valueList[nIndex].Trim() == "系统外")
                    {
                        if (valueList[nField].Length != 0)
                        {
                            return "“兑付方系统内外标志”为“系统外”时，兑付行行号必须为空。";
                        }
                    }
                }
                else if (fieldName == "兑付行BIC")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "兑付方系统内外标志");
                    if (nIndex == -1)
                    {
                        throw new Exception("“兑付方系统内外标志”字段名称设置有误，规则检查时对不上。");
                    }
                    // Mirror of the bank-number rule above, applied to the BIC: 系统内 forbids it,
                    // and 系统外 requires it.
                    if (valueList[nIndex].Trim() == "系统内")
                    {
                        if (valueList[nField].Length != 0)
                        {
                            return "“兑付方系统内外标志”为“系统内”时，兑付行BIC必须为空。";
                        }
                    }
                    else if (valueList[nIndex].Trim() == "系统外")
                    {
                        if (valueList[nField].Length == 0)
                        {
                            return "“兑付方系统内外标志”为“系统外”时，兑付行BIC不能为空。";
                        }
                    }
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }

            return "";
        }

        #endregion

        #region 特殊规则检查：外币票据代收止付

        /// <summary>
        /// 特殊规则检查：外币票据代收止付
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckForeignBillStopPayment(List<FieldRuleCheckInfo> ruleList, List<string> valueList,
            int nField, CheckOrder order)
        {
            // Only the issue amount in 日元 is checked, in the after phase. Any other field name in
            // that phase throws, and the during phase always passes.
            string fieldName = ruleList[nField].Name;

            int nIndex = -1;
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                if (fieldName == "签发金额")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "签发币种");
                    if (nIndex == -1)
                    {
                        throw new Exception("“签发币种”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "日元")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "日元", "签发币种");
                    }
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }
            else    // 字段检查过程中就会使用的检查
            {
                return "";
            }

            // Reached when the amount's currency is not 日元.
            return "";
        }

        #endregion

        #region 特殊规则检查：国内信用证开证

        /// <summary>
        /// 特殊规则检查：国内信用证开证
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckDomesticCreditOpen(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField,
            CheckOrder order)
        {
            string fieldName = ruleList[nField].Name;

            int nIndex = -1;
            string result = "";
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                if (fieldName == "溢短装比")
                {
                    // Checker.CheckNoExceedNumeric is given 100 as the limit for the over/short
                    // ratio, and its result is returned directly.
                    return Checker.CheckNoExceedNumeric(valueList[nField], "溢短装比", 100);
                }
                else if (fieldName == "议付行行号")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "付款方式");
                    if (nIndex == -1)
                    {
                        throw new Exception("“付款方式”字段名称设置有误，规则检查时对不上。");
                    }
                    // The negotiating-bank number and name are required only when the payment
                    // method is exactly 议付. They must be blank for every other method.
                    if (valueList[nIndex].Trim() == "议付")
                    {
                        if (valueList[nField].Trim().Length == 0)
                        {
                            return "“付款方式”为“议付”时，议付行行号不能为空。";
                        }
                    }
                    else
                    {
                        if (valueList[nField].Trim().Length != 0)
                        {
                            return "“付款方式”不为“议付”时，议付行行号必须为空。";
                        }
                    }
                }
                else if (fieldName == "议付行行名")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "付款方式");
                    if (nIndex == -1)
                    {
                        throw new Exception("“付款方式”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex].Trim() == "议付")
                    {
                        if (valueList[nField].Trim().Length == 0)
                        {
                            return "“付款方式”为“议付”时，议付行行名不能为空。";
                        }
                    }
                    else
                    {
                        if (valueList[nField].Trim().Length != 0)
                        {
                            return "“付款方式”不为“议付”时，议付行行名必须为空。";
                        }
                    }
                }
                else if (fieldName == "最迟装运日期")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "有效日期");
                    if (nIndex == -1)
                    {
                        throw new Exception("“有效日期”字段名称设置有误，规则检查时对不上。");
                    }
                    // 最迟装运日期 is compared against 有效日期 with DataCheckType.NoMoreThan.
                    result = Checker.CheckTwoDateRelation(valueList[nField], "最迟装运日期", valueList[nIndex], "有效日期",
                        DataCheckType.NoMoreThan);
                    return result;
                }
                else if (fieldName == "交单日期")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "最迟装运日期");
                    if (nIndex == -1)
                    {
                        throw new Exception("“最迟装运日期”字段名称设置有误，规则检查时对不上。");
                    }
                    // 交单日期 is compared against 最迟装运日期 with NoLessThan. This check therefore
                    // depends on the latest shipment date value as well.
                    result = Checker.CheckTwoDateRelation(valueList[nField], "交单日期", valueList[nIndex], "最迟装运日期",
                        DataCheckType.NoLessThan);
                    return result;
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }
            else    // 字段检查过程中就会使用的检查
            {
                if (fieldName == "发起人户名")
                {
                    // The account names here use 帐号, while CheckForeignBillOpen uses 账号. GetIndex
                    // compares exactly, so each spelling must match its own rule table.
                    int nHolderAccIndex = SpecialCheck.GetIndex(ruleList, "发起人帐号");
                    if (nHolderAccIndex == -1)
                    {
                        throw new Exception("“发起人帐号”字段名称设置有误，规则检查时对不上。");
                    }
                    int nHolder1Index = SpecialCheck.GetIndex(ruleList, "申请人户名");
                    if (nHolder1Index == -1)
                    {
                        throw new Exception("“申请人户名”字段名称设置有误，规则检查时对不上。");
                    }
                    int nHolder1AccIndex = SpecialCheck.GetIndex(ruleList, "申请人帐号");
                    if (nHolder1AccIndex == -1)
                    {
                        throw new Exception("“申请人帐号”字段名称设置有误，规则检查时对不上。");
                    }
                    // Same at-least-one-pair rule: initiator name and account, or applicant name
                    // and account.
                    if ((valueList[nField].Trim().Length != 0 && valueList[nHolderAccIndex].Trim().Length != 0)
                        || (valueList[nHolder1Index].Trim().Length != 0 && valueList[nHolder1AccIndex].Trim().Length != 0))
                    {
                        return "";
                    }
                    else
                    {
                        return "“发起人户名”和“发起人帐号”与“申请人户名”和“申请人帐号”应该至少输入一组内容。";
                    }
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }

            return result;
        }

        #endregion

        #region 特殊规则检查：国内信用证撤销/改证

        /// <summary>
        /// 特殊规则检查：国内信用证撤销/改证
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckDomesticCreditModify(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField,
            CheckOrder order)
        {
            // No rule in either phase. The method returns empty without reading the rule row or
            // any value.
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                return "";
            }
            else    // 字段检查过程中就会使用的检查
            {
                return "";
            }
        }

        #endregion

        #region 特殊规则检查：进口跟单信用证开立业务联系函

        /// <summary>
        /// 特殊规则检查：进口跟单信用证开立业务联系函
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckInterCreditOpen(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField, CheckOrder order)
        {
            string fieldName = ruleList[nField].Name;

            int nIndex = -1;

            // After-phase rules cover the amount, the tolerance format, the two draw-on fields and
            // the latest shipment date; the during phase always passes.
            if (order == CheckOrder.after)  // 字段检查完成后才使用的检查
            {
                if (fieldName == "Amount")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "Currency code");
                    if (nIndex == -1)
                    {
                        throw new Exception("“Currency code”字段名称设置有误，规则检查时对不上。");
                    }
                    // The amount needs the extra amount check only for currency code JPY.
                    if (valueList[nIndex] == "JPY")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "JPY", "Currency code");
                    }
                }
                else if (fieldName == "Quantity and Credit amount tolerance")
                {
                    // A blank tolerance passes. Otherwise it must be exactly two digits, a slash
                    // and two digits: '10/05' passes, while '5/5' and '10/5' fail.
                    if (valueList[nField].Trim().Length != 0)
                    {
                        if (!Regex.IsMatch(valueList[nField].Trim(), @"^\d{2}/\d{2}$"))
                        {
                            return fieldName + "的格式必须为“2位数字 + '/' + 2位数字”。";
                        }
                        return "";
                    }
                }
                else if (fieldName == "Draw on BIC")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "Draw on flag");
                    if (nIndex == -1)
                    {
                        throw new Exception("“Draw on flag”字段名称设置有误，规则检查时对不上。");
                    }
                    // Draw on flag A requires the BIC, and D requires the address. Each check
                    // looks only at its own flag value, so other flags leave both fields free.
                    // Lengths are tested untrimmed.
                    if (valueList[nIndex] == "A")
                    {
                        if (valueList[nField].Length == 0)
                        {
                            return "Draw on flag 为A时，" + fieldName + "不能为空。";
                        }
                    }
                }
                else if (fieldName == "Draw on address")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "Draw on flag");
                    if (nIndex == -1)
                    {
                        throw new Exception("“Draw on flag”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "D")
                    {
                        if (valueList[nField].Length == 0)
                        {
                            return "Draw on flag 为D时，" + fieldName + "不能为空。";
                        }
                    }
                }
                else if (fieldName == "Latest shipment date")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "Expiry Date");
                    if (nIndex == -1)
                    {
                        throw new Exception("“Expiry Date”字段名称设置有误，规则检查时对不上。");
                    }
                    // Latest shipment date is compared with Expiry Date using NoMoreThan.
                    return Checker.CheckTwoDateRelation(valueList[nField], "Latest shipment date", valueList[nIndex], "Expiry Date", DataCheckType.NoMoreThan);
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }
            else    // 字段检查过程中就会使用的检查
            {
                return "";
            }

            // Reached by after-phase branches whose condition did not apply or whose value passed.
            return "";
        }

        #endregion

        #region 特殊规则检查：进口跟单信用证修改申请业务联系函

        /// <summary>
        /// 特殊规则检查：进口跟单信用证修改申请业务联系函
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckInterCreditModify(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField, CheckOrder order)
        {
            string fieldName = ruleList[nField].Name;

            if (order == CheckOrder.after)  // 字段检查完成后才使用的检查
            {
                int nIndex = -1;
                // Each amount is checked against its own currency field: 金额 with 币种, and 修改后金额
                // with 修改后币种. The extra check runs only when that currency is JPY.
                if (fieldName == "金额")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "币种");
                    if (nIndex == -1)
                    {
                        throw new Exception("“币种”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "JPY")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "JPY", "币种");
                    }
                }
                else if (fieldName == "修改后金额")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "修改后币种");
                    if (nIndex == -1)
                    {
                        throw new Exception("“修改后币种”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "JPY")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "JPY", "修改后币种");
                    }
                }
                else
                {
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }
            else    // 字段检查过程中就会使用的检查
            {
                // During checking, only the amended-currency field carries a rule: at least one of
                // the four amended fields must be filled. All four blank returns the message; a
                // new expiry date alone is enough.
                if (fieldName == "修改后币种")
                {
                    int nIndex = SpecialCheck.GetIndex(ruleList, "修改后金额");
                    if (nIndex == -1)
                    {
                        throw new Exception("“修改后金额”字段名称设置有误，规则检查时对不上。");
                    }
                    int nIndex1 = SpecialCheck.GetIndex(ruleList, "修改后装运期");
                    if (nIndex1 == -1)
                    {
                        throw new Exception("“修改后装运期”字段名称设置有误，规则检查时对不上。");
                    }
                    int nIndex2 = SpecialCheck.GetIndex(ruleList, "修改后有效期");
                    if (nIndex2 == -1)
                    {
                        throw new Exception("“修改后有效期”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nField].Trim().Length == 0 && valueList[nIndex].Trim().Length == 0
                        && valueList[nIndex1].Trim().Length == 0 && valueList[nIndex2].Trim().Length == 0)
                    {
                        return "“修改后币种”、“修改后金额”、“修改后装运期”、“修改后有效期”不能都为空。";
                    }
                }
                else
                {
                    // Any other during-phase name throws, so only 修改后币种 may be configured for this
                    // phase.
                    throw new Exception("字段名称" + fieldName + "与程序中设置的值对不上。");
                }
            }

            return "";
        }

        #endregion

        #region 特殊规则检查：信用证单据提示付款/承兑指示书

        /// <summary>
        /// 特殊规则检查：信用证单据提示付款/承兑指示书
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckInterCreditPayRemit(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField,
            CheckOrder order)
        {
            // Only the payment amount has a rule, applied when 币种 is JPY. Unlike the sibling
            // handlers, other names in the after phase return empty instead of throwing.
            string fieldName = ruleList[nField].Name;

            int nIndex = -1;
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                if (fieldName == "付汇金额")
                {
                    nIndex = SpecialCheck.GetIndex(ruleList, "币种");
                    if (nIndex == -1)
                    {
                        throw new Exception("“币种”字段名称设置有误，规则检查时对不上。");
                    }
                    if (valueList[nIndex] == "JPY")
                    {
                        return Checker.CheckJPNAmount(valueList[nField], fieldName, "JPY", "币种");
                    }
                }
            }
            else    // 字段检查过程中就会使用的检查
            {
                return "";
            }

            return "";
        }

        #endregion

        #region 特殊规则检查：信用证拒付通知书

        /// <summary>
        /// 特殊规则检查：信用证拒付通知书
        /// </summary>
        /// <param name="ruleList">记录规则表中一行内容的列表</param>
        /// <param name="valueList">将要进行与规则表要求的一致性检查的内容列表</param>
        /// <param name="nField">规则检查中使用的检查函数类型</param>
        /// <param name="order">进行规则检查函数调用的时机</param>
        /// <returns>字段的值是否满足规则表里的特殊规则检查要求</returns>
        public static string CheckInterCreditProtest(List<FieldRuleCheckInfo> ruleList, List<string> valueList, int nField,
            CheckOrder order)
        {
            // No rule in either phase; both branches return the empty string.
            if (order == CheckOrder.after)	// 字段检查完成后才使用的检查
            {
                return "";
            }
            else    // 字段检查过程中就会使用的检查
            {
                return "";
            }
        }

        #endregion

        /// <summary>
        /// 业务类型-集中收付款业务：
        /// </summary>
        private enum BookPoolType
        {
            /// <summary>
            /// Wrong is zero, the enum's default value. It marks a row whose kind or cycle is out
            /// of range, or whose combination is not listed in GetBookPoolType.
            /// </summary>
            Wrong = 0,
            /// <summary>
            /// Kind 集中收款 with no booking cycle.
            /// </summary>
            Gathering = 1,
            /// <summary>
            /// Kind 集中付款 with cycle 非预约.
            /// </summary>
            Pay = 2,
            /// <summary>
            /// Kind 集中付款 with any other non-empty, in-range cycle.
            /// </summary>
            BookPay = 3
        } 
        #endregion
    }
}

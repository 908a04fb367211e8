/*
 * Validates one imported stop-payment record. The record must be an object array of at least 15
 * cells. Those cells are trimmed into strings and checked against the field rules loaded from
 * Checker.xml for the ForeignBillStopPayment type. Each error reported by RoutineCheck is handed
 * to IsContinue, which decides whether checking goes on.
 */
using System;
using System.Collections.Generic;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillStopPayment.Operations
{
    class ImportChecker : RecordCheckerBase
    {
        public override bool Check(CheckParameter param)
        {
            object[] arrayObj = param.Record as object[];
            if (arrayObj == null || arrayObj.Length < 15)
            {
                OnFindError("输入格式不对", param);
                return false;
            }
            return CheckImportValid(arrayObj, param);
        }

        /// <summary>
        /// 检查导入数据
        /// </summary>
        /// <param name="outObj"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        private bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            bool isError = false;
            CheckerReader reader = new CheckerReader();
            // The rules are reloaded from the XML on every call.
            reader.LoadFromXml(typeof(ForeignBillStopPayment), "Checker.xml");
            List<string> fieldList = new List<string>();
            for (int i = 0; i < 15; i++)
            {
                // Only the first 15 cells are checked; null cells become empty strings.
                fieldList.Add(outObj[i] == null ? string.Empty : outObj[i].ToString().Trim());
            }
            RoutineCheck.BatchCheck(reader.FieldsRuleList, fieldList);
            // Returns false at the first error IsContinue rejects; otherwise every error is passed
            // on, and any one of them still makes the result false.
            for (int i = 0; i < RoutineCheck.ImportErrorInfo.Count; i++)
            {
                if (!IsContinue(RoutineCheck.ImportErrorInfo[i], param))
                {
                    return false;
                }
                if (!isError)
                {
                    isError = true;
                }
            }
            return !isError;
        }
    }
}

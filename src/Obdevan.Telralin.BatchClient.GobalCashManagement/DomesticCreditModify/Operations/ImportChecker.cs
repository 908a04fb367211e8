/*
 * Checks one imported domestic-credit-modify record. The record must be an object array with at
 * least 32 entries. Its first 32 values become trimmed strings and go through the field rules read
 * from the "Checker.xml" resource. RoutineCheck collects the errors in a shared list, and each one
 * goes to IsContinue, which can end the check early.
 */
using System;
using System.Collections.Generic;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditModify.Operations
{
    class ImportChecker : RecordCheckerBase
    {     
        public override bool Check(CheckParameter param)
        {
            object[] outObj = param.Record as object[];
            if (outObj == null || outObj.Length < 32)
            {
                this.OnFindError("输入格式不对", param);
                return false;
            }
            return this.CheckImportValid(outObj, param);
        }

        bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            CheckerReader reader = new CheckerReader();
            // The rules are read again on every call, so changes to the resource take effect
            // without caching.
            reader.LoadFromXml(typeof(DomesticCreditModify), "Checker.xml");

            List<string> valueList = new List<string>();
            for (int nLoop = 0; nLoop < 32; ++nLoop)
            {
                // A null cell becomes an empty string, so rules that allow empty values accept it
                // without further checks.
                valueList.Add(outObj[nLoop] == null ? string.Empty : outObj[nLoop].ToString().Trim());
            }

            RoutineCheck.BatchCheck(reader.FieldsRuleList, valueList);
            for (int nLoop = 0; nLoop < RoutineCheck.ImportErrorInfo.Count; ++nLoop)
            {
                if (!this.IsContinue(RoutineCheck.ImportErrorInfo[nLoop], param))
                {
                    return false;
                }
            }

            // The record is valid only when no error was collected, even if IsContinue accepted
            // every error.
            return (RoutineCheck.ImportErrorInfo.Count == 0);
        }
    }
}

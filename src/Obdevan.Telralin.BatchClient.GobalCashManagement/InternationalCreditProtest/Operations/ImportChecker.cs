/*
 * Validates one imported record for the international credit protest batch. Check rejects anything
 * that is not an object array of at least 6 items. CheckImportValid then turns the first 6 values
 * into trimmed strings and runs them through the field rules that CheckerReader loads from
 * Checker.xml for the InternationalCreditProtest type. Each error RoutineCheck reports goes to
 * IsContinue, which can stop the check at that error.
 */
using System.Collections.Generic;

using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditProtest.Operations
{
    class ImportChecker : RecordCheckerBase
    {
        public override bool Check(CheckParameter param)
        {
            object[] outObject = param.Record as object[];
            if (outObject == null || outObject.Length < 6)
            {
                OnFindError("输入格式不对", param);
                return false;
            }

            return CheckImportValid(outObject, param);
        }

        private bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            CheckerReader reader = new CheckerReader();
            reader.LoadFromXml(typeof(InternationalCreditProtest), "Checker.xml");
            List<string> fieldValue = new List<string>();
            for (int i = 0; i < 6; i++)
            {
                // A null cell becomes an empty string rather than being skipped, so the list
                // always holds 6 entries, one per rule field. Items past index 5 are ignored.
                fieldValue.Add(outObj[i] == null ? string.Empty : outObj[i].ToString().Trim());
            }

            RoutineCheck.BatchCheck(reader.FieldsRuleList, fieldValue);
            // The error list is read from RoutineCheck after BatchCheck has run on this record.
            // IsContinue returning false ends the check at once.
            for (int i = 0; i < RoutineCheck.ImportErrorInfo.Count; i++)
            {
                if (!IsContinue(RoutineCheck.ImportErrorInfo[i], param))
                {
                    return false;
                }
            }
            // Even if IsContinue lets every error pass, the record still fails when any error was
            // reported.
            return RoutineCheck.ImportErrorInfo.Count == 0;
        }
    }
}

/*
 * Validates one imported international credit opening row. Check rejects anything that is not an
 * object array of at least 31 cells. CheckImportValid then trims the first 31 cells and runs them
 * against field rules loaded from Checker.xml. Each reported error is passed to IsContinue, and
 * the row passes only when no errors were found.
 */
using System;
using System.Collections.Generic;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.Excel;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditOpen.Operations
{
    class ImportChecker:RecordCheckerBase
    {
        public override bool Check(Gab.Common.RecordUtilities.CheckParameter param)
        {
            object[] excelLine = param.Record as object[];
            if (excelLine == null || excelLine.Length < 31)
            {
                OnFindError("输入格式不对", param);
                return false;
            }

            return CheckImportValid(excelLine, param);
        }
        
        private bool CheckImportValid(object[] outObj, CheckParameter param)
        {
                CheckerReader reader = new CheckerReader();
                // The rules are loaded again on every call, once per checked row.
                reader.LoadFromXml(typeof(InternationalCreditOpen), "Checker.xml");
                List<string> items = new List<string>();
                for (int i = 0; i < 31; i++)
                {
                    items.Add(outObj[i] == null ? string.Empty : outObj[i].ToString().Trim());
                }
                RoutineCheck.BatchCheck(reader.FieldsRuleList, items);

                // The loop stops at the first error for which IsContinue returns false. Otherwise
                // every error is offered before the method returns false.
                for (int i = 0; i < RoutineCheck.ImportErrorInfo.Count; i++)
                {
                    if (!IsContinue(RoutineCheck.ImportErrorInfo[i], param))
                    {
                        return false;
                    }
                }
                return RoutineCheck.ImportErrorInfo.Count == 0;
        }

    }
}

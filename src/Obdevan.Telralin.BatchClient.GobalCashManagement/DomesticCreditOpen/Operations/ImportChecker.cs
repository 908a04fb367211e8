/*
 * Validates one imported domestic credit open row: Check requires an object array of at least 33
 * cells, then CheckImportValid trims those cells and runs them against rules loaded from
 * Checker.xml through RoutineCheck.
 */
using System;
using System.Collections.Generic;

using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.DomesticCreditOpen.Operations
{
    class ImportChecker : RecordCheckerBase
    {
        public override bool Check(CheckParameter param)
        {
            object[] outObj = param.Record as object[];
            if (outObj == null || outObj.Length < 33)
            {
                this.OnFindError("输入格式不对",param);
                return false;
            }

            return CheckImportValid(outObj, param);
        }

        private bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            bool bError = false;
            CheckerReader cr = new CheckerReader();
            cr.LoadFromXml(typeof(DomesticCreditOpen), "Checker.xml");

            List<string> importItems = new List<string>();
            // Only the first 33 cells are checked; extra cells are ignored and null cells become
            // empty strings.
            for (int i = 0; i < 33; i++)
            {
                importItems.Add(outObj[i] == null ? string.Empty : outObj[i].ToString().Trim());
            }

            RoutineCheck.BatchCheck(cr.FieldsRuleList, importItems);
            // ImportErrorInfo is read right after BatchCheck fills it; any error for which
            // IsContinue returns false aborts at once, and otherwise any error still makes the
            // result false.
            for (int j = 0; j < RoutineCheck.ImportErrorInfo.Count; j++)
            {
                if (!IsContinue(RoutineCheck.ImportErrorInfo[j], param))
                {
                    return false;
                }
                if (!bError)
                {
                    bError = true;
                }
            }
            return !bError;
        }
    }
}

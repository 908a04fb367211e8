/*
 * Checks one imported foreign-bill record: it must be an object array of at least 25 values, and
 * its first 25 values are run through field rules loaded from Checker.xml. Each rule error found
 * by RoutineCheck is passed to IsContinue, which can stop checking at once. Any error makes the
 * record invalid.
 */
using System;
using System.Collections.Generic;


using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.ForeignBillOpenRequest.Operations
{
    /// <summary>
    /// 对于导入文件数据的检查
    /// </summary>
    class ImportChecker : RecordCheckerBase
    {
        #region IRecordChecker 成员
        /// <summary>
        /// 检查
        /// </summary>
        /// <returns></returns>
        public override bool Check(CheckParameter param)
        {
            object[] objArr = param.Record as object[];
            // A non-array record or one with fewer than 25 values is reported as a format error
            // and rejected.
            if (objArr == null || objArr.Length < 25)
            {
                OnFindError("输入格式不对", param);
                return false;
            }
            return CheckImportValid(objArr, param);
        }
        #endregion

        /// <summary>
        /// 检查导入数据
        /// </summary>
        /// <param name="outObj">导入数据</param>
        /// <returns>true--插入记录 false--不插入记录</returns>
        private bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            bool isError = false;
            // The rule file is loaded again for every record checked.
            CheckerReader reader = new CheckerReader();
            reader.LoadFromXml(typeof(ForeignBillOpen),
                "Checker.xml");

            List<string> checkObjeects = new List<string>();
            // Only the first 25 values are checked, with null turned into an empty string and
            // other values trimmed.
            for (int i = 0; i < 25; i++)
            {
                checkObjeects.Add(outObj[i] == null ? string.Empty : outObj[i].ToString().Trim());
            }
            // RoutineCheck is used statically; its ImportErrorInfo list is read right after
            // BatchCheck to get this record's errors.
            RoutineCheck.BatchCheck(reader.FieldsRuleList, checkObjeects);
            for (int i = 0; i < RoutineCheck.ImportErrorInfo.Count; i++)
            {
                // If IsContinue returns false, checking stops at once; otherwise every error is
                // passed on, and the record still fails at the end.
                if (!IsContinue(RoutineCheck.ImportErrorInfo[i], param))
                {
                    return false;
                }
                if (!isError)
                {
                    isError = true;
                }
            }
            return ! isError;
        }
    }//class
}

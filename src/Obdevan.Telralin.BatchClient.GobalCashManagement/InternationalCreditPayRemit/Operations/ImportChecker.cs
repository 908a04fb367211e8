/*
 * Validates one imported row for the credit pay-remit batch. The row must be an object array of at
 * least ten cells; its first ten cells are trimmed to strings and checked against the rules loaded
 * from Checker.xml for InternationalCreditPayRemit. Each error found is passed to IsContinue.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.Common;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InternationalCreditPayRemit.Operations
{
    class ImportChecker : RecordCheckerBase
    {
        /// <summary>
        /// 数据检查
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public override bool Check(CheckParameter param)
        {
            object[] record = param.Record as object[];            
            // With fewer than ten cells the loop below would index past the end of the array, so
            // such rows are rejected up front.
            if (record == null || record.Length < 10)
            {
                OnFindError("输入格式不对", param);               
                return false;
            }

            return CheckImportValid(record, param);
        }
        /// <summary>
        /// 客户信息验证
        /// </summary>
        /// <param name="outObj"></param>
        /// <param name="param"></param>
        /// <returns></returns>
        bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            //对象初始化                  
            CheckerReader checkerReader = new CheckerReader();
            checkerReader.LoadFromXml(typeof(InternationalCreditPayRemit), "Checker.xml");

            //数据校验
            List<string> mList = new List<string>();
            for (int i = 0; i < 10;i++)
            {
                // Null cells become empty strings, and cells past index 9 are ignored.
                mList.Add(outObj[i]==null?string.Empty:outObj[i].ToString().Trim());
            }
            RoutineCheck.BatchCheck(checkerReader.FieldsRuleList, mList);

            for (int i = 0; i < RoutineCheck.ImportErrorInfo.Count; i++)
            {
                if (!IsContinue(RoutineCheck.ImportErrorInfo[i], param))
                    return false;
            }
            // Even when IsContinue lets every error through, any error still makes the row fail.
            return RoutineCheck.ImportErrorInfo.Count == 0;
        }
    }
}

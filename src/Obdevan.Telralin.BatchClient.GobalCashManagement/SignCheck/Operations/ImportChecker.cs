using System.Collections.Generic;
using Obdevan.Gab.Common.RecordUtilities;
using Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.SignCheck.Operations
{
    class ImportChecker : RecordCheckerBase
    {
        #region RecordCheckerBase Members

        /// <summary>
        /// Records that are not an object array or have fewer than 16 fields are reported as a
        /// format error.
        /// </summary>
        public override bool Check(CheckParameter param)
        {
            object[] objects = param.Record as object[];
            if (objects == null || objects.Length < ConstantInfo.SignCheck_ColumnNum)
            {
                OnFindError("输入格式不对", param);
                return false;
            }
            return CheckImportValid(objects, param);
        }

        #endregion

        #region Check

        //读取的数据导入各列检查
        private bool CheckImportValid(object[] outObj, CheckParameter param)
        {
            bool IsCheck = false;
            CheckerReader reader = new CheckerReader();
            // The rule file is reloaded for every record checked.
            reader.LoadFromXml(typeof(SignCheck), "Checker.xml");//加载检查文件

            var strList = new List<string>();
            // Only the first 16 fields are checked; any extra fields are ignored.
            for (int i = 0; i < ConstantInfo.SignCheck_ColumnNum; i++)
            {
                strList.Add(outObj[i] == null ? string.Empty : outObj[i].ToString().Trim());
            }

            RoutineCheck.BatchCheck(reader.FieldsRuleList, strList);
            // Each reported error is raised in turn; checking stops as soon as IsContinue says not
            // to continue.
            for (int i = 0; i < RoutineCheck.ImportErrorInfo.Count; i++)
            {
                if (!IsContinue(RoutineCheck.ImportErrorInfo[i], param))
                {
                    return false;
                }
                if (!IsCheck)
                {
                    IsCheck = true;
                }
            }
            // Returns true only when BatchCheck reported no errors.
            return !IsCheck;
        }

        #endregion
    }
}

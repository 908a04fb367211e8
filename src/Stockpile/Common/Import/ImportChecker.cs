using System;
using System.Collections.Generic;
using Obdevan.Gab.Common.Check;
using Obdevan.Gab.Common.RecordUtilities;

namespace Stockpile.Common.Import
{
    /// <summary>
    /// 导入记录检查器: 按检查规则文件中字段的顺序对应源文件各列，逐项检查并报告每个错误
    /// </summary>
    internal class ImportChecker : RecordCheckerBase
    {
        private int _fieldCount;
        private CheckerXmlMapManager _xmlConfig;

        /// <summary>
        /// 构造
        /// </summary>
        /// <param name="fieldCount">每条记录的列数</param>
        /// <param name="checkXmlPath">检查规则文件</param>
        public ImportChecker(int fieldCount, string checkXmlPath)
        {
            _fieldCount = fieldCount;
            _xmlConfig = new CheckerXmlMapManager();
            if (!_xmlConfig.LoadFromXml(checkXmlPath))
            {
                throw new Exception(string.Format("Load {0} error.", checkXmlPath));
            }
        }

        public override bool Check(CheckParameter param)
        {
            object[] fields = param.Record as object[];
            if (fields == null || fields.Length < _fieldCount)
            {
                OnFindError("输入格式不对", param);
                return false;
            }

            Dictionary<string, string> data = new Dictionary<string, string>();
            int i = 0;
            foreach (RuleCheckInfoMap rule in _xmlConfig.Config.RuleCheckInfoMapList)
            {
                data.Add(rule.ID, fields[i] == null ? string.Empty : fields[i].ToString().Trim());
                i++;
            }

            bool valid = true;
            CheckerHandle checker = new CheckerHandle();
            checker.CheckerInfo = _xmlConfig.Config;
            checker.CheckErrorHandler += delegate(object sender, CheckerEventArgs e)
            {
                valid = false;
                // 出错后继续检查下一字段，除非错误处理要求终止
                e.Handle = IsContinue(e.ErrorInfo, param);
            };
            checker.BatchCheck(data);
            return valid;
        }
    }
}

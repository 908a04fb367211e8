using System.Collections.Generic;
using System.Text;
using Obdevan.Gab.Common.RecordUtilities;

namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship.Checker
{
    /// <summary>
    /// 资金托管导入记录检查器基类：记录为按模板列顺序读出的 object[]，列位置由 fieldsPosition 给出。
    /// </summary>
    internal abstract class FundsTrusteeshipCheckerBase : RecordCheckerBase
    {
        /// <summary>
        /// 字段名与列序号的对应表
        /// </summary>
        protected Dictionary<string, int> fieldsPosition;

        private readonly Encoding encoding = Encoding.GetEncoding("gb18030");

        protected FundsTrusteeshipCheckerBase(Dictionary<string, int> fieldsPosition)
        {
            this.fieldsPosition = fieldsPosition;
        }

        /// <summary>
        /// 字节长度检查所用的编码（gb18030）
        /// </summary>
        public Encoding Encoding
        {
            get { return encoding; }
        }

        public override bool Check(CheckParameter param)
        {
            return Check(param, param.Record as object[]);
        }

        /// <summary>
        /// 记录须有模板的全部列
        /// </summary>
        protected virtual bool Check(CheckParameter param, object[] checkingRecord)
        {
            if (checkingRecord == null || checkingRecord.Length < fieldsPosition.Count)
            {
                SendError("记录的列数与模板不符", param);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 取指定列的值（去掉首尾空格，空值为空字符串）
        /// </summary>
        public string GetValue(object[] checkingRecord, int position)
        {
            object value = checkingRecord[position];
            return value == null ? string.Empty : value.ToString().Trim();
        }

        /// <summary>
        /// 报告错误
        /// </summary>
        public void SendError(string message, CheckParameter param)
        {
            OnFindError(message, param);
        }

        /// <summary>
        /// 是否为“是”或“否”
        /// </summary>
        public bool CheckYesNoValue(string value)
        {
            return "是".Equals(value) || "否".Equals(value);
        }

        /// <summary>
        /// 检查金额：不能为空，最多2位小数时须小于1亿
        /// </summary>
        /// <param name="amount">金额</param>
        /// <param name="name">金额的名称（用于提示）</param>
        public string CheckAmount(string amount, string name)
        {
            if (string.IsNullOrEmpty(amount))
            {
                return name + "不能为空";
            }
            decimal amtDec;
            if (!decimal.TryParse(amount, out amtDec))
            {
                return name + "不合法";
            }
            long num;
            if (!long.TryParse(amtDec.ToString("F2").Replace(".", string.Empty), out num) || num >= 10000000000)
            {
                return name + "必须小于1亿";
            }
            return string.Empty;
        }
    }
}

/*
 * Base for record validators: subclasses implement Check and report each problem through
 * IsContinue, which raises FindError and turns the handler's Cancel choice into a continue-or-stop
 * answer. The Cancel flag is written back into the shared CheckParameter, which is how
 * TransferSystem.Read learns to stop after a failed check.
 */
using System;
using Obdevan.Gab.Common.Utility;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 检查器基础
    /// </summary>
    public abstract class RecordCheckerBase : IRecordChecker
    {
        /// <summary>
        /// 发生错误事件
        /// </summary>
        public event EventHandler<RecordEventArgs> FindError;

        /// <summary>
        /// 在发生错误后
        /// </summary>
        /// <param name="message">错误信息</param>
        /// <param name="param">参数</param>
        protected virtual void OnFindError(string message, CheckParameter param)
        {
            if (FindError != null)
            {
                // A fresh event argument starts with Cancel false, so a handler must set it to
                // stop; with no subscriber the parameter's Cancel is left as it was.
                var e = new RecordEventArgs(message, param.RecordIndex, param.Record);
                FindError(this, e);
                param.Cancel = e.Cancel;
            }
        }

        /// <summary>
        /// 验证时发生错误后确定是否继续后续处理的记录
        /// </summary>
        /// <param name="errorMessage">错误信息</param>
        /// <param name="param">参数</param>
        /// <returns>是否继续,放的错误后不终止处理</returns>
        protected virtual bool IsContinue(string errorMessage, CheckParameter param)
        {
            // A null or empty message counts as no error: no event is raised and processing
            // continues.
            if (!string.IsNullOrEmpty(errorMessage))
            {
                OnFindError(errorMessage, param);
                return !param.Cancel;
            }
            else
                return true;
        }

        #region IRecordChecker 成员

        /// <summary>
        /// 检查
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        public abstract bool Check(CheckParameter param);

        #endregion
    }
}

using System;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 文件记录条的检查器
    /// </summary>
    public interface IRecordChecker
    {

        /// <summary>
        /// 开始检查
        /// </summary>
        /// <param name="param"></param>
        /// <returns></returns>
        bool Check(CheckParameter param);

        /// <summary>
        /// 发现错误
        /// </summary>
        event EventHandler<RecordEventArgs> FindError;
    }
}

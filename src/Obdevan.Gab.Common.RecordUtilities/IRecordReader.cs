namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 记录读取器
    /// </summary>
    public interface IRecordReader
    {
        /// <summary>
        /// 读取一行
        /// </summary>
        /// <returns>空表示读取结束，否则表示正确读取下一行</returns>
        object ReadLine();

        /// <summary>
        /// 获取总行数
        /// </summary>
        int TotalLines { get; }

        /// <summary>
        /// 关闭
        /// </summary>
        void Close();
        /// <summary>
        /// 开始
        /// </summary>
        bool Begin();
    }

}

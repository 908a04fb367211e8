namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 验证过程中的参数
    /// </summary>
    public class CheckParameter
    {
        /// <summary>
        /// 记录
        /// </summary>
        object record;
        /// <summary>
        /// 记录序号
        /// </summary>
        int recordIndex;
        /// <summary>
        /// 是否要退出
        /// </summary>
        bool cancel;

        /// <summary>
        /// 记录
        /// </summary>
        public object Record
        {
            // The object under check, as returned by the reader.
            get { return record; }
            set { record = value; }
        }
        /// <summary>
        /// 记录序号
        /// </summary>
        public int RecordIndex
        {
            get { return recordIndex; }
            set { recordIndex = value; }
        }
        /// <summary>
        /// 是否要退出
        /// </summary>
        public bool Cancel
        {
            // Set by an error handler to stop the whole read after this record.
            get { return cancel; }
            set { cancel = value; }
        }
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="recordIndex">记录序号</param>
        /// <param name="record">记录</param>
        public CheckParameter(int recordIndex, object record)
        {
            this.record = record;
            this.recordIndex = recordIndex;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckParameter()
        { }

    }
}

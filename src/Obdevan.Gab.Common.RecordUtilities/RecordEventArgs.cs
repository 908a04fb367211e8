using System;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 记录事件参数
    /// </summary>
    public class RecordEventArgs : EventArgs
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
        /// 信息
        /// </summary>
        string message;
        /// <summary>
        /// 是否要退出
        /// </summary>
        bool cancel;

        /// <summary>
        /// 记录
        /// </summary>
        public object Record
        {
            // Holds whatever the reader returned, such as a DataRow or a line.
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
        /// 信息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        /// 是否要退出
        /// </summary>
        public bool Cancel
        {
            // Set by a handler to request that processing stop after this record.
            get { return cancel; }
            set { cancel = value; }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="message">信息</param>
        /// <param name="recordIndex">记录序号</param>
        /// <param name="record">记录</param>
        public RecordEventArgs(string message, int recordIndex, object record)
        {
            // Cancel is not a parameter and always starts false.
            this.record = record;
            this.message = message;
            this.recordIndex = recordIndex;
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public RecordEventArgs()
        { }
    }
}

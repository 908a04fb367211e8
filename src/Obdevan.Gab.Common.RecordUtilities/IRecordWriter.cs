using System.Text;
using Obdevan.Gab.Common.RecordUtilities.Entities;


namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 格式化输出反向
    /// </summary>
    public interface IRecordWriter
    {
        /// <summary>
        /// 解析器
        /// </summary>
        RecordEvaluator RecordEvaluator { get; }

        /// <summary>
        /// 记录结构
        /// </summary>
        RecordStucture RecordStucture { get; set; }

        /// <summary>
        /// 转储一行类容
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        bool Write(object record);
        /// <summary>
        /// 关闭
        /// </summary>
        void Close();
        /// <summary>
        /// 开始
        /// </summary>
        bool Begin();
        /// <summary>
        /// 全局变量
        /// </summary>
        object GolbalVar
        {
            // Object passed to the evaluator alongside each record when its line is formatted.
            get;
            set;
        }

        /// <summary>
        /// 获取或设置编码
        /// </summary>
        Encoding Encoding { get; set; }
    }


}

/*
 * Base for record writers that routes the record structure, the encoding and the global variable's
 * type to one RecordEvaluator owned by each writer, leaving Begin, Write and Close to subclasses.
 * Setting these properties on the writer is the same as setting them on RecordEvaluator directly.
 */
using System.Text;

using System.Xml.Serialization;
using Obdevan.Gab.Common.RecordUtilities.Entities;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 格式化输出反向
    /// </summary>
    public abstract class RecordWriterBase:IRecordWriter
    {
        /// <summary>
        /// 记录结构
        /// </summary>
        public virtual RecordStucture RecordStucture 
        { 
            get
            {
                return recordEvaluator.RecordStucture;
            }
            set
            {
                recordEvaluator.RecordStucture = value;
            }
        }

        /// <summary>
        /// 获取或设置编码
        /// </summary>
        public virtual Encoding Encoding
        {
            get
            {
                return recordEvaluator.Encoding;
            }
            set
            {
                recordEvaluator.Encoding = value;
            }
        }

        /// <summary>
        /// 转储一行类容
        /// </summary>
        /// <param name="record"></param>
        /// <returns></returns>
        public abstract bool Write(object record);
        /// <summary>
        /// 关闭
        /// </summary>
        public abstract void Close();
        /// <summary>
        /// 开始
        /// </summary>
        public abstract bool Begin();

        public virtual object GolbalVar 
        {
            get
            {
                return golbalVar;
            }
            set
            {
                golbalVar = value;
                // A null value is stored, but it leaves TypeOfGolbal at the type of the last
                // non-null value.
                if (value != null)
                {
                    recordEvaluator.TypeOfGolbal = value.GetType();
                }
            }
        }

        private object golbalVar;
        
        /// <summary>
        /// Readonly and created with the writer, so the delegating properties never meet a null
        /// evaluator and always reach the same instance.
        /// </summary>
        readonly RecordEvaluator recordEvaluator = new RecordEvaluator();

        public RecordEvaluator RecordEvaluator
        {
            get { return recordEvaluator; }
        }
    }
}

/*
 * Describes one field to extract: its name, start, width, and a type string that
 * BankFileProfileGetter uses to convert the extracted text. Start and Width are byte offsets when
 * applied to record lines but character offsets when applied to file names.
 */
using System.Xml.Serialization;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 打印字段
    /// </summary>
    public class PrintField
    {
        /// <summary>
        /// 名称
        /// </summary>
        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        /// <summary>
        /// 宽度
        /// </summary>
        [XmlAttribute("width")]
        public int Width
        {
            get { return width; }
            set { width = value; }
        }
        /// <summary>
        /// 起始位置
        /// </summary>
        [XmlAttribute("start")]
        public int Start
        {
            get { return startPosition; }
            set { startPosition = value; }
        }

        /// <summary>
        /// 数据类型
        /// </summary>
        [XmlAttribute("type")]
        public string DataType
        {
            // Either the shorthand amount or count, or a type and format joined by a colon such as
            // decimal:N2 or int:D6; null or empty means no conversion.
            get { return type; }
            set { type = value; }
        }

        //名称
        string name;
        //宽度
        int width;
        //起始位置
        int startPosition;
        //数据类型
        string type;
        #region override

        /// <summary>
        /// 返回对象的描述串
        /// </summary>
        /// <returns>对象的描述串</returns>
        public override string ToString()
        {
            // Returns the name, which is null for a field loaded without a name attribute.
            return name;
        }

        #endregion
    }
}

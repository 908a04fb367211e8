/*
 * Defines an output record layout as an ordered list of RecordField entries deserialized from a
 * RecordStructure root element. ReadFrom loads it through RecordStructureProvider and records the
 * source path, which TransferSystem reports back as RecordXml. The order of Fields is the order in
 * which RecordEvaluator writes the fields.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.Globalization;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 记录结构
    /// </summary>
    [XmlRoot("RecordStructure", IsNullable = false)]
    [Serializable]
    public class RecordStucture
    {
        /// <summary>
        /// 字段集合
        /// </summary>
        Collection<RecordField> fields = new Collection<RecordField>();
        /// <summary>
        /// xml路径
        /// </summary>
        string xmlPath;

        /// <summary>
        /// 字段
        /// </summary>
        [XmlElement("Field")]
        public Collection<RecordField> Fields
        {
            get { return fields; }
        }

        /// <summary>
        /// xml路径
        /// </summary>
        [XmlIgnore ]
        public string XmlPath
        {
            // Not serialized and set only by ReadFrom, so a structure built in code has a null
            // path.
            get { return xmlPath; }
            set { xmlPath = value; }
        }

        /// <summary>
        /// 获取指定记录
        /// </summary>
        /// <param name="index"></param>
        /// <returns></returns>
        public RecordField this[int index]
        {
            get
            {
                // An index outside Fields throws ArgumentOutOfRangeException.
                return this.fields[index];
            }
        }

        /// <summary>
        /// 读取指定路径的xml到对象
        /// </summary>
        /// <param name="file">指定的路径</param>
        public static RecordStucture ReadFrom(string file)
        {
            try
            {

                RecordStructureProvider recordStructureProvider = new RecordStructureProvider();
                RecordStucture result = recordStructureProvider.ReadFrom(file);
                result.xmlPath = file;
                return result;
            }
            catch (Exception ex)
            {
                // Any load failure, including a missing file or malformed XML, is rethrown with
                // the path, and the original is kept as the inner exception.
                throw new RecordExpcetion(string.Format(CultureInfo.InvariantCulture, "error occured when reading from {0}", file), ex);
            }
        }
    }
}

/*
 * Loads a RecordStucture from an XML file with XmlSerializer, opening the file read-only and
 * disposing the stream and the XML reader when done.
 */
using System.Xml;
using System.Xml.Serialization;
using System.IO;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 记录结构提供者
    /// </summary>
    internal class RecordStructureProvider
    {
        /// <summary>
        /// 读取记录配置文件（XML）到记录结构对象
        /// </summary>
        /// <param name="path"></param>
        /// <returns></returns>
        public RecordStucture ReadFrom(string path)
        {
            using (FileStream stream = new FileStream(path, FileMode.Open, FileAccess.Read))
            {
                XmlReaderSettings settings = new XmlReaderSettings();
                // A document containing a DTD makes the reader throw instead of processing it, and
                // with no resolver no external resource is fetched; such errors propagate to
                // RecordStucture.ReadFrom, which wraps them.
                settings.DtdProcessing = DtdProcessing.Prohibit;
                settings.XmlResolver = null;
                using (XmlReader xmlReader = XmlReader.Create(stream, settings))
                {
                    XmlSerializer sz = new XmlSerializer(typeof(RecordStucture));
                    object obj = sz.Deserialize(xmlReader);
                    return (RecordStucture)obj;
                }
            }
        }
    }
}

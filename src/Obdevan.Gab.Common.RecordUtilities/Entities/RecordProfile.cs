/*
 * Loads a bank file profile from XML. ReadFrom opens the file, deserializes a
 * BankFileGetterProfile with XmlSerializer, and stores the source path in a field the serializer
 * ignores. The profile holds three things: a line length attribute, a file-name section whose
 * Field elements fill a collection of PrintField, and a record section of type
 * BankRecordGetterProfile. Both sections start out non-null, so a document lacking either element
 * still yields usable objects.
 */
using System;

using System.Xml;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using System.IO;
using System.Globalization;

namespace Obdevan.Gab.Common.RecordUtilities.Entities
{
    /// <summary>
    /// 银行文件类型
    /// </summary>
    [Serializable]
    public class BankFileNameGetterProfile
    {
        /// <summary>
        /// 文件名信息
        /// </summary>
        [XmlElement("Field")]
        public Collection<PrintField> FileNameInformations 
        {
            // There is no setter; XmlSerializer fills this collection by adding each Field element
            // to the instance created by the field initializer.
            get { return fileNameInformations; }
        }

        Collection<PrintField> fileNameInformations = new Collection<PrintField>();

    }

    /// <summary>
    /// 银行文件配置文件
    /// </summary>
    [Serializable]
    [XmlRoot("BankFileGetterProfile", IsNullable = false)]
    public class BankFileGetterProfile
    {
        /// <summary>
        /// 配置文件路径
        /// </summary>
        private string profilePath;

        /// <summary>
        /// 配置文件路径
        /// </summary>
        [XmlIgnore]
        public string ProfilePath
        {
            // Not part of the XML; ReadFrom sets it to the path it loaded from, and otherwise it
            // stays null unless assigned.
            get { return profilePath; }
            set{profilePath=value;}
        }

        int lineLength;

        /// <summary>
        /// Bound to the root element's lineLength attribute; when the attribute is absent the value
        /// stays 0.
        /// </summary>
        [XmlAttribute("lineLength")]
        public int LengthOfLine
        {
            get { return lineLength; }
            set { lineLength = value; }
        }

        /// <summary>
        /// 文件名称配置
        /// </summary>
        [XmlElement("FileNameProfile")]
        public BankFileNameGetterProfile FileNameProfile
        {
            get { return fileNameProfile; }
            set { fileNameProfile = value; }
        }

        /// <summary>
        /// 银行记录配置
        /// </summary>
        [XmlElement("RecordProfile")]
        public BankRecordGetterProfile RecordProfile
        {
            get { return recordProfile; }
            set { recordProfile = value; }
        }

        /// <summary>
        /// 从文件加载
        /// </summary>
        /// <param name="file"></param>
        /// <returns></returns>
        public static BankFileGetterProfile ReadFrom(string file)
        {
            try
            {
                using (FileStream stream = new FileStream(file, FileMode.Open, FileAccess.Read))
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // DTDs are prohibited and no resolver is set, so a profile containing a
                    // DOCTYPE makes the reader throw, and that error is wrapped by the catch
                    // below.
                    settings.DtdProcessing = DtdProcessing.Prohibit;
                    settings.XmlResolver = null;
                    using (XmlReader reader = XmlReader.Create(stream, settings))
                    {
                        XmlSerializer serializer = new XmlSerializer(typeof(BankFileGetterProfile));
                        BankFileGetterProfile result =
                            (BankFileGetterProfile)serializer.Deserialize(reader);
                        result.profilePath = file;
                        return result;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure, such as a missing file, an I/O error or malformed XML, is rethrown
                // as RecordExpcetion naming the file, with the original exception kept as the
                // inner exception.
                throw new RecordExpcetion(
                    string.Format(CultureInfo.InvariantCulture, 
                    "error occured when reading from {0}", file), ex);
            }
        }

        /// <summary>
        /// Both sections are initialized so that they are non-null after construction;
        /// deserialization replaces them only when the matching element is present.
        /// </summary>
        private BankFileNameGetterProfile fileNameProfile=new BankFileNameGetterProfile();

        private BankRecordGetterProfile recordProfile=new BankRecordGetterProfile();

    }

}

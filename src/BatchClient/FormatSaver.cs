using System.Xml;
using ZenveRex;

namespace BatchClient
{
    /// <summary>
    /// Keeps one unit's file format in its own XML file, beside the source file or in the backup
    /// folder, so that the return write-back can read the format the send file was made with. The
    /// element and attribute names are those of the Formats node in the data file.
    /// </summary>
    class FormatSaver : XmlContoller
    {
        private readonly FileFormat format;

        public FormatSaver(string pFile, FileFormat pFormat)
            : base(pFile)
        {
            this.format = pFormat;
        }

        public FormatSaver(string pFile)
            : base(pFile)
        {
        }

        /// <summary>
        /// Writes the format and each of its fields, replacing the file.
        /// </summary>
        public void Save()
        {
            this.Document.LoadXml("<" + TAG_FORMATS + "/>");
            this.Document.InsertBefore(this.Document.CreateXmlDeclaration("1.0", null, "yes"), this.Document.DocumentElement);
            XmlElement root = this.Document.DocumentElement;
            root.SetAttribute(ATTR_FILE, format.FileType.ToString("D"));
            root.SetAttribute(ATTR_UNIT, format.Unit.ToString("D"));
            root.SetAttribute(ATTR_DIV, format.DivSignal);
            root.SetAttribute(ATTR_FILTER, format.IsFilterZero ? "1" : "0");
            root.SetAttribute(ATTR_STARTROW, format.StartRow.ToString("G"));
            root.SetAttribute(ATTR_ENDROW, format.EndRow.ToString("G"));
            root.SetAttribute(ATTR_DIRECTION, format.Direction.ToString("D"));
            root.SetAttribute(ATTR_DATACOUNT, format.DataCount.ToString("D"));
            DataFormat dataFormat = format.DataFormat;
            for (int i = 0; i < dataFormat.Count; i++)
            {
                string id = dataFormat.GetIDByIndex(i);
                XmlElement detail = CreateElement(TAG_FORMAT);
                detail.SetAttribute(ATTR_ID, id);
                detail.SetAttribute(ATTR_LOC, dataFormat.GetStartPos(id).ToString("G"));
                detail.SetAttribute(ATTR_LEN, dataFormat.GetLength(id).ToString("G"));
                detail.SetAttribute(ATTR_NAME, dataFormat.GetDesc(id));
                AppendElement(detail);
            }
            this.Write();
        }

        /// <summary>
        /// Returns null when the file is missing, is not XML, or holds no Formats element.
        /// </summary>
        public FileFormat Read()
        {
            if (!System.IO.File.Exists(this.FileName))
            {
                return null;
            }
            try
            {
                this.Document.Load(this.FileName);
            }
            catch (XmlException)
            {
                return null;
            }
            XmlNode root = this.Document.DocumentElement;
            if (root == null || root.Name != TAG_FORMATS)
            {
                return null;
            }

            DataFormat dataFormat = new DataFormat();
            foreach (XmlNode node in root.SelectNodes(TAG_FORMAT))
            {
                dataFormat.AddDetail(GetNodeAttribute(node, ATTR_ID), GetNodeAttribute(node, ATTR_LOC),
                    GetNodeAttribute(node, ATTR_LEN), GetNodeAttribute(node, ATTR_NAME));
            }
            return new FileFormat(GetNodeAttribute(root, ATTR_UNIT), GetNodeAttribute(root, ATTR_FILE),
                GetNodeAttribute(root, ATTR_DIV), GetNodeAttribute(root, ATTR_FILTER),
                GetNodeAttribute(root, ATTR_STARTROW), GetNodeAttribute(root, ATTR_ENDROW), dataFormat,
                GetNodeAttribute(root, ATTR_DIRECTION) != DataDirection.Backward.ToString("D"),
                GetNodeAttribute(root, ATTR_DATACOUNT));
        }

        #region PRIVATE_DATA
        private static readonly string TAG_FORMATS = "Formats";
        private static readonly string TAG_FORMAT = "Format";
        private static readonly string ATTR_FILE = "fileFormat";
        private static readonly string ATTR_UNIT = "curUnit";
        private static readonly string ATTR_DIV = "divSignal";
        private static readonly string ATTR_FILTER = "isFilter";
        private static readonly string ATTR_STARTROW = "startRow";
        private static readonly string ATTR_ENDROW = "endRow";
        private static readonly string ATTR_DIRECTION = "dataDirection";
        private static readonly string ATTR_DATACOUNT = "dataCount";
        private static readonly string ATTR_ID = "fieldID";
        private static readonly string ATTR_LOC = "fieldLoc";
        private static readonly string ATTR_LEN = "fieldLen";
        private static readonly string ATTR_NAME = "fieldName";
        #endregion
    }
}

/*
 * Describes one field rule as XML attributes read by XmlSerializer: an ID and display name, a
 * length with a fixed-length flag, a required flag, integer codes for the field type and the date
 * comparison, range and special strings, and an amount ceiling.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Obdevan.Gab.Common.Check
{
    [Serializable]
    public class RuleCheckInfo
    {
        [XmlAttribute("id")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        [XmlAttribute("name")]
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        /// <summary>
        /// A negative or non-numeric len attribute makes deserialization of the whole document
        /// fail.
        /// </summary>
        [XmlAttribute("len")]
        public uint Len
        {
            get { return len; }
            set { len = value; }
        }

        /// <summary>
        /// These bool attributes accept XML Schema boolean text: "true", "false", "1" or "0".
        /// </summary>
        [XmlAttribute("fixlen")]
        public bool FixLen
        {
            get { return bFixLen; }
            set { bFixLen = value; }
        }

        [XmlAttribute("notnull")]
        public bool NotNull
        {
            get { return bNotNull; }
            set { bNotNull = value; }
        }

        [XmlAttribute("type")]
        public int FieldType
        {
            get { return fieldType; }
            set { fieldType = value; }
        }

        [XmlAttribute("special")]
        public string Special
        {
            get { return special; }
            set { special = value; }
        }

        [XmlAttribute("range")]
        public string Range
        {
            get { return range; }
            set { range = value; }
        }

        [XmlAttribute("than")]
        public int Than
        {
            get { return than; }
            set { than = value; }
        }

        [XmlAttribute("maxamount")]
        public double MaxAmount
        {
            get { return maxAmount; }
            set { maxAmount = value; }
        }

        private string id;
        private string name;
        private uint len;
        private bool bNotNull;
        private int fieldType;
        private bool bFixLen;
        private string  range;
        private string special;
        private int than;
        private double maxAmount;
    }
}

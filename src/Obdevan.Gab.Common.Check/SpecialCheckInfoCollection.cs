/*
 * Holds a list of SpecialCheckInfo items, each serialized by XmlSerializer as a repeated
 * "specialcheck" element directly inside the container element. The list starts empty, so a
 * container with no such elements yields an empty list.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections.Generic;

namespace Obdevan.Gab.Common.Check
{
    [Serializable]
     public class SpecialCheckInfoCollection
    {
        [XmlElement("specialcheck")]
        public List<SpecialCheckInfo> SpecialCheckInfoList
        {
            get { return specialCheckInfoList; }
            set { specialCheckInfoList = value; }
        }

        private List<SpecialCheckInfo> specialCheckInfoList = new List<SpecialCheckInfo>();
    }

}

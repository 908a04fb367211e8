/*
 * Holds the deserialized special-check entries, one for each "section" child of the "special"
 * element. Transfer maps each of them into a SpecialCheckInfoMap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    #region SpecialInfoCollection

    /// <summary>
    /// 自定义检测信息集合
    /// </summary>
    [Serializable]
    public class SpecialCheckInfoCollection
    {
        /// <summary>
        /// Starts empty, so a "special" element without sections gives an empty list.
        /// </summary>
        private List<SpecialCheckInfo> specialCheckInfoList = new List<SpecialCheckInfo>();
        /// <summary>
        /// 检测规则信息类集合
        /// </summary>
         [System.Xml.Serialization.XmlElement("section")]
        public List<SpecialCheckInfo> SpecialCheckInfoList
        {
            get { return specialCheckInfoList; }
            set { specialCheckInfoList = value; }
        }
    }
    #endregion
}

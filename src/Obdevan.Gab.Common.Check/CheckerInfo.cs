/*
 * Serves as the root object of the checker XML file. XmlSerializer maps the "checker" element, its
 * "routinue" child to the rule collection and its "special" child to the special collection.
 * CheckerXmlMapManager.Transfer reads both, and treats either one as absent when it is null.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace Obdevan.Gab.Common.Check
{
    #region CheckerInfo

    /// <summary>
    /// 检测器配置文件对象
    /// </summary>
    [Serializable]
    [XmlRoot("checker", IsNullable = false)]
    public class CheckerInfo
    {
        /// <summary>
        /// Stays null when the XML has no "routinue" element, and Transfer then adds no rules.
        /// </summary>
        private RuleCheckInfoCollection ruleCheckInfoColl;
        /// <summary>
        /// 检测规则信息集合
        /// </summary>
        [System.Xml.Serialization.XmlElement("routinue")]
        public RuleCheckInfoCollection RuleCheckInfoColl
        {
            get { return ruleCheckInfoColl; }
            set{ ruleCheckInfoColl = value;}
        }

        /// <summary>
        /// Stays null when the XML has no "special" element, and Transfer then adds no special
        /// checks.
        /// </summary>
        private SpecialCheckInfoCollection specialCheckInfoColl;
        /// <summary>
        /// 自定义检测信息集合
        /// </summary>
        [System.Xml.Serialization.XmlElement("special")]
        public SpecialCheckInfoCollection SpecialCheckInfoColl
        {
            get { return specialCheckInfoColl; }
            set { specialCheckInfoColl = value; }
        }

    }

    #endregion
}

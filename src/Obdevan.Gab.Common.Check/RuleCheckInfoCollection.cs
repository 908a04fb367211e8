/*
 * Holds the deserialized rule entries, one for each "Field" child of the "routinue" element.
 * Transfer turns each of them into a RuleCheckInfoMap.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    #region RuleCheckInfo

    /// <summary>
    /// 检测器基本规则信息配置对象类 对应Routinue的配置文件
    /// </summary>
    [Serializable]
    public class RuleCheckInfoCollection
    {
        /// <summary>
        /// Starts empty, so a "routinue" element with no Field children gives an empty list.
        /// </summary>
        private List<RuleCheckInfo> ruleCheckInfoList = new List<RuleCheckInfo>();
        /// <summary>
        /// 检测规则信息类的集合
        /// </summary>
         [System.Xml.Serialization.XmlElement("Field")]
        public List<RuleCheckInfo> RuleCheckInfoList
        {
            get { return ruleCheckInfoList; }
            set { ruleCheckInfoList = value; }
        }

    }

    #endregion
}

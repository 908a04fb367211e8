/*
 * Holds the XML form of a special check's parameters: each "param" element inside "params" becomes
 * a SpecialMethodParamsInfo, and its "id" attribute gives the value. CheckerInfoMap.GetParamsById
 * returns these values trimmed, in document order.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml;

namespace Obdevan.Gab.Common.Check
{
    #region SpecialParams

    /// <summary>
    /// 检测自定义检测参数类
    /// </summary>
    [Serializable]
    public class SpecialMethodParamsInfoCollection
    {
        /// <summary>
        /// Starts empty, so a "params" element without "param" children gives no parameters.
        /// </summary>
        private List<SpecialMethodParamsInfo> paramsList = new List<SpecialMethodParamsInfo>();
        /// <summary>
        /// 固定检测规则的参数集合
        /// </summary>
        [System.Xml.Serialization.XmlElement("param")]
        public List<SpecialMethodParamsInfo> ParamsList
        {
            get { return paramsList; }
            set { paramsList = value; }
        }
    }

    [Serializable]
    public class SpecialMethodParamsInfo
    {
        /// <summary>
        /// Read from the "id" attribute, not from the element text.
        /// </summary>
        private string parameter;
        /// <summary>
        /// 参数值
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("id")]
        public string Parameter
        {
            get { return parameter; }
            set { parameter = value; }
        }

        /// <summary>
        /// 配置架构中要求的构造函数，请不要删除此段代码
        /// </summary>
        public SpecialMethodParamsInfo()
        {
        }

        /// <summary>
        /// Lets code build a parameter directly, without going through XML.
        /// </summary>
        public SpecialMethodParamsInfo(string param)
        {
            this.Parameter = param;
        }
    }

    #endregion
}

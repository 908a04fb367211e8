/*
 * Holds one deserialized "section" element of the special part of the file: its id, order, method
 * and class attributes and its "params" child. Transfer resolves ClassName and Method by
 * reflection and casts Order to CheckOrder.
 */
using System;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    #region SpecialCheckInfo

    /// <summary>
    /// 用户特殊检测配置对象类 对应Special的配置文件
    /// </summary>
    [Serializable]
    public class SpecialCheckInfo
    {
        private string id;
        /// <summary>
        /// 检测对象ID
        /// </summary>
         [System.Xml.Serialization.XmlAttribute("id")]
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Cast to CheckOrder (1 after, 2 before, 3 all); only 2 puts the check's ID into a rule's
        /// SpecialBefore list.
        /// </summary>
        private int order;
        /// <summary>
        /// 检测逻辑执行先后顺序
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("order")]
        public int Order
        {
            get { return order; }
            set { order = value; }
        }

        private string method;
        /// <summary>
        /// 要调用的方法
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("method")]
        public string Method
        {
            get { return method; }
            set { method = value; }
        }

        /// <summary>
        /// Passed to Type.GetType, so it must be namespace-qualified, and assembly-qualified when
        /// the type lives in another assembly.
        /// </summary>
        private string className;
        /// <summary>
        /// 要调用的方法所在的类的全名
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("class")]
        public string ClassName
        {
            get { return className; }
            set { className = value; }
        }

        /// <summary>
        /// Null when the section has no "params" element. Transfer reads ParamColl.ParamsList
        /// directly, so each section needs one.
        /// </summary>
        private SpecialMethodParamsInfoCollection paramColl;
        /// <summary>
        /// 方法参数集合
        /// </summary>
        [System.Xml.Serialization.XmlElement("params")]
        public SpecialMethodParamsInfoCollection ParamColl
        {
            get { return paramColl; }
            set { paramColl = value; }
        }
    }

    #endregion
}

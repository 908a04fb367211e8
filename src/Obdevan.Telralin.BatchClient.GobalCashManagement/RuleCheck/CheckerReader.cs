/*
 * Loads field validation rules from an XML resource embedded in the assembly of a given type,
 * turning each child of the checker root into one FieldRuleCheckInfo. LoadFromXml builds the
 * resource name from the type's namespace, parses the XML and hands each child node to
 * ReadFromXmlNode, which appends to the list that FieldsRuleList exposes. Call LoadFromXml before
 * reading FieldsRuleList, since each load clears the rules read before.
 */
using System;
using System.Collections.Generic;
using System.Xml;
using System.IO;
using NLog;
using System.Reflection;
using Obdevan.Telralin.BatchClient.GobalCashManagement.Constant;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.RuleCheck
{
    /// <summary>
    /// 规则校验器读取器
    /// </summary>
    class CheckerReader
    {
        private Logger log = LogManager.GetCurrentClassLogger();
        /// <summary>
        /// The property returns this same list instance, so callers holding it see it cleared and
        /// refilled by each load.
        /// </summary>
        private readonly List<FieldRuleCheckInfo> fieldsRuleList = new List<FieldRuleCheckInfo>();

        public List<FieldRuleCheckInfo> FieldsRuleList
        {
            get { return this.fieldsRuleList; }
        }
        /// <summary>
        /// 从xml文件读取校验规则
        /// </summary>
        public bool LoadFromXml(Type type, string xmlFileName)
        {
            try
            {
                // Clearing first makes a reload replace the earlier rules rather than append to
                // them.
                this.fieldsRuleList.Clear();
                Assembly asm = Assembly.GetAssembly(type);
                // Keeps the namespace prefix with its trailing dot: for a type named A.B.Checker
                // and file rules.xml the resource name becomes A.B.rules.xml; a type with no dot
                // gives an empty prefix.
                string assemblyName = (type.FullName.LastIndexOf('.') >= 0 ? type.FullName.Substring(0, type.FullName.LastIndexOf('.') + 1) : "");
                string assemblyFileName = assemblyName + xmlFileName;
                Stream stream = asm.GetManifestResourceStream(assemblyFileName);

                XmlDocument doc = new XmlDocument();
                doc.Load(stream);

                XmlNode root = doc.SelectSingleNode("checker");

                // Rules are added in the document order of the child nodes.
                foreach (XmlNode node in root.ChildNodes)
                    ReadFromXmlNode(node);

                doc = null;
                stream.Close();
            }
            catch (Exception ex)
            {
                // Failures such as a missing resource or malformed XML are shown and logged, not
                // thrown; rules added before the failure stay in the list.
                ConstantInfo.ShowTipsInfo(ex.Message);
                log.Warn(ex);
            }
            return true;
        }        

        /// <summary>
        /// Each of the ten attributes becomes a trimmed string, or an empty string when absent,
        /// passed to the constructor in this fixed order.
        /// </summary>
        private void ReadFromXmlNode(XmlNode node)
        {
            //读取规则列表
            //名称字段、长度检查、非空检查、类型检查,固定长度检查、特殊值检查、格式化检查、范围検査、大小比较検査、最大金額比較検査
            FieldRuleCheckInfo info = new FieldRuleCheckInfo(
                node.Attributes["name"] == null || node.Attributes["name"].Value == null ? "" : node.Attributes["name"].Value.Trim(),
                node.Attributes["len"] == null || node.Attributes["len"].Value == null ? "" : node.Attributes["len"].Value.Trim(),
                node.Attributes["notnull"] == null || node.Attributes["notnull"].Value == null ? "" : node.Attributes["notnull"].Value.Trim(),
                node.Attributes["type"] == null || node.Attributes["type"].Value == null ? "" : node.Attributes["type"].Value.Trim(),//新增
                node.Attributes["fixlen"] == null || node.Attributes["fixlen"].Value == null ? "" : node.Attributes["fixlen"].Value.Trim(),//新增
                node.Attributes["special"] == null || node.Attributes["special"].Value == null ? "" : node.Attributes["special"].Value.Trim(),//新增
                node.Attributes["order"] == null || node.Attributes["order"].Value == null ? "" : node.Attributes["order"].Value.Trim(),
                node.Attributes["range"] == null || node.Attributes["range"].Value == null ? "" : node.Attributes["range"].Value.Trim(),//新增
                node.Attributes["than"] == null || node.Attributes["than"].Value == null ? "" : node.Attributes["than"].Value.Trim(),//新增
                node.Attributes["max_amount"] == null || node.Attributes["max_amount"].Value == null ? "" : node.Attributes["max_amount"].Value.Trim());//新增
            this.fieldsRuleList.Add(info);
        }

        public CheckerReader()
        {
        }

    }
}

/*
 * Loads the checker XML and turns it into a CheckerInfoMap. LoadFromXml deserializes the file
 * through CheckerXmlManager, then Transfer maps every special section first and every rule after
 * it. A rule's special IDs are looked up in the special list that is already filled, which is why
 * that order matters. All results collect in Config, so a second load appends to the same lists.
 * Failures show a message box and return false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    /// <summary>
    /// 配置文件Xml转换成CheckerInfoMapManager类
    /// 最后返回CheckerInfoMap类对象
    /// </summary>
    public class CheckerXmlMapManager
    {
        /// <summary>
        /// Starts as an empty map; Transfer adds to it and never replaces it.
        /// </summary>
        private CheckerInfoMap config = new CheckerInfoMap();

        public CheckerInfoMap Config
        {
            get { return config; }
            set { config = value; }
        }

        /// <summary>
        /// 检测器工厂读取配置文件
        /// </summary>
        /// <param name="xmlFileName"></param>
        /// <returns></returns>
        public bool LoadFromXml(string xmlFileName)
        {
            try
            {
                CheckerXmlManager cxmMgr = new CheckerXmlManager();
                cxmMgr.Load(xmlFileName);
                // Ignores Transfer's return value, because the mapped data is read from Config.
                Transfer(cxmMgr.Config);
            }
            catch (Exception e)
            {
                // Every exception from loading or mapping ends here. Entries already added to
                // Config before the exception stay in it.
                MessageBox.Show(e.Message + Environment.NewLine + e.StackTrace, "异常提示",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// 将配置文件的对象转换为检测器的结构化内存对象
        /// </summary>
        /// <param name="ci"></param>
        /// <returns></returns>
        private CheckerInfoMap Transfer(CheckerInfo ci)
        {
            //源对象为空  异常
            if (ci == null)
            {
                throw new Exception("CheckerInfo is null.");
            }

            //若为特殊检测对象集合不为空
            if (ci.SpecialCheckInfoColl != null)
            {
                // Maps special sections before rules, because GetSpecialIdByOrder can only find
                // IDs that are already in Config.SpecialCheckInfoMapList.
                foreach (SpecialCheckInfo sci in ci.SpecialCheckInfoColl.SpecialCheckInfoList)
                {
                    //特殊检测方法信息
                    SpecialCheckInfoMap scim = new SpecialCheckInfoMap();
                    scim.ID = sci.ID;
                    // Casts the integer attribute without a range check, so values other than 1, 2
                    // or 3 become unnamed CheckOrder values.
                    scim.Order = (CheckOrder)sci.Order;
                    //反射获取对应方法
                    Type t = Type.GetType(sci.ClassName);
                    // Type.GetType needs a namespace-qualified name, and an assembly-qualified one
                    // for types outside the calling assembly and mscorlib. GetMethod(string)
                    // returns only a public method, or null when none has that name.
                    scim.Method = t.GetMethod(sci.Method);
                    //添加参数值集
                    scim.ListParams = sci.ParamColl.ParamsList;
                    // Adds to the shared Config, not to a local map.
                    Config.SpecialCheckInfoMapList.Add(scim);
                }
            }

            //若规则检测对象集合不为空
            if (ci.RuleCheckInfoColl != null)
            {
                foreach (RuleCheckInfo rci in ci.RuleCheckInfoColl.RuleCheckInfoList)
                {
                    //检测规则实体
                    RuleCheckInfoMap rcim = new RuleCheckInfoMap();
                    rcim.ID = rci.ID;
                    rcim.Name = rci.Name;
                    rcim.Len = rci.Len;
                    rcim.NotNull = rci.NotNull;
                    rcim.FieldType = (FieldValueType)rci.FieldType;
                    rcim.FixLen = rci.FixLen;
                    // Splits the range text on semicolons, e.g. "A;B;C" gives ["A","B","C"]; a
                    // null or empty text leaves Range null.
                    rcim.Range = Parse(rci.Range);
                    rcim.Than = (DateCompareType)rci.Than;
                    rcim.MaxAmount = rci.MaxAmount;
                    // Sorts this rule's semicolon list of special IDs into SpecialBefore or
                    // SpecialAfter.
                    GetSpecialIdByOrder(rci.Special, rcim);
                    Config.RuleCheckInfoMapList.Add(rcim);
                }
            }
            return Config;
        }

        /// <summary>
        /// 将以分号分隔的字符串拆分为字符串集合
        /// </summary>
        /// <param name="strRange"></param>
        /// <returns></returns>
        private List<string> Parse(string strRange)
        {
            // Null or empty input gives null, not an empty list.
            if (String.IsNullOrEmpty(strRange))
            {
                return null;
            }
            int position = strRange.IndexOf(";");
            List<string> listRange = new List<string>();
            // Trace for "A;;B;": adds "A", then the empty segment, then "B". The trailing
            // semicolon then ends the loop, so the result is ["A","","B"].
            while (position >= 0)
            {
                listRange.Add(strRange.Substring(0, position));
                // When the separator is the last character, stops without adding an empty trailing
                // item.
                if (position + 1 >= strRange.Length)
                {
                    strRange = "";
                    break;
                }
                strRange = strRange.Substring(position + 1);
                position = strRange.IndexOf(";");
            }
            // Adds the text after the last semicolon, or the whole input when it has no semicolon,
            // e.g. "X" gives ["X"].
            if (strRange != "")
            {
                listRange.Add(strRange);
            }
            return listRange;
        }

        /// <summary>
        /// 按配置文件中特殊规则加载顺序进行分类
        /// </summary>
        /// <param name="special"></param>
        /// <param name="rcim"></param>
        private void GetSpecialIdByOrder(string special, RuleCheckInfoMap rcim)
        {
            // With no special attribute, sets both lists to null instead of leaving them empty, so
            // readers must handle null.
            if (String.IsNullOrEmpty(special))
            {
                rcim.SpecialBefore = null;
                rcim.SpecialAfter = null;
                return;
            }

            List<string> listSpecialids = Parse(special);
            // Scans every special entry for each listed ID. An ID that is listed twice, or that
            // appears on two entries, is added more than once, and an unknown ID is dropped
            // without notice.
            for (int i = 0; i < listSpecialids.Count; i++)
            {
                foreach (SpecialCheckInfoMap scim in Config.SpecialCheckInfoMapList)
                {
                    if (listSpecialids[i] == scim.ID)
                    {
                        // Only CheckOrder.before goes to SpecialBefore; after, all and any unnamed
                        // value go to SpecialAfter, e.g. order 3 goes to SpecialAfter.
                        if (scim.Order == CheckOrder.before)
                        {
                            // Appends to the empty lists that a new RuleCheckInfoMap starts with;
                            // Transfer calls this once for each new map.
                            rcim.SpecialBefore.Add(scim.ID);
                        }
                        else
                        {
                            rcim.SpecialAfter.Add(scim.ID);
                        }
                    }
                }
            }
        }
    }
}

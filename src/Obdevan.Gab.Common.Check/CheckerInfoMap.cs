/*
 * Holds the checker configuration after mapping: one list of rules and one list of special checks,
 * both filled by CheckerXmlMapManager. Lookups by ID scan the special list from the start and
 * return the first match, so with duplicate IDs the earlier entry wins. An unknown ID gives null
 * rather than an exception.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    /// <summary>
    /// 检测器映射类  配置文件对象映射的结构化内存对象
    /// </summary>
    public class CheckerInfoMap
    {
        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckerInfoMap()
        {

        }

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="rule">规则检测信息类集合</param>
        /// <param name="special">特殊检测信息类集合</param>
        public CheckerInfoMap(List<RuleCheckInfoMap> rule, List<SpecialCheckInfoMap> special)
        {
            // Uses the caller's lists as given in place of the default empty lists, so passing
            // null leaves the property null.
            this.ruleCheckInfoMapList = rule;
            this.specialCheckInfoMapList = special;
        }

        private List<RuleCheckInfoMap> ruleCheckInfoMapList = new List<RuleCheckInfoMap>();
        /// <summary>
        /// 检测规则集合
        /// </summary>
        public List<RuleCheckInfoMap> RuleCheckInfoMapList
        {
            get { return ruleCheckInfoMapList; }
            set { ruleCheckInfoMapList = value; }
        }

        private List<SpecialCheckInfoMap> specialCheckInfoMapList = new List<SpecialCheckInfoMap>();
        /// <summary>
        /// 用户特殊检测集合
        /// </summary>
        public List<SpecialCheckInfoMap> SpecialCheckInfoMapList
        {
            get { return specialCheckInfoMapList; }
            set { specialCheckInfoMapList = value; }
        }

        /// <summary>
        /// 根据用户特殊检测方法的ID查找方法
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public MethodInfo GetMethodById(string id)
        {
            foreach (SpecialCheckInfoMap scim in this.SpecialCheckInfoMapList)
            {
                // Compares with string ==, which is ordinal and case-sensitive; a null id matches
                // only an entry whose ID is also null.
                if (id == scim.ID)
                {
                    return scim.Method;
                }
            }
            return null;
        }

        /// <summary>
        /// 根据ID返回检测自定义参数集合
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<string> GetParamsById(string id)
        {
            foreach (SpecialCheckInfoMap scim in this.SpecialCheckInfoMapList)
            {
                if (id == scim.ID)
                {
                    // Builds a new list on each call, so callers can change it without touching
                    // the stored parameters.
                    List<string> listParams = new List<string>();
                    foreach (SpecialMethodParamsInfo smi in scim.ListParams)
                    {
                        // Trims surrounding whitespace from each value, so every Parameter must be
                        // non-null here.
                        listParams.Add(smi.Parameter.Trim());
                    }
                    return listParams;
                }
            }
            // Null means no entry matched, unlike an empty list, which means a matching entry has
            // no parameters.
            return null;
        }
    }
}

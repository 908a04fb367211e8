/*
 * Holds one special check after mapping: its ID, its order relative to the rule checks and the
 * method found by reflection. CheckerInfoMap.GetMethodById and GetParamsById find an entry by its
 * ID.
 */
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace Obdevan.Gab.Common.Check
{
    /// <summary>
    /// 用户特殊检测结构对象类
    /// </summary>
    public class SpecialCheckInfoMap
    {
        private string id;
        /// <summary>
        /// 检测对象ID
        /// </summary>
        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        private CheckOrder order;
        /// <summary>
        /// 检测逻辑执行先后顺序
        /// </summary>
        public CheckOrder Order
        {
            get { return order; }
            set { order = value; }
        }

        /// <summary>
        /// Null when the class has no public method with the configured name.
        /// </summary>
        private MethodInfo method;
        /// <summary>
        /// 要调用的方法
        /// </summary>
        public MethodInfo Method
        {
            get { return method; }
            set { method = value; }
        }

        /// <summary>
        /// Transfer replaces this default with the deserialized parameter list itself, so both
        /// objects share one list.
        /// </summary>
        private List<SpecialMethodParamsInfo> listParams = new List<SpecialMethodParamsInfo>();
        /// <summary>
        /// 方法参数集合
        /// </summary>
        public List<SpecialMethodParamsInfo> ListParams
        {
            get { return listParams; }
            set { listParams = value; }
        }

    }

}

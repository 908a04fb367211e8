/*
 * Holds one changed cell as an integer position and the value it now takes. Both are fixed by the
 * constructor and read only through getters, and the class is marked serializable.
 */
using System;
//类名：CopyValue
//功能：存储行内覆盖指定的信息
namespace BatchClient
{
    [System.Serializable]
    class CopyValue
    {
        public int Index
        {
            get
            {
                return index;
            }
        }
        public object Value
        {
            get
            {
                return value;
            }
        }
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="name">发生变化的格的位置</param>
        /// <param name="value">变化发生后的值</param>
        public CopyValue(int name, object value)
        {
            // The parameter called name is what gets stored as the index.
            index = name;
            this.value = value;
        }
        private object value;
        private int index;

       
    }
}

using System;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement.InheritControl
{
    /// <summary>
    /// 可以输入内容的数据类型。
    /// </summary>
    enum ValueType
    {
        /// <summary>
        /// any is 0, so a default-initialised ValueType allows any input.
        /// </summary>
        any = 0,         //可输入任何数据
        onlynumber = 1,  //只能输入数字
        money = 2        //只能输入金额                           
    }
}

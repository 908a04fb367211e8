namespace BatchClient
{
    /// <summary>
    /// 窗体提示信息. The ParamMessage texts are format strings; their arguments are noted on each.
    /// </summary>
    class FormMessage
    {
        public static readonly string MainFormMessage2 = "请先选择要删除的员工/客户。";
        public static readonly string MainFormMessage3 = "确定删除选中的员工/客户信息？";
        /// <summary>{0} 代理编号, {1} 账号为空的员工/客户编号</summary>
        public static readonly string MainFormMessage4 = "代理编号为{0}的单位中，以下员工/客户的账号为空：{1}\n继续录入金额？(选择“取消”转到员工/客户管理)";
        public static readonly string MainFormMessage5 = "该员工/客户原有账号，确定将账号清空？";
        public static readonly string MainFormMessage6 = "录入的总金额、总笔数与核对的不一致，请检查。";
        /// <summary>{0} 总金额, {1} 总笔数</summary>
        public static readonly string MainFormParamMessage1 = "录入：总金额{0}元，总笔数{1}笔";
        /// <summary>{0} 总金额, {1} 总笔数</summary>
        public static readonly string MainFormParamMessage2 = "核对：总金额{0}元，总笔数{1}笔";
        /// <summary>{0} 列名, {1} 复制的值</summary>
        public static readonly string MainFormParamMessage3 = "已复制“{0}”：{1}\n选中同一列的单元格后按Ctrl+V粘贴。";
        public static readonly string MainFormParamMessage4 = "不能复制空值。";
        public static readonly string DataFmtSetError1 = "填写跨行标志列数时，请先填写户名列数。";
        /// <summary>{0} 总笔数, {1} 成功笔数, {2} 失败笔数</summary>
        public static readonly string ImportCustomerConsoleParamMessage1 = "共导入{0}条记录，成功{1}条，失败{2}条。";
        /// <summary>{0} 成功笔数</summary>
        public static readonly string ImportCustomerConsoleParamMessage2 = "成功导入{0}条记录。";
    }
}

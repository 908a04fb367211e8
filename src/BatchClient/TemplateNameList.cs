namespace BatchClient
{
    /// <summary>
    /// 模板登记薄中各新模板 ChannelName 对应表
    /// </summary>
    public class TemplateNameList
    {
        /// <summary>
        /// Every member is static and readonly, so an instance exposes nothing beyond the class
        /// itself.
        /// </summary>
        public TemplateNameList()
        {
        }

        /// <summary>
        /// 代理退役军人保险金及军人职业年金业务专用模板
        /// </summary>
        public static readonly string TYJRBXJ_TEMPLATE_NAME = "代理退役军人保险金及军人职业年金业务专用模板";

        /// <summary>
        /// 带个性化信息代收付模板
        /// </summary>
        public static readonly string DGXHXXDSF_TEMPLATE_NAME = "带个性化信息代收付模板";


    }
}

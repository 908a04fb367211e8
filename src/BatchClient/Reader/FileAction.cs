namespace BatchClient.Reader
{
    /// <summary>
    /// 文件方向，发送或回盘
    /// </summary>
    public enum FileAction
    {
        /// <summary>
        /// 发送
        /// </summary>
       Send=0,
       /// <summary>
       /// 回盘
       /// </summary>
       Return=1
    }
}

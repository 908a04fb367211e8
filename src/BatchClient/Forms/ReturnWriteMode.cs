namespace BatchClient.Forms
{
    /// <summary>
    /// Values follow declaration order with Auto as 0, so reordering members renumbers them.
    /// </summary>
    enum ReturnWriteMode
    {
        /// <summary>
        /// 自动回盘
        /// </summary>
        Auto,
        /// <summary>
        /// 手工回盘-手工处理文件
        /// </summary>
        ManualFile,
        /// <summary>
        /// 手工回盘-手工进行格式转译
        /// </summary>
        ManualFormat,
        /// <summary>
        /// 手工回盘-手工处理文件并进行格式转译
        /// </summary>
        ManualFileAndFormat
    }
}

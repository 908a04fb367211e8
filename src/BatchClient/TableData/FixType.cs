namespace BatchClient.TableData
{
    /// <summary>
    /// 补位方向, ByteTool.lengthCheck 的 direction 参数: 0 在前面补, 1 在后面补
    /// </summary>
    class FixType
    {
        public const int FILL_LEFT = 0;
        public const int NO_FIXED = 1;
    }
}

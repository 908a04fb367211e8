namespace BatchClient.TableData
{
    /// <summary>
    /// 补位字符
    /// </summary>
    class FillMark
    {
        public const char Fill_Space = ' ';
    }
}

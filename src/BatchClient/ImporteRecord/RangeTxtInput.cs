using ZenveRex;

namespace BatchClient.ImporteRecord
{
    /// <summary>
    /// 变长文本文件
    /// Each line holds the fields separated by the format's divider; col is the 1-based field
    /// number.
    /// </summary>
    class RangeTxtInput : TxtInput
    {
        public RangeTxtInput(UnitInfo uinfo) : base(uinfo) { }

        public override string GetValue(int row, int col, int len)
        {
            return ByteTool.toPartChars(GetNameValue(row, col, len));
        }

        public override string GetNameValue(int row, int col, int len)
        {
            // Split the same way RangeTxtReturnWriter splits, so the columns written back match.
            string[] fields = CurrentLine.Split(UnitInfo.Formats.DivSignal.ToCharArray());
            if (col <= 0 || col > fields.Length)
                return string.Empty;
            return fields[col - 1].Trim().Replace('\t', ' ');
        }
    }
}

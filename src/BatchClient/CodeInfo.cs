/*
 * Holds one code identifier together with its description, both public fields set through the
 * constructor.
 */
namespace BatchClient
{
    /// <summary>
    /// 代码信息。
    /// </summary>
    class CodeInfo
    {
        public string codeID;
        public string codeDesc;

        public CodeInfo(string pcodeID, string pcodeDesc)
        {
            this.codeID = pcodeID;
            this.codeDesc = pcodeDesc;
        }
    }
}

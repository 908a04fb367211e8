namespace BatchClient.Constant
{
    /// <summary>
    /// 银行类型:
    /// </summary>
    enum BankType
    {
        /// <summary>
        /// Obdevan 0 and Other 1 are the flags TwoOther files use.
        /// </summary>
        Obdevan=0,                //工行（本行，工行账号）
        Other=1,                //他行（他行，非工行账号）
        NewObdevan = 2,            //新生成工行账号
        TwoOther = 3,           //2：全他行标识（使用原批量文件格式，本行他行用0，1标识）
        Identical = 4,          //全他行标识：批量文件格式，全为他行账户
    }
}

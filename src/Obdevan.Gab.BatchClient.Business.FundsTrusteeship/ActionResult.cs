namespace Obdevan.Gab.BatchClient.Business.FundsTrusteeship
{
    /// <summary>
    /// 操作结果：IsOK 为 true 时成功；否则 Message 为要提示的错误信息（为空时不提示，如用户取消）。
    /// </summary>
    public class ActionResult
    {
        public bool IsOK { get; set; }

        public string Message { get; set; }

        public ActionResult()
        {
            IsOK = false;
            Message = string.Empty;
        }
    }
}

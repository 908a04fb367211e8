namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// 压缩处理结果：Error 为 None 时成功，否则 Message 说明原因
    /// </summary>
    public class PressResult
    {
        private PressError error;
        private string message;

        public PressResult(PressError error, string message)
        {
            this.error = error;
            this.message = message;
        }

        public PressError Error
        {
            get { return error; }
        }

        public string Message
        {
            get { return message; }
        }
    }
}

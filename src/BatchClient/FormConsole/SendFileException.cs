using System;

namespace BatchClient.FormConsole
{
    /// <summary>
    /// 生成发送文件时的错误
    /// </summary>
    internal class SendFileException : ApplicationException
    {
        public SendFileException(string message)
            : base(message)
        {
        }
    }
}

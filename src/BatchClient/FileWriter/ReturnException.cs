using System;

namespace BatchClient.FileWriter
{
    /// <summary>
    /// Raised when the return results cannot be written back into the source file; the message is
    /// shown to the user.
    /// </summary>
    public class ReturnException : ApplicationException
    {
        public ReturnException(string message)
            : base(message)
        {
        }
    }
}

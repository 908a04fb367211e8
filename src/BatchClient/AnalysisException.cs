using System;

namespace BatchClient
{
    /// <summary>
    /// Raised when a row of a source file fails a check during format transfer; the message is
    /// shown to the user as the row's error.
    /// </summary>
    public class AnalysisException : ApplicationException
    {
        public AnalysisException(string message)
            : base(message)
        {
        }
    }
}

/*
 * Signals that the transfer XML file could not be parsed, carrying the parser's message.
 */
using System;


namespace BatchClient
{
    public class TransferDestroyedException : ApplicationException
    {
        public TransferDestroyedException(string message)
            : base(message)
        {
        }
    }
}

using System;

namespace BatchClient
{
    /// <summary>
    /// Raised when a customer import file cannot be read or its rows cannot be taken as a whole.
    /// </summary>
    public class ImportCustomerException : ApplicationException
    {
        public ImportCustomerException(string message)
            : base(message)
        {
        }
    }
}

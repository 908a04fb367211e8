using System;

namespace Obdevan.Gab.Common.Excel.Cells
{
    /// <summary>
    /// Thrown by the Excel library; Code tells callers which failure it was.
    /// </summary>
    public class CellsException : Exception
    {
        private ExceptionType code;

        public CellsException(ExceptionType code, string message)
            : base(message)
        {
            this.code = code;
        }

        public ExceptionType Code
        {
            get { return code; }
        }
    }
}

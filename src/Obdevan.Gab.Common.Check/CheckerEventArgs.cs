/*
 * Carries one failure from CheckerHandle to its CheckErrorHandler: the error message, the ID of
 * the field being checked, and the subscriber's Handle decision.
 */
using System;

namespace Obdevan.Gab.Common.Check
{
    public class CheckerEventArgs : EventArgs
    {
        public string ErrorInfo
        {
            get { return errorInfo; }
            set { errorInfo = value; }
        }

        public string ID
        {
            get { return id; }
            set { id = value; }
        }

        /// <summary>
        /// Defaults to false, which makes BatchCheck stop; a subscriber sets it to true to skip to
        /// the next rule.
        /// </summary>
        public bool Handle
        {
            get { return handle; }
            set { handle = value; }
        }

        private string errorInfo;
        private string id;
        private bool handle;

    }
}

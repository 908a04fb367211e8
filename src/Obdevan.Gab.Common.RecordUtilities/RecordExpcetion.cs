/*
 * Defines a serializable exception whose constructors pass a message, an inner exception or
 * serialized state straight to the base Exception.
 */
using System;

namespace Obdevan.Gab.Common.RecordUtilities
{
    [Serializable]
    public class RecordExpcetion : Exception
    {
        public RecordExpcetion(string message)
            : base(message)
		{
		}

        public RecordExpcetion(string message, Exception e)
            : base(message, e)
		{
		}

        /// <summary>
        /// With no arguments, the message is the fixed text below, not the framework's default.
        /// </summary>
        public RecordExpcetion()
            :base("expcetion occured")
        {
        }

        protected RecordExpcetion(
			System.Runtime.Serialization.SerializationInfo info,
			System.Runtime.Serialization.StreamingContext context)
			: base (info, context)
		{
		}
	}
}

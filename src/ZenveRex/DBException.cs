/*
 * Defines three ApplicationException types for the agency data file: a damaged-file error carrying
 * the given text, a null-parameter error with a default message, and a load error that inserts its
 * message into a fixed format.
 */
using System;

namespace ZenveRex
{
	public class DBDestroyedException : ApplicationException
	{
		public DBDestroyedException(string message)
			: base(message)
		{
		}
	}

	public class DBParameterNullException : ApplicationException
	{
		private static readonly string parameterNull = "有参数为空";

		public DBParameterNullException(string message)
			: base(message)
		{
		}

		public DBParameterNullException()
			: base(parameterNull)
		{
		}

	}

	public class DBLoadException : ApplicationException
	{
		private static readonly string loadError = "加载数据库文件错误:{0}";

		public DBLoadException(string message)
			: base(string.Format(loadError, message))
		{
		}
	}
}

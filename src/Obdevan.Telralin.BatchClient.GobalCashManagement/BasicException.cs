/*
 * Exception type that keeps its message in its own settable ExceptionInfo property.
 */
using System;

namespace Obdevan.Telralin.BatchClient.GobalCashManagement
{
    class BasicException : Exception
    {
        /// <summary>
        /// 带参数的构造函数
        /// </summary>
        /// <param name="strExpInfo">异常信息</param>
        public BasicException(String strExpInfo)
        {
            // The text goes only to exceptionInfo; the base constructor gets no argument, so the
            // inherited Message keeps its default and callers must read ExceptionInfo.
            exceptionInfo = strExpInfo;
        }

        private string exceptionInfo;  //异常信息

        public string ExceptionInfo
        {
            set { exceptionInfo = value; }
            get { return exceptionInfo; }
        }

        public BasicException()
        {
        }

    }
}

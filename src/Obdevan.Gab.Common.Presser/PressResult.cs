using System;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 签名压缩结果
    /// </summary>
    public class PressResult
    {
        #region Fields

        private PressResultState state;
        private string message;
        private Exception exception;

        #endregion

        #region Constructors

        public PressResult(Exception exception, PressResultState state)
        {
            this.exception = exception;
            this.state = state;
            this.message = exception.Message;
        }

        public PressResult(PressResultState state, string message)
        {
            this.state = state;
            this.message = message;
        }

        #endregion

        #region Properties

        /// <summary>
        /// 成功
        /// </summary>
        public static PressResult Success
        {
            get { return new PressResult(PressResultState.Success, string.Empty); }
        }

        /// <summary>
        /// 结果状态
        /// </summary>
        public PressResultState State
        {
            get { return state; }
        }

        /// <summary>
        /// 结果说明
        /// </summary>
        public string Message
        {
            get { return message; }
        }

        /// <summary>
        /// 失败时的异常，没有异常时为 null
        /// </summary>
        public Exception Exception
        {
            get { return exception; }
        }

        #endregion
    }

    /// <summary>
    /// 解压缩结果
    /// </summary>
    public class UnPressResult
    {
        #region Fields

        private UnPressResultState state;
        private string message;
        private Exception exception;

        #endregion

        #region Constructors

        public UnPressResult(Exception exception, UnPressResultState state)
        {
            this.exception = exception;
            this.state = state;
            this.message = exception.Message;
        }

        public UnPressResult(UnPressResultState state, string message)
        {
            this.state = state;
            this.message = message;
        }

        #endregion

        #region Properties

        /// <summary>
        /// 成功
        /// </summary>
        public static UnPressResult Success
        {
            get { return new UnPressResult(UnPressResultState.Success, string.Empty); }
        }

        /// <summary>
        /// 结果状态
        /// </summary>
        public UnPressResultState State
        {
            get { return state; }
        }

        /// <summary>
        /// 结果说明
        /// </summary>
        public string Message
        {
            get { return message; }
        }

        /// <summary>
        /// 失败时的异常，没有异常时为 null
        /// </summary>
        public Exception Exception
        {
            get { return exception; }
        }

        #endregion
    }
}

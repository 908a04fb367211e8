/*
 * Base for readers that load customer records from a file. A subclass opens the file and returns
 * each record by index, reporting a per-record error through the out parameter. Count asks the
 * subclass for the number of records. A shared message for badly formatted input is exposed
 * statically.
 */
namespace BatchClient.ImporteCustomer
{
    using Obdevan.Gab.Common.Forms;

    internal abstract class CustomerImporter
    {
        #region Constructors

        protected CustomerImporter()
        {
        }

        #endregion // Constructors

        #region Public Properties

        /// <summary>
        /// Computed on every access by the subclass, with no caching.
        /// </summary>
        public int Count
        {
            get
            {
                return this.GetDataCount();
            }
        }

        #endregion // Public Properties

        #region Public Methods

        public abstract void OpenFile(string src);
        public abstract void CloseFile();
        public abstract ZenveRex.CustomerInfo GetCustomer(int index, out ImportCustomerError.Error error);
        protected abstract int GetDataCount();

        #endregion // Public Methods

        #region Private Fields

        /// <summary>
        /// Shared by all importers, so every kind of file reports a format failure with the same
        /// text.
        /// </summary>
        static private readonly string inputFormatErrMsg = "文件格式不对,请修改文件后再导入";

        #endregion // Private Fields

        #region Public Properties

        static public string InputFormatErrMsg
        {
            get
            {
                return inputFormatErrMsg;
            }
        }
        #endregion // Public Properties        
    }
}

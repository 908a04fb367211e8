using System.Text;

using System.Data;

namespace Obdevan.Gab.Common.RecordUtilities
{
    /// <summary>
    /// 银行文件读取
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public interface IBankFileGetter<T>
        where T : DataTable, new()
    {
        /// <summary>
        /// 将一个文件的类容读取到datatable中
        /// </summary>
        /// <param name="file"></param>
        void GetFrom(string file);

        /// <summary>
        /// 文件结果
        /// </summary>
        T DataTable { get;}

        /// <summary>
        /// 解析文件编码
        /// </summary>
        Encoding Encoding { get; set; }
    }
}

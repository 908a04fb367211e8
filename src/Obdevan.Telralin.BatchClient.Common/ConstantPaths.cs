using System.IO;
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common
{
    /// <summary>
    /// 报文结构配置文件所在的目录（程序目录下）
    /// </summary>
    public class ConstantPaths
    {
        /// <summary>
        /// 送银行文件的报文结构配置文件目录
        /// </summary>
        public static string SendProfileStructurePath
        {
            get { return Path.Combine(Application.StartupPath, "SendProfile"); }
        }

        /// <summary>
        /// 打印送银行/银行返传文件的报文结构配置文件目录
        /// </summary>
        public static string PrintProfileStructurePath
        {
            get { return Path.Combine(Application.StartupPath, "PrintProfile"); }
        }
    }
}

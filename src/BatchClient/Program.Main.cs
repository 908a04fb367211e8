using System;
using System.Windows.Forms;

using Obdevan.Gab.Common.Forms;
using ZenveRex;

namespace BatchClient
{
    static partial class Program
    {
        /// <summary>
        /// 应用程序的主入口点: 先打开程序目录下的数据库(主窗体构造时就要用), 再显示主窗体.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            try
            {
                DBController db = AppDBC;
            }
            catch (DBLoadException ex)
            {
                SimpleMessageBox.Error("读取数据文件出错：" + ex.Message);
                return;
            }
            Application.Run(new MainForm());
        }
    }
}

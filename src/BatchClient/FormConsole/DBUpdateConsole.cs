/*
 * Checks a data file with DBUpdateController and, if needed, upgrades it, reporting each outcome
 * to the user in a message box. It returns false when the file cannot be loaded or the upgrade
 * fails.
 */
using System.Windows.Forms;
using ZenveRex;
using Obdevan.Gab.Common.Forms;
using NLog;

namespace BatchClient.FormConsole
{
    /// <summary>
    /// 升级数据文件的控制台
    /// </summary>
    class DBUpdateConsole
    {
        private Logger log = LogManager.GetCurrentClassLogger();
        private static readonly string loadDBErrMsg = "加载数据库文件错误，请检查是否是数据库文件";
        private static readonly string loadDBErrLog = "加载数据库文件错误:{0}";

        /// <summary>
        /// 升级某个数据库文件
        /// </summary>
        /// <param name="file">要升级的文件的位置，绝对位置</param>
        /// <returns>true表示有update执行，false表示没有</returns>
        public bool Update(string file)
        {
            DBUpdateController updateController;
            try
            {
                updateController = new DBUpdateController(file);
            }
            catch (DBLoadException exp)
            {
                // A load failure is shown to the user and logged, and nothing further is
                // attempted.
                SimpleMessageBox.Warn(loadDBErrMsg);
                log.Warn(loadDBErrLog, exp);
                return false;
            }
            if (!updateController.NeedUpdate())
            {
                SimpleMessageBox.Info("已经是最新的数据库版本，不用升级！");
                // A file that is already current counts as success here, so the method returns
                // true even though no upgrade ran.
                return true;
            }

            if (updateController.Update())
            {
                SimpleMessageBox.Info("升级成功！");
                return true;
            }
            // A failed upgrade returns false without a message box from this method.
            return false;
        }
    }
}

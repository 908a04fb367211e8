using System.IO;
using System.Windows.Forms;

namespace Stockpile.Common
{
    /// <summary>
    /// 积存金各业务的检查规则文件及送盘记录结构文件路径(程序目录下的Stockpile文件夹)
    /// </summary>
    internal static class ConstantInfo
    {
        private static string GetPath(string fileName)
        {
            return Path.Combine(Path.Combine(Application.StartupPath, "Stockpile"), fileName);
        }

        /// <summary>
        /// 军保卡销卡检查规则
        /// </summary>
        public static string CancelCardCheckPath
        {
            get { return GetPath("CancelCardCheck.xml"); }
        }

        /// <summary>
        /// 军保卡销卡送盘记录结构
        /// </summary>
        public static string CancelCardSendPath
        {
            get { return GetPath("CancelCardSend.xml"); }
        }

        /// <summary>
        /// 批量开汇款套餐检查规则
        /// </summary>
        public static string BatchRemitCheckPath
        {
            get { return GetPath("BatchRemitCheck.xml"); }
        }

        /// <summary>
        /// 批量开汇款套餐送盘记录结构
        /// </summary>
        public static string BatchRemitSendPath
        {
            get { return GetPath("BatchRemitSend.xml"); }
        }

        /// <summary>
        /// 批量圈存检查规则
        /// </summary>
        public static string CircleDepositCheckPath
        {
            get { return GetPath("CircleDepositCheck.xml"); }
        }

        /// <summary>
        /// 批量圈存送盘记录结构
        /// </summary>
        public static string CircleDepositSendPath
        {
            get { return GetPath("CircleDepositSend.xml"); }
        }

        /// <summary>
        /// 积存金批量开户检查规则(批量导入及手工录入)
        /// </summary>
        public static string StockpileOpenCheckPath
        {
            get { return GetPath("StockpileOpenCheck.xml"); }
        }

        /// <summary>
        /// 积存金批量开户送盘记录结构
        /// </summary>
        public static string StockpileOpenSendPath
        {
            get { return GetPath("StockpileOpenSend.xml"); }
        }

        /// <summary>
        /// 积存金批量业务检查规则(批量导入及手工录入)
        /// </summary>
        public static string StockpileBatchCheckPath
        {
            get { return GetPath("StockpileBatchCheck.xml"); }
        }

        /// <summary>
        /// 积存金批量业务送盘记录结构
        /// </summary>
        public static string StockpileBatchSendPath
        {
            get { return GetPath("StockpileBatchSend.xml"); }
        }

        /// <summary>
        /// 个人钱包批量业务检查规则
        /// </summary>
        public static string SZRMBCheckPath
        {
            get { return GetPath("SZRMBCheck.xml"); }
        }

        /// <summary>
        /// 个人钱包批量业务送盘记录结构
        /// </summary>
        public static string SZRMBSendPath
        {
            get { return GetPath("SZRMBSend.xml"); }
        }

        /// <summary>
        /// 批量开活期及活期专户送盘记录结构
        /// </summary>
        public static string CurrentOpenSendPath
        {
            get { return GetPath("CurrentOpenSend.xml"); }
        }

        /// <summary>
        /// 对公收费分润检查规则
        /// </summary>
        public static string DGSFFRCheckPath
        {
            get { return GetPath("DGSFFRCheck.xml"); }
        }

        /// <summary>
        /// 企业跨境汇款汇总信息检查规则
        /// </summary>
        public static string QYKJHHTotalCheckPath
        {
            get { return GetPath("QYKJHHTotalCheck.xml"); }
        }

        /// <summary>
        /// 批量开活期及活期专户检查规则
        /// </summary>
        public static string CurrentOpenCheckPath
        {
            get { return GetPath("CurrentOpenCheck.xml"); }
        }

        /// <summary>
        /// 对公收费分润送盘记录结构
        /// </summary>
        public static string DGSFFRSendPath
        {
            get { return GetPath("DGSFFRSend.xml"); }
        }

        /// <summary>
        /// 企业跨境汇款汇款明细检查规则
        /// </summary>
        public static string QYKJHHCheckPath
        {
            get { return GetPath("QYKJHHCheck.xml"); }
        }

        /// <summary>
        /// 企业跨境汇款送盘记录结构
        /// </summary>
        public static string QYKJHHSendPath
        {
            get { return GetPath("QYKJHHSend.xml"); }
        }

        /// <summary>
        /// 税收居民身份信息补录检查规则
        /// </summary>
        public static string SSJMCheckPath
        {
            get { return GetPath("SSJMCheck.xml"); }
        }

        /// <summary>
        /// 税收居民身份信息补录送盘记录结构
        /// </summary>
        public static string SSJMSendPath
        {
            get { return GetPath("SSJMSend.xml"); }
        }

        /// <summary>
        /// 批量补录客户信息检查规则
        /// </summary>
        public static string BatchInfoSupplementCheckPath
        {
            get { return GetPath("BatchInfoSupplementCheck.xml"); }
        }

        /// <summary>
        /// 批量补录客户信息送盘记录结构
        /// </summary>
        public static string BatchInfoSupplementSendPath
        {
            get { return GetPath("BatchInfoSupplementSend.xml"); }
        }
    }
}

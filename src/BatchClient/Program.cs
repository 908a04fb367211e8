using System.Collections;

using BatchClient.Constant;
using ZenveRex;

namespace BatchClient
{
    /// <summary>
    /// 程序的共用数据: 业务种类表和返回错误代码表, 在第一次使用时从程序目录下的文件读入.
    /// </summary>
    static partial class Program
    {
        private static BusinessTypeArray appBusinessType;
        private static BusinessTypeArray appBusinessType2;
        private static SortedList appOBDEVANReturnErrorCode;
        private static SortedList appOtherReturnErrorCode;
        private static DBController appDBC;

        /// <summary>
        /// 程序目录下UnitCustomInfos.xml的数据库, 各窗体共用; 第一次使用时打开(文件不存在时新建)
        /// </summary>
        public static DBController AppDBC
        {
            get
            {
                if (appDBC == null)
                {
                    appDBC = new DBController(AppConstant.DB_FILE_COMPLETE_NAME);
                }
                return appDBC;
            }
            set { appDBC = value; }
        }

        /// <summary>
        /// 业务种类表: 两F结构用BusinessType2.txt, 否则用BusinessType.txt
        /// </summary>
        public static BusinessTypeArray GetAppBusinessType(bool isTwoOther)
        {
            if (isTwoOther)
            {
                if (appBusinessType2 == null)
                {
                    appBusinessType2 = new BusinessTypeArray(AppConstant.BUSINESS_TYPE_FILE_2);
                }
                return appBusinessType2;
            }
            if (appBusinessType == null)
            {
                appBusinessType = new BusinessTypeArray(AppConstant.BUSINESS_TYPE_FILE);
            }
            return appBusinessType;
        }

        /// <summary>
        /// 本行返回错误代码表(OBDEVANCodeInfo.txt)
        /// </summary>
        public static SortedList AppOBDEVANReturnErrorCode
        {
            get
            {
                if (appOBDEVANReturnErrorCode == null)
                {
                    appOBDEVANReturnErrorCode = ReadCodeInfo(AppConstant.OBDEVAN_CodeInfo_FILE_NAME);
                }
                return appOBDEVANReturnErrorCode;
            }
        }

        /// <summary>
        /// 他行返回错误代码表(OtherCodeInfo.txt)
        /// </summary>
        public static SortedList AppOtherReturnErrorCode
        {
            get
            {
                if (appOtherReturnErrorCode == null)
                {
                    appOtherReturnErrorCode = ReadCodeInfo(AppConstant.Other_CodeInfo_FILE_NAME);
                }
                return appOtherReturnErrorCode;
            }
        }

        /// <summary>
        /// 代码表文件修改后(代码维护), 下次使用时重新读入
        /// </summary>
        internal static void ClearCodeTables()
        {
            appBusinessType = null;
            appBusinessType2 = null;
            appOBDEVANReturnErrorCode = null;
            appOtherReturnErrorCode = null;
        }

        /// <summary>
        /// 读代码表; 文件读不到时为空表, 代码原样显示
        /// </summary>
        private static SortedList ReadCodeInfo(string file)
        {
            SortedList codes = PropertiesTool.ReadProperties(file, "=");
            return codes == null ? new SortedList() : codes;
        }
    }
}

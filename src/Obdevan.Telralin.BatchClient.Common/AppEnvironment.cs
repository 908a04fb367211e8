/*
 * Builds date-stamped send IDs for an agent number from a daily serial kept in the executable's
 * own app config. Each ID builder reads AppSerialNumber once, and each read advances and saves the
 * stored serial, so every call uses up one number. Only an agent number of exactly 24 characters
 * gets the dash-separated layout; any other length is plainly concatenated. The same config also
 * supplies a development flag.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using System.Text;
using System.Security.Cryptography.X509Certificates;

namespace Obdevan.Telralin.BatchClient.Common
{
    /// <summary>
    /// 应用程序环境变量公共信息
    /// </summary>
    public class AppEnvironment
    {
        /// <summary>
        /// 应用程序当前日期产生的流水号
        /// </summary>
        public static int AppSerialNumber
        {
            // Reading this opens the config, compares its Date setting with today, updates Date or
            // Serial and saves, so both keys must already exist. It returns the serial as stored
            // before the increment: on a new day it stores "1" and returns 0, and later reads
            // return 1, 2, 3 and so on.
            get
            {
                Configuration exeConfiguration = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                string oDate = exeConfiguration.AppSettings.Settings["Date"].Value;
                int serialNum = 0;
                string currentDate = DateTime.Now.ToString("yyyy-MM-dd");

                if ( currentDate != oDate)
                {
                    exeConfiguration.AppSettings.Settings["Date"].Value = currentDate;
                    exeConfiguration.AppSettings.Settings["Serial"].Value = "1";
                    serialNum = 0;
                }
                else
                {
                    string oNum = exeConfiguration.AppSettings.Settings["Serial"].Value;
                    // A missing or non-numeric Serial leaves serialNum at 0, so 0 is returned and
                    // 1 is stored.
                    int.TryParse(oNum, out serialNum);
                    // The stored value stops growing at 999, so every later read that day returns
                    // 999 and the serial stays within three digits.
                    if (serialNum < 999)
                    {
                        int cSerialNum = serialNum + 1;
                        exeConfiguration.AppSettings.Settings["Serial"].Value = cSerialNum.ToString("G");
                    }
                }
                exeConfiguration.Save();
                exeConfiguration = null;

                return serialNum;
            }
        }
        /// <summary>
        /// 获取发送ID
        /// </summary>
        /// <param name="agentNo">单位协议号</param>
        /// <returns></returns>
        public static string GetSendID(string agentNo)
        {
            string currentDate = DateTime.Now.ToString("yyyyMMdd");
            // Exactly 24 characters gives "agentNo-yyyyMMdd-200-NNN"; any other length joins
            // agentNo, date and NNN with no separators. NNN is the serial zero-padded to three
            // digits, e.g. 5 becomes "005".
            if (agentNo.Length == 24)
            {
                string result = "{0}-{1}-200-{2}";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
            else
            {
                string result = "{0}{1}{2}";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
        }

        /// <summary>
        /// 获取发送ID
        /// </summary>
        /// <param name="agentNo"></param>
        /// <param name="isTwoOther"></param>
        /// <returns></returns>
        public static string GetSendID(string agentNo, bool isTwoOther)
        {
            string currentDate = DateTime.Now.ToString("yyyyMMdd");
            if (agentNo.Length == 24)
            {
                // isTwoOther only swaps 200 for 210, and only for 24-character agent numbers;
                // other lengths get the same output as the one-argument overload.
                if (isTwoOther)
                {
                    string result = "{0}-{1}-210-{2}";
                    return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
                }
                else
                {
                    string result = "{0}-{1}-200-{2}";
                    return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
                }
            }
            else
            {
                string result = "{0}{1}{2}";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
        }

        public static string GetSaveSendID(string agentNo)
        {
            string currentDate = DateTime.Now.ToString("yyyyMMdd");
            if (agentNo.Length == 24)
            {
                string result = "{0}-{1}-213-{2}";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
            else
            {
                // For agent numbers that are not 24 characters, 213 trails the serial rather than
                // preceding it, as 214 and 216 do in the deposit and pension builders.
                string result = "{0}{1}{2}213";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
        }

        public static string GetDepositSendID(string agentNo)
        {
            string currentDate = DateTime.Now.ToString("yyyyMMdd");
            if (agentNo.Length == 24)
            {
                string result = "{0}-{1}-214-{2}";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
            else
            {
                string result = "{0}{1}{2}214";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
        }

        public static string GetPensionSendID(string agentNo)
        {
            string currentDate = DateTime.Now.ToString("yyyyMMdd");
            if (agentNo.Length == 24)
            {
                string result = "{0}-{1}-216-{2}";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
            else
            {
                string result = "{0}{1}{2}216";
                return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
            }
        }

        /// <summary>
        /// 获取工资实时入账发送ID
        /// </summary>
        /// <param name="agentNo">单位协议号</param>
        /// <returns></returns>
        public static string GetPersonalWalletSendID(string agentNo)
        {
            string currentDate = DateTime.Now.ToString("yyyyMMdd");
            // There is no length check here: 217 is always appended after the serial.
            string result = "{0}{1}{2}217";
            return string.Format(result, agentNo, currentDate, AppSerialNumber.ToString().PadLeft(3, '0'));
        }

        public static readonly Encoding TextEncoding = Encoding.GetEncoding("gb18030");

        //开发状态
        public static bool IsDevelopping
        {
            get
            {
                Configuration configuration = System.Configuration.ConfigurationManager.OpenExeConfiguration(Application.ExecutablePath);
                // True only when the key exists and its value is exactly lowercase "true"; a
                // missing key gives false, not an exception.
                return (configuration.AppSettings.Settings["IsDevelopping"] != null) && (configuration.AppSettings.Settings["IsDevelopping"].Value == "true");
            }
        }
    }
}

/*
 * Signer for the GM key types. The company code chosen by SgnOpBuilder selects the COM type before
 * a single sign call writes <name>.sgn beside the source. On failure, the component's last error
 * text is appended to a log in the application folder and raised as a new exception.
 */
using System;
using System.Text;
using System.IO;
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    /// <summary>
    /// 国密U盾签名操作：
    ///  7  上海文思
    ///  8  北京中金
    ///  9  北京CFCA
    /// 10  飞天诚信
    /// </summary>
    public class SignerGM : SignerHandle
    {
        /// <summary>
        /// Company code 7-10, passed unchanged to CFCA_SetCOMType_GM before every sign.
        /// </summary>
        int ukeyCompany;
        string certNo;
        static Encoding TextEncoding = AppEnvironment.TextEncoding;

        public SignerGM(int ukeyCompany, string certNo)
        {
            this.ukeyCompany = ukeyCompany;
            this.certNo = certNo;
        }
        public override bool Execute(string source)
        {
            string temDir = Path.GetDirectoryName(source);
            string temFileWithoutExt = Path.GetFileNameWithoutExtension(source);
            OutFile = Path.Combine(temDir, temFileWithoutExt + ".sgn");
            FileStream logStream = null;
            StreamWriter logStreamWriter = null;
            #region Sign2HashArgs
            string szSrcData;
            string szSrcData1;
            string szSrcData2;
            string strSignInfo;
            string strSignDetailInfo;
            //构建文件的LENGTH参数
            szSrcData = "11{0}{1}";

            szSrcData1 = "21{0}{1}";
            szSrcData2 = "22{0}{1}230000000000";
            //构建为第一个ARG的srcData信息1
            strSignInfo = "<?xml version=\"1.0\" encoding=\"gb18030\"?><TradeData><field name=\"生成文件名\" value=\"{1}\" DisplayOnScreen=\"TRUE\"/><field name=\"\" value=\"请留意U盾的提示\" DisplayOnScreen=\"TRUE\"/></TradeData>";
            // The XML names the output file and carries a fixed prompt.
            strSignInfo = string.Format(strSignInfo, certNo, OutFile);

            int byteCount;
            byteCount = TextEncoding.GetByteCount(strSignInfo);
            szSrcData1 = string.Format(szSrcData1, byteCount.ToString("D10"), strSignInfo);
            //构建为第一个ARG的srcData信息2
            strSignDetailInfo = "确认交易，请按OK键。";
            //---------------
            byteCount = TextEncoding.GetByteCount(strSignDetailInfo);
            szSrcData2 = string.Format(szSrcData2, byteCount.ToString("D10"), strSignDetailInfo);
            //srcData信息1，2连接重新编码后4，5参数（文件byte长度）
            string szSignInfos;
            szSignInfos = string.Format("{0}{1}", szSrcData1, szSrcData2);
            byteCount = TextEncoding.GetByteCount(szSignInfos);
            //srcData信息系总长度编码后是第二个参数3的入参
            string szSrcData3;
            szSrcData3 = string.Format(szSrcData, byteCount.ToString("D10"), szSignInfos);
            #endregion
            try
            {
                // Order of calls: the company type, the warning text, then the sign call with the
                // XML, the confirmation text, the source and the output path.
                CryptoClass.CFCA_SetCOMType_GM(ukeyCompany);
                CryptoClass.CFCA_SetWarning_GM("请留意U盾的提示");
                CryptoClass.CFCA_SignFile_GM(null, null, strSignInfo, "确认交易，请按OK键", source, OutFile);
            }
            catch (Exception)
            {
                // The error text is read from the component and used both for the log line and for
                // the thrown message.
                string strError = CryptoClass.CFCA_GetLastErrorDesc();

                // Append mode creates UKeyLog.log in the startup folder if it is missing, and each
                // failure adds one line with the time, the company code and the error text.
                logStream = new FileStream(Application.StartupPath + "\\UKeyLog.log", FileMode.Append, FileAccess.Write);
                logStreamWriter = new StreamWriter(logStream);
                logStreamWriter.WriteLine(DateTime.Now.ToLongTimeString() + "[U盾厂商代号]：" + ukeyCompany + ",[错误代码：]" + strError);
                // Flushed before the throw, so the line reaches the file before control leaves for
                // finally.
                logStreamWriter.Flush();

                throw new Exception(string.Format("签名文件失败: {0}", strError));
            }
            finally
            {
                // Both objects are closed in finally, whether the log line was written or the
                // write itself failed.
                if (logStreamWriter != null)
                {
                    logStreamWriter.Close();
                    logStreamWriter.Dispose();                    
                }            
                if (logStream != null)
                {
                    logStream.Close();
                    logStream.Dispose();
                }
            }
            // There is no false path here: every failure surfaces as an exception.
            return true;
        }

        public override string OpId
        {
            get { return "SignGM"; }
        }
    }
}

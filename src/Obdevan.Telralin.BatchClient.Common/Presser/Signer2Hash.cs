/*
 * Signer that hands the crypto component a nested, length-prefixed description of the operation,
 * then a temp file and the source file, and signs into <name>.sgn. All of this runs only when the
 * base certificate check passes.
 */
using System.IO;
using System.Text;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class Signer2Hash : SignerHandle
    {
        /// <summary>
        /// The byte counts below use this encoding, which is captured once when the type is
        /// initialized.
        /// </summary>
        static Encoding TextEncoding = AppEnvironment.TextEncoding;
        public override bool Execute(string source)
        {
            string temDir = System.IO.Path.GetDirectoryName(source);
            string temFileWithoutExt = System.IO.Path.GetFileNameWithoutExtension(source);
            OutFile = Path.Combine(temDir, temFileWithoutExt + ".sgn");

            //make a sign.
            if (ValidateCerticate())
            {
                #region SignInfo2HashArg,当825接口返回11时，需使用CFCA_SetSignInfo_2HASH拼参数再做签名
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
                strSignInfo = "<?xml version=\"1.0\" encoding=\"gb18030\"?><TradeData><field name=\"证书ID\" value=\"{0}\" DisplayOnScreen=\"TRUE\"/><field name=\"生成文件名\" value=\"{1}\" DisplayOnScreen=\"TRUE\"/><field name=\"\" value=\"请留意U盾的提示\" DisplayOnScreen=\"TRUE\"/></TradeData>";
                strSignInfo = string.Format(strSignInfo, SelectedSubject, OutFile);

                int byteCount;
                byteCount = TextEncoding.GetByteCount(strSignInfo);
                // Each field is a two-digit tag, a ten-digit zero-padded byte count, then the
                // text. For example, a 300-byte XML gives "21" + "0000000300" + XML.
                szSrcData1 = string.Format(szSrcData1, byteCount.ToString("D10"), strSignInfo);
                //构建为第一个ARG的srcData信息2
                strSignDetailInfo = "确认交易，请按OK键。";
                //---------------
                byteCount = TextEncoding.GetByteCount(strSignDetailInfo);
                // The trailing "230000000000" appends tag 23 with a zero length after field 22.
                szSrcData2 = string.Format(szSrcData2, byteCount.ToString("D10"), strSignDetailInfo);
                //srcData信息1，2连接重新编码后4，5参数（文件byte长度）
                string szSignInfos;
                szSignInfos = string.Format("{0}{1}", szSrcData1, szSrcData2);
                byteCount = TextEncoding.GetByteCount(szSignInfos);
                //srcData信息系总长度编码后是第二个参数3的入参
                string szSrcData3;
                // The outer tag 11 carries the combined byte length of fields 21 and 22, so the
                // inner and outer counts come from the same encoding.
                szSrcData3 = string.Format(szSrcData, byteCount.ToString("D10"), szSignInfos);
                //设置SignInfo2Hash的arg0的值
                CryptoClass.CFCA_SetSignInfo_2HASH(szSrcData3, 1, 0);
                string szTempFile;
                // Path.GetTempFileName creates an empty file and returns its path.
                szTempFile = Path.GetTempFileName();
                //传TempFile
                CryptoClass.CFCA_SetSignInfo_2HASH(szTempFile, 3, 0);
                //传要签名的文件
                CryptoClass.CFCA_SetSignInfo_2HASH(source, 3, 1);
                //对文件进行签名
                CryptoClass.CFCA_AUSign_2HASH_FILE(1, OutFile);
                #endregion
                return true;
            }
            return false;
        }

        public override string OpId
        {
            get { return "Sign2Hash"; }
        }
    }
}

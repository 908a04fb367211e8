/*
 * Signs a file through the CFCA crypto component inherited from CFCACryptoClass, picking one of
 * four signing routines by the algorithm kind that the base class derived from the card number.
 * Sgn is the single public entry: it removes any existing target, tells the component which
 * certificate subject to use for every kind except GM, then dispatches. The AU and AU2Hash
 * routines first load prompt text and an XML trade summary into the component with repeated
 * set-info calls, then issue one signing call that writes the target. GM passes everything in one
 * call and rewraps failures with the component's last error text.
 */
using System;
using System.Text;
using System.IO;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 一级签名类
    /// </summary>
    class CFCASigner : CFCACryptoClass
    {
        #region Constructor

        public CFCASigner()
            :base()
        { }
        public CFCASigner(string cardNumber)
            : base(cardNumber)
        { }

        #endregion
        #region Methods

        /// <summary>
        /// 文件签名
        /// </summary>
        /// <param name="file"></param>
        /// <param name="target"></param>
        public void Sgn(string file, string target,string selectedSubject)
        {
            Guard.ArgumentNotNull(file, "file");
            Guard.ArgumentNotNull(target, "target");

            // The target is deleted before signing so that a result from an earlier run is not
            // left in place.
            if (File.Exists(target))
            {
                File.Delete(target);
            }

            // GM devices are addressed through CertNo and UkeyCompany in SgnGM instead of a
            // subject selection, so the selection call is skipped for them.
            if (!Type.Equals(CryptoClassKind.GM))
            {
                CryptoClass.CFCA_SelectUseCerts(true, selectedSubject);
            }

            switch (Type)
            {
                case CryptoClassKind.AU:
                    SgnAU(file, target,selectedSubject);
                    break;
                case CryptoClassKind.AU2Hash:
                    Sgn2Hash(file, target,selectedSubject);
                    break;
                case CryptoClassKind.GM:
                    SgnGM(file, target, CertNo, UkeyCompany);
                    break;
                // The default branch calls the private two-argument overload, not this method
                // again, so there is no recursion.
                default:
                    Sgn(file, target);
                    break;
            }
        }

        /// <summary>
        /// 旧算法 非AU非GM
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void Sgn(string source, string target)
        {
            CryptoClass.CFCA_SignFile(source, target, 0x200000);
        }

        /// <summary>
        /// AU签名
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void SgnAU(string source, string target,string selectedSubject)
        {
            // The {0} and {1} placeholders receive the certificate subject and the target path
            // below, both in fields marked DisplayOnScreen TRUE.
            string xml = @"<?xml version=""1.0"" encoding=""gb2312""?>" +
                @"<TradeData>" +
                @"<field name=""证书ID"" value=""{0}"" DisplayOnScreen=""TRUE""/>" +
                @"<field name=""生成文件名"" value=""{1}"" DisplayOnScreen =""TRUE""/>" +
                @"</TradeData>";

            string info1 = "请留意U盾屏幕的提示";
            xml = string.Format(xml, selectedSubject, target);
            string info = "确认交易，请按OK键。";
            
            // The second argument selects which slot each string fills: 0 and 2 take the two
            // prompt texts, 1 takes the XML summary and 3 takes the source path. All four are set
            // before CFCA_AUSign_FILE writes the signature to target.
            CryptoClass.CFCA_SetSignInfo(info1, 0, 0);
            CryptoClass.CFCA_SetSignInfo(info, 2, 0);
            CryptoClass.CFCA_SetSignInfo(xml, 1, 0);
            CryptoClass.CFCA_SetSignInfo(source, 3, 0);
            CryptoClass.CFCA_AUSign_FILE(1, target);
        }

        /// <summary>
        /// AU2HASH签名
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void Sgn2Hash(string source, string target,string selectedSubject)
        {
            // Length prefixes are GBK byte counts, not character counts, so each Chinese character
            // counts as two bytes.
            System.Text.Encoding encode = System.Text.Encoding.GetEncoding("GBK");
            // Builds a nested tag-length-value header: each block is a two-digit tag, then a
            // ten-digit zero-padded byte length from D10, then the content.
            string headField = "11{0}{1}";
            string info = "21{0}{1}";
            string xmlField = "22{0}{1}230000000000";
            string xml = @"<?xml version=""1.0"" encoding=""gb2312""?>" +
                @"<TradeData>" +
                @"<field name=""证书ID"" value=""{0}"" DisplayOnScreen=""TRUE""/>" +
                @"<field name=""生成文件名"" value=""{1}"" DisplayOnScreen=""TRUE""/>" +
                @"<field name="""" value=""请留意U盾的提示"" DisplayOnScreen=""TRUE""/>" +
                @"</TradeData>";

            xml = string.Format(xml, selectedSubject, target);
            int xmlSize = encode.GetByteCount(xml);
            // For example, a 250-byte XML gives 0000000250, so info becomes 21 followed by
            // 0000000250 and the XML.
            string infoSize = xmlSize.ToString("D10");
            info = string.Format(info, infoSize, xml);

            string xmlInfo = "确认交易，请按OK键。";
            xmlSize = encode.GetByteCount(xmlInfo);
            infoSize = xmlSize.ToString("D10");
            // The prompt becomes tag 22 with its own length, and the literal tail of xmlField is
            // appended as it stands.
            xmlField = string.Format(xmlField, infoSize, xmlInfo);

            // Tag 11 wraps the joined 21 and 22 blocks, and its length counts both blocks
            // including their own tags and length digits.
            string headInfo = string.Format("{0}{1}", info, xmlField);
            xmlSize = encode.GetByteCount(headInfo);
            infoSize = xmlSize.ToString("D10");
            headInfo = string.Format(headField, infoSize, headInfo);

            CryptoClass.CFCA_SetSignInfo_2HASH(headInfo, 1, 0);
            // GetTempFileName creates an empty file on disk. It is given as the first file in slot
            // 3, and the real source goes in as the second, at index 1.
            string empty = Path.GetTempFileName();
            CryptoClass.CFCA_SetSignInfo_2HASH(empty, 3, 0);
            CryptoClass.CFCA_SetSignInfo_2HASH(source, 3, 1);
            CryptoClass.CFCA_AUSign_2HASH_FILE(1, target);
        }

        /// <summary>
        /// 国密
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        /// <param name="certNo"></param>
        /// <param name="ukeyCompany"></param>
        private void SgnGM(string source, string target, string certNo, int ukeyCompany)
        {
            // The template uses only {1}, which is filled with the target path below.
            string userData = @"<?xml version=""1.0"" encoding=""gb2312""?>" +
                @"<TradeData>" +
                @"<field name=""生成文件名"" value=""{1}"" DisplayOnScreen=""TRUE""/>" +
                @"<field name="""" value=""请留意U盾的提示"" DisplayOnScreen=""TRUE""/>" +
                @"</TradeData>";

            userData = string.Format(userData, certNo, target);
            string info2 = "确认交易，请按OK键。";
            try
            {
                // The device type is set before the warning and signing calls, and the two null
                // arguments are passed to the component unchanged.
                CryptoClass.CFCA_SetCOMType_GM(ukeyCompany);
                CryptoClass.CFCA_SetWarning_GM("请留意U盾的提示");
                CryptoClass.CFCA_SignFile_GM(null, null, userData, info2, source, target);
            }
            catch (Exception)
            {
                // Any exception from the three calls is replaced by a new one whose message
                // carries the component's last error description, so the original exception object
                // is not kept.
                string error = CryptoClass.CFCA_GetLastErrorDesc();
                throw new Exception(string.Format("签名文件失败: {0}", error));
            }
        }

        #endregion
    }
}

/*
 * Holds the signing step of the pipeline and the factory that picks a signer. SetParameters must
 * run before Execute, because it turns a card certificate number into an ISigner. Execute then
 * delegates to that signer, records its output file, and removes any partial output if signing
 * throws. When no signer is set yet, Initialize only tests that the crypto COM component can be
 * created.
 */
using System;
using System.IO;
using System.Windows.Forms;

using Obdevan.Telralin.BatchClient.Common;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class SgnPressOp : PressOpHandle
    {
        /// <summary>
        /// Stays null until SetParameters succeeds. While it is null, Execute throws and OpId falls
        /// back to "Sgn".
        /// </summary>
        ISigner sgnOp;
        public override string OpId
        {
            get 
            {
                if (sgnOp != null)
                {
                    return sgnOp.OpId;
                }
                return "Sgn";
            }
        }

        public override bool Execute(string file)
        {
            OutFiles.Clear();
            if (sgnOp == null)
            {
                throw new ApplicationException("sgnOp is null");
            }

            try
            {
                // If the signer returns false, the catch is skipped and control falls through to
                // return false, leaving OutFiles empty.
                if (sgnOp.Execute(file))
                {
                    OutFiles.Add(sgnOp.OutFile);
                    return true;
                }
            }
            catch(Exception ex)
            {
                // Deletes whatever output the signer left behind, so no partial .sgn file survives
                // a failure.
                if (File.Exists(sgnOp.OutFile))
                {
                    File.Delete(sgnOp.OutFile);
                }
                // COM failures are rewrapped with their HRESULT in the message; any other
                // exception is rethrown as is.
                if (ex is System.Runtime.InteropServices.COMException)
                {
                    throw new Exception(string.Format("签名文件失败: {0}", 
                        ((System.Runtime.InteropServices.COMException)ex).ErrorCode), ex);
                }
                throw ex;
            }

            return false;
        }

        public override bool Initialize()
        {
            if (sgnOp != null)
            {
                return true;
            }
            // Only checks that the key component can be created, through the interop class the
            // signers use; the instance is discarded.
            try
            {
                new CRYPTOKITAXAUICBCGABLib.CryptoAgencyAUICBCGABClass();
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // Forces a collection on both outcomes, so the discarded instance is left for the
                // collector to release.
                GC.Collect();
            }
            return true;
        }

        public override bool SetParameters(object obj)
        {
            if (obj == null)
            {
                throw new ArgumentNullException("obj");
            }

            try
            {
                // Any exception during building, such as a value shorter than two characters or a
                // non-numeric prefix, returns false and keeps the previous signer.
                sgnOp = SgnOpBuilder.BuildSgnOp(obj.ToString());
                return true;
            }
            catch   
            {
                return false;
            }
        }
    }

    public class SgnOpBuilder
    {
        public static ISigner BuildSgnOp(string cardCertNo)
        {
            /*发卡方编号
             43-U盾版
             45-起步版
             46-简约版
             47-简约企业版
             48、49-电子口岸卡
             50-57-USBKHSM007
             58-67-USBKFS008
             68-69-USBKDHG044
             70-77-USBKHSM0012*/
            string issuerNo = cardCertNo.Substring(0, 2);
            // Everything after the two-character issuer prefix is the card number, which is passed
            // only to the SignerGM variants.
            string cardNo = cardCertNo.Substring(2);
            // Example: "6912345" gives issuer "69", code 5, and therefore SignerGM(9, "12345").
            // Code 0 falls through to the plain Signer.
            switch (DetectByCardNo(issuerNo))
            {
                case 1:
                    return new SignerAU();
                case 2:
                    return new Signer2Hash();
                case 3:
                    return new SignerGM(7, cardNo);
                case 4:
                    return new SignerGM(8, cardNo);
                case 5:
                    return new SignerGM(9, cardNo);
                case 6:
                    return new SignerGM(10, cardNo);
                default:
                    return new Signer();
            }
        }

        /// <summary>
        /// 由卡号的前两位， 自动识别U盾类型
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        private static int DetectByCardNo(string cardNo)
        {
            // Throws on a non-numeric prefix, which SetParameters turns into a false result.
            int issuerNoInt = int.Parse(cardNo);
            if (string.IsNullOrEmpty(cardNo))
            {
                return 0;
            }
            else if (cardNo == "45" || cardNo == "46" || "47".Equals(cardNo))
            {
                return 2;
            }
            else if (cardNo == "43")
            {
                //U盾版
                return 1;
            }
            else if (70 <= issuerNoInt && issuerNoInt <= 77)
            {
                return 2;
            }
            else if (60 <= issuerNoInt && issuerNoInt <= 67)
            {
                return 2;
            }
            else if (50 <= issuerNoInt && issuerNoInt <= 57)
            {
                return 2;
            }
            else if (48 <= issuerNoInt && issuerNoInt <= 49)
            {
                return 3;
            }
            else if (78 <= issuerNoInt && issuerNoInt <= 79 || 26 <= issuerNoInt && issuerNoInt <= 29)
            {
                //飞天诚信 金融数证盾版 or huabao版本UKEY金融数证盾版
                return 4;
            }
            else if (68 <= issuerNoInt && issuerNoInt <= 69)
            {
                return 5;
            }
            else if (58 <= issuerNoInt && issuerNoInt <= 59)
            {
                return 6;
            }
            return 0;
        }
    }

   
    
}

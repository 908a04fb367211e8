/*
 * Signer that sets prompt texts and an XML description naming the selected subject and the output
 * path, registers the source file, then signs into <name>.sgn. Nothing runs unless the base
 * certificate check passes.
 */
namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class SignerAU:SignerHandle
    {
        public override bool Execute(string source)
        {
            string temDir = System.IO.Path.GetDirectoryName(source);
            string temFileWithoutExt = System.IO.Path.GetFileNameWithoutExtension(source);
            OutFile = System.IO.Path.Combine(temDir, temFileWithoutExt + ".sgn");

            //make a sign.
            if (ValidateCerticate())
            {
                #region AUSign
                //Call AUSign,需要长按遥控器上的“OK”按键
                string strSignInfo = "<?xml version=\"1.0\" encoding=\"gb18030\"?><TradeData><field name=\"证书ID\" value=\"{0}\" DisplayOnScreen=\"TRUE\"/><field name=\"生成文件名\" value=\"{1}\" DisplayOnScreen =\"TRUE\"/></TradeData>";
                string strSignMsg = "请留意U盾屏幕的提示";
                // Placeholder {0} takes SelectedSubject and {1} takes the output path.
                strSignInfo = string.Format(strSignInfo, SelectedSubject, OutFile);
                string strSignDetailInfo = "确认交易，请按OK键。";
                //设置信息
                CryptoClass.CFCA_SetSignInfo(strSignMsg, 0, 0);
                CryptoClass.CFCA_SetSignInfo(strSignDetailInfo, 2, 0);
                CryptoClass.CFCA_SetSignInfo(strSignInfo, 1, 0);

                //可调用CFCA_SetSignInfo设置inType为3，设置sourcedate为要签名的文件存储临时文件地址,并进行签名
                CryptoClass.CFCA_SetSignInfo(source, 3, 0);//文件签名(inType = 3)

                //对文件进行签名
                CryptoClass.CFCA_AUSign_FILE(1, OutFile);
                #endregion

                return true;
            }
            return false;
        }

        public override string OpId
        {
            get { return "Sign2"; }
        }
    }
}

/*
 * Default signer that builds <name>.sgn beside the source. When the base class's certificate check
 * passes, it signs through CFCA_SignFile using the base's pressSize.
 */
using System.IO;
using Obdevan.Telralin.BatchClient.Common;
using System.Windows.Forms;

namespace Obdevan.Telralin.BatchClient.Common.Presser
{
    public class Signer : SignerHandle
    {
        public override bool Execute(string source)
        {
            
            string temDir = Path.GetDirectoryName(source);
            string temFileWithoutExt = Path.GetFileNameWithoutExtension(source);
            // OutFile is set before the check, so it names the target path even when Execute
            // returns false.
            OutFile = Path.Combine(temDir, temFileWithoutExt + ".sgn");
               
            //make a sign.
            if (ValidateCerticate())
            {
                CryptoClass.CFCA_SignFile(source, OutFile, pressSize);
                return true;
            }
            return false;
        }

        public override string OpId
        {
            get { return "Sign"; }
        }
    }
}

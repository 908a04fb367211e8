/*
 * Unpacks a signed file in two stages: a CFCAVerifier built from the stored card number verifies
 * the file and writes its payload to a temporary ".base64" file, then Utility.Base64.Decrypt
 * decodes that file into the target. A failure in either stage comes back as an UnPressResult
 * state instead of an exception, and the temporary file is deleted on each return path.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;

namespace Obdevan.Gab.Common.Presser
{
   public class SgnUnPresser : IUnPresser
    {
       string cardNumber = string.Empty;
       public SgnUnPresser(string cardNumber)
       {
           this.cardNumber = cardNumber;
       }

        public UnPressResult UnPress(string file, string target)
        {
            Guard.ArgumentNotNull(file, "file");
            Guard.ArgumentNotNull(target, "target");
            string parent = Path.GetDirectoryName(file);
            string filenameWithoutExt = Path.GetFileNameWithoutExtension(file);
            // The temporary file sits beside the input; for example, "in\a.sgn" gives
            // "in\a.base64".
            string tempPath = Path.Combine(parent, filenameWithoutExt + ".base64");
            CFCAVerifier cfca = null;
            try
            {
                cfca = new CFCAVerifier(cardNumber);
                cfca.Verify(file, tempPath);
            }
            catch (Exception unsignException)
            {
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
                // A null cfca means the constructor threw, which is reported as an initialization
                // failure with only the message; otherwise Verify threw, and the exception itself
                // is kept.
                if (cfca == null)
                {
                   return  new UnPressResult(UnPressResultState.InitSgnFailed, unsignException.Message);
                }
                else
                {
                    return new UnPressResult(unsignException, UnPressResultState.UnSgnException);
                }
                
            }
            try
            {
                Utility.Base64.Decrypt(tempPath, target);
                return UnPressResult.Success;
            }
            catch (Exception base64Exception)
            {
                // Removes any partly written target so that a failed decode leaves no output.
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                return new UnPressResult(base64Exception, UnPressResultState.UnBaes64Exception);
            }
            finally
            {
                if (File.Exists(tempPath))
                {
                    File.Delete(tempPath);
                }
            }
        }
    }
}

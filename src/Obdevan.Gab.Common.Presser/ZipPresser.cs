/*
 * Base64-encodes a file and zips the encoded copy into a .zip with the same base name in the same
 * folder, reporting failures as PressResult states. The .base64 intermediate is written beside the
 * source and deleted in finally once zipping has been tried. A failed zip also removes the partial
 * .zip.
 */
using System;
using System.IO;
using Obdevan.Gab.Common.Utility;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// ZIP压缩类
    /// </summary>
    public class ZipPresser : IPresser
    {
        #region Methods

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="file">原始文件</param>
        /// <returns>目标文件</returns>
        public PressResult Press(string file, string target)
        {
            Guard.ArgumentNotNull(file, "file");

            string dir = Path.GetDirectoryName(file);
            string fileName = Path.GetFileNameWithoutExtension(file);
            // Encoding happens before zipping, so the archive holds the Base64 text, which
            // ZipUnPresser decodes after extracting.
            string packFile = Path.Combine(dir, fileName + ".base64");//SD116548 20180702 基础文件统一为Base64编码

            try
            {
                Base64.Encrypt(file, packFile);
            }
            catch (Exception ex)
            {
                if (File.Exists(packFile))
                {
                    File.Delete(packFile);
                }
                return new PressResult(ex, PressResultState.Baes64Exception);
            }          

            string zipFile = Path.Combine(dir, fileName + ".zip");
            if (File.Exists(zipFile))
            {
                File.Delete(zipFile);
            }

            XceedZipper zip = null;
            try
            {
                // A constructor failure leaves zip null and is reported as InitZipFailed; failures
                // inside Zip give ZipException.
                zip = new XceedZipper();
                zip.Zip(packFile, zipFile);
                return PressResult.Success;
            }
            catch (Exception ex)
            {
                if (File.Exists(zipFile))
                {
                    File.Delete(zipFile);
                }
                if (zip == null)
                {
                    return new PressResult(PressResultState.InitZipFailed, ex.Message);
                }
                else
                {
                    return new PressResult(ex, PressResultState.ZipException);
                }
            }
            finally
            {
                // Also runs on the success return, so only the .zip remains.
                if (File.Exists(packFile))
                {
                    File.Delete(packFile);
                }
            }
        }

        #endregion

    }
}

/*
 * Verifies a signed file and extracts the original content to the target, choosing the algorithm
 * through the Type derived by CFCACryptoClass, as CFCASigner does. Verify deletes any existing
 * target and then dispatches; GM has no branch of its own and falls to the legacy routine along
 * with Old. The AU and AU2Hash routines verify into a temporary file, extract the payload from it
 * into target, delete a partial target on failure and rethrow, and delete the temporary file in
 * every case.
 */
using System;
using System.IO;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 一级验签类
    /// </summary>
    class CFCAVerifier : CFCACryptoClass
    {
        #region Constructor

        public CFCAVerifier()
            : base()
        { }
        public CFCAVerifier(string cardNumber)
            : base(cardNumber)
        { }

        #endregion
        #region Methods

        /// <summary>
        /// 文件验签
        /// </summary>
        /// <param name="file"></param>
        /// <param name="target"></param>
        public void Verify(string file, string target)
        {
            Guard.ArgumentNotNull(file, "file");
            Guard.ArgumentNotNull(target, "target");

            if (File.Exists(target))
            {
                File.Delete(target);
            }

            switch (Type)
            {
                case CryptoClassKind.AU:
                    VerifySgnAU(file, target);
                    break;
                case CryptoClassKind.AU2Hash:
                    VerifySgn2Hash(file, target);
                    break;
                default:
                    VerifySgn(file, target);
                    break;
            }
        }

        /// <summary>
        /// 旧算法 非AU非GM
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void VerifySgn(string source, string target)
        {
            CryptoClass.CFCA_VerifySignedFile(source, target);
        }

        /// <summary>
        /// AU验签
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void VerifySgnAU(string source, string target)
        {
            string tempFile = Path.GetTempFileName();
            // CFCA_GetFile_AU takes its output as a directory plus a file name, so target is split
            // with Path.
            string fileDir = Path.GetDirectoryName(target);
            string fileName = Path.GetFileName(target);
            try
            {
                CryptoClass.CFCA_VerifySignedFile_AU(source, tempFile);
                CryptoClass.CFCA_GetFile_AU(tempFile, fileDir, fileName);
            }
            catch (Exception ex)
            {
                // A partly written target is removed before the exception propagates, so the
                // caller sees no output.
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                throw ex;
            }
            finally
            {
                // GetTempFileName creates the file on disk, so it is removed whether verification
                // succeeded or not.
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
        }

        /// <summary>
        /// AU2HASH验签
        /// </summary>
        /// <param name="source"></param>
        /// <param name="target"></param>
        private void VerifySgn2Hash(string source, string target)
        {
            string tempFile = Path.GetTempFileName();
            try
            {
                // Both values are filled by the component through ref. Only isOK is checked, and
                // false becomes an exception handled by the catch below, which deletes any partial
                // target.
                string inputFileDigest = null;
                bool isOK = false;
                CryptoClass.CFCA_VerifySignedFile_AU2HASH(source, ref inputFileDigest, ref isOK, tempFile);
                if (!isOK)
                {
                    throw new Exception("验签失败");
                }
                // The list is a pipe-separated string. Only its first entry is passed to
                // CFCA_GetFile2 with target; for example, "a|b" passes "a".
                string fileList = CryptoClass.CFCA_GetFileListFromFile(tempFile);
                string[] fileListResult = fileList.Split('|');
                CryptoClass.CFCA_GetFile2(fileListResult[0], target);
            }
            catch (Exception ex)
            {
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                throw ex;
            }
            finally
            {
                if (File.Exists(tempFile))
                {
                    File.Delete(tempFile);
                }
            }
        }

        #endregion
    }
}

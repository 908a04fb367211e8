/*
 * Reverses ZipPresser: it checks that the archive holds exactly one entry, extracts it to a
 * .base64 file beside the archive, then Base64-decodes that file into target. The two stages
 * report failures as separate UnPressResult states, and the .base64 intermediate is removed on
 * both failure and success.
 */
using System;
using System.IO;
using Obdevan.Gab.Common.Utility;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// 解压缩类
    /// </summary>
    public class ZipUnPresser : IUnPresser
    {
        /// <summary>
        /// 解压缩
        /// </summary>
        /// <param name="file">压缩文件</param>
        /// <param name="target">目标文件</param>
        /// <returns></returns>
        public UnPressResult UnPress(string file, string target)
        {
            Guard.StringNotEmptyOrNull(file, "file");
            Guard.StringNotEmptyOrNull(target, "target");
            string dir = Path.GetDirectoryName(file);
            string fileName = Path.GetFileNameWithoutExtension(file);

            string packFile = Path.Combine(dir, fileName + ".base64");
            // A leftover intermediate from an earlier run is removed first.
            if (File.Exists(packFile))
            {
                File.Delete(packFile);
            }

            XceedZipper zip = null;
            try
            {
                zip = new XceedZipper();
                int entriesCount = zip.GetZipEntriesCount(file);
                // Zero or several entries are rejected; for example, 2 entries return
                // IllegalZipFile with "the zip file has 2 items". This also ensures that UnZip's
                // copy of the first file gets the only entry.
                if (entriesCount != 1)
                {
                    return new UnPressResult(UnPressResultState.IllegalZipFile,
                        string.Format("the zip file has {0} items",entriesCount));
                }
                zip.UnZip(file, packFile);
            }
            catch (Exception ex)
            {
                if (File.Exists(packFile))
                {
                    File.Delete(packFile);
                }

                // zip is null only when the XceedZipper constructor threw.
                if (zip == null)
                {
                    return new UnPressResult(UnPressResultState.InitZipFailed, ex.Message);
                }
                else
                {
                    return new UnPressResult(ex, UnPressResultState.UnZipException);
                }
            }

            try
            {
                Base64.Decrypt(packFile, target);//BASE64解密 SD116548 20180702
                return UnPressResult.Success;
            }
            catch (Exception ex)
            {
                // A partly decoded target is deleted, so callers see no output on failure.
                if (File.Exists(target))
                {
                    File.Delete(target);
                }
                return new UnPressResult(ex, UnPressResultState.UnBaes64Exception);
            }
            finally
            {
                // This finally covers only the decode stage; the extraction stage cleans up in its
                // own catch.
                if (File.Exists(packFile))
                {
                    File.Delete(packFile);
                }
            }
        }
    }
}

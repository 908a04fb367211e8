/*
 * Wraps one Xceed Zip COM instance to create single-file archives, extract the first file of an
 * archive and count archive entries, turning every non-success xcdError into an Exception with the
 * library's description. Each method sets ZipFilename and other properties on the shared handle
 * before acting, so settings from an earlier call remain on it. The constructor licenses the
 * handle before any use.
 */
using XceedZipLib;
using System;
using System.IO;

namespace Obdevan.Gab.Common.Presser
{
    /// <summary>
    /// ZIP压缩封装类
    /// </summary>
    class XceedZipper
    {
        #region Fields

        private XceedZipClass zipHandle = new XceedZipClass();

        #endregion

        #region Constructor

        public XceedZipper()
        {
            zipHandle.License("YOUR-XCEED-ZIP-LICENSE-KEY");
        }

        #endregion

        #region Methods

        /// <summary>
        /// 压缩
        /// </summary>
        /// <param name="source">原始文件</param>
        /// <param name="target">目标文件</param>
        public void Zip(string source, string target)
        {
            // PreservePaths false stores the file without its directory path.
            zipHandle.PreservePaths = false;
            zipHandle.AddFilesToProcess(source);
            zipHandle.ZipFilename = target;
            xcdError failCode = zipHandle.Zip();
            if (failCode != xcdError.xcdSuccess)
            {
                string error = zipHandle.GetErrorDescription(xcdValueType.xcdVtError, (int)failCode);
                throw new Exception(string.Format("Zip error{0} :{1}", failCode, error));
            }
        }

        /// <summary>
        /// 解压：取出压缩文件中的元素，写入目标文件
        /// </summary>
        /// <param name="source">压缩文件</param>
        /// <param name="target">目标文件</param>
        public void UnZip(string source, string target)
        {
            // A random folder under the temp path holds the extracted files. The finally block
            // deletes it with its contents, even when unzip fails.
            string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            try
            {
                zipHandle.ZipFilename = source;
                zipHandle.UnzipToFolder = folder;
                zipHandle.PreservePaths = false;
                xcdError failCode = zipHandle.Unzip();
                if (!(failCode == xcdError.xcdSuccess))
                {
                    string error = zipHandle.GetErrorDescription(xcdValueType.xcdVtError, (int)failCode);
                    throw new Exception(string.Format("Unzip error{0} :{1}", failCode, error));
                }
                // Only the first file in the folder is copied, overwriting target. An archive with
                // no files makes the [0] index throw IndexOutOfRangeException; ZipUnPresser checks
                // for exactly one entry before calling this.
                File.Copy(Directory.GetFiles(folder)[0], target, true);
            }
            finally
            {
                if (Directory.Exists(folder))
                {
                    Directory.Delete(folder, true);
                }
            }
        }

        /// <summary>
        /// 获取压缩文件中元素个数
        /// </summary>
        /// <param name="source">压缩文件</param>
        /// <returns></returns>
        public int GetZipEntriesCount(string source)
        {
            zipHandle.ZipFilename = source;
            Object zs = null;
            // xcdCfCollection requests the contents as an XceedZipItems collection, which the cast
            // below relies on.
            xcdError failCode = zipHandle.GetZipContents(ref zs, xcdContentsFormat.xcdCfCollection);
            if (!(failCode == xcdError.xcdSuccess))
            {
                string error = zipHandle.GetErrorDescription(xcdValueType.xcdVtError, (int)failCode);
                throw new Exception(string.Format("GetZipContents error{0} :{1}", failCode, error));
            }
            XceedZipItems zipItems = zs as XceedZipItems;
            return zipItems.Count;
        }
        #endregion
    }
}

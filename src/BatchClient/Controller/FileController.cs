/*
 * Static helpers for files and strings. They delete and copy files, clearing the read-only flag
 * first where that is needed, and close readers and writers that may be null. They also split a
 * path into folder, base name and extension using the last separator and the last dot, and cut a
 * string down to a byte budget measured in AppConstant.AppEncoding. The protected constructor
 * leaves only the static members for outside callers. DeleteFile relies on ChangeToNormal; the
 * other members each stand alone.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Text;

using BatchClient.Constant;

namespace BatchClient.Controller
{
    /// <summary>
    /// 文件处理控制器
    /// </summary>
    class FileController {
        /// <summary>
        /// 保护型构造函数
        /// </summary>
        protected FileController() {
        }

        /// <summary>
        /// 字节取回
        /// </summary>
        /// <param name="str">要取的源</param>
        /// <param name="start">开始位</param>
        /// <param name="len">长度</param>
        /// <returns></returns>
        public static string ReadByte(byte[] str, int start, int len) {
            // Forwards the three arguments unchanged to ByteTool.ReadByte and returns its string.
            return ByteTool.ReadByte(str, start, len);
        }

        /// <summary>
        /// 删除文件
        /// </summary>
        /// <param name="file">要删除的文件</param>
        public static void DeleteFile(string file) {
            // A null or empty path, or a missing file, is ignored without any error.
            if (file != null && file.Length > 0) {
                if (File.Exists(file)) {
                    try {
                        // Clears the read-only flag before deleting, because File.Delete throws on
                        // a read-only file. Any exception from either step is swallowed, so a
                        // caller that needs to know whether the file is gone must check
                        // IsFileExisted afterwards.
                        ChangeToNormal(file);
                        File.Delete(file);
                    } catch (Exception) {
                    }
                }
            }
        }

        /// <summary>
        /// 关闭文件读取流
        /// </summary>
        /// <param name="sr">读取流</param>
        public static void CloseStream(StreamReader sr) {
            // Null is allowed, so callers can close in a finally block even when the reader was
            // never opened.
            if (sr != null) {
                sr.Close();
            }
        }

        /// <summary>
        /// 关闭文件写入流
        /// </summary>
        /// <param name="sw">写入流</param>
        public static void CloseStream(StreamWriter sw) {
            if (sw != null) {
                sw.Close();
            }
        }

        /// <summary>
        /// 去(复位到)正常属性
        /// </summary>
        /// <param name="file">文件全路径</param>
        public static void ChangeToNormal(string file) {
            FileInfo fileInfo = new FileInfo(file);
            // Tests for ReadOnly by looking for that name in the flag names of the "G" format.
            // Setting Normal replaces every attribute, so hidden, archive and other flags are
            // cleared along with read-only.
            if (fileInfo.Attributes.ToString("G").IndexOf("ReadOnly") != -1) {
                fileInfo.Attributes = FileAttributes.Normal;
            }
        }

        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="file">文件全路径名</param>
        /// <returns>存在返回true，不存在返回false</returns>
        public static bool IsFileExisted(string file) {
            return File.Exists(file);
        }
        
        #region 文件路径操作
        /// <summary>
        /// 从完整的文件全名中抽取文件名（无后缀）
        /// </summary>
        /// <param name="fullFileName">完整文件全名</param>
        /// <returns>文件名（无后缀）</returns>
        public static string ParseFileNameNoExtension(string fullFileName) {
            // 点的位置
            int extPos = fullFileName.LastIndexOf(".");
            //从右向左第一个\或/的位置
            int nodePos = fullFileName.LastIndexOfAny(new char[] { '\\', '/' });

            // Works with either separator. For "dir\a.b.txt" the last dot is after "a.b" and the
            // last separator is before it, so the result is "a.b". For "dir.x\file" the dot lies
            // before the separator, so the result is "file". With no separator nodePos is -1 and
            // the cut starts at index 0; with no dot the whole tail is returned.
            if (extPos > nodePos) {
                // 截取从\后面到.前面的字符串
                return fullFileName.Substring(nodePos + 1, (extPos - nodePos - 1));
            }
            // 截取从\后面到结尾的字符串
            return fullFileName.Substring(nodePos + 1);
        }
        
        /// <summary>
        /// 从完整的文件全名中获取文件的路径
        /// </summary>
        /// <param name="fullFileName">完整文件全名</param>
        /// <returns>文件的路径</returns>
        public static string ParseFileFullPath(string fullFileName) {
            //从右向左第一个\或/的位置
            int nodePos = fullFileName.LastIndexOfAny(new char[] { '\\', '/' });

            // The returned folder keeps its trailing separator: "dir/a.txt" gives "dir/".
            if (nodePos >= 0) {
                // 截取从开头到\的字符串
                return fullFileName.Substring(0, nodePos + 1);
            }
            // A bare file name has no folder part, so the empty string is returned.
            return String.Empty;
        }

        /// <summary>
        /// 获取文件扩展名
        /// </summary>
        /// <param name="filePath">完整文件全名</param>
        /// <param name="hasDot">是否包含标识符</param>
        /// <returns>文件的扩展名</returns>
        public static string ParseExtension(string filePath, bool hasDot) {
            // FileInfo.Extension includes the leading dot, for example ".txt" for "a.txt"; that
            // form is returned when hasDot is set.
            FileInfo file = new FileInfo(filePath);
            string ext = file.Extension;

            if (hasDot) {
                return ext;
            }

            if (!String.IsNullOrEmpty(ext)) {
                // Drops the dot, so ".txt" becomes "txt"; a name with no extension gives the empty
                // string instead.
                return ext.Substring(1);
            }

            return string.Empty;
        }
        #endregion

        #region 代理卡相关操作
        /// <summary>
        /// 拷贝源文件而生成的目标文件
        /// </summary>
        /// <param name="src">源文件</param>
        /// <param name="dst">目标文件</param>
        /// <returns>成功返回true,失败返回false</returns>
        public static bool Copy(string src, string dst) {
            // A missing source returns false before the target is touched.
            if (!File.Exists(src)) {
                return false;
            }
            try {
                // File.Copy without overwrite throws when the target exists, so the old target is
                // deleted first. If the copy then fails, the old target is already gone and false
                // is returned.
                if (File.Exists(dst)) {
                    File.Delete(dst);
                }
                File.Copy(src, dst);
                return true;
            } catch {
                // 捕获文件占用或权限问题及其他问题
                return false;
            }
        }
        #endregion
        #region 截取字符串
        /// <summary>
        /// 从制定的字符串中截取从起始位置到指定的字节数的字符串
        /// </summary>
        /// <param name="src">原字符串</param>
        /// <param name="count">指定字节数</param>
        /// <returns></returns>
        public static string GetStringByCount(string src, int count) {
            // Null or empty input returns the empty string, never null.
            if (string.IsNullOrEmpty(src)) {
                return string.Empty;
            }

            // Trimming happens before counting, so leading and trailing spaces take no part of the
            // budget.
            src = src.Trim();

            // 得到字符串的实际字节数
            int allCount = AppConstant.AppEncoding.GetByteCount(src);

            // 如果要截取的字节数比字符串的实际字节数还大那么就直接返回字符串
            if (count >= allCount) {
                // A string that already fits is returned trimmed and without the "...".
                return src;
            }

            // 否则返回截取相应字节数的字符串

            // temp:截取后的字符串
            StringBuilder temp = new StringBuilder();
            // bytesCache:用于计算字节数时做暂存用的
            int bytesCache = 0;

            // 循环截取指定的字节个数
            for (int i = 0; i < src.Length; i++) {
                // Adds characters one at a time while the running byte total stays within count.
                // Example: with an encoding that uses two bytes per CJK character, "ab中文" and
                // count 4 give 1, 2, 4 and then 6, so the result is "ab中...". The appended dots
                // are not counted against the budget.
                bytesCache += AppConstant.AppEncoding.GetByteCount(src[i].ToString());
                if (bytesCache > count) {
                    break;
                }
                temp.Append(src[i]);
            }

            string result = temp.ToString();
            // If even the first character exceeds count, nothing is kept and the empty string is
            // returned without dots.
            if (string.IsNullOrEmpty(result)) {
                return string.Empty;
            }

            // 截取过的字符串后面加上...
            return result + "...";
        }

        #endregion
    }
}

using System;
using System.IO;

namespace Obdevan.Gab.Common
{
    /// <summary>
    /// Argument checks shared by the record utilities and the pressers.
    /// </summary>
    public static class Guard
    {
        public static void ArgumentNotNull(object argumentValue, string argumentName)
        {
            if (argumentValue == null)
            {
                throw new ArgumentNullException(argumentName);
            }
        }

        public static void StringNotEmptyOrNull(string argumentValue, string argumentName)
        {
            if (string.IsNullOrEmpty(argumentValue))
            {
                throw new ArgumentException("参数不能为空。", argumentName);
            }
        }

        public static void FileExists(string file)
        {
            StringNotEmptyOrNull(file, "file");
            if (!File.Exists(file))
            {
                throw new FileNotFoundException("文件不存在：" + file, file);
            }
        }
    }
}

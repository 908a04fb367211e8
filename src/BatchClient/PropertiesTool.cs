using System;
using System.Collections;
using System.IO;

using BatchClient.Constant;
using BatchClient.Controller;

namespace BatchClient
{
    /// <summary>
    /// 读取"键=值"形式的配置文件(错误描述、代码表)
    /// </summary>
    class PropertiesTool
    {
        private PropertiesTool() { }

        /// <summary>
        /// 读取配置文件. 每个非空行在第一个分隔符处分为键和值, 没有分隔符的行和以"#"开头的行不读.
        /// </summary>
        /// <param name="file">文件名</param>
        /// <param name="separator">分隔符</param>
        /// <returns>键值表; 读文件出错时返回null</returns>
        public static SortedList ReadProperties(string file, string separator)
        {
            SortedList properties = new SortedList();
            StreamReader sr = null;
            try
            {
                sr = new StreamReader(file, AppConstant.AppEncoding);
                string line;
                while ((line = sr.ReadLine()) != null)
                {
                    line = line.Trim();
                    int index = line.IndexOf(separator);
                    if (line.Length == 0 || line.StartsWith("#") || index <= 0)
                    {
                        continue;
                    }
                    properties[line.Substring(0, index).Trim()] = line.Substring(index + separator.Length).Trim();
                }
            }
            catch (Exception)
            {
                return null;
            }
            finally
            {
                FileController.CloseStream(sr);
            }
            return properties;
        }
    }
}

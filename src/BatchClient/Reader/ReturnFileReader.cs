/*
 * Reads return files through the FileReader base. The three overrides answer layout questions with
 * ReturnFileController, the constructor sets TableName to "rinfo", and Read collects the records
 * with ReloadRecord(FileAction.Return).
 */
using System.Collections;
using ZenveRex;
using BatchClient.Constant;
using BatchClient.Controller;

namespace BatchClient.Reader
{
    /// <summary>
    /// 返回文件解析处理
    /// </summary>
    class ReturnFileReader:FileReader
    {
        protected override bool IsSumRecord(byte[] str)
        {
            return ReturnFileController.IsSumRecord(str);
        }

        protected override int ReadSerialNo(byte[] str)
        {
            return ReturnFileController.ReadSerialNo(str);
        }

        protected override bool IsOBDEVANRecord(byte[] str)
        {
            return ReturnFileController.IsOBDEVANRecord(str);
        }



        public ReturnFileReader() { this.TableName = "rinfo"; }

        /// <summary>
        /// 读取回执文件
        /// </summary>
        /// <param name="file">文件路径</param>
        /// <returns></returns>
        public System.Collections.SortedList Read(string file)
        {
            SortedList list = new SortedList();
            // An exception from opening or reading propagates to the caller.
            this.OpenFile(file);
            list = this.ReloadRecord(FileAction.Return);
            this.CloseFile();
            return list;
        }

        /// <summary>
        /// 元转分
        /// </summary>
        /// <param name="str">初始为元的字符串</param>
        /// <returns>转换后的分</returns>
        private decimal StringToYuan(string str)
        {
            decimal result;
            // A string that fails to parse yields 0. Otherwise the value is divided by 1000, e.g.
            // "2500" gives 2.5.
            decimal.TryParse(str, out result);
            decimal secondUnit = 1000M;
            return result / secondUnit;
        }

        private ulong StringToInt32(string str)
        {
            ulong result;
            ulong.TryParse(str, out result);
            return result;
        }

    }
}

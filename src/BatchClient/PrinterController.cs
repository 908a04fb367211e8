/*
 * Checks, decrypts, classifies and prints batch files. A file is checked for existence and
 * decrypted to a plain-text copy. Its first lines decide whether it is a fee-based send or return
 * file, or a return file from another bank, and GetAgentNo pulls the agent account number from a
 * record. Printing goes to a fresh FeeBasedBusinessPrinter for fee-based files or to the shared
 * FundsTrusteeshipPrinter for the rest. The fee-based return print also passes on a flag set by
 * the return-file check.
 */
using System;
using System.Text;
using System.IO;
using ZenveRex;
using Obdevan.Gab.Common.Utility;
using BatchClient.Constant;
using BatchClient.Controller;
using BatchClient.Reader;
using System.Data;
using BatchClient.Printer;
using Obdevan.Telralin.BatchClient.GobalCashManagement;
using Obdevan.Gab.BatchClient.Business.FundsTrusteeship;

namespace BatchClient
{
    class PrinterController
    {
        private Encoding encoding = AppConstant.AppEncoding;
        /// <summary>
        /// One FundsTrusteeshipPrinter serves every non-fee print call on this instance, while each
        /// fee-based call creates its own printer.
        /// </summary>
        private FundsTrusteeshipPrinter fundsTrusteeshipPrinter = new FundsTrusteeshipPrinter();
        /// <summary>
        /// Set only by IsReturnFromFeeBasedBusiness and read by PrintFeeBasedReturnFile, so call
        /// that check first on the same instance. Each call of that check sets it again for the
        /// file it reads.
        /// </summary>
        private bool isTwoOtherSimple = false;

        public Object PrintFeeBasedSendFile(int type,string file,ZenveRex.UnitInfo uinfo, bool isTwoOther)
        {
            FeeBasedBusinessPrinter printer = new FeeBasedBusinessPrinter();
            return printer.PrintSend(type, file, uinfo, isTwoOther);
        }

        public Object PrintOtherSendFile(int type, string file)
        {
           return fundsTrusteeshipPrinter.PrintSend(file, type);
        }

        public Object PrintFeeBasedReturnFile( int type, string file,ZenveRex.UnitInfo uinfo,  bool isTwoOther)
        {
            FeeBasedBusinessPrinter printer = new FeeBasedBusinessPrinter();
            return printer.PrintReturn(type,file, uinfo,  isTwoOther, isTwoOtherSimple);
        }

        public Object PrintOtherReturnFile(int type, string file)
        {
            return fundsTrusteeshipPrinter.PrintReturn(file, type);
        }



        /// <summary>
        /// 批量文件解密
        /// </summary>
        /// <param name="file">加密文件的路径</param>
        /// <returns>返回解密后文件的路径</returns>
        public string Decrpyt(string file)
        {
            string fileName = Path.GetFileNameWithoutExtension(file);
            string directory=Path.GetDirectoryName(file);
            string format="{0}__(已解密的明文文件).txt";
            // The plain-text copy goes in the same folder as the input, named after it with a
            // fixed suffix. For example, pay.dat becomes pay__(已解密的明文文件).txt.
            string decryp=Path.Combine(directory,string.Format(format, fileName));
            try
            {
                Base64.Decrypt(file, decryp);
                return decryp;
            }
            catch (System.Exception)//解密出错
            {
                // On any decryption failure, a partly written output file is removed and null is
                // returned in place of a path.
                if (System.IO.File.Exists(decryp)) { System.IO.File.Delete(decryp); }
                return null;
            }
        }

        /// <summary>
        /// 从批量文件中检索代理单位的账号
        /// </summary>
        /// <param name="file">文件路径（此文件为明文）</param>
        /// <param name="isReturn">是否为返回文件</param>
        /// <param name="isTwoOther">是否两通</param>
        /// <returns>获取成功返回账号，否则为空字符串</returns>
        public string GetAgentNo(string file, bool isReturn,bool isTwoOther)
        {
            Encoding encoding = AppConstant.AppEncoding;
            using (StreamReader stream = new StreamReader(file, encoding))
            {
                string record = string.Empty;
                int num = 0;
                while ((record = stream.ReadLine()) != null)
                {
                    // num counts every line read, blank ones included. A send file therefore
                    // passes over its first two lines, the two count lines SendFileReader also
                    // parses, and any blank lines, then reads the agent number from the next
                    // non-blank record.
                    num++;
                    if (record.Trim().Length == 0) { continue; }
                    if (isReturn == false)//不是返回文件
                    {
                       if (num > 2)
                        {
                            if (isReturn == true)
                            {
                                return ReturnFileController.ReadAgentNo(encoding.GetBytes(record));
                            }
                            else 
                            {
                                return SendFileController.ReadAgentNo(encoding.GetBytes(record));
                            }
                            
                        }
                        continue;//不是第一二行记录略过
                    }
                    else//返回文件
                    {
                            // For a return file, the first non-blank line supplies the agent
                            // number.
                            if (isReturn == true)
                            {
                                return ReturnFileController.ReadAgentNo(encoding.GetBytes(record));
                            }
                            else
                            {
                                return SendFileController.ReadAgentNo(encoding.GetBytes(record));
                            }

                    }
                }
            }
            // Reached when no qualifying line exists, e.g. an empty file or a send file with only
            // two lines.
            return string.Empty;
        }

        /// <summary>
        /// 批量文件检查，如文件不存在则报错
        /// </summary>
        /// <param name="file">文件全路径</param>
        /// <returns>如果无错误则返回null,否则返回错误的描述。</returns>
        public string CheckInput(string file)
        {
            //检查输入的批量文件是否存在
            if (string.IsNullOrEmpty(file))
            {
                return "请先选择一个文件！";
            }
            if (!System.IO.File.Exists(file))
            {
                return "输入的文件不存在，请重新输入。";
            }
            // null means the path is non-empty and names an existing file; otherwise the message
            // text is returned.
            return null;
        }

        /// <summary>
        /// 判断是否来自费用类业务
        /// </summary>
        /// <param name="file"></param>
        /// <param name="isTwoOther">双F的发送，东行发往南行的文件</param>
        /// <returns></returns>
        public bool IsSendFromFeeBasedBusiness(string file, ref bool isTwoOther)
        {
            using (StreamReader reader = new StreamReader(file, encoding))
            {
                long temp;
                string tempRecord = reader.ReadLine();
                // An empty first line returns false before isTwoOther is reset, so the caller's
                // value is left as it was.
                if (string.IsNullOrEmpty(tempRecord)) { return false; }
                //检查第一行是否为批量费用的标记
                isTwoOther = false;
                // A fee-based send file begins with two lines that each parse as a long, e.g. "3"
                // and "1".
                if (!long.TryParse(tempRecord.Trim(), out temp)) { return false; }
                tempRecord = reader.ReadLine();
                if (string.IsNullOrEmpty(tempRecord)) { return false; }
                //检查第二行是否为批量费用的标记
                if (!long.TryParse(tempRecord.Trim(), out temp)) { return false; }
                // isTwoOther is set only when the second number is positive and Program.mIs2G is
                // on. A second line of "0" keeps it false but still returns true.
                if (temp > 0 && Program.mIs2G)
                {
                    isTwoOther = true;
                }
                return true;
            }
        }
        /// <summary>
        /// 是否来自费用类业务
        /// </summary>
        /// <param name="file"></param>
        /// <param name="isTwoOther"></param>
        /// <returns></returns>
        public bool IsReturnFromFeeBasedBusiness(string file, ref bool isTwoOther)
        {
            //出现两F证券后多了一个简明来信记录的情况
            //返回的文件可以是二进制的也可以是以文本呈现1918或者2058长度的记录。
            using (StreamReader reader = new StreamReader(file, encoding))
            {
                string record = reader.ReadLine();
                if (string.IsNullOrEmpty(record)) { return false; }
                // The byte length of the first line decides the result. 2058 sets isTwoOther, 1918
                // or 1917 sets isTwoOtherSimple, and ReturnFileController.IsReturnLengthOK decides
                // whether the length is accepted at all.
                int len=encoding.GetByteCount(record);
                // Both flags are cleared so an earlier file's result does not carry over. An empty
                // first line returns before this point and leaves them as they were.
                isTwoOther = false;
                isTwoOtherSimple = false;
                if (len == 2058) { isTwoOther = true; }
                if (len == 1918 || len == 1917) { isTwoOtherSimple = true; }
                return ReturnFileController.IsReturnLengthOK(len);
            }
        }


        /// <summary>
        /// 判断第一个记录中查找工行的标记
        /// </summary>
        /// <param name="file"></param>
        /// <returns>定长606的返回文件查找行内的标记,非606的返回文件返回false</returns>
        public bool IsOtherReturnContainOBDEVAN(string file)
        {
            using (StreamReader reader = new StreamReader(file, encoding))
            {
                string record = reader.ReadLine();
                if (string.IsNullOrEmpty(record)) { return false; }
                int len = encoding.GetByteCount(record);
                // Only files whose first line encodes to 606 bytes are scanned. The first line is
                // not itself checked as a record.
                if (len == 606)
                {
                    while ((record = reader.ReadLine()) != null)
                    {
                        byte[] bytes = encoding.GetBytes(record);
                        if (ReturnFileController.IsSumRecord(bytes)) { continue; }
                        string proxyType = ReturnFileController.ReadAgentType(bytes);
                        // Each non-sum record is checked for agent type first, then for bank flag,
                        // so the first record decides unless its flag is "1".
                        if (!string.IsNullOrEmpty(proxyType))
                        {
                            if (proxyType.Equals("080") == true)
                            {
                                //其他行返回批量文件中代理行类型为工行，则认为文件作假了作废返回的文件不进行处理。
                                return false;
                            }
                        }
                        string s = FileController.ReadByte(bytes, 39, 1);
                        // The first non-sum record whose bank flag is not "1" ends the scan with
                        // true, and later records are never checked.
                        if (ReturnFileController.ReadBankFlag(bytes)!="1") { return true; }
                    }
                }
            }
            // False also covers a 606-byte file in which every record has bank flag "1".
            return false;
        }
    }


}
